/*
 * A view model for one vessel's pay allowance record, built on a shared base view model. It gets
 * its header fields and its rank/berth allowance details from whoever handles its events, so it
 * loads nothing on its own. The overrides for AlhId and UseDefaultRank changes rebuild the
 * rank/berth mapping collection asynchronously. UpdateRankBerthMappings merges the edited
 * collection back into the entity's rank and berth mapping lists and keeps removed rows as
 * inactive. Cleanup detaches every handler and releases the lookups and the collection.
 */
using System;
using EvraTo.Framework.Common.Services;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances.Data
{
    public class PayAllowanceVesselDetailViewModel : Common.Module.ViewModelBase.PayAllowanceVesselDetailViewModel
    {
        /// <summary>
        /// Replaced with a new instance on every load; the previous instance is cleaned up first.
        /// </summary>
        private VesselAllowancesRankBerthMappingCollection _rankBerthMappings;
        private List<Lookup> _rankTypes;
        private List<Lookup> _berthTypes;
        private bool _hasError;

        /// <summary>
        /// Only the value returned by the last subscribed handler is used, because invoking a
        /// multicast Func returns the last result.
        /// </summary>
        public event Func<PayAllowanceVesselDetailViewModel, PayAllowanceHeaderPreview>               HeaderDetailRequested;
        /// <summary>
        /// Takes AlhId and a cancellation token. With no subscriber, InitBerthRankMappings does
        /// nothing, not even clearing the current collection.
        /// </summary>
        public event Func<string, System.Threading.CancellationToken, System.Threading.Tasks.Task<List<PayAllowanceDetailPreview>>> AllowanceDetailRequested;
        /// <summary>
        /// Raised through OnRaiseCommandChanges, the callback that each mapping collection receives
        /// when it is built.
        /// </summary>
        public event Action                                                                           ItemsPropertyChanged;

        public VesselAllowancesRankBerthMappingCollection RankBerthMappings
        {
            get { return _rankBerthMappings; }
            set { Set(() => RankBerthMappings, ref _rankBerthMappings, value); }
        }

        public List<Lookup> RankTypes
        {
            get { return _rankTypes; }
            set { Set(() => RankTypes, ref _rankTypes, value); }
        }

        public List<Lookup> BerthTypes
        {
            get { return _berthTypes; }
            set { Set(() => BerthTypes, ref _berthTypes, value); }
        }

        public bool HasError
        {
            get { return _hasError; }
            set { Set(() => HasError, ref _hasError, value); }
        }

        public PayAllowanceVesselDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
                : base(context, isStartMarkingDirty)
        {
        }

        public PayAllowanceVesselDetailViewModel(INavigationContext context)
                : base(context)
        {
        }

        public PayAllowanceVesselDetailViewModel(PayAllowanceVesselDetail entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, isStartMarkingDirty)
        {
        }

        public PayAllowanceVesselDetailViewModel(PayAllowanceVesselDetail entity, INavigationContext context) : base(entity, context)
        {
        }

        public PayAllowanceVesselDetailViewModel()
        {
        }

        protected override void OnAlhIdChangedToImpl()
        {
            // Header is fetched first so that AlhId is up to date before it is passed to the
            // detail request.
            RaiseHeaderDetailRequest();
            InitBerthRankMappings(false);
        }

        protected override void OnUseDefaultRankChangedToImpl()
        {
            // Reloads only when an id is set, since the detail request is keyed by AlhId.
            if (!string.IsNullOrWhiteSpace(AlhId)) InitBerthRankMappings(false);
        }

        private void RaiseHeaderDetailRequest()
        {
            PayAllowanceHeaderPreview header = null;
            if (HeaderDetailRequested != null)
            {
                header = HeaderDetailRequested(this);
            }

            // With no handler, or a null header, the current header fields are kept.
            if (header != null)
            {
                AlhId = header.AlhId;
                StartDate = header.StartDate;
                EndDate = header.EndDate;
                CurId = header.CurId;
                PayScaleItemName = header.PayScaleItemName;
            }
        }

        /// <summary>
        /// Callers cannot await this async void method. The new, empty collection is assigned
        /// before the first await, so RankBerthMappings already refers to it when the call returns.
        /// BerthTypes and RankTypes must be non-null here, because ToList is called on both.
        /// </summary>
        public async void InitBerthRankMappings(bool isEditMode)
        {
            if (AllowanceDetailRequested != null)
            {
                if (RankBerthMappings != null) RankBerthMappings.Cleanup();

                var mappings = RankBerthMappings = new VesselAllowancesRankBerthMappingCollection(NavigationContext, this, OnRaiseCommandChanges)
                                    {
                                            CanEditRanks = !UseDefaultRank,
                                            BerthTypes = BerthTypes.ToList(),
                                            RankTypes = RankTypes.ToList()
                                    };

                // The previous token is released before a new one is created for this request.
                ReleaseCurrentCancelationToken();

                var response = await AllowanceDetailRequested(AlhId, CreateCurrentCancelationToken());
                
                // If the response is null or empty, the freshly created collection is left empty.
                // RankBerthMappings is checked again because Cleanup can null it, or a later load
                // replace it, while the await is pending.
                if (RankBerthMappings != null && ReferenceEquals(RankBerthMappings, mappings) && response != null && response.Any())
                {
                    // UseDefaultRank is read again after the await because it may have changed
                    // while the request was pending.
                    RankBerthMappings.CanEditRanks = !UseDefaultRank;
                    RankBerthMappings.InitDetails(response, isEditMode);
                }
            }
        }

        private void OnRaiseCommandChanges()
        {
            if (ItemsPropertyChanged != null) ItemsPropertyChanged();
        }

        /// <summary>
        /// Ranks are merged before berths. Both steps read the same collection and overwrite their
        /// own list on Entity.
        /// </summary>
        public void UpdateRankBerthMappings()
        {
            UpdateRanksMappings();
            UpdateBerthsMappings();
        }

        /// <summary>
        /// Example: Entity.RankMappings holds AdtIds A and B, and the collection holds A and C.
        /// Then deletedIds is {B}. The final list holds A's rows built from its existing rows, C's
        /// rows built from an empty match list, and B's old rows set inactive.
        /// </summary>
        private void UpdateRanksMappings()
        {
            var finalList = new List<PayAllowanceVesselRankBerthMappingDetail>();

            // Ids are de-duplicated. An id with several existing rows still produces only one
            // deleted-id entry.
            var mappIds     = Entity != null && Entity.RankMappings != null ? Entity.RankMappings.Select(x => x.AdtId).Distinct().ToList() : new List<string>();
            var currentIds  = RankBerthMappings != null ? RankBerthMappings.Select(x => x.AdtId).Distinct().ToList() : new List<string>();
            var deletedIds  = mappIds.Where(id => !currentIds.Contains(id)).ToList();

            if (Entity != null && RankBerthMappings != null && RankBerthMappings.Any())
            {
                finalList.AddRange(RankBerthMappings.SelectMany(mapping =>
                                                                {
                                                                    // Passes null only when the entity has no rank list
                                                                    // at all. Otherwise an id with no matching rows gets
                                                                    // an empty list.
                                                                    var currentMapp = Entity.RankMappings != null ? Entity.RankMappings.Where(detail => object.Equals(detail.AdtId, mapping.AdtId)).ToList() : null;
                                                                    var list        = mapping.GetFinalListOfMappCrewRank(currentMapp, PavId);
                                                                    return list;
                                                                }).ToList());
            }

            // Rows whose AdtId left the collection are kept but set inactive rather than dropped
            // from the list.
            if (deletedIds != null && deletedIds.Any() && Entity != null && Entity.RankMappings != null)
            {
                var deletedMappings = Entity.RankMappings.Where(x => deletedIds.Contains(x.AdtId)).ToList();
                deletedMappings.ForEach(x => x.IsActive = false);
                finalList.AddRange(deletedMappings);
            }
            
            // Entity is dereferenced without a check, so it must be set. If the collection is null
            // or empty, every existing row ends up inactive.
            Entity.RankMappings = finalList;
        }

        /// <summary>
        /// Same merge as UpdateRanksMappings, applied to berth rows through
        /// GetFinalListOfMappBerths.
        /// </summary>
        private void UpdateBerthsMappings()
        {
            var finalList = new List<PayAllowanceVesselRankBerthMappingDetail>();

            var mappIds     = Entity != null && Entity.BerthMappings != null ? Entity.BerthMappings.Select(x => x.AdtId).Distinct().ToList() : new List<string>();
            var currentIds  = RankBerthMappings != null ? RankBerthMappings.Select(x => x.AdtId).Distinct().ToList() : new List<string>();
            var deletedIds  = mappIds.Where(id => !currentIds.Contains(id)).ToList();

            if (Entity != null && RankBerthMappings != null && RankBerthMappings.Any())
            {
                finalList.AddRange(RankBerthMappings.SelectMany(mapping =>
                                                                {
                                                                    var currentMapp = Entity.BerthMappings != null ? Entity.BerthMappings.Where(detail => object.Equals(detail.AdtId, mapping.AdtId)).ToList() : null;
                                                                    var list        = mapping.GetFinalListOfMappBerths(currentMapp, PavId);
                                                                    return list;
                                                                }).ToList());
            }

            // Removed berth ids keep their rows, set inactive, just as removed rank ids do.
            if (deletedIds != null && deletedIds.Any() && Entity != null && Entity.BerthMappings != null)
            {
                var deletedMappings = Entity.BerthMappings.Where(x => deletedIds.Contains(x.AdtId)).ToList();
                deletedMappings.ForEach(x => x.IsActive = false);
                finalList.AddRange(deletedMappings);
            }

            // As with ranks, Entity must be non-null at this point.
            Entity.BerthMappings = finalList;
        }

        public override void Cleanup()
        {
            if (HeaderDetailRequested != null)
            {
                // Each handler is removed one by one before the event is set to null, so no
                // subscriber stays referenced.
                foreach (var invocation in HeaderDetailRequested.GetInvocationList())
                {
                    HeaderDetailRequested -= invocation as Func<PayAllowanceVesselDetailViewModel, PayAllowanceHeaderPreview>;
                }

                HeaderDetailRequested = null;
            }

            if (AllowanceDetailRequested != null)
            {
                foreach (var invocation in AllowanceDetailRequested.GetInvocationList())
                {
                    AllowanceDetailRequested -= invocation as Func<string, System.Threading.CancellationToken, System.Threading.Tasks.Task<List<PayAllowanceDetailPreview>>>;
                }

                AllowanceDetailRequested = null;
            }

            if (ItemsPropertyChanged != null)
            {
                foreach (var invocation in ItemsPropertyChanged.GetInvocationList())
                {
                    ItemsPropertyChanged -= invocation as Action;
                }

                ItemsPropertyChanged = null;
            }

            if (RankTypes != null)
            {
                // Clear empties the list object itself, so any other holder of the same list also
                // sees it empty. The mapping collection keeps its own copies made with ToList.
                RankTypes.Clear();
                RankTypes = null;
            }

            if (BerthTypes != null)
            {
                BerthTypes.Clear();
                BerthTypes = null;
            }

            if (RankBerthMappings != null)
            {
                // Cleanup runs before the reference is dropped, matching what
                // InitBerthRankMappings does before it replaces the collection.
                RankBerthMappings.Cleanup();
                RankBerthMappings = null;
            }

            // The base cleanup runs last, after this class has released its own handlers and data.
            base.Cleanup();
        }
    }
}
