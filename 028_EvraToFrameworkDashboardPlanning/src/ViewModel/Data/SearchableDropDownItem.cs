/*
 * Represents one selectable entry of a searchable combo box. It exposes bindable text, identifier
 * and position properties and reports selection changes to its owner through a callback given at
 * construction.
 */
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls.VSearchComboBox;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data
{
    public class SearchableDropDownItem : BaseViewModel, ISearchComboBoxLookUp
    {
        #region Private Variables
        private Action _onItemSelected;
        private bool _isSelected;
        private string _description;
        private string _longDescription;
        private string _identifier;
        private int _index;
        #endregion

        #region Constructors
        /// <summary>
        /// The callback may be null; IsSelected then just updates without notifying anyone.
        /// </summary>
        public SearchableDropDownItem(Action onItemSelected)
        {
            _onItemSelected = onItemSelected;
        }
        #endregion

        #region Public Properties

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // The callback runs only when Set returns true, so assigning the value already
                // held does not invoke it. It receives no arguments, so the owner must read the
                // items itself to learn which one changed.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    _onItemSelected?.Invoke();
                }
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                Set(() => Description, ref _description, value);
            }
        }

        public string LongDescription
        {
            get
            {
                return _longDescription;
            }
            set
            {
                Set(() => LongDescription, ref _longDescription, value);
            }
        }

        public string Identifier
        {
            get
            {
                return _identifier;
            }
            set
            {
                Set(() => Identifier, ref _identifier, value);
            }
        }

        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                Set(() => Index, ref _index, value);
            }
        }
        #endregion

        #region Public Function

        /// <summary>
        /// Dropping the callback stops later IsSelected changes from reaching the owner and
        /// releases the reference before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_onItemSelected != null)
            {
                _onItemSelected = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
