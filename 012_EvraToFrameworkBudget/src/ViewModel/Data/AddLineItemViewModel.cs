/*
 * Wraps an `AddLineItem` entity so a line item can be edited. Each property setter writes through
 * to the entity and marks it dirty only when the value changes, but raises property-changed every
 * time. Whether a sort number or name is a duplicate is not worked out here: the owner answers
 * through two events, and the description validation uses the name check. `OnInitialised` adds the
 * validations and builds a cost-item lookup. Choosing an item in that lookup copies its id,
 * description and code into the entity and decides `IsAfterOverlap` and whether it may be edited.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public class AddLineItemViewModel : BaseEntityWrapper<AddLineItem>
    {
        #region Field

        BudgetCrewTrainingCostItemsLookupControlViewModel _crewItemsList;
        /// <summary>
        /// Set to true by `OnInitialised`. It becomes false only while the selected cost item is
        /// the overlap item.
        /// </summary>
        bool _canEditIsAfterOverlap = false;

        #endregion Field

       
        #region EVENT
        /// <summary>
        /// The owner attaches a handler that returns true when another line item clashes with this
        /// one. With several handlers attached, the value of the last one invoked is the result.
        /// </summary>
        public event Func<AddLineItemViewModel, bool> CheckForDuplicateSortNumberRequeseted;
        public event Func<AddLineItemViewModel, bool> CheckForDuplicateLineItemNameRequeseted;

        #endregion EVENT

        #region Public Properties
        public string ColumnId
        {
            get
            {
                // While `Entity` is null (as after the parameterless constructor), getters return
                // defaults and setters do nothing, not even raise notifications.
                return Entity != null ? Entity.ColumnId : null;
            }
            set
            {
                if (Entity != null)
                {
                    // The changing hook gets the value by ref, so it could alter it before the
                    // comparison. Every hook in this class is empty.
                    OnColumnIdChanging(ref value);
                    // `object.Equals` treats null and null as equal, so re-setting the same value
                    // leaves the dirty state alone while still notifying.
                    if (!object.Equals(Entity.ColumnId, value))
                    {
                        Entity.ColumnId = value;
                        AddConditionalIsDirty();
                        OnColumnIdChanged();
                    }
                    RaisePropertyChanged(() => ColumnId);
                }
            }
        }

        public string CtsId
        {
            get
            {
                return Entity != null ? Entity.CtsId : null;
            }
            set
            {
                if (Entity != null)
                {
                    OnCtsIdChanging(ref value);
                    if (!object.Equals(Entity.CtsId, value))
                    {
                        Entity.CtsId = value;
                        AddConditionalIsDirty();
                        OnCtsIdChanged();
                    }
                    RaisePropertyChanged(() => CtsId);
                }
            }
        }

        public string CtsDescription
        {
            get
            {
                return Entity != null ? Entity.CtsDescription : null;
            }
            set
            {
                if (Entity != null)
                {
                    OnCtsDescriptionChanging(ref value);
                    if (!object.Equals(Entity.CtsDescription, value))
                    {
                        Entity.CtsDescription = value;
                        AddConditionalIsDirty();
                        OnCtsDescriptionChanged();
                    }
                    RaisePropertyChanged(() => CtsDescription);
                }
            }
        }

        public decimal? SortNumber
        {
            get
            {
                return Entity != null ? Entity.SortNumber : default(decimal?);
            }
            set
            {
                if (Entity != null)
                {
                    OnSortNumberChanging(ref value);
                    if (!object.Equals(Entity.SortNumber, value))
                    {
                        Entity.SortNumber = value;
                        AddConditionalIsDirty();
                        OnSortNumberChanged();
                    }
                    RaisePropertyChanged(() => SortNumber);
                }
            }
        }

        public bool IsAfterOverlap
        {
            get
            {
                // Copied into the lookup's `IsAccessible` when a saved selection is restored in
                // `OnInitialised`.
                return Entity != null ? Entity.IsAfterOverlap : false;
            }
            set
            {
                if (Entity != null)
                {
                    OnIsAfterOverlapChanging(ref value);
                    if (!object.Equals(Entity.IsAfterOverlap, value))
                    {
                        Entity.IsAfterOverlap = value;
                        AddConditionalIsDirty();
                        OnIsAfterOverlapChanged();
                    }
                    RaisePropertyChanged(() => IsAfterOverlap);
                }
            }
        }

        public CostSplitupCode? CtsCode
        {
            get
            {
                return Entity != null ? Entity.CtsCode : default(CostSplitupCode?);
            }
            set
            {
                if (Entity != null)
                {
                    OnCtsCodeChanging(ref value);
                    if (!object.Equals(Entity.CtsCode, value))
                    {
                        Entity.CtsCode = value;
                        AddConditionalIsDirty();
                        OnCtsCodeChanged();
                    }
                    RaisePropertyChanged(() => CtsCode);
                }
            }
        }
        public BudgetCrewTrainingCostItemsLookupControlViewModel CrewItemsList
        {
            get
            {
                return _crewItemsList;
            }
            set
            {
                Set(() => CrewItemsList, ref _crewItemsList, value);
            }
        }

        public bool IsDuplicateSortNumber
        {
            get
            {
                // Returns false when no owner handler is attached, so without an owner every sort
                // number counts as unique.
                return CheckForDuplicateSortNumberRequeseted != null && CheckForDuplicateSortNumberRequeseted(this);
            }
        }
        public bool IsDuplicateLineItemName
        {
            get
            {
                // Consulted by the `CtsDescription` validation, so duplicate names are reported
                // against the description field.
                return CheckForDuplicateLineItemNameRequeseted != null && CheckForDuplicateLineItemNameRequeseted(this);
            }
        }
     
        public bool CanEditIsAfterOverlap
        {
            get
            {
                return _canEditIsAfterOverlap;
            }
            set
            {
                Set(() => CanEditIsAfterOverlap, ref _canEditIsAfterOverlap, value);
            }
        }
        #endregion Public Properties
        #region Constructors
        /// <summary>
        /// Wraps an existing entity. The other constructor creates a fresh `AddLineItem` and passes
        /// true instead of false as the third base argument.
        /// </summary>
        public AddLineItemViewModel(AddLineItem entity, EvraTo.Framework.Common.Services.INavigationContext context, bool isStartMarkingDirty = true) : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        public AddLineItemViewModel(EvraTo.Framework.Common.Services.INavigationContext context, bool isStartMarkingDirty = true) : base(new AddLineItem(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Skips `OnInitialised`, so no validations are registered and `CrewItemsList` stays null.
        /// </summary>
        public AddLineItemViewModel()
        {
        }
        #endregion Constructors
        #region Methods
        void OnColumnIdChanging(ref string value) { }
        void OnColumnIdChanged() { }
        void OnCtsIdChanging(ref string value) { }
        void OnCtsIdChanged() { }
        void OnCtsDescriptionChanging(ref string value) { }
        void OnCtsDescriptionChanged() { }
        void OnSortNumberChanging(ref decimal? value) { }
        void OnSortNumberChanged() { }
        void OnIsAfterOverlapChanging(ref bool value) { }
        void OnIsAfterOverlapChanged() { }
        void OnCtsCodeChanged() { }
        void OnCtsCodeChanging(ref CostSplitupCode? value) { }
        /// <summary>
        /// The validations are registered before any property is set here, so the writes made
        /// through the lookup afterwards are checked.
        /// </summary>
        void OnInitialised()
        {
            AddPropertyValidations();
            CanEditIsAfterOverlap = true;
            CrewItemsList = new BudgetCrewTrainingCostItemsLookupControlViewModel(NavigationContext, null, OnCostSplitupItemSelected)
            {
                OnCurrentSearchTextChanged = OnCostSplitupTextChanged
            };
            // With a saved `CtsId`, the lookup is seeded with the entity's current id,
            // description, overlap flag and code, so the existing choice shows as selected.
            if (!string.IsNullOrWhiteSpace(CtsId))
            {

                // `ShortCode` is the key value of `CtsCode`, or null when no code is set. This
                // mirrors the mapping back to the enum in `OnCostSplitupItemSelected`.
                CrewItemsList.SelectedItem = new LookupViewModel(new Lookup() { Identifier = CtsId, Description = CtsDescription, IsAccessible = IsAfterOverlap, ShortCode = CtsCode != null ? EnumsHelper.GetKeyValue(CtsCode.GetValueOrDefault()) : null }, NavigationContext);
            }

        }






        public void AddPropertyValidations()
        {

            // The blank check comes first, so a whitespace-only description reports blank rather
            // than duplicate.
            AddPropertyValidation(() => CtsDescription, () =>
            {
                if (string.IsNullOrWhiteSpace(CtsDescription))
                {
                    return "Line Item cannot be blank.";
                }
                if (IsDuplicateLineItemName)
                {
                    return "Line Item cannot be duplicate.";
                }
                return null;
            });

            AddPropertyValidation(() => SortNumber, () =>
            {
                if (!SortNumber.HasValue)
                {
                    return "Sort Order cannot be blank.";
                }
                else if (SortNumber.Value > 9999999999.99m)
                {
                    return "Sort Order exceeds the maximum allowed limit.";
                }
                return null;
            });

        }

        /// <summary>
        /// Selection callback from the lookup. A null lookup clears `CtsId` and `CtsDescription`.
        /// </summary>
        void OnCostSplitupItemSelected(LookupViewModel lookup)
        {
            CtsId = lookup?.Identifier;
            CtsDescription = lookup?.Description;
            // The match is exact and case-sensitive against the upper-cased overlap description.
            // When it matches, the flag is forced on and locked.
            if (CtsDescription == EnumsHelper.GetDescription(CostSplitupCode.OVERLAP).ToUpper())
            {
                IsAfterOverlap = true;
                CanEditIsAfterOverlap = false;
            }
            else
            {
                // Without a `ColumnId` the flag defaults to true. Otherwise it follows the
                // lookup's `IsAccessible`, or false if there is no lookup.
                IsAfterOverlap = ColumnId != null ? (lookup?.IsAccessible ?? false) : true;
                CanEditIsAfterOverlap = true;
            }
            // `CtsCode` is only updated when something is selected. Clearing the selection keeps
            // the previous code.
            if (lookup != null)
            {
                // `ShortCode` is turned into an enum name through its key value, then parsed. A
                // short code with no matching key gives a null `CtsCode`.
                CtsCode = EnumsHelper.GetEnumItemFromKeyValue(typeof(CostSplitupCode), lookup.ShortCode) != null ? (CostSplitupCode?)Enum.Parse(typeof(CostSplitupCode), EnumsHelper.GetEnumItemFromKeyValue(typeof(CostSplitupCode), lookup.ShortCode)) : null;
            }
        }
        /// <summary>
        /// Search text typed into the lookup becomes the description directly, even when no item is
        /// selected.
        /// </summary>
        void OnCostSplitupTextChanged(string desc)
        {
            CtsDescription = desc;
        }


        
        /// <summary>
        /// Each handler is removed and then the events are nulled. After this, both duplicate
        /// checks return false.
        /// </summary>
        public override void Cleanup()
        {
            //Detach All Events
            if (CheckForDuplicateSortNumberRequeseted != null)
            {
                foreach (Func<AddLineItemViewModel, bool> d in CheckForDuplicateSortNumberRequeseted.GetInvocationList())
                {
                    CheckForDuplicateSortNumberRequeseted -= d;
                }
                CheckForDuplicateSortNumberRequeseted = null;
            }
            if (CheckForDuplicateLineItemNameRequeseted != null)
            {
                foreach (Func<AddLineItemViewModel, bool> d in CheckForDuplicateLineItemNameRequeseted.GetInvocationList())
                {
                    CheckForDuplicateLineItemNameRequeseted -= d;
                }
                CheckForDuplicateLineItemNameRequeseted = null;
            }
            base.Cleanup();
        }
        #endregion Methods
    }
}
