/*
 * Wraps an INavigationContext as a closable tab. Title reads and writes through to the context,
 * CloseCommand closes it when allowed, and the context's Closed event is re-raised with this tab
 * as sender. After Cleanup the context is detached, so Title reads "" and CanClose is false.
 */
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class ContentTabViewModel:ObservableObject,IDialogAware
    {
        private INavigationContext _context;
        private RelayCommand _closeCommand;

        public INavigationContext Context
        {
            get { return _context; }
        }

        public string Title
        {
            get
            {
                if (Context == null) return "";
                return Context.Title;
            }
            set
            {
                if (Context != null)
                {
                    Context.Title = value;
                    // The setter is ignored and raises nothing when no context is attached.
                    RaisePropertyChanged(() => Title);
                }
            }
        }

        /// <summary>
        /// Starting with an empty handler lets Closed be invoked without a null check.
        /// </summary>
        public event EventHandler Closed = (x, a) => { };

        public RelayCommand CloseCommand
        {
            get
            {
                return _closeCommand ?? (_closeCommand =
                           new RelayCommand(Close, CanClose));
            }
        }

        public ContentTabViewModel(INavigationContext context)
        {
            _context = context;
            // The context must be non-null here, or subscribing throws.
            _context.Closed += ContextOnClosed;
        }

        private void ContextOnClosed(object sender, EventArgs e)
        {
            Closed(this, EventArgs.Empty);
        }

        public bool CanClose()
        {
            // The home tab can never be closed, whatever the context's own CanClose says.
            return Context != null && !Context.IsHome && Context.CanClose;
        }

        private void Close()
        {
            if (CanClose())
            {
                Context.Close();
            }
        }

        public void Cleanup()
        {
            if (_context != null)
            {
                _context.Closed -= ContextOnClosed;
                _context = null;
            }
        }
    }
}
