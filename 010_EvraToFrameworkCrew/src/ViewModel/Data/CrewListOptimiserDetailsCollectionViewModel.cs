/*
 * Loads the budgeted berths for one vessel and exposes them as item view models, together with a
 * two-entry approval mode lookup. Refresh creates a new active collection, builds the approval
 * list, then awaits the data service. The results are copied into ActiveBudgetedCrewListDetails
 * and into the collection itself. A PropertyChanged event from any item is forwarded to the
 * OnBudgatedCrewListPropertyChange callback, so an owner can react to edits. Cleanup releases both
 * lists and drops the callback.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewListOptimiserDetailsCollectionViewModel : BaseEditableCollection<BudgetedCrewListDetailViewModel>
    {
        /// <summary>
        /// Optional callback set by the owner; it is invoked on every property change of any loaded
        /// item and reset to null in Cleanup.
        /// </summary>
        public Action OnBudgatedCrewListPropertyChange;
        private string _vesselId;
        private SpecialisedObservableCollection<BudgetedCrewListDetailViewModel> _activeBudgetedCrewListDetails;
        private List<Lookup> _approvalTypeList;
        /// <summary>
        /// Leaves the vessel id null, so a later load sends a request without a vessel.
        /// </summary>
        public CrewListOptimiserDetailsCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {

        }

        public CrewListOptimiserDetailsCollectionViewModel(INavigationContext navigationContext,string vesselId):base(navigationContext)
        {
            _vesselId = vesselId;
        }

        public SpecialisedObservableCollection<BudgetedCrewListDetailViewModel> ActiveBudgetedCrewListDetails
        {
            get { return _activeBudgetedCrewListDetails; }
            set { Set(() => ActiveBudgetedCrewListDetails, ref _activeBudgetedCrewListDetails, value); }
        }
        public List<Lookup> ApprovalTypeList
        {
            get { return _approvalTypeList; }
            set { Set(() => ApprovalTypeList, ref _approvalTypeList, value); }
        }

        /// <summary>
        /// Requests only budgeted berths for the stored vessel id. A cancellation is swallowed and
        /// leaves the fetched list empty. Any other exception propagates once the busy count has
        /// been released.
        /// </summary>
        async Task GetBudgatedCrewListDetails()
        {
            var request = new BudgetedCrewListRequest
            {
                VesselId= this._vesselId,
                BerthFilterType = BudgetedCrewListFilter.ShowOnlyBudgetedBerths,
            };
            List<BudgetedCrewListDetailViewModel> budgetedCrewListDetails = new List<BudgetedCrewListDetailViewModel>();
            List<BudgetedCrewListDetail> tempBudgatedlist = new List<BudgetedCrewListDetail>();
            int count = 0;
            AddIsBusy();
            try
            {
                tempBudgatedlist = await VMService.DataService.CrewingDataserviceAPI.GetBudgetedCrewList(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs after a cancellation or failure too, so the busy count stays balanced.
                RemoveIsBusy();
            }
            // An empty or null result keeps whatever the collections already hold.
            if (tempBudgatedlist != null && tempBudgatedlist.Any())
            {
                if (ActiveBudgetedCrewListDetails != null && ActiveBudgetedCrewListDetails.Any()) { ActiveBudgetedCrewListDetails.Clear(); }
                tempBudgatedlist.ForEach(x=> {
                // The counter rises only when no earlier item in this load shares the SvlId, so
                // berths of one SvlId share a serial. For SvlIds A, A, B the serials are 1, 1, 2.
                budgetedCrewListDetails.Add(new BudgetedCrewListDetailViewModel(x, NavigationContext, false) { SerialNumber = !budgetedCrewListDetails.Any(berth => berth.SvlId.Equals(x.SvlId)) ? ++count : count, });
                });
                // Relies on Refresh having created ActiveBudgetedCrewListDetails before this
                // await.
                ActiveBudgetedCrewListDetails.AddRange(budgetedCrewListDetails);
                if (ActiveBudgetedCrewListDetails != null && ActiveBudgetedCrewListDetails.Any())
                {
                    // Unsubscribing before clearing stops removed items from still firing the
                    // owner callback.
                    this.ToList().ForEach(x=> x.PropertyChanged -= X_PropertyChanged);
                    this.Clear();
                    this.AddRange(ActiveBudgetedCrewListDetails);
                    this.ToList().ForEach(x=> x.SetStartMarkDirty());
                    // Handlers are attached to every item in the collection; items from an earlier
                    // load were removed and unsubscribed above.
                    this.ToList().ForEach(x=> x.PropertyChanged += X_PropertyChanged);
                }
            }
        
        }

        private void X_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseOnBudgatedCrewListPropertyChange();
        }

        /// <summary>
        /// Reuses the existing list when it has entries. Otherwise it assigns a new one. Either way
        /// the list ends with Automatic then Manual.
        /// </summary>
        void GetOptimiserApprovalModeListDetails()
        {
            if (ApprovalTypeList != null && ApprovalTypeList.Any())
            { ApprovalTypeList.Clear(); }
            else
            {
                ApprovalTypeList = new List<Lookup>();
            }
            ApprovalTypeList.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue<OptimiserApprovalMode>(OptimiserApprovalMode.Automatic), Description = EnumsHelper.GetDescription<OptimiserApprovalMode>(OptimiserApprovalMode.Automatic) });
            ApprovalTypeList.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue<OptimiserApprovalMode>(OptimiserApprovalMode.Manual), Description = EnumsHelper.GetDescription<OptimiserApprovalMode>(OptimiserApprovalMode.Manual) });
        }


        private void RaiseOnBudgatedCrewListPropertyChange()
        {
            if (OnBudgatedCrewListPropertyChange != null)
            {
                OnBudgatedCrewListPropertyChange();
            }
        }
            /// <summary>
            /// Order matters: the active collection must exist before the load adds to it. The
            /// approval list is filled synchronously before the first await.
            /// </summary>
            public async override void Refresh()
        {
            this.ActiveBudgetedCrewListDetails = new SpecialisedObservableCollection<BudgetedCrewListDetailViewModel>();
            this.GetOptimiserApprovalModeListDetails();
            await this.GetBudgatedCrewListDetails();
        }

        public override Task RefreshItems(System.Threading.CancellationToken token)
        {
            return null;
        }

        public override void Cleanup()
        {
            // Releases child resources before base cleanup, so nothing keeps the items or the
            // owner's callback alive.
            if (ActiveBudgetedCrewListDetails != null)
            {
                ActiveBudgetedCrewListDetails.Cleanup();
                ActiveBudgetedCrewListDetails = null;
            }
            if (ApprovalTypeList != null)
            {
                ApprovalTypeList.Clear();
                ApprovalTypeList = null;
            }
            if (OnBudgatedCrewListPropertyChange != null)
            {
                OnBudgatedCrewListPropertyChange = null;
            }
            base.Cleanup();
        }
    }
}
