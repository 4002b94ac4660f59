/*
 * Backs the main window: it holds a fixed list of declaration processors, tracks the selected one,
 * and exposes commands to generate a template, import and validate an Excel file, open that file,
 * and generate the EDI output. Validation results are cached per processor, so switching the
 * selection brings back that processor's error list. Two flags, isImporting and selectingFile,
 * lock the selection and every command while a file dialog is open or background work runs.
 * Successful imports and generations are written to an activity store, and its overview is exposed
 * for display; store failures become a message instead of an exception.
 */
using Serilog;
using Mitenia.Edi.Activity;
using Mitenia.Edi.Diagnostics;
using Mitenia.Edi.Common;
using Mitenia.Edi.Declarations;
using Mitenia.Edi.Services;

using Mitenia.Edi.WPF;
using System.Collections.ObjectModel;
using System.Reflection;

namespace Mitenia.Edi
{
    public class MainViewModel : ViewModelBase
    {

        // 🎯 Propriétés Wrapper

        public string Version { get; } = "v" + (Assembly.GetExecutingAssembly().GetName().Version?.ToString() ?? "1.0.0");
        /// <summary>
        /// Keyed by processor instance. An entry exists only once a validation has finished for
        /// that processor, and its presence is one of the conditions for enabling EDI generation.
        /// </summary>
        private readonly Dictionary<IDeclarationProcessor, IReadOnlyCollection<ExcelValidationError>> _validationResults = new();
        /// <summary>
        /// Usually replaced with a new collection rather than refilled, so every replacement is
        /// followed by an explicit ValidationErrors change notification.
        /// </summary>
        public ObservableCollection<ExcelValidationError> ValidationErrors { get; set; } = new();
        /// <summary>
        /// Twelve processors created once per view model. The same instances serve as dictionary
        /// keys, and the constructor hands the desktop service to those deriving from
        /// DeclarationProcessorBase.
        /// </summary>
        public ObservableCollection<IDeclarationProcessor> TypeDeclarations { get; } = new ObservableCollection<IDeclarationProcessor>
        {
            new TvaDeclarationProcessor(),
            new IRDeclarationProcessor(),
            new LiasseNormalAutoDeclarationProcessor(),
            new LiasseSimplifieDeclarationProcessor(),
            new TaxeProDeclarationProcessor(),
            new EtatVenteDeclarationProcessor(),
            new DelaiPaimDeclarationProcessor(),
            new TvaRasFoursDeclarationProcessor(),
            new TvaRasClientsDeclarationProcessor(),
            new TvaNonResiDeclarationProcessor(),
            new RemuNonResDeclarationProcessor(),
            new RemuTiersResDeclarationProcessor()
        };
        private IDeclarationProcessor? _selectedDeclaration;
        private readonly IDesktopService _desktop;
        private readonly IActivityStore _activityStore;
        /// <summary>
        /// Supplies timestamps for activity entries and the reference time for overviews. It
        /// defaults to TimeProvider.System when none is passed.
        /// </summary>
        private readonly TimeProvider _clock;
        public RelayCommand GenerateTemplateCommand { get; set; }
        public RelayCommand ImportFileCommand { get; set; }
        public RelayCommand OpenExcelCommand { get; set; }
        public RelayCommand GenerateEDICommand { get; set; }
        public RelayCommand ShowActivityCommand { get; }
        public ActivityOverview? Activity { get; private set; }
        public bool IsActivityAvailable => Activity is not null;
        public string? ActivityError { get; private set; }
        public IDeclarationProcessor? SelectedDeclaration
        {
            get => _selectedDeclaration;
            set
            {
                // A new value is ignored while a file dialog or background job is active, and also
                // when it equals the current one. This keeps the processor from being switched in
                // the middle of an operation.
                if (CanSelectDeclaration && _selectedDeclaration != value)
                {
                    _selectedDeclaration = value;
                    RaisePropertyChanged("SelectedDeclaration");
                    // Restores the cached errors of the newly selected processor. It gives an
                    // empty list when the selection is null or that processor has never been
                    // validated.
                    ValidationErrors = value != null && _validationResults.TryGetValue(value, out var errors)
                        ? new ObservableCollection<ExcelValidationError>(errors)
                        : new ObservableCollection<ExcelValidationError>();
                    RaisePropertyChanged("ValidationErrors");
                    // Command availability depends on the selection, so every command is asked to
                    // re-query its CanExecute.
                    RelayCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// True only when both flags are clear. It gates the selector and the activity command, and
        /// the setter of SelectedDeclaration checks it too.
        /// </summary>
        public bool CanSelectDeclaration => !isImporting && !selectingFile;

        //  Propriété publique pour suivre l'état d'importation
        private bool isImporting;
        /// <summary>
        /// Set while ImportFile or SelectEdiFile shows its dialog, whereas isImporting covers the
        /// background processing that follows.
        /// </summary>
        private bool selectingFile;
        public bool IsImporting
        {
            get { return isImporting; }
            set
            {

                // The setter always notifies, even when the value is unchanged, because
                // CanSelectDeclaration and command states derive from it.
                isImporting = value;
                RaisePropertyChanged("IsImporting");
                RaisePropertyChanged("CanSelectDeclaration");
                RelayCommand.RaiseCanExecuteChanged();
            }
        }
        private string traitementText;

        public string TraitementText
        {
            get { return traitementText; }
            set { traitementText = value; RaisePropertyChanged("TraitementText"); }
        }

        //generer template

        private void GenerateTemplate(object obj)
        {
            // The selection is read once into a local, so every later step works on the same
            // processor.
            var declaration = SelectedDeclaration;
            if (declaration is null || !AuthorizeDeclaration(declaration))
            {
                return;
            }

            try
            {
                declaration.GenerateTemplate();
            }
            catch (Exception ex)
            {
                AppLogging.Error(ex, "Sélection ou création du gabarit");
                _desktop.Notify($"Erreur lors de la création du gabarit : {ex.Message}", "Erreur", NotificationKind.Error);
            }
        }



        // 🎯 Methode pour importer un fichier Excel

        private async void ImportFileAsync(object obj)
        {
            await ImportFileAsync();
        }

        /// <summary>
        /// Returns silently when nothing is selected or an operation is already running. If the
        /// module is unlicensed, AuthorizeDeclaration notifies the user before returning. A false
        /// result from ImportFile means the user cancelled the dialog.
        /// </summary>
        internal async Task ImportFileAsync()
        {
            var declaration = SelectedDeclaration;
            if (declaration is null || !CanSelectDeclaration)
            {
                return;
            }

            if (!AuthorizeDeclaration(declaration))
            {
                return;
            }

            try
            {
                SetSelectingFile(true);
                if (!declaration.ImportFile())
                {
                    Log.Information("Import annulé pour {Declaration}", declaration.FeatureName);
                    return;
                }
                // The cached result is dropped before the work starts. If the import then throws,
                // the processor has no validation entry, which keeps EDI generation disabled for
                // it.
                _validationResults.Remove(declaration);
                ValidationErrors.Clear();
                TraitementText = "Importation en cours, veuillez patienter...";
                IsImporting = true;
                // Reading and validating run on a thread-pool thread. ToArray forces the
                // validation enumeration to complete there, so it is not consumed later on the UI
                // thread.
                var errors = await Task.Run(() =>
                {
                    declaration.ImportDataFromExcel();
                    return declaration.Validate().ToArray();
                });
                ValidationErrors = new ObservableCollection<ExcelValidationError>(errors);
                RaisePropertyChanged("ValidationErrors");
                _validationResults[declaration] = errors;
                // Counts as an import activity only when no entry has Level "Erreur". For example,
                // with 0 errors and 2 warnings the import is recorded and the log shows "0
                // erreurs, 2 avertissements", while the notification below counts all 2 entries.
                if (!errors.Any(e => e.Level == "Erreur"))
                {
                    RecordActivity(declaration, ActivityKind.Import);
                }
                Log.Information(
                    "Import terminé pour {Declaration} : {Errors} erreurs, {Warnings} avertissements",
                    declaration.FeatureName,
                    errors.Count(e => e.Level == "Erreur"),
                    errors.Count(e => e.Level != "Erreur"));
                if (!ValidationErrors.Any())
                {
                    _desktop.Notify("Importation réussie, aucune erreur de validation détectée.", "Succès", NotificationKind.Information);
                }
                else
                {
                    _desktop.Notify($"Importation terminée, {ValidationErrors.Count} erreur(s) de validation détectée(s).", "Erreur", NotificationKind.Error);
                }
            }
            catch (Exception ex)
            {
                AppLogging.Error(ex, $"Import de déclaration ({declaration.FeatureName})");
                _desktop.Notify($"Erreur lors de l'importation du fichier : {ex.Message}", "Erreur", NotificationKind.Error);
            }
            finally
            {
                // Runs after cancellation, success or failure alike, so the selector and commands
                // are always re-enabled.
                IsImporting = false;
                SetSelectingFile(false);
            }
        }


        // 🎯 Methode pour ouvrir un fichier Excel

        private void OpenExcel(object obj)
        {
            var declaration = SelectedDeclaration;
            if (declaration is null || !AuthorizeDeclaration(declaration))
            {
                return;
            }

            try
            {
                declaration.OpenImportedFile();
            }
            catch (Exception ex)
            {
                AppLogging.Error(ex, "Ouverture du fichier Excel");
                _desktop.Notify($"Impossible d'ouvrir le fichier Excel : {ex.Message}", "Erreur", NotificationKind.Error);
            }
        }


        //generer EDI
        private async void GenerateEDI(object obj)
        {

            await GenerateEDIAsync();

        }
        /// <summary>
        /// Repeats the CanGenerateEDI checks because this method can be called directly, not only
        /// through the command.
        /// </summary>
        internal async Task GenerateEDIAsync()
        {
            var declaration = SelectedDeclaration;
            if (declaration is null || !AuthorizeDeclaration(declaration) || !CanGenerateEDI(null))
            {
                return;
            }

            try
            {
                SetSelectingFile(true);
                if (!declaration.SelectEdiFile())
                {
                    Log.Information("Génération EDI annulée pour {Declaration}", declaration.FeatureName);
                    return;
                }
                TraitementText = "Création EDI en cours, veuillez patienter...";
                IsImporting = true;

                // Render the documents off the UI thread to keep the window responsive.
                GeneratedFileOpenException? openingFailure = null;
                try
                {
                    // A GeneratedFileOpenException means the files were produced and only opening
                    // the readable XML failed, so generation is still recorded. Any other
                    // exception reaches the outer catch, and no activity is recorded.
                    await Task.Run(declaration.GenerateEdi);
                }
                catch (GeneratedFileOpenException ex)
                {
                    // Generation succeeded; only opening the readable document failed.
                    openingFailure = ex;
                }

                // Reached only when GenerateEdi completed or when only the opening step failed.
                Log.Information("Flux XML et ZIP générés pour {Declaration}", declaration.FeatureName);
                RecordActivity(declaration, ActivityKind.Generation);

                if (openingFailure is null)
                {
                    _desktop.Notify($"Le fichier EDI a été créé avec succès.", "Succès", NotificationKind.Information);
                }
                else
                {
                    AppLogging.Error(openingFailure, "Ouverture du XML après génération");
                    _desktop.Notify(
                        "Les fichiers XML et ZIP ont été créés avec succès, mais le XML n'a pas pu être ouvert. Vous pouvez le retrouver dans le dossier d'enregistrement choisi.",
                        "Ouverture du fichier",
                        NotificationKind.Warning);
                }
            }
            catch (Exception ex)
            {
                AppLogging.Error(ex, $"Génération EDI ({declaration.FeatureName})");
                _desktop.Notify($"Erreur lors de la création du fichier EDI : {ex.Message}", "Erreur", NotificationKind.Error);
            }
            finally
            {
                IsImporting = false;
                SetSelectingFile(false);
            }
        }

        /// <summary>
        /// No public property mirrors this flag, so only CanSelectDeclaration and the command
        /// states are refreshed.
        /// </summary>
        private void SetSelectingFile(bool value)
        {
            selectingFile = value;
            RaisePropertyChanged("CanSelectDeclaration");
            RelayCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Returns true for an enabled processor. Otherwise it logs a warning, shows the licence
        /// notice and returns false, so callers simply stop.
        /// </summary>
        private bool AuthorizeDeclaration(IDeclarationProcessor declaration)
        {
            if (declaration.Enabled)
            {
                return true;
            }

            Log.Warning("Opération refusée pour le module non autorisé {Declaration}", declaration.FeatureName);
            _desktop.Notify(
                "Cette déclaration n'est pas incluse dans votre licence. Contactez Fabrikam pour activer le module.",
                "Licence",
                NotificationKind.Warning);
            return false;
        }


// 🎯 Methode peremettant de verifier si le fichier excel a des erreurs
        private bool CanGenerateEDI(object obj)
        {
            // Requires all of the following: an enabled selection, a cached validation for it, an
            // imported file, no "Erreur" entry in the displayed list, and both flags clear. The
            // displayed list matches the cached one because the selection setter swaps them
            // together.
            if (SelectedDeclaration?.Enabled == true
                && _validationResults.ContainsKey(SelectedDeclaration)
                && SelectedDeclaration.HasImportedFile
                && !ValidationErrors.Any(b => b.Level == "Erreur")
                && !isImporting
                && !selectingFile)
            {

                return true;
            }
            return false;
        }
        // 🎯 Methode pour verifier si on peut executer les commandes
        private bool CanExecute(object obj) => SelectedDeclaration?.Enabled == true && !isImporting && !selectingFile;

        /// <summary>
        /// Opening requires a previously imported file but not a successful validation.
        /// </summary>
        private bool CanOpenExcel(object obj) =>
            SelectedDeclaration?.Enabled == true
            && SelectedDeclaration.HasImportedFile
            && !isImporting
            && !selectingFile;

        /// <summary>
        /// Uses the WPF desktop singleton and, through the next constructor, a JSON activity store
        /// in its default folder.
        /// </summary>
        public MainViewModel() : this(WpfDesktopService.Instance)
        {
        }

        public MainViewModel(IDesktopService desktop)
            : this(desktop, new JsonActivityStore(JsonActivityStore.DefaultFolder))
        {
        }

        /// <summary>
        /// A null desktop service or store throws ArgumentNullException. The clock is the only
        /// optional dependency.
        /// </summary>
        public MainViewModel(IDesktopService desktop, IActivityStore activityStore, TimeProvider? clock = null)
        {
            ArgumentNullException.ThrowIfNull(desktop);
            ArgumentNullException.ThrowIfNull(activityStore);
            _desktop = desktop;
            _activityStore = activityStore;
            _clock = clock ?? TimeProvider.System;
            foreach (var declaration in TypeDeclarations.OfType<DeclarationProcessorBase>())
            {
                declaration.DesktopService = desktop;
            }

            GenerateTemplateCommand = new RelayCommand(GenerateTemplate, CanExecute);
            ImportFileCommand = new RelayCommand(ImportFileAsync, CanExecute);
            OpenExcelCommand = new RelayCommand(OpenExcel, CanOpenExcel);
            GenerateEDICommand = new RelayCommand(GenerateEDI, CanGenerateEDI);
            // Enabled whenever the selection may change, independent of which processor is
            // selected or licensed.
            ShowActivityCommand = new RelayCommand(ShowActivity, _ => CanSelectDeclaration);

            // Loads the activity once at construction, so the overview is available before any
            // operation runs.
            RefreshActivity();
        }

        /// <summary>
        /// Reads the whole store and builds the overview for the current local time. Any failure is
        /// logged and turned into ActivityError with Activity set to null, which makes
        /// IsActivityAvailable false.
        /// </summary>
        internal void RefreshActivity()
        {
            try
            {
                Activity = _activityStore.Read().Overview(_clock.GetLocalNow());
                ActivityError = null;
            }
            catch (Exception ex)
            {
                AppLogging.Error(ex, "Lecture des statistiques d'utilisation");
                Activity = null;
                ActivityError = "Activité indisponible : impossible de lire les statistiques locales. Consultez les journaux de support.";
            }

            NotifyActivityChanged();
        }

        private void RecordActivity(IDeclarationProcessor declaration, ActivityKind kind)
        {
            try
            {
                // Record returns the updated snapshot, which is used directly instead of reading
                // the store again. The entry time and the overview time come from separate
                // GetLocalNow calls.
                var snapshot = _activityStore.Record(new ActivityEntry(
                    _clock.GetLocalNow(),
                    declaration.FeatureName,
                    declaration.Name,
                    kind));

                Activity = snapshot.Overview(_clock.GetLocalNow());
                ActivityError = null;
            }
            catch (Exception ex)
            {
                // The operation itself has already succeeded and is not undone. The user is only
                // warned that the counters may be incomplete.
                AppLogging.Error(ex, "Enregistrement des statistiques d'utilisation");
                Activity = null;
                ActivityError = "Activité indisponible : une opération n'a pas pu être comptabilisée.";

                _desktop.Notify(
                    "L'opération a réussi, mais ses statistiques n'ont pas pu être enregistrées. Les compteurs peuvent être incomplets. Consultez les journaux de support.",
                    "Suivi d'activité",
                    NotificationKind.Warning);
            }

            NotifyActivityChanged();
        }

        /// <summary>
        /// IsActivityAvailable is computed from Activity, so it needs its own notification whenever
        /// Activity changes.
        /// </summary>
        private void NotifyActivityChanged()
        {
            RaisePropertyChanged(nameof(Activity));
            RaisePropertyChanged(nameof(IsActivityAvailable));
            RaisePropertyChanged(nameof(ActivityError));
        }

        /// <summary>
        /// Re-reads the store before showing the history. When Activity is null, RefreshActivity
        /// has just set ActivityError, which is why the null-forgiving operator is used on it.
        /// </summary>
        private void ShowActivity(object obj)
        {
            RefreshActivity();
            if (Activity is not null)
            {
                _desktop.ShowActivityHistory(Activity);
                return;
            }

            _desktop.Notify(ActivityError!, "Suivi d'activité", NotificationKind.Error);
        }

    }

}
