/*
 * Bindable row pairing a raw and a display form of an updated value with a raw and a display form
 * of a ShipsureValue for one named property, tagged with a section name and an index. Its only
 * behaviour is in IsSelected, which calls the OnIsSelectedChanged callback after each assignment
 * so that an owner can react to selection.
 */
using System;

using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    public class ExternalUpdatedRecordDetail : BaseViewModel
    {
        #region public fields

        /// <summary>
        /// Single callback slot: assigning it replaces any earlier handler, and null means nothing
        /// is notified.
        /// </summary>
        public Action OnIsSelectedChanged;

        #endregion public fields

        #region private fields

        int _index;
        bool _isSelected;
        string _propertyName;
        string _displayText;
        string _updatedValue;
        string _updatedDisplayValue;
        string _shipsureDisplayValue;
        string _shipsureValue;
        string _sectionName;

        #endregion private fields

        #region Properties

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

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }

            // The callback runs on every assignment, even one that leaves the value unchanged. It
            // runs after the new value is stored, so it can read IsSelected.
            set
            {
                Set(() => IsSelected, ref _isSelected, value);

                if (OnIsSelectedChanged != null)
                {
                    OnIsSelectedChanged();
                }
            }
        }

        public string PropertyName
        {
            get
            {
                return _propertyName;
            }

            set
            {
                Set(() => PropertyName, ref _propertyName, value);
            }
        }

        public string DisplayText
        {
            get
            {
                return _displayText;
            }

            set
            {
                Set(() => DisplayText, ref _displayText, value);
            }
        }

        /// <summary>
        /// Each value and its display form are independent properties; setting one does not update
        /// the other.
        /// </summary>
        public string UpdatedValue
        {
            get
            {
                return _updatedValue;
            }

            set
            {
                Set(() => UpdatedValue, ref _updatedValue, value);
            }
        }

        public string UpdatedDisplayValue
        {
            get
            {
                return _updatedDisplayValue;
            }

            set
            {
                Set(() => UpdatedDisplayValue, ref _updatedDisplayValue, value);
            }
        }

        public string ShipsureDisplayValue
        {
            get
            {
                return _shipsureDisplayValue;
            }

            set
            {
                Set(() => ShipsureDisplayValue, ref _shipsureDisplayValue, value);
            }
        }

        public string ShipsureValue
        {
            get
            {
                return _shipsureValue;
            }

            set
            {
                Set(() => ShipsureValue, ref _shipsureValue, value);
            }
        }

        public string SectionName
        {
            get
            {
                return _sectionName;
            }

            set
            {
                Set(() => SectionName, ref _sectionName, value);
            }
        }

        #endregion Properties
    }
}
