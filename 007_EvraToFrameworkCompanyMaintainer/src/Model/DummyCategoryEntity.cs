/*
 * Provides an editable category row like CategoryEntity but without CategoryId. Category,
 * FinalOffsignerId and Status raise notification and, once IsMarkDirty is true, mark the row dirty
 * and invoke the owner's callback on each real change. AddValidationRules registers three rules
 * here; the third requires at least one selected template in AvailableDropDownTemplateList.
 * Cleanup releases the callback and the template collection before the base cleanup.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using SearchableDropDownItem = EvraTo.Framework.Crew.ViewModel.Data.SearchableDropDownItem;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class DummyCategoryEntity : BaseViewModel
    {
        /// <summary>
        /// Null when the parameterless constructor is used, in which case the setters only mark
        /// dirty and call nothing.
        /// </summary>
        private Action _raiseCommandChanges;
        private string _category;
        private string _finalOffsignerId;
        private bool? _status;
        private SpecialisedObservableCollection<SearchableDropDownItem> _availableDropDownTemplateList;
        /// <summary>
        /// Defaults to false, so assignments made while the row is being filled leave it clean.
        /// </summary>
        public bool IsMarkDirty { get; set; }
        public int SerialNumber { get; set; }
        public string Category
        {
            get
            {
                return _category;
            }
            set
            {
                // Set reports a change only for a different value, so repeating the current value
                // neither marks dirty nor calls back.
                if (Set(() => Category, ref _category, value))
                {
                    if (IsMarkDirty)
                    {
                        // Dirty state is recorded before the callback, so the owner's refresh sees
                        // the row as changed.
                        AddIsDirty();
                        _raiseCommandChanges?.Invoke();
                    }
                }
            }
        }
        /// <summary>
        /// The auto-properties below raise no notification and do not mark the row dirty.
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
        /// <summary>
        /// Only notifies when replaced. Toggling IsSelected on items does not mark the row dirty,
        /// and the selection rule reads whichever collection is current when it runs.
        /// </summary>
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
        public DummyCategoryEntity() { }
        public DummyCategoryEntity(INavigationContext navigationContext, Action raiseCommandChanges) : base(navigationContext)
        {
            _raiseCommandChanges = raiseCommandChanges;
        }
        /// <summary>
        /// Call once after the template collection is assigned. Each rule returns its message when
        /// it fails and null when it passes.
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
            ValidationRules.Add(ObservableObject.GetPropertyName(() => AvailableDropDownTemplateList), () =>
            {
                // Passes as soon as any item has IsSelected true. For example, three items with
                // one selected pass, while an empty collection or one with nothing selected
                // returns the message.
                return !AvailableDropDownTemplateList.Where(x => x.IsSelected).Any() ? "Available Template is mandatory." : null;
            });
        }
        /// <summary>
        /// Drops the callback, cleans and releases the template collection, then runs the base
        /// cleanup.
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
