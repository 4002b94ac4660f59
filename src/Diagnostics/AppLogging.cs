/*
 * Sets up the process-wide Serilog logger, which writes rolling files under Folder, and routes
 * WPF, AppDomain and task exceptions into it. Configure has to run before any logging, because it
 * creates the logger and hooks the handlers. Shutdown unhooks the handlers and flushes the logger.
 * Error and WriteFailure log an exception chain as one entry per nested exception.
 */
using System.Diagnostics;
using System.IO;
using System.Windows;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using Mitenia.Edi.Services;

namespace Mitenia.Edi.Diagnostics;

internal static class AppLogging
{
    /// <summary>
    /// This is a different folder name from the licence folder's "MiteNia.Edi".
    /// </summary>
    internal static string Folder { get; } = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "MiteNiaEDI", "Logs");

    internal static Logger CreateLogger(string folder)
    {
        Directory.CreateDirectory(folder);

        // Creating a uniquely named file that is deleted on close makes an unwritable folder throw
        // here, inside CreateLogger, instead of later inside the sink.
        using (new FileStream(
            Path.Combine(folder, $".write-test-{Guid.NewGuid():N}"),
            FileMode.CreateNew, FileAccess.Write, FileShare.None, 1,
            FileOptions.DeleteOnClose))
        {
        }

        // The Information minimum applies to the whole pipeline, so Verbose on the sink lets
        // nothing below Information through. Files roll daily and at 10 MB, the 30 newest are
        // kept, and shared mode lets several processes write to them.
        return new LoggerConfiguration()
            .MinimumLevel.Information()
            .WriteTo.File(
                Path.Combine(folder, "edi-.log"),
                LogEventLevel.Verbose,
                outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}",
                fileSizeLimitBytes: 10 * 1024 * 1024,
                shared: true,
                rollingInterval: RollingInterval.Day,
                rollOnFileSizeLimit: true,
                retainedFileCountLimit: 30)
            .CreateLogger();
    }

    internal static void Configure(Application application)
    {
        var failureReported = 0;
        Serilog.Debugging.SelfLog.Enable(message =>
        {
            Trace.TraceError("Erreur interne Serilog : {0}", message);

            // Every internal Serilog message is traced, but only the first one raises a user
            // notification; Interlocked keeps this true across threads.
            if (Interlocked.Exchange(ref failureReported, 1) != 0)
            {
                return;
            }

            if (!application.Dispatcher.HasShutdownStarted)
            {
                // SelfLog may call from any thread, so the notice is posted to the WPF dispatcher,
                // and it is skipped once shutdown has begun.
                application.Dispatcher.BeginInvoke(() =>
                WpfDesktopService.Instance.Notify(
"Le journal de support ne peut pas être écrit. Vérifiez l'espace disque et les droits d'accès au dossier des journaux.",
"Journalisation",
NotificationKind.Error));
            }
        });
        // An exception from CreateLogger leaves Configure here, before the handlers below are
        // attached.
        Log.Logger = CreateLogger(Folder);
        application.DispatcherUnhandledException += OnDispatcherUnhandledException;
        AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
        TaskScheduler.UnobservedTaskException += OnUnobservedTaskException;
        Log.Information("Démarrage de Smart mill EDI {Version}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
    }

    internal static void Error(Exception exception, string operation) =>
        WriteFailure(Log.Logger, exception, operation);

    internal static void WriteFailure(ILogger logger, Exception exception, string operation)
    {
        // Follows InnerException only, so an exception that wraps another gives two entries, outer
        // first; the message text itself isn't logged.
        for (Exception? current = exception; current is not null; current = current.InnerException)
        {
            logger.Error(
                "Échec : {Operation}. Type : {ErrorType}. Code : {ErrorCode}. Pile : {StackTrace}",
                operation, current.GetType().FullName, current.HResult, current.StackTrace);
        }
    }

    private static void OnDispatcherUnhandledException(object? sender,
        System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
    {
        // e.Handled is left unchanged, so WPF's default handling of the exception still follows
        // after the flush.
        Error(e.Exception, "Erreur non gérée sur le thread WPF");
        Log.CloseAndFlush();
    }

    private static void OnUnhandledException(object? sender, UnhandledExceptionEventArgs e)
    {
        // ExceptionObject need not be an Exception; in that case nothing is logged, but the logger
        // is still flushed.
        if (e.ExceptionObject is Exception exception)
        {
            Error(exception, "Erreur fatale non gérée");
        }

        Log.CloseAndFlush();
    }

    private static void OnUnobservedTaskException(object? sender, UnobservedTaskExceptionEventArgs e)
    {
        Error(e.Exception, "Erreur non observée d'une tâche");
    }

    internal static void Shutdown(Application application)
    {
        // The handlers are removed before the logger closes, so late exceptions never reach a
        // closed logger.
        application.DispatcherUnhandledException -= OnDispatcherUnhandledException;
        AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
        TaskScheduler.UnobservedTaskException -= OnUnobservedTaskException;
        Log.Information("Arrêt de Smart mill EDI");
        Log.CloseAndFlush();
        Serilog.Debugging.SelfLog.Disable();
    }
}
