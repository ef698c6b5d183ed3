using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using PayAllowanceDetailPreviewViewModelBase = EvraTo.Framework.Common.Module.ViewModelBase.PayAllowanceDetailPreviewViewModel;


namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances.Data
{
    /// <summary>
    /// Provides functionality for preview of PayAllowance Detail
    /// </summary>
    public class PayAllowanceDetailPreviewViewModel : PayAllowanceDetailPreviewViewModelBase
    {
        #region Fields

        private SpecialisedObservableCollection<RankLookupItem> _selectedRanks;
        private List<RankLookupItem> _rankTypes;
        private RankLookupItem _selectedRank;
        private SpecialisedObservableCollection<Lookup> _selectedBerths;
        private Lookup _selectedBerth;
        #endregion

        #region Public Properties

        /// <summary>
        /// Parent PayAllowanceDetail
        /// </summary>
        public PayAllowanceVesselDetailViewModel Parent { get; set; }

        /// <summary>
        /// whether Selected Rank List is can be edited
        /// </summary>
        public bool CanEditRanks { get; set; }

        /// <summary>
        /// if Rank Id and Berth Id combination already exixst from Parent
        /// </summary>
        private bool IsDuplicateRankIdCombinationExist => CheckDuplicateRankIdCombinationRequested == null || CheckDuplicateRankIdCombinationRequested(this);

        /// <summary>
        /// if Rank Id and Berth Id combination already exixst from Parent
        /// </summary>
        private bool IsDuplicateBerthIdCombinationExist => CheckDuplicateBerthIdCombinationRequested == null || CheckDuplicateBerthIdCombinationRequested(this);

        /// <summary>
        /// Selected ranks
        /// </summary>
        public SpecialisedObservableCollection<RankLookupItem> SelectedRanks
        {
            get { return _selectedRanks; }
            set { Set(() => SelectedRanks, ref _selectedRanks, value); }
        }

        /// <summary>
        /// Available rank types
        /// </summary>
        public List<RankLookupItem> RankTypes
        {
            get { return _rankTypes; }
            set { Set(() => RankTypes, ref _rankTypes, value); }
        }

        /// <summary>
        /// Last selected rank
        /// </summary>
        public RankLookupItem SelectedRank
        {
            get { return _selectedRank; }
            set { Set(() => SelectedRank, ref _selectedRank, value); }
        }

        /// <summary>
        /// Selected berths
        /// </summary>
        public SpecialisedObservableCollection<Lookup> SelectedBerths
        {
            get { return _selectedBerths; }
            set { Set(() => SelectedBerths, ref _selectedBerths, value); }
        }

        /// <summary>
        /// Last selected berth
        /// </summary>
        public Lookup SelectedBerth
        {
            get { return _selectedBerth; }
            set { Set(() => SelectedBerth, ref _selectedBerth, value); }
        }
        #endregion

        #region Public Events

        /// <summary>
        /// Check if combination already exists
        /// </summary>
        public event Func<PayAllowanceDetailPreviewViewModel, bool> CheckDuplicateRankIdCombinationRequested = null;

        /// <summary>
        /// Check if combination already exists
        /// </summary>
        public event Func<PayAllowanceDetailPreviewViewModel, bool> CheckDuplicateBerthIdCombinationRequested = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Creates an instance of PayAllowanceDetailPreviewViewModel
        /// </summary>
        public PayAllowanceDetailPreviewViewModel(INavigationContext context, bool isStartMarkingDirty) : base(context, isStartMarkingDirty)
        { }

        /// <summary>
        /// Creates an instance of PayAllowanceDetailPreviewViewModel
        /// </summary>
        public PayAllowanceDetailPreviewViewModel(INavigationContext context) : base(context)
        { }

        /// <summary>
        /// Creates an instance of PayAllowanceDetailPreviewViewModel
        /// </summary>
        public PayAllowanceDetailPreviewViewModel(PayAllowanceDetailPreview entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, isStartMarkingDirty)
        { }

        /// <summary>
        /// Creates an instance of PayAllowanceDetailPreviewViewModel
        /// </summary>
        public PayAllowanceDetailPreviewViewModel(PayAllowanceDetailPreview entity, INavigationContext context) : base(entity, context)
        { }

        /// <summary>
        /// Creates an instance of PayAllowanceDetailPreviewViewModel
        /// </summary>
        public PayAllowanceDetailPreviewViewModel()
        { }
        #endregion


        #region Overridden/Inherited Functions/Methods

        /// <summary>
        /// Run unit initialisations then run your own
        /// </summary>
        protected override void OnInitialisedToImpl()
        {
            // Both collections are created and hooked here, so InitRanks and InitBerths must only
            // be called after initialisation.
            SelectedRanks = new SpecialisedObservableCollection<RankLookupItem>(NavigationContext);
            SelectedRanks.CollectionChanged += OnSelectedRanksCollectionChanged;

            SelectedBerths = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            SelectedBerths.CollectionChanged += OnSelectedBerthsCollectionChanged;
            // Validations are added after the collections exist, because they read SelectedRank
            // and SelectedBerth, which the change handlers keep up to date.
            AddValidations();
        }

        /// <summary>
        /// Adds validations
        /// </summary>
        private void AddValidations()
        {
            AddPropertyValidation(() => SelectedRank, () =>
            {
                if (CanEditRanks && SelectedRank != null && IsDuplicateRankIdCombinationExist)
                {
                    return "Few selected ranks are already mapped.";
                }
                return null;
            });

            AddPropertyValidation(() => SelectedBerth, () =>
            {
                if (SelectedBerth != null && IsDuplicateBerthIdCombinationExist)
                {
                    return "Few selected berths are already mapped.";
                }
                return null;
            });
        }

        /// <summary>
        /// Called when Collection Changed
        /// </summary>
        private void OnSelectedRanksCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            AddConditionalIsDirty();
            // Whenever the collection changes, SelectedRank follows the last item, or null when
            // empty, so the SelectedRank validation runs against the latest pick.
            SelectedRank = SelectedRanks != null && SelectedRanks.Any() ? SelectedRanks.Last() : null;
        }

        /// <summary>
        /// Called when Collection Changed
        /// </summary>
        private void OnSelectedBerthsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            AddConditionalIsDirty();
            // Whenever the collection changes, SelectedBerth follows the last item, or null when
            // empty, so the SelectedBerth validation runs against the latest pick.
            SelectedBerth = SelectedBerths != null && SelectedBerths.Any() ? SelectedBerths.Last() : null;
        }

        /// <summary>
        /// Initializes ranks from entity
        /// </summary>
        public void InitRanks(bool isEditMode)
        {
            List<string> rankIdList = GetRankIdsForDetails(isEditMode);
            if (rankIdList != null && rankIdList.Any())
            {
                // An id with no match in RankTypes adds a null item; RankTypes should be set
                // through SetRankTypes first.
                SelectedRanks.AddRange(rankIdList.Select(rankId => GetRankLookupById(rankId)));
            }
        }

        /// <summary>
        /// Initializes Berths from entity
        /// </summary>
        public void InitBerths(Func<string, Lookup> getBerthLookupById)
        {
            List<string> berthIdList = GetBerthIdsForDetails();
            if (berthIdList != null && berthIdList.Any() && getBerthLookupById != null)
            {
                // Each berth id is resolved by the caller's lookup; what an unmatched id yields
                // depends on that delegate.
                SelectedBerths.AddRange(berthIdList.Select(svlId => getBerthLookupById(svlId)));
            }
        }

        /// <summary>
        /// Generate final list of mapped crew ranks
        /// </summary>
        public List<PayAllowanceVesselRankBerthMappingDetail> GetFinalListOfMappCrewRank(List<PayAllowanceVesselRankBerthMappingDetail> previousList, string pavId)
        {
            List<RankLookupItem> rankList = SelectedRanks.ToList();

            // check if previous list is empty
            if (previousList == null)
            {
                previousList = new List<PayAllowanceVesselRankBerthMappingDetail>();
            }

            // Every rank picked on this screen becomes an active mapping row for this pay
            // allowance line, keyed by RnkId.
            List<PayAllowanceVesselRankBerthMappingDetail> currentList = rankList.Select(menu => new PayAllowanceVesselRankBerthMappingDetail
            {
                RnkId = menu.Identifier,
                PavId = pavId,
                AdtId = this.AdtId,
                IsActive = true
            }).ToList();

            // Iterate to previous list to mark IsActive to false which are removed from assigned rank list in this screen
            foreach (PayAllowanceVesselRankBerthMappingDetail item in previousList)
            {
                // A previous row whose RnkId is no longer selected is kept and deactivated rather
                // than dropped, so the saved list still carries it as inactive.
                var test = currentList.FirstOrDefault(entity => object.Equals(entity.RnkId, item.RnkId));
                if (test == null)
                {
                    item.IsActive = false;
                }
            }

            // Iterate to current list to update IsActive to true duplicate record entity found
            foreach (PayAllowanceVesselRankBerthMappingDetail item in currentList)
            {
                // A rank already present in the previous list is not added again, so each RnkId
                // appears once; only new ranks are appended.
                var exitingMenuItem = previousList.FirstOrDefault(entity => object.Equals(entity.RnkId, item.RnkId));
                if (exitingMenuItem != null)
                {
                    exitingMenuItem.IsActive = true;
                }
                if (exitingMenuItem == null)
                {
                    previousList.Add(item);
                }
            }

            // The returned list is the caller's list mutated in place when one was passed, or a
            // new list when it was null.
            return previousList;
        }

        /// <summary>
        /// Generate final list of mapped berths
        /// </summary>
        public List<PayAllowanceVesselRankBerthMappingDetail> GetFinalListOfMappBerths(List<PayAllowanceVesselRankBerthMappingDetail> previousList, string pavId)
        {
            List<Lookup> berthList = SelectedBerths.ToList();

            // check if previous list is empty
            if (previousList == null)
            {
                previousList = new List<PayAllowanceVesselRankBerthMappingDetail>();
            }

            // Same merge as for ranks, keyed by SvlId instead of RnkId.
            List<PayAllowanceVesselRankBerthMappingDetail> currentList = berthList.Select(menu => new PayAllowanceVesselRankBerthMappingDetail
            {
                SvlId = menu.Identifier,
                PavId = pavId,
                AdtId = this.AdtId,
                IsActive = true
            }).ToList();

            // Iterate to previous list to mark IsActive to false which are removed from assigned berth list in this screen
            foreach (PayAllowanceVesselRankBerthMappingDetail item in previousList)
            {
                // A berth removed from the selection stays in the list with IsActive false.
                var test = currentList.FirstOrDefault(entity => object.Equals(entity.SvlId, item.SvlId));
                if (test == null)
                {
                    item.IsActive = false;
                }
            }

            // Iterate to current list to update IsActive to true duplicate record entity found
            foreach (PayAllowanceVesselRankBerthMappingDetail item in currentList)
            {
                // Berths already present are not duplicated; new ones are appended as active rows.
                var exitingMenuItem = previousList.FirstOrDefault(entity => object.Equals(entity.SvlId, item.SvlId));
                if (exitingMenuItem != null)
                {
                    exitingMenuItem.IsActive = true;
                }
                if (exitingMenuItem == null)
                {
                    previousList.Add(item);
                }
            }

            return previousList;
        }

        /// <summary>
        /// set rank types
        /// </summary>
        public void SetRankTypes(List<Lookup> rankTypes)
        {
            // Throws if rankTypes is null. Exactly the entry whose Identifier equals DefaultRankId
            // is flagged as the default.
            RankTypes = rankTypes.Select(rank => new RankLookupItem
            {
                IsDefaultRank = object.Equals(this.DefaultRankId, rank.Identifier),
                Identifier = rank.Identifier,
                Description = rank.Description,
                LongDescription = rank.LongDescription,
                LookupCode = rank.LookupCode

            }).ToList();
        }

        /// <summary>
        /// Get Rank lookup from list
        /// </summary>
        private RankLookupItem GetRankLookupById(string rnkId)
        {
            if (Parent != null && Parent.UseDefaultRank && string.IsNullOrWhiteSpace(rnkId))
            {
                // A blank rank id under UseDefaultRank stands for all ranks; this item has no
                // Identifier, so it maps to a null RnkId when saved.
                return new RankLookupItem { Description = "All" };

            }
            return RankTypes == null || string.IsNullOrWhiteSpace(rnkId) ? null : RankTypes.FirstOrDefault(x => object.Equals(rnkId, x.Identifier));
        }

        /// <summary>
        /// Gets Berth Ids for details
        /// </summary>
        private List<string> GetBerthIdsForDetails()
        {
            // Only berth mappings whose AdtId matches this line are taken.
            return Parent == null || Parent.Entity == null || Parent.Entity.BerthMappings == null ? null : Parent.Entity.BerthMappings.Where(detail => object.Equals(detail.AdtId, this.AdtId)).Select(detail => detail.SvlId).ToList();
        }

        /// <summary>
        /// Gets Rank Ids for details
        /// </summary>
        private List<string> GetRankIdsForDetails(bool isEditMode)
        {
            if (!isEditMode)
            {
                // As Per Requirement  if All Rank option selected them no selected rank will save other wise add single rank
                return Parent == null || !Parent.UseDefaultRank ? Parent == null || Parent.UseDefaultRank || string.IsNullOrWhiteSpace(DefaultRankId) ? null : new List<string> { DefaultRankId } : new List<string> { DefaultRankId };
            }
            else
            {
                // For edit mode
                return Parent == null || Parent.Entity == null || Parent.Entity.RankMappings == null ? null : Parent.Entity.RankMappings.Where(detail => object.Equals(detail.AdtId, this.AdtId)).Select(detail => detail.RnkId).ToList();
            }
        }

        /// <summary>
        /// Clean up objects
        /// </summary>
        public override void Cleanup()
        {
            Parent = null;
            SelectedBerth = null;
            SelectedRank = null;
            if (RankTypes != null)
            {
                RankTypes.Clear();
                RankTypes = null;
            }

            if (SelectedBerths != null)
            {
                // The handlers are unhooked before the collections are cleaned up, so clearing
                // them does not mark the line dirty or reset the selection.
                SelectedBerths.CollectionChanged -= OnSelectedBerthsCollectionChanged;
                SelectedBerths.Cleanup();
                SelectedBerths = null;
            }

            if (SelectedRanks != null)
            {
                SelectedRanks.CollectionChanged -= OnSelectedRanksCollectionChanged;
                SelectedRanks.Cleanup();
                SelectedRanks = null;
            }

            if (CheckDuplicateRankIdCombinationRequested != null)
            {
                // Each delegate is removed on its own so no subscriber keeps this view model
                // reachable through the multicast list.
                foreach (Func<PayAllowanceDetailPreviewViewModel, bool> del in CheckDuplicateRankIdCombinationRequested.GetInvocationList())
                {
                    CheckDuplicateRankIdCombinationRequested -= del;
                }
                CheckDuplicateRankIdCombinationRequested = null;
            }

            // Base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }

        #endregion  Overridden/Inherited Functions/Methods
    }

}
