/*
 * Backs the GENERAL tab used when adding a risk assessment. It holds the vessel's system areas and
 * work activities, loaded from the vessel service, and a shipboard emergency plan (SEP) collection
 * in which IsSEPVisible true means the plan is still available and false means it is mapped to the
 * assessment. Messenger messages drive the flow: a work activity change hides the SEPs mapped to
 * it, a type change resets every plan, and a selection message marks plans visible. SetSaveData
 * copies the hidden plans into the shared assessment entity, and Cleanup unregisters the messages
 * and releases every list and the shared object.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.AddRiskAssessment
{
    public class RiskAssessmentGeneralViewModel : TabItemViewModel
    {
        #region Public NotifyChanged Properties
       		/// <summary>
       		/// Callback supplied by the owning view; both invocation sites check it for null, so it
       		/// may be left unset.
       		/// </summary>
       		public Action OnChanged;
       		private string _vesselName;
       		public string VesselName
       		{
       			get { return _vesselName; } 
       			set { Set(() => VesselName, ref _vesselName, value); }
       		}
       		private List<WorkActivityDetailViewModel> _workActivityList;
       		public List<WorkActivityDetailViewModel> WorkActivityList
       		{
       			get { return _workActivityList; } 
       			set { Set(() => WorkActivityList, ref _workActivityList, value); }
       		}
       		/// <summary>
       		/// Assessment passed in by the runtime constructor; its Entity gets the interval and
       		/// dates at construction and the SEP bookmark rows in SetSaveData, and this tab calls
       		/// its Cleanup.
       		/// </summary>
       		private VesselAssessmentViewModel _sharedObject;
       		public VesselAssessmentViewModel SharedObject
       		{
       			get { return _sharedObject; } 
       			set { Set(() => SharedObject, ref _sharedObject, value); }
       		}
       		private List<Lookup> _systemAreaList;
       		public List<Lookup> SystemAreaList
       		{
       			get { return _systemAreaList; } 
       			set { Set(() => SystemAreaList, ref _systemAreaList, value); }
       		}
       		/// <summary>
       		/// Starts true in the runtime constructor and is recomputed by
       		/// SelectedWorkActivityChanged each time the SelectedWorkActivity message arrives.
       		/// </summary>
       		private bool _isWorkActivityTitleReadOnly;
       		public bool IsWorkActivityTitleReadOnly
       		{
       			get { return _isWorkActivityTitleReadOnly; } 
       			set { Set(() => IsWorkActivityTitleReadOnly, ref _isWorkActivityTitleReadOnly, value); }
       		}
       		/// <summary>
       		/// Replaced with a fresh collection on every Refresh, so item flags set before a
       		/// refresh do not survive it.
       		/// </summary>
       		private ShipboardEmergencyPlanCollectionViewModel _shipboardEmergencyPlanList;
       		public ShipboardEmergencyPlanCollectionViewModel ShipboardEmergencyPlanList
       		{
       			get { return _shipboardEmergencyPlanList; } 
       			set { Set(() => ShipboardEmergencyPlanList, ref _shipboardEmergencyPlanList, value); }
       		}
       		#endregion

        #region Local variables
                          /// <summary>
                          /// Set only when both the vessel id and the vessel name are non-blank;
                          /// while it stays null, Refresh skips the service loads.
                          /// </summary>
                          private string _vesselId = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Design-time constructor; outside the designer it leaves every property unset.
        /// </summary>
        public RiskAssessmentGeneralViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "GENERAL", true, false)
        {
            if (IsInDesignMode)
            {
                SharedObject = new VesselAssessmentViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                SharedObject.IsGenericRiskAssessmentChecked = true;

                WorkActivityList = new List<WorkActivityDetailViewModel>();
                WorkActivityList.Add(new WorkActivityDetailViewModel(new EvraTo.Contracts.Custom.Risk_Assessment.WorkActivityDetail() { ActivityDescription = "Deck Anchoring" }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));

                SharedObject.SelectedWorkActivity = WorkActivityList.FirstOrDefault();

                SystemAreaList = new List<Lookup>();
                SystemAreaList.Add(new Lookup { Description = "General" });

                SharedObject.SelectedSystemArea = SystemAreaList.FirstOrDefault();
                SharedObject.ReviewTeam = "Test Review.\n\n\n\n\n\n\n\n\n\n\n\n";

                SharedObject.Interval = 12;
                SharedObject.CRM = true;
                SharedObject.Moc = true;
                VesselName = "Aquila";
                ShipboardEmergencyPlanList = new ShipboardEmergencyPlanCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                ShipboardEmergencyPlanList.Add(new BookmarkDetailViewModel(new BookmarkDetail(), base.NavigationContext) { BklNumber = "SEP101", BklTitle = "Check the tool box.", IsSEPVisible = true });
                ShipboardEmergencyPlanList.Add(new BookmarkDetailViewModel(new BookmarkDetail(), base.NavigationContext) { BklNumber = "SEP102", BklTitle = "Prepare the emergency boat.", IsSEPVisible = true });
                ShipboardEmergencyPlanList.Add(new BookmarkDetailViewModel(new BookmarkDetail(), base.NavigationContext) { BklNumber = "SEP103", BklTitle = "Change the route", IsSEPVisible = false });
                ShipboardEmergencyPlanList.SelectedItem = ShipboardEmergencyPlanList.FirstOrDefault();
                // Two sample plans are visible and one is hidden, so AvailableSEPCount is 2 and
                // SEPCount is 1.
                ShipboardEmergencyPlanList.AvailableSEPCount = ShipboardEmergencyPlanList.Count(x => x.IsSEPVisible);
                ShipboardEmergencyPlanList.SEPCount = ShipboardEmergencyPlanList.Count(x => !x.IsSEPVisible);
            }
        }

        public RiskAssessmentGeneralViewModel(INavigationContext context, string vesselName, string vesselId, VesselAssessmentViewModel sharedObject, Action onchanged)
            : base(context, "GENERAL", true, true)
        {
            #region RegisterMessages
					// Each handler is registered with a string token, and the Messenger delivers
					// only messages sent with the same token and message type.
					Messenger.Default.Register<List<BookmarkDetailViewModel>>(this, "SelectedShipboardEmergencyPlans",
						new Action<List<BookmarkDetailViewModel>>(ShowSelectedShipboardEmergencyPlan));
					Messenger.Default.Register<string>(this, "SelectedWorkActivity", 
                        new Action<string>(SelectedWorkActivityChanged));
                    Messenger.Default.Register<string>(this, "RiskAssessmentTyeChanged",
                        new Action<string>(ClearMappedShipboardEmergencyPlan));
                    Messenger.Default.Register<WorkActivityDetailViewModel>(this, "WorkActivityChanged",
                        new Action<WorkActivityDetailViewModel>(GetMappedSEPs));
                    
            #endregion
                    IsWorkActivityTitleReadOnly = true;
                    OnChanged = onchanged;
                    SharedObject = sharedObject;
                    // Defaults the entity to a 12-month interval, last assessed today and next
                    // assessed 12 months later; AddMonths(12) gives the same day one year on, and
                    // the cast is there because AddMonths takes an int.
                    if (SharedObject != null && SharedObject.Entity != null)
                    {
                        SharedObject.Entity.Interval = 12;
                        SharedObject.Entity.LastAssessment = DateTime.Today;
                        SharedObject.Entity.NextAssessment = DateTime.Today.AddMonths((int)SharedObject.Entity.Interval);
                    }
                    // If either value is blank, neither is stored, so VesselName keeps its default
                    // and no lookups are loaded.
                    if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(vesselName))
                    {
                        _vesselId = vesselId;
                        VesselName = vesselName;
                    }
                    Refresh(null);
        }

        #endregion

        /// <summary>
        /// Takes a new cancellation token for the two loads, which run concurrently on that token.
        /// The combined task is not awaited, so Refresh returns before SystemAreaList and
        /// WorkActivityList are filled. The SEP collection is rebuilt even when there is no vessel
        /// id.
        /// </summary>
        public override void Refresh(object parameter)
        {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
					ReleaseCurrentCancelationToken();
					var token = GetCurrentCancellationToken();
                    var temp = Task.WhenAll(GetSystemAreaDetails(token), GetWorkActivityDetails(token));
                }
                ShipboardEmergencyPlanList = new ShipboardEmergencyPlanCollectionViewModel(NavigationContext);
                ShipboardEmergencyPlanList.Refresh();
        }

        /// <summary>
        /// Clears the dirty flag on the collection first and then on each item; the ToList copy is
        /// what provides ForEach.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (ShipboardEmergencyPlanList != null)
            {
                ShipboardEmergencyPlanList.ClearIsDirty();
                if (ShipboardEmergencyPlanList.Any())
                {
                    ShipboardEmergencyPlanList.ToList().ForEach(x => x.ClearIsDirty());
                }
            }
        }

        /// <summary>
        /// Handler for WorkActivityChanged; it ignores a null activity or a blank ActivityId and
        /// starts the lookup without awaiting it.
        /// </summary>
        private void GetMappedSEPs(WorkActivityDetailViewModel workActivity)
        {
            if (workActivity != null && !string.IsNullOrWhiteSpace(workActivity.ActivityId))
            {
               var temp = GetMappedSEPsService(workActivity.ActivityId);
            }
        }

        private async Task GetMappedSEPsService(string workActivityId)
        {
            // Uses the same current-token slot as Refresh, so starting this request replaces
            // whichever token was current.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<GenericBookmarkDetail> mappedSEPList = null;
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is released
            // whether the call completes, is cancelled or throws. A cancellation is swallowed and
            // leaves mappedSEPList null.
            AddIsBusy();
            try
            {
                mappedSEPList = await VMService.DataService.VesselServiceCoreAPI.GetGenericSEPBookmarkDetail(workActivityId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty result, including after a cancellation, takes the else branch and
            // makes every plan available again.
            if (mappedSEPList != null && mappedSEPList.Any() && ShipboardEmergencyPlanList != null && ShipboardEmergencyPlanList.Any())
            {
                foreach (var mappedSEP in mappedSEPList)
                {
                    foreach (var SEP in ShipboardEmergencyPlanList)
                    {
                        // The break hides at most one plan per mapped id. Example: mapped ids A
                        // and C against plans A, B and C hide A and C, giving AvailableSEPCount 1
                        // and SEPCount 2.
                        if (SEP.BklId.Equals(mappedSEP.BklId))
                        {
                            SEP.IsSEPVisible = false;
                            break;
                        }
                    }
                }
            }
            else
            {
                if (ShipboardEmergencyPlanList != null && ShipboardEmergencyPlanList.Any())
                {
                    ShipboardEmergencyPlanList.ToList().ForEach(x => x.IsSEPVisible = true);
                }
            }
            if (ShipboardEmergencyPlanList != null && ShipboardEmergencyPlanList.Any())
			{
			    ShipboardEmergencyPlanList.AvailableSEPCount = ShipboardEmergencyPlanList.Count(x => x.IsSEPVisible);
				ShipboardEmergencyPlanList.SEPCount = ShipboardEmergencyPlanList.Count(x => !x.IsSEPVisible);
        	}
        }

        /// <summary>
        /// Handler for RiskAssessmentTyeChanged; the string is not used. It returns every plan to
        /// available, clears both per-item check flags and both select-all flags, so
        /// AvailableSEPCount becomes the item count and SEPCount becomes 0.
        /// </summary>
        private void ClearMappedShipboardEmergencyPlan(string typeChanged)
        {
            if (ShipboardEmergencyPlanList != null)
			{
			    ShipboardEmergencyPlanList.ToList().ForEach(x => {x.IsSEPVisible = true;x.IsAvailableSEPChecked = x.IsSEPRemoveCheck = false;});
				ShipboardEmergencyPlanList.IsSelectAll = ShipboardEmergencyPlanList.IsAvailableSelectAll= false;
				ShipboardEmergencyPlanList.AvailableSEPCount = ShipboardEmergencyPlanList.Count(x => x.IsSEPVisible);
				ShipboardEmergencyPlanList.SEPCount = ShipboardEmergencyPlanList.Count(x => !x.IsSEPVisible);
            }
        }
                
        /// <summary>
        /// Matches with ==, which for BookmarkDetailViewModel is reference identity unless that
        /// operator is overloaded. Every matching entry is made visible, and
        /// SelectedShipboardEmergencyPlanCount is then set to the visible count.
        /// </summary>
        private void ShowSelectedShipboardEmergencyPlan(List<BookmarkDetailViewModel> selectedShipboardEmergencyPlans)
        {
            if (selectedShipboardEmergencyPlans != null && selectedShipboardEmergencyPlans.Any() && ShipboardEmergencyPlanList != null && ShipboardEmergencyPlanList.Any())
            {
                foreach(var sep in selectedShipboardEmergencyPlans)
                {
                    foreach(var shipboardSEP in ShipboardEmergencyPlanList)
                    {
                        if(sep == shipboardSEP)
                        {
                            shipboardSEP.IsSEPVisible =true;
                        }
                    }
                }
                ShipboardEmergencyPlanList.SelectedShipboardEmergencyPlanCount = ShipboardEmergencyPlanList.Count(x => x.IsSEPVisible);
            }
        }

        /// <summary>
        /// The title is read-only only when SharedObject is set, generic assessment is checked and
        /// no work activity is selected; in every other case, including a null SharedObject, it is
        /// editable.
        /// </summary>
        private void SelectedWorkActivityChanged(string selectWorkActivity)
        {
            if(SharedObject != null && SharedObject.IsGenericRiskAssessmentChecked && SharedObject.SelectedWorkActivity == null)
            {
                IsWorkActivityTitleReadOnly = true;
            }
            else
            {
                IsWorkActivityTitleReadOnly = false;
            }
        }

		/// <summary>
		/// Sets the list to empty before the call, so a cancelled load leaves it empty rather than
		/// stale; a null result from the service leaves it null.
		/// </summary>
		private async Task GetSystemAreaDetails(System.Threading.CancellationToken token)
		{
			SystemAreaList = new List<Lookup>();
			AddIsBusy();
			try
			{
				SystemAreaList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaDetail(_vesselId, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// Unlike the system areas, the current list is kept when the result is null, empty or
		/// cancelled; it is replaced only by a non-empty result wrapped in view models.
		/// </summary>
		private async Task GetWorkActivityDetails(System.Threading.CancellationToken token)
		{
			List<WorkActivityDetail> _workActivityList = null;
			AddIsBusy();
			try
			{
			    _workActivityList = await VMService.DataService.VesselServiceCoreAPI.GetWorkActivityDetail(_vesselId, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
			if (_workActivityList != null && _workActivityList.Any())
			{
				WorkActivityList = _workActivityList.Select(x => new WorkActivityDetailViewModel(x,NavigationContext)).ToList();
			}
		}

		/// <summary>
		/// Calls the owner's callback when one was supplied.
		/// </summary>
		private void RaiseCommandChanges() 
        {
            if (OnChanged != null)
            {
                OnChanged();
            }
        }

        /// <summary>
        /// Rebuilds the entity's bookmark rows from the plans with IsSEPVisible false, which are
        /// the ones mapped to the assessment. Clearing first means repeated calls do not duplicate
        /// rows. Nothing happens without SharedObject or its Entity, and ShipboardEmergencyPlanList
        /// has to be set, which Refresh does from the runtime constructor.
        /// </summary>
        public void SetSaveData()
        {
            if (SharedObject != null && SharedObject.Entity != null)
            {
                if (SharedObject.Entity.VesselAssessmentBookmarkDetails == null)
                {
                    SharedObject.Entity.VesselAssessmentBookmarkDetails = new List<VesselBookmarkDetail>();
                }
                SharedObject.Entity.VesselAssessmentBookmarkDetails.Clear();
       			List<BookmarkDetailViewModel> selectedShipboardEmergencyPlanList = ShipboardEmergencyPlanList.Where(x=>!x.IsSEPVisible).ToList();
                if (selectedShipboardEmergencyPlanList != null && selectedShipboardEmergencyPlanList.Any())
                {
                    // Copies five bookmark fields into each new VesselBookmarkDetail.
                    SharedObject.Entity.VesselAssessmentBookmarkDetails.AddRange(selectedShipboardEmergencyPlanList.Select(x => new VesselBookmarkDetail
                    {
                        BklDocumentUrl = x.BklDocumentUrl,
                        BklId = x.BklId,
                        BklNumber = x.BklNumber,
                        BklTitle = x.BklTitle,
                        BklType = x.BklType
                    }).ToList());
                }
            }
        }

        /// <summary>
        /// Unregisters the messages first, so no handler runs against the lists released below,
        /// then notifies the owner and releases each list; base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            #region UnRegister Messenger
			Messenger.Default.Unregister<WorkActivityDetailViewModel>(this, "WorkActivityChanged",
                new Action<WorkActivityDetailViewModel>(GetMappedSEPs));
			Messenger.Default.Unregister<List<DummyEntityForPrototype>>(this, "SelectedShipboardEmergencyPlans");
			Messenger.Default.Unregister<string>(this, "SelectedWorkActivity");
            Messenger.Default.Unregister<string>(this, "RiskAssessmentTyeChanged");
            #endregion
            if (OnChanged != null)
            {
                OnChanged();
            }
            if (WorkActivityList != null)
            {
                WorkActivityList.Clear();
                WorkActivityList = null;
            }
            if (SharedObject != null)
            {
                SharedObject.Cleanup();
                SharedObject = null;
            }
            if (SystemAreaList != null)
            {
                SystemAreaList.Clear();
                SystemAreaList = null;
            }
            // Items are cleaned up while still in the collection, then removed, and then the
            // collection itself is cleaned up.
            if (ShipboardEmergencyPlanList != null)
            {
                ShipboardEmergencyPlanList.CleanupItems();
                ShipboardEmergencyPlanList.Clear();
                ShipboardEmergencyPlanList.Cleanup();
                ShipboardEmergencyPlanList = null;
            }
            base.Cleanup();
        }
    } 
}
