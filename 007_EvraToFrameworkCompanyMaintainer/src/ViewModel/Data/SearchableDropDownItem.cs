/*
 * Represents one entry of a searchable drop-down: a description, a long description, an identifier
 * and an index, each raising a property change when it changes. A change to IsSelected calls the
 * action supplied by the owner, and Cleanup drops that action.
 */
#region Usings

using System;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;

using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls.Input;
using EvraTo.Framework.Resource.Controls.VSearchComboBox;

#endregion

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public class SearchableDropDownItem : BaseViewModel, ISearchComboBoxLookUp
    {
        #region Constructor

        /// <summary>
        /// The action may be null, in which case selection changes only raise the property change.
        /// </summary>
        public SearchableDropDownItem(Action onItemSelected)
        {
            // Set the Action
            _onItemSelected = onItemSelected;
        }

        #endregion Constructor

        #region Variables

        private Action _onItemSelected;
        private bool _isSelected = false;
        private string _description;
        private string _longDescription;
        private string _identifier;
        private int _index;
        #endregion Variables

        #region Properties

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // The action runs only when the value actually changes, both on selecting and on
                // deselecting; assigning the current value again does nothing.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    if (_onItemSelected != null)
                    {
                        _onItemSelected();
                    }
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
        #endregion Properties

        #region Functions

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
        /// <summary>
        /// After the action is dropped, later IsSelected changes no longer call into the owner, and
        /// the item no longer holds a reference to it.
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
