using Mitenia.Edi.Diagnostics;
using Serilog;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;

namespace Mitenia.Edi.Updates
{
    /// <summary>
    /// Vérifie la présence d'une mise à jour au démarrage et, sur accord de
    /// l'utilisateur, télécharge puis lance l'installateur de la nouvelle
    /// version. Les panes techniques ne doivent jamais perturber le démarrage :
    /// un serveur indisponible ou un rejet du fichier de mise à jour est
    /// journalisé et l'application démarre normalement.
    /// </summary>
    internal static class UpdateBootstrapper
    {
        /// <summary>
        /// Retourne <c>true</c> quand l'installateur a été lancé : l'appelant
        /// doit alors fermer l'application pour permettre la mise à jour.
        /// </summary>
        internal static async Task<bool> CheckAndPromptAsync(Window owner)
        {
            try
            {
                var service = new UpdateService();
                // Network and update-file failures are turned into null inside
                // CheckForUpdateAsync, so they skip the update silently instead of reaching the
                // warning box below.
                var update = await CheckForUpdateAsync(service, LogNetworkFailure);
                if (update == null)
                {
                    return false;
                }

                Log.Information("Mise à jour disponible : {Version}", update.Version);
                var message = $"Une nouvelle mise à jour est disponible.\n\nVersion : {update.Version}\n\nNotes de version :\n{update.Changelog ?? "Aucune information."}\n\nVoulez-vous l'installer maintenant ? Enregistrez d'abord votre travail : l'application sera fermée puis relancée.";
                var result = MessageBox.Show(owner, message, "Mise à jour disponible", MessageBoxButton.YesNo, MessageBoxImage.Information);
                // Any answer other than Yes, including closing the box, continues normal startup.
                if (result != MessageBoxResult.Yes)
                {
                    return false;
                }

                var dialog = new UpdateDownloadWindow(service, update)
                {
                    Owner = owner
                };
                dialog.ShowDialog();
                // A download error is rethrown so it reaches the catch below and the user sees the
                // warning; it does not simply end the update.
                if (dialog.Error != null)
                {
                    throw new InvalidOperationException("Impossible de préparer la mise à jour : " + dialog.Error.Message, dialog.Error);
                }

                // No installer path and no error means the download window was dismissed before
                // finishing.
                if (dialog.InstallerPath == null)
                {
                    Log.Information("Mise à jour annulée par l'utilisateur");
                    return false;
                }

                Log.Information("Lancement de l'installateur de mise à jour");
                UpdateService.LaunchInstaller(dialog.InstallerPath);
                // True tells the caller to close the application so the installer can replace it.
                return true;
            }
            catch (Exception ex)
            {
                AppLogging.Error(ex, "Préparation ou lancement de la mise à jour");
                MessageBox.Show(owner, "Erreur lors de la mise à jour : " + ex.Message, "Mise à jour", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
        }

        /// <summary>
        /// Interroge le serveur sans jamais lever d'exception : transport,
        /// délai dépassé et rejet du fichier de mise à jour sont traités comme
        /// un simple démarrage sans mise à jour.
        /// </summary>
        internal static async Task<UpdateInfo?> CheckForUpdateAsync(UpdateService service, Action<Exception> logNetworkFailure)
        {
            try
            {
                return await service.CheckForUpdate();
            }
            catch (HttpRequestException exception)
            {
                logNetworkFailure(exception);
            }
            catch (TaskCanceledException exception)
            {
                logNetworkFailure(exception);
            }
            catch (TimeoutException exception)
            {
                logNetworkFailure(exception);
            }
            catch (UpdateException exception)
            {
                AppLogging.Error(exception, "Vérification des mises à jour impossible (fichier de mise à jour invalide)");
            }

            return null;
        }

        private static void LogNetworkFailure(Exception exception)
        {
            AppLogging.Error(exception, "Contrôle des mises à jour indisponible (réseau ou délai dépassé)");
        }
    }
}
