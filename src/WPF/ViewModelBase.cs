/*
 * Base for view models. It raises property-change notifications, exposes a loading indicator as a
 * Visibility for views to bind, and holds an error dictionary. Each notification also asks
 * CommandManager to re-query commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace Mitenia.Edi.WPF
{
    public abstract class ViewModelBase : IDisposable, INotifyPropertyChanged, ICloneable
    {
        private bool disposed;
        /// <summary>
        /// Starts Collapsed, so no indicator shows until StartLoading.
        /// </summary>
        private Visibility isLoading = Visibility.Collapsed;

        public event PropertyChangedEventHandler? PropertyChanged;

        public Visibility IsLoading
        {
            get { return isLoading; }
            set
            {
                isLoading = value;
                // Raises even when the value is unchanged.
                RaisePropertyChanged("IsLoading");
            }
        }

        public Dictionary<string, string> Errors { get; set; } = new Dictionary<string, string>();

        protected ViewModelBase()
        {
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Only sets a flag and suppresses finalization once, so repeated calls do nothing.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                GC.SuppressFinalize(this);
                disposed = true;
            }
        }

        public object Clone()
        {
            // Shallow copy: the clone shares the same Errors dictionary and PropertyChanged
            // handlers.
            return MemberwiseClone();
        }

        public virtual async Task Save()
        {
            // Completes immediately unless overridden.
            await Task.FromResult<int>(0);
        }

        public void StartLoading()
        {
            IsLoading = Visibility.Visible;
        }

        public void EndLoading()
        {
            IsLoading = Visibility.Collapsed;
        }
    }
}
