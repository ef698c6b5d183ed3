/*
 * Backs the "GENERAL" tab of a vessel risk assessment, which edits a shared assessment object.
 * When it has a vessel id and name, it loads that vessel's system areas and work activities in
 * parallel for the selection lists. On construction it sets the assessment interval to 12, the
 * last assessment to today and the next assessment to the interval in months after today. It also
 * listens for "SelectedWorkActivity" to decide whether the work activity title is read-only.
 * SetSaveData makes sure the bookmark list exists before a save, and Cleanup unregisters, signals
 * OnChanged and releases the lists and the shared object.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
	public class ManagementOfChangeRiskAssessmentGeneralViewModel : TabItemViewModel
    {
	

		#region Declaration

		/// <summary>
		/// Supplied by the owner; RaiseCommandChanges invokes it, and so does Cleanup.
		/// </summary>
		public Action OnChanged;
		private string _vesselName;
		private List<WorkActivityDetailViewModel> _workActivityList;
		private VesselAssessmentViewModel _sharedObject;
		private List<Lookup> _systemAreaList;
		private bool _isWorkActivityTitleReadOnly;
        #endregion

        #region Format M1.1.10.03
        public string VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        public List<WorkActivityDetailViewModel> WorkActivityList
        {
            get
            {
                return _workActivityList;
            }
            set
            {
                Set(() => WorkActivityList, ref _workActivityList, value);
            }
        }

        public VesselAssessmentViewModel SharedObject
        {
            get
            {
                return _sharedObject;
            }
            set
            {
				Set(() => SharedObject, ref _sharedObject, value);
            }
        }

        public List<Lookup> SystemAreaList
        {
            get
            {
                return _systemAreaList;
            }
            set
            {
                Set(() => SystemAreaList, ref _systemAreaList, value);
            }
        }

        public bool IsWorkActivityTitleReadOnly
        {
            get
            {
                return _isWorkActivityTitleReadOnly;
            }
            set
            {
                Set(() => IsWorkActivityTitleReadOnly, ref _isWorkActivityTitleReadOnly, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Stays null unless both vessel id and name are non-blank; while null, Refresh loads
        /// nothing.
        /// </summary>
        private string _vesselId = null;
        public ManagementOfChangeRiskAssessmentGeneralViewModel(EvraTo.Framework.Common.Services.INavigationContext context, string vesselName, string vesselId, VesselAssessmentViewModel sharedObject, Action onchanged) : base(context, "GENERAL", true, true)
		{
			// The handler reads only SharedObject and ignores the message text; Cleanup
			// unregisters it with the same token.
			Messenger.Default.Register<string>(this, "SelectedWorkActivity", SelectedWorkActivityChanged);
			IsWorkActivityTitleReadOnly = true;
			OnChanged = onchanged;
			SharedObject = sharedObject;
			if (SharedObject != null && SharedObject.Entity != null)
            {
                // Overwrites any values the entity already had. For example, with Interval 12,
                // NextAssessment becomes the same calendar day one year after today.
                SharedObject.Entity.Interval = 12;
                SharedObject.Entity.LastAssessment = DateTime.Today;
                SharedObject.Entity.NextAssessment = DateTime.Today.AddMonths((int)SharedObject.Entity.Interval);
            }

            // Both values must be non-blank; if either is blank, neither is stored and the lists
            // stay unloaded.
            if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(vesselName))
			{
				_vesselId = vesselId;
				VesselName = vesselName;
            }
			Refresh(null);
		}
		/// <summary>
		/// Builds sample data only in design mode, for the designer preview.
		/// </summary>
		public ManagementOfChangeRiskAssessmentGeneralViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "GENERAL", true, false)
		{
			if (IsInDesignMode)
			{
				SharedObject = new VesselAssessmentViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
				SharedObject.IsGenericRiskAssessmentChecked = true;
				// set the object
				WorkActivityList = new List<WorkActivityDetailViewModel>();
				WorkActivityList.Add(new WorkActivityDetailViewModel(new EvraTo.Contracts.Custom.Risk_Assessment.WorkActivityDetail() { ActivityDescription = "Deck Anchoring" }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
				SharedObject.SelectedWorkActivity = WorkActivityList.FirstOrDefault();
				SystemAreaList = new List<Lookup>();
				SystemAreaList.Add(new Lookup() { Description = "General" });
				SharedObject.SelectedSystemArea = SystemAreaList.FirstOrDefault();
                SharedObject.ReviewTeam = "Test Review.\n\n\n\n\n\n\n\n\n\n\n\n";
                SharedObject.Interval = 12;
				SharedObject.CRM = true;
				SharedObject.Moc = true;
				VesselName = "Aquila";
			}
		}
		#endregion

		public override void Refresh(object parameter)
		{
			if (!string.IsNullOrWhiteSpace(_vesselId))
			{
				ReleaseCurrentCancelationToken();

				var token = GetCurrentCancellationToken();

				// Both loads start at once on the same token. The combined task is not awaited, so
				// the constructor returns before the lists arrive, and each list property raises
				// change notification when it is set.
				var x1 = Task.WhenAll(new List<Task>()
				{
					GetSystemAreaDetails(token),
					GetWorkActivityDetails(token)
				});
			}
		}

		private void SelectedWorkActivityChanged(string selectWorkActivity)
		{
			// The title is read-only only when the generic assessment is checked and no work
			// activity is selected; any other state, including a null SharedObject, makes it
			// editable.
			if(SharedObject != null && SharedObject.IsGenericRiskAssessmentChecked  && SharedObject.SelectedWorkActivity == null)
			{
				IsWorkActivityTitleReadOnly = true;
			}
			else
			{
				IsWorkActivityTitleReadOnly = false;
			}
		}
		private async Task GetSystemAreaDetails(CancellationToken token)
		{
			// Reset to an empty list first, so a cancelled load leaves an empty list rather than
			// the previous vessel's areas.
			SystemAreaList = new List<Lookup>();
			AddIsBusy();
			try
			{
				SystemAreaList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaDetail(_vesselId, token);
			}
			catch (OperationCanceledException)
			{
				// ignore as this will be due to cancellation
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		private async Task GetWorkActivityDetails(CancellationToken token)
		{
			// This local has the same name as the field. WorkActivityList is replaced only when at
			// least one activity comes back, so a cancelled or empty load keeps the previous list.
			List<EvraTo.Contracts.Custom.Risk_Assessment.WorkActivityDetail> _workActivityList = null;
			AddIsBusy();
			try
			{
				_workActivityList = await VMService.DataService.VesselServiceCoreAPI.GetWorkActivityDetail(_vesselId, token);
			}
			catch (OperationCanceledException)
			{
				// ignore as this will be due to cancellation
			}
			finally
			{
				RemoveIsBusy();
			}

			if (_workActivityList != null && _workActivityList.Any())
			{
				WorkActivityList = _workActivityList.Select(x => new WorkActivityDetailViewModel(x, NavigationContext)).ToList();
			}
		}



		private void RaiseCommandChanges()
		{
			if (OnChanged != null)
			{
				OnChanged();
			}
		}
		/// <summary>
		/// Creates an empty bookmark list only when none exists, so an existing list is kept as it
		/// is.
		/// </summary>
		public void SetSaveData()
		{
			if (SharedObject != null && SharedObject.Entity != null)
			{
				if (SharedObject.Entity.VesselAssessmentBookmarkDetails == null)
				{
					SharedObject.Entity.VesselAssessmentBookmarkDetails = new List<EvraTo.Contracts.Custom.Risk_Assessment.VesselBookmarkDetail>();
				}
			}
		}
		public override void Cleanup()
		{
			Messenger.Default.Unregister<string>(this, "SelectedWorkActivity");
			// OnChanged runs before teardown, so the owner re-evaluates while this tab still holds
			// its data.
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

			base.Cleanup();
		}
    }
}
