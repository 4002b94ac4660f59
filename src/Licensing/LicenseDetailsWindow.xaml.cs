/*
 * Shows the current licence's details in a window bound to itself, reading LicenseManager.Current
 * and the stored activation key once, when the window is created. Each display property falls back
 * to a French placeholder when data is missing, and the copy and toggle handlers reuse those same
 * strings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Serilog;
using Mitenia.Edi.Diagnostics;
using WpfClipboard = System.Windows.Clipboard;

namespace Mitenia.Edi.Licensing;

public partial class LicenseDetailsWindow : Window
{
    /// <summary>
    /// Both fields are captured at construction, so a licence change made while the window is open
    /// is not reflected.
    /// </summary>
    private readonly LicenseContext _license = LicenseManager.Current;
    private readonly string _activationKey = LoadActivationKey();
    private bool _isActivationKeyVisible;

    public LicenseDetailsWindow()
    {
        InitializeComponent();
        DataContext = this;
    }

    public string Status => _license.IsActive ? "Active" : _license.Message;

    public string LicenseId => _license.License?.Id.ToString() ?? "Non disponible";

    public string CustomerName => _license.License?.Customer?.Name ?? "Non renseigné";

    public string Email => _license.License?.Customer?.Email ?? "Non renseigné";

    /// <summary>
    /// The expiration is converted to local time and formatted as day/month/four-digit year.
    /// </summary>
    public string Expiration => _license.ExpirationDate?.ToLocalTime().ToString("dd/MM/yyyy") ?? "Non renseignée";

    /// <summary>
    /// Features are listed alphabetically ignoring case, so Import, export, Report are shown as
    /// export, Import, Report.
    /// </summary>
    public string Features => _license.Features.Count == 0
        ? "Aucun module"
        : string.Join(", ", _license.Features.OrderBy(feature => feature, StringComparer.OrdinalIgnoreCase));

    public string MachineName => Environment.MachineName;

    public string MachineId => MachineIdProvider.GetMachineId();

    public bool HasActivationKey => !string.IsNullOrWhiteSpace(_activationKey);

    /// <summary>
    /// The mask stops at twelve asterisks so its length does not give away longer keys; a
    /// 20-character key shows as 12 stars.
    /// </summary>
    public string ActivationKeyDisplay => HasActivationKey
        ? new string('*', Math.Min(_activationKey.Length, 12))
        : "Non disponible";

    private void CopyDetails(object sender, RoutedEventArgs e)
    {
        WpfClipboard.SetText(
            $"Licence Smart mill EDI\n" +
            $"Statut : {Status}\n" +
            $"Identifiant licence : {LicenseId}\n" +
            $"Titulaire : {CustomerName}\n" +
            $"Email : {Email}\n" +
            $"Expiration : {Expiration}\n" +
            $"Modules autorisés : {Features}\n" +
            $"Ordinateur : {MachineName}\n" +
            $"Identifiant ordinateur : {MachineId}");

        MessageBox.Show(this, "Les informations de licence ont été copiées.",
            "Licence", MessageBoxButton.OK, MessageBoxImage.Information);
    }

    private void ToggleActivationKey(object sender, RoutedEventArgs e)
    {
        _isActivationKeyVisible = !_isActivationKeyVisible;
        // Each click flips between the plain key and the mask, and the button label follows the
        // new state.
        ActivationKeyText.Text = _isActivationKeyVisible ? _activationKey : ActivationKeyDisplay;

        if (sender is Button button)
            button.Content = _isActivationKeyVisible ? "Masquer" : "Afficher";
    }

    private void CopyActivationKey(object sender, RoutedEventArgs e)
    {
        WpfClipboard.SetText(_activationKey);
        MessageBox.Show(this, "La clé d’activation a été copiée.",
            "Licence", MessageBoxButton.OK, MessageBoxImage.Information);
    }

    private static string LoadActivationKey()
    {
        try
        {
            // Any storage error is logged and treated as no key, which makes HasActivationKey
            // false instead of failing the window.
            return LicenseStorage.Load()?.ActivationKey ?? string.Empty;
        }
        catch (System.Exception exception)
        {
            AppLogging.Error(exception, "Lecture de la clé d’activation locale");
            return string.Empty;
        }
    }
}
