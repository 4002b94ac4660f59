/*
 * Wraps a delegate as an ICommand whose optional predicate is re-queried whenever WPF's
 * CommandManager suggests it, not through per-command notifications.
 */
using System;
using System.Windows.Input;

namespace Mitenia.Edi.WPF
{
    public class RelayCommand : ICommand
    {
        private readonly Action<object?> _execute;
        private readonly Predicate<object?>? _canExecute;

        /// <summary>
        /// Handlers attach to the global RequerySuggested event, so input or any
        /// RaiseCanExecuteChanged call makes every bound control re-check.
        /// </summary>
        public event EventHandler? CanExecuteChanged
        {
            add => System.Windows.Input.CommandManager.RequerySuggested += value;
            remove => System.Windows.Input.CommandManager.RequerySuggested -= value;
        }

        public RelayCommand(Action<object?> execute)
            : this(execute, null)
        {
        }

        public RelayCommand(Action<object?> execute, Predicate<object?>? canExecute)
        {
            ArgumentNullException.ThrowIfNull(execute);
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object? parameter = null)
        {
            // Without a predicate the command is always enabled.
            return _canExecute == null || _canExecute(parameter);
        }

        /// <summary>
        /// Static: this invalidates every command, not just this one.
        /// </summary>
        public static void RaiseCanExecuteChanged()
        {
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }

        public void Execute(object? parameter = null)
        {
            _execute(parameter);
        }
    }
}
