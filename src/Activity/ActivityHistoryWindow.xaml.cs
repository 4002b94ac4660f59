/*
 * Code-behind for a WPF window that only loads its layout defined in XAML.
 */
using System.Windows;

namespace Mitenia.Edi.Activity;

public partial class ActivityHistoryWindow : Window
{
    public ActivityHistoryWindow()
    {
        InitializeComponent();
    }
}
