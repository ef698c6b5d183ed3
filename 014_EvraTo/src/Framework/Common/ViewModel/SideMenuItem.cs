/*
 * Bindable side-menu entry whose Command runs when the entry becomes selected. The selection
 * setter acts only on a real change, so selecting an already selected item does not run the
 * command again. Deselecting never runs it.
 */
using System.Windows.Input;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.ViewModel
{
    public class SideMenuItem : ObservableObject, ICleanup
    {
        string _label;
        ICommand _command;
        bool _isSelected;

        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                Set(() => Label, ref _label, value);
            }
        }

        public ICommand Command
        {
            get
            {
                return _command;
            }
            set
            {
                Set(() => Command, ref _command, value);
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (this.Set(() => IsSelected, ref _isSelected, value))
                {
                    this.OnIsSelectedChanged();
                }
            }
        }

        public virtual void Cleanup()
        {

        }

        /// <summary>
        /// Derived items can override this hook to replace or extend what selection triggers. The
        /// command is executed with a null parameter and is skipped when unset.
        /// </summary>
        protected virtual void OnIsSelectedChanged()
        {
            if (IsSelected)
            {
                if (Command != null)
                {
                    Command.Execute(null);
                }
            }
        }
    }
}
