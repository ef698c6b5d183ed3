/*
 * Holds an editable template header with a name, version, default flag and category choices. While
 * IsMarkDirty is true, a real change to the name, version or default flag marks the object dirty
 * and calls the owner's callback so command states can be re-evaluated. A change to the category
 * list marks it dirty but does not call the callback. AddValidationRules requires a name and at
 * least one selected category. Cleanup releases the category list and the callback.
 */
using GalaSoft.MvvmLight;
using System;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class DummyTemplateEntity : BaseViewModel
    {
        #region PRIVATE
        /// <summary>
        /// Callback supplied by the owner through the second constructor; the parameterless
        /// constructor leaves it null, and the setters then skip it.
        /// </summary>
        private Action _raiseCommandChanges;
        private string _templateName;
        private decimal? _versionNumber;
        /// <summary>
        /// Public field; assigning it directly skips the dirty tracking and change notification
        /// that the IsDefault setter performs.
        /// </summary>
        public bool? _isDefault;
        private SpecialisedObservableCollection<SearchableDropDownItem> _categoryList;
        #endregion
        #region PROPERTY
        /// <summary>
        /// Off by default, so values loaded before it is switched on do not mark the object dirty.
        /// </summary>
        public bool IsMarkDirty { get; set; }
        public int SerialNumber { get; set; }
        public string TemplateId { get; set; }
        public string TemplateName
        {

            get
            {
                return _templateName;
            }
            set
            {
                // Set returns false when the value is unchanged, so assigning the same name twice
                // marks the object dirty at most once and calls the callback at most once.
                if (Set(() => TemplateName, ref _templateName, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                        if (_raiseCommandChanges != null)
                        {
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }
        public decimal? VersionNumber
        {

            get
            {
                return _versionNumber;
            }
            set
            {
                if (Set(() => VersionNumber, ref _versionNumber, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                        if (_raiseCommandChanges != null)
                        {
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }
        public bool? IsDefault
        {

            get
            {
                return _isDefault;
            }
            set
            {
                if (Set(() => IsDefault, ref _isDefault, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                        if (_raiseCommandChanges != null)
                        {
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }
        public bool? IsActive { get; set; }
        public string Status { get; set; }
        public DateTime? SubmittedDate { get; set; }
        public string SubmittedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string Category { get; set; }
        public SpecialisedObservableCollection<SearchableDropDownItem> CategoryList
        {
            get { return _categoryList; }
            set
            {
                // Only a replaced list counts as a change; toggling IsSelected on items inside the
                // existing list does not pass through this setter.
                if (Set(() => CategoryList, ref _categoryList, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                    }
                }
            }
        }
        #endregion
        #region CONSTRUCTOR
        public DummyTemplateEntity()
        {
        }
        public DummyTemplateEntity(INavigationContext navigationContext, Action raiseCommandChanges)
                            : base(navigationContext)
        {
            _raiseCommandChanges = raiseCommandChanges;
        }
        #endregion CONSTRUCTOR

        #region VALIDATION
        /// <summary>
        /// Does nothing when ValidationRules is null. The category rule reads CategoryList without
        /// a null check, so the list must be set before validation runs.
        /// </summary>
        public void AddValidationRules()
        {
            if (ValidationRules != null)
            {
                ValidationRules.Add(ObservableObject.GetPropertyName(() => TemplateName),
                    () =>
                    {
                        return string.IsNullOrWhiteSpace(TemplateName) ? "Name is mandatory." : null;
                    });

                ValidationRules.Add(ObservableObject.GetPropertyName(() => CategoryList),
                     () =>
                     {
                         return !CategoryList.Where(x => x.IsSelected).Any() ? "Category is mandatory." : null;
                     });
            }
        }
        #endregion VALIDATION

        #region CLEANUP
        /// <summary>
        /// Cleans up the category list before dropping it and releases the owner's callback so this
        /// object no longer holds a reference to its owner.
        /// </summary>
        public override void Cleanup()
        {
            if (_categoryList != null)
            {
                _categoryList.Cleanup();
                _categoryList = null;
            }

            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges = null;
            }
            base.Cleanup();
        }
        #endregion CLEANUP
    }
}
