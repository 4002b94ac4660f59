/*
 * Collects an email and activation key in a modal dialog prefilled with remembered values; the
 * caller reads Email and ActivationKey only after ShowDialog returns true.
 */
using System.Windows;

namespace Mitenia.Edi.Licensing;

/// <summary>
/// Dialog box used to enter the licence information for the first time.
/// </summary>
public partial class LicenseActivationWindow : Window
{
    /// <summary>
    /// Gets the email address entered by the user.
    /// </summary>
    public string Email { get; private set; } = string.Empty;

    /// <summary>
    /// Gets the activation key entered by the user.
    /// </summary>
    public string ActivationKey { get; private set; } = string.Empty;

    /// <summary>
    /// Initializes the dialog box.
    /// </summary>
    /// <param name="email">La valeur mémorisée à restaurer.</param>
    /// <param name="activationKey">La valeur mémorisée à restaurer.</param>
    public LicenseActivationWindow(string? email = null, string? activationKey = null)
    {
        InitializeComponent();
        // Null arguments show as empty boxes.
        EmailTextBox.Text = email ?? string.Empty;
        ActivationKeyTextBox.Text = activationKey ?? string.Empty;
    }

    /// <summary>
    /// Validates the form and closes the dialog box.
    /// </summary>
    /// <param name="sender">The control that raised the event.</param>
    /// <param name="e">The event data.</param>
    private void OnValidateClick(object sender, RoutedEventArgs e)
    {
        // Values are trimmed before both the check and being exposed, so a key typed with trailing
        // spaces is returned without them.
        Email = EmailTextBox.Text.Trim();
        ActivationKey = ActivationKeyTextBox.Text.Trim();

        if (string.IsNullOrWhiteSpace(Email) || string.IsNullOrWhiteSpace(ActivationKey))
        {
            MessageBox.Show("L'adresse de courriel et la clé d'activation sont obligatoires.", "Licence", MessageBoxButton.OK, MessageBoxImage.Warning);
            return;
        }
        // Setting DialogResult to true closes the window and makes ShowDialog return true; on
        // missing input the window stays open for correction.
        DialogResult = true;
    }
}
