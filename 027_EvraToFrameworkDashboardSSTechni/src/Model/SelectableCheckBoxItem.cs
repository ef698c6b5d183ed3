/*
 * Bindable check-box entry that reports each change of IsSelected to the callback passed at
 * construction, handing itself as the argument. SetIsSelectedWithoutRaiseItem writes the field
 * directly, so neither the callback nor a property notification fires.
 */
using System;
using System.Windows.Media;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Model
{
    public class SelectableCheckBoxItem : BaseViewModel
    {
        private Action<object> _onSelectedItemChanged;

        /// <summary>
        /// The callback must not be null. The IsSelected setter invokes it without a check, so a
        /// null callback throws on the first change.
        /// </summary>
        public SelectableCheckBoxItem(Action<object> selectedItemChanged)
        {
            _onSelectedItemChanged = selectedItemChanged;
        }

        private string _identifier;
        public string Identifier
        {
            get { return _identifier; }
            set { Set(() => Identifier, ref _identifier, value); }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // The callback runs only when Set returns true. A selection that Set does not
                // report as changed does not call back.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    _onSelectedItemChanged.Invoke(this);
                }
            }
        }

        private Brush _color;
        public Brush Color
        {
            get { return _color; }
            set { Set(() => Color, ref _color, value); }
        }

        private bool _isGroupAverage;
        public bool IsGroupAverage
        {
            get { return _isGroupAverage; }
            set { Set(() => IsGroupAverage, ref _isGroupAverage, value); }
        }

        /// <summary>
        /// This can only select, never deselect. Because no notification is raised, bound views see
        /// the new state only after a later notification or a rebinding.
        /// </summary>
        public void SetIsSelectedWithoutRaiseItem()
        {
            _isSelected = true;
        }
    }
}
