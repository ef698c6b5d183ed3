/*
 * Models one editable category row with its id, name, final off-signer, services, template choices
 * and status, and raises change notification for bound views. The Category, FinalOffsignerId and
 * Status setters mark the row dirty and invoke the callback passed to the constructor. They do
 * this only while IsMarkDirty is true and only when the value actually changes. CategoryId and the
 * auto-properties never do so. AddValidationRules must be called before the two mandatory-field
 * rules exist, and Cleanup releases the callback and the template collection.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using SearchableDropDownItem = EvraTo.Framework.Crew.ViewModel.Data.SearchableDropDownItem;
using System.Linq;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class CategoryEntity : BaseViewModel
    {
        /// <summary>
        /// Supplied by the owner. It stays null when the parameterless constructor is used, so the
        /// ?.Invoke calls then do nothing.
        /// </summary>
        private Action _raiseCommandChanges;
        private string _catergoryId;
        private string _category;
        private string _finalOffsignerId;
        private bool? _status;
        private SpecialisedObservableCollection<SearchableDropDownItem> _availableDropDownTemplateList;
        /// <summary>
        /// False until set, so values loaded into a new row do not mark it dirty. Set it true once
        /// loading has finished.
        /// </summary>
        public bool IsMarkDirty { get; set; }
        public int SerialNumber { get; set; }
        /// <summary>
        /// Changes here only notify. They never mark the row dirty or call the callback.
        /// </summary>
        public string CategoryId
        {
            get
            {
                return _catergoryId;
            }
            set
            {
                Set(() => CategoryId, ref _catergoryId, value);
            }
        }
        public string Category
        {
            get
            {
                return _category;
            }
            set
            {
                // Set reports true only for a real change, so assigning the same name twice marks
                // nothing and calls nothing.
                if (Set(() => Category, ref _category, value))
                {
                    if (IsMarkDirty)
                    {
                        // Dirty state is recorded before the callback runs, so a handler that
                        // inspects it already sees this change.
                        AddIsDirty();
                        _raiseCommandChanges?.Invoke();
                    }
                }
            }
        }
        /// <summary>
        /// The plain auto-properties from here on raise no notification when assigned and never
        /// mark the row dirty.
        /// </summary>
        public List<Lookup> AvailableTemplateList { get; set; }
        public string AvailableTemplates { get; set; }
        public string AvailableTemplatesId { get; set; }
        public string FinalOffsigner { get; set; }
        public string FinalOffsignerId
        {
            get
            {
                return _finalOffsignerId;
            }
            set
            {
                if (Set(() => FinalOffsignerId, ref _finalOffsignerId, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                        _raiseCommandChanges?.Invoke();
                    }
                }
            }
        }
        public List<Lookup> Services { get; set; }
        public string CommaSeperatedServices { get; set; }
        public bool? Status
        {
            get
            {
                return _status;
            }
            set
            {
                if (Set(() => Status, ref _status, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                        _raiseCommandChanges?.Invoke();
                    }
                }
            }
        }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public SpecialisedObservableCollection<SearchableDropDownItem> AvailableDropDownTemplateList
        {
            get
            {
                return _availableDropDownTemplateList;
            }
            set
            {
                Set(() => AvailableDropDownTemplateList, ref _availableDropDownTemplateList, value);
            }
        }

        public CategoryEntity() { }
        /// <summary>
        /// Use this constructor when edits must reach the owner. The callback is kept until
        /// Cleanup.
        /// </summary>
        public CategoryEntity(INavigationContext navigationContext, Action raiseCommandChanges) : base(navigationContext)
        {
            _raiseCommandChanges = raiseCommandChanges;
        }
        /// <summary>
        /// Register the rules once, after construction. A null or empty value yields the message
        /// text, and any other value yields null.
        /// </summary>
        public void AddValidationRules()
        {
            ValidationRules.Add(ObservableObject.GetPropertyName(() => Category), () =>
            {
                return string.IsNullOrEmpty(Category) ? "Category is mandatory." : null;
            });
            ValidationRules.Add(ObservableObject.GetPropertyName(() => FinalOffsignerId), () =>
            {
                return string.IsNullOrEmpty(FinalOffsignerId) ? "Final Off-Signer is mandatory." : null;
            });
        }
        /// <summary>
        /// Drops the callback first so no later setter can reach the owner. Then it cleans the
        /// template collection before nulling it, and finally defers to the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges = null;
            }
            if (_availableDropDownTemplateList != null)
            {
                _availableDropDownTemplateList.Cleanup();
                _availableDropDownTemplateList = null;
            }
            base.Cleanup();
        }
    }
}
