/*
 * Drives a dialog in which a user enters remarks, may tick an acknowledgment, and confirms a sea
 * passage event for a vessel. Refresh copies a VoyageListParameter into fields. It then loads the
 * vessel header, the event header and the fuel consumption rows together, falling back to details
 * carried in the parameter when the service returns nothing. Verify either hands the remarks to
 * ActionSaveReason or opens a crew login dialog; when that login succeeds, the callback sends the
 * confirmation request and shows the outcome. Command availability depends on dirty state, busy
 * state and the acknowledgment tick, so setters and busy changes re-query both commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
	/// <summary>
	/// View model for the vessel digital verification dialog without report
	/// </summary>
	public class VesselDigitalVerificationWithoutReportDialogViewModel : BaseViewModel
	{
		#region DataMember 

		/// <summary>
		/// Taken from the navigation parameter and invoked only after the service reports
		/// OperationSuccess.
		/// </summary>
		private Action _saveAction;

		/// <summary>
		/// Supplied by the constructor and invoked at the end of every save attempt that gets past
		/// the id and user checks, whether it succeeded, failed or was cancelled.
		/// </summary>
		private Action _onSaveAction;

		private Action _closeAction;

		/// <summary>
		/// When set, Verify passes Remarks and true to it, and neither the login dialog nor the
		/// save in this class runs.
		/// </summary>
		public Action<string, bool> ActionSaveReason;

		private string _vesselId;

		private string _spaId;

		/// <summary>
		/// Copied unchanged into the confirmation request.
		/// </summary>
		private string _comparisionReportDetails;
		
		/// <summary>
		/// Event header from the parameter, shown only when the service call yields no header.
		/// </summary>
		private SeaPassageEventHeaderDetail _seaPassageNoonDetails;

		/// <summary>
		/// Rows from the parameter, shown only when _isFromSeaPassage is true.
		/// </summary>
		private List<FuelConsumptionDetailResponse> _fuelConsumptionList;

		/// <summary>
		/// Chooses which consumption source GetConsumptionDetailAsync displays.
		/// </summary>
		private bool _isFromSeaPassage;

		private VesselHeaderDetailViewModel _vesselHeaderDetail;

		private SeaPassageEventHeaderDetailViewModel _seaPassageEventHeaderDetail;

		private string _remarks;

		private SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;

		private bool _isAcknowledgmentEnabled;

		private VesselUserMain _currentUser;

		private bool _isAcknowledgeChecked;

		private bool _isViewMode;

		#endregion


		#region Commands

		private RelayCommand _verifyCommand;

		private RelayCommand _closeCommand;

		#endregion


		#region Properties
		/// <summary>
		/// Get/set vessel header detail
		/// </summary>
		public VesselHeaderDetailViewModel VesselHeaderDetail
		{
			get { return _vesselHeaderDetail; }
			set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
		}

		/// <summary>
		/// Get/set sea passage event header detail
		/// </summary>
		public SeaPassageEventHeaderDetailViewModel SeaPassageEventHeaderDetail
		{
			get { return _seaPassageEventHeaderDetail; }
			set { Set(() => SeaPassageEventHeaderDetail, ref _seaPassageEventHeaderDetail, value); }
		}

		/// <summary>
		/// Get/set remarks
		/// </summary>
		public string Remarks
		{
			get
			{
				return _remarks;
			}
			set
			{
				// Set returns true only on a real change, and marking the context dirty is what
				// lets CanVerify pass, so editing remarks can enable Verify.
				if (Set(() => Remarks, ref _remarks, value))
				{
					AddIsDirty();
					RaiseCommandChanges();
				}
			}
		}

		/// <summary>
		/// Get/set total fuel consumption list
		/// </summary>
		public SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList
		{
			get { return _totalFuelConsumptionList; }
			set { Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value); }
		}

		/// <summary>
		/// Get/set acknowledgment enabled flag
		/// </summary>
		public bool IsAcknowledgmentEnabled
		{
			get { return _isAcknowledgmentEnabled; }
			set { Set(() => IsAcknowledgmentEnabled, ref _isAcknowledgmentEnabled, value); }
		}

		/// <summary>
		/// Current user Detail
		/// </summary>
		public VesselUserMain CurrentUser
		{
			get { return _currentUser; }
			set { Set(() => CurrentUser, ref _currentUser, value); }
		}

		/// <summary>
		///IsChecked
		/// </summary>
		public bool IsAcknowledgeChecked
		{
			get
			{
				return _isAcknowledgeChecked;
			}
			set
			{
				// Ticking or unticking also marks the context dirty, which CanVerify requires.
				if (Set(() => IsAcknowledgeChecked, ref _isAcknowledgeChecked, value))
				{
					AddIsDirty();
					RaiseCommandChanges();
				}
			}
		}
		/// <summary>
		/// Get/set IsViewMode
		/// </summary>
		public bool IsViewMode
		{
			get { return _isViewMode; }
			set { Set(() => _isViewMode, ref _isViewMode, value); }
		}
		#endregion


		#region Commands
		/// <summary>
		/// Get verify command
		/// </summary>
		public RelayCommand VerifyCommand
		{
			// Commands are created on first read, so until a binding reads them,
			// RaiseCommandChanges has nothing to notify.
			get { return _verifyCommand ?? (_verifyCommand = new RelayCommand(Verify, CanVerify)); }
		}

		/// <summary>
		/// Get close command
		/// </summary>
		public RelayCommand CloseCommand
		{
			get { return _closeCommand ?? (_closeCommand = new RelayCommand(Close, CanClose)); }
	
		}
		#endregion


		#region Constructors
		/// <summary>
		/// Constructor of VesselDigitalVerificationWithoutReportDialogViewModel
		/// </summary>
		/// <param name="navigationContext"></param>
		public VesselDigitalVerificationWithoutReportDialogViewModel(INavigationContext navigationContext, Action onSaveAction, Action closeAction) : base(navigationContext)
		{
			_onSaveAction = onSaveAction;
			_closeAction = closeAction;

			// Read by Validate inside Verify; whitespace-only text counts as blank, and an empty
			// string means the value is valid.
			AddPropertyValidation(() => Remarks, () => string.IsNullOrWhiteSpace(Remarks) ? "Remarks cannot be blank." : string.Empty);
		}
		#endregion


		#region Method Implementations
		/// <summary>
		/// On busy changed
		/// </summary>
		protected override void OnIsBusyChanged()
		{
			// CanClose depends on IsBusy, so both commands re-query whenever the busy state flips.
			RaiseCommandChanges();
			base.OnIsBusyChanged();
		}


		/// <summary>
		/// Refresh
		/// </summary>
		private async Task RefreshAsync(VoyageListParameter parameter)
		{
			ExtractParameters(parameter);

			CurrentUser = VMService.ModuleService.VesselUserDetail;

			AddIsBusy();

			try
			{
				ReleaseCurrentCancelationToken();
				var token = GetCurrentCancellationToken();

			
				// The three loads run concurrently; a cancellation surfacing here is swallowed,
				// and the vessel header load does not take the token.
				await Task.WhenAll(GetVesselHeaderDetail(_vesselId),
					GetSeaPassageEventHeaderDetailAsync(token),
					GetConsumptionDetailAsync(token));
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
		}

		/// <summary>
		/// Raise command changes
		/// </summary>
		private void RaiseCommandChanges()
		{
			if (_verifyCommand != null)
				_verifyCommand.RaiseCanExecuteChanged();

			if (_closeCommand != null)
				_closeCommand.RaiseCanExecuteChanged();
		}

		/// <summary>
		/// Main refresh method for the view model
		/// </summary>
		public void Refresh(VoyageListParameter parameter)
		{
			// The task is not awaited, so Refresh returns before any data has loaded.
			var t = RefreshAsync(parameter);
		}

		/// <summary>
		/// Extract parameters
		/// </summary>
		private void ExtractParameters(VoyageListParameter param)
		{
			// A null parameter leaves every earlier value in place.
			if (param != null)
			{
				_vesselId = param.VesselId;
				_spaId = param.SpaId;
				_comparisionReportDetails = param.ComparisionReportDetails;
				_saveAction = param.OnSaveAction;
				// Also decides whether CanVerify demands the acknowledgment tick.
				IsAcknowledgmentEnabled = param.IsFuelConsumptionVerificationApplicable;
				_isViewMode = param.IsViewMode;
				// The as cast yields null when the parameter holds another type, which removes the
				// fallback header.
				_seaPassageNoonDetails = param.SeaPassageEventHeaderDetail as SeaPassageEventHeaderDetail;
				_fuelConsumptionList = param.TotalFuelConsumptionList;
				_isFromSeaPassage = param.IsFromSeaPassage;
			}
		}

		/// <summary>
		/// Get vessel header detail
		/// </summary>
		/// <param name="vesselId">Vessel ID</param>
		private async Task GetVesselHeaderDetail(string vesselId)
		{
			// The header view model is created once and reused on later refreshes, with only
			// VesselId updated.
			if (VesselHeaderDetail is null)
			{
				VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
			}

			VesselHeaderDetail.VesselId = vesselId;

			AddIsBusy();
			await VesselHeaderDetail.RefreshDetail();
			RemoveIsBusy();
		}

		/// <summary>
		/// Get sea passage eventr header detail
		/// </summary>
		/// <param name="token"></param>
		/// <returns></returns>
		private async Task GetSeaPassageEventHeaderDetailAsync(System.Threading.CancellationToken token)
		{
			SeaPassageEventHeaderDetail eventHeader = null;

			try
			{
				// The service is called only when both ids are present; otherwise the fallback
				// below applies.
				if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId))
				{

					eventHeader = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageEventHeaderDetails(_vesselId, _spaId, token);
				}
			}
			catch (OperationCanceledException)
			{
			}

			// The service result wins over the parameter copy; if both are null, the current
			// SeaPassageEventHeaderDetail stays unchanged.
			if (eventHeader is not null)
			{
				SeaPassageEventHeaderDetail = new SeaPassageEventHeaderDetailViewModel(eventHeader, NavigationContext, false);
			}
			else if (_seaPassageNoonDetails is not null)
			{
				SeaPassageEventHeaderDetail = new SeaPassageEventHeaderDetailViewModel(_seaPassageNoonDetails, NavigationContext, false);
			}
		}

		/// <summary>
		/// Get consumption detail
		/// </summary>
		/// <param name="token">Cancellation token</param>
		private async Task GetConsumptionDetailAsync(System.Threading.CancellationToken token)
		{
			List<FuelConsumptionDetailResponse> consumptionList = null;
			FuelConsumptionDetailRequest request = new FuelConsumptionDetailRequest
			{
				VesselId = _vesselId,
				SpaId = _spaId
			};

			try
			{
				if (request != null && !string.IsNullOrWhiteSpace(request.VesselId)
					&& !string.IsNullOrWhiteSpace(request.SpaId))
				{

					consumptionList = await VMService.DataService.SSMarineVoyageReportingAPI.GetFuelConsumptionDetailForAcknowledge(request, token);
				}
			}
			catch (OperationCanceledException)
			{
			}

			// Service rows are shown only when not opened from the sea passage; if that list is
			// empty in that mode, the else-if also fails and the dialog shows an empty list.
			if (consumptionList != null && consumptionList.Any() && !_isFromSeaPassage)
			{
				// Keeps the first row for each PlkIdRobType; rows typed A, A, B become two rows,
				// the first A and the B.
				consumptionList = consumptionList.GroupBy(r => r.PlkIdRobType).Select(g => g.First()).ToList();

				// Rows whose PpeValue is zero are hidden, so an all-zero list displays as empty.
				TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(
					consumptionList.Where(x => x.PpeValue != 0));
			}
			else if (_fuelConsumptionList is not null && _fuelConsumptionList.Any() && _isFromSeaPassage)
			{
				TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(
					_fuelConsumptionList.Where(x => x.PpeValue != 0));
			}
			else
			{
				// Every branch assigns a collection, here an empty one.
				TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
			}
		}


		/// <summary>
		/// Can verify
		/// </summary>
		/// <returns>Can execute ?</returns>
		private bool CanVerify()
		{
			// With acknowledgment enabled and the box unticked, this is false even after remarks
			// change; with it disabled, a dirty context alone suffices. Blank remarks are not
			// checked here but by Validate in Verify.
			return NavigationContext != null && NavigationContext.IsDirty && (IsAcknowledgmentEnabled ? IsAcknowledgeChecked : true);
		}

		/// <summary>
		/// Command to verify 
		/// </summary>
		private void Verify()
		{
			if (Validate())
			{
				if (ActionSaveReason != null)
					ActionSaveReason?.Invoke(Remarks, true);
				else
				{
					// OnValidateUser is the login dialog's callback, so saving waits until the
					// crew login reports back.
					var param = new Dictionary<string, object>
				{
					{ "CurrentUser", _currentUser },
					{ "SaveAction", new Action<bool>(OnValidateUser) },
					{ "VesselId", _vesselId}
				};
					VMService.ModuleNavigationService.VoyageReporting.NavigateEventVerificationCrewLoginDialogView(NavigationContext, param);
				}
			}
		}

		/// <summary>
		/// Can close the verify dialog
		/// </summary>
		/// <returns>Can execute</returns>
		private bool CanClose()
		{
			// Closing is blocked while any load or save holds the busy state.
			return !IsBusy;
		}

		/// <summary>
		/// Close the verification dialog 
		/// </summary>
		private void Close()
		{
			_closeAction?.Invoke();
		}


		/// <summary>
		/// Save digital verification vessel confirmation
		/// </summary>
		private async Task SaveDigitalVerificationVesselConfirmation()
		{
			// Returns silently, with no alert and without calling _onSaveAction, when an id or the
			// user is missing.
			if (string.IsNullOrWhiteSpace(_vesselId) || string.IsNullOrWhiteSpace(_spaId) || _currentUser is null)
				return;

			AddIsBusy();
			// Stays null on cancellation, which the check below reports as a failure.
			UpdateResponse<bool> response = null;

			DigitalVerificationVesselConfirmationRequest request = FillVesselConfirmationRequest();
			try
			{
				ReleaseCurrentCancelationToken();
				var token = GetCurrentCancellationToken();

				response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationVesselConfirmation(request, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}


			// Both a cancellation and an OperationSuccess of false lead to the error alert.
			if (response is not null && response.OperationSuccess)
			{
				VMService.DialogService.AlertOnUI(MessageType.Information, "Event verified successfully.");

				if (_saveAction is not null)
				{
					_saveAction?.Invoke();
				}
			}
			else
			{
				VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to verify event.");
			}

			// Runs after either alert.
			_onSaveAction();
		}

		/// <summary>
		/// Fill digital verification vessel confirmation request
		/// </summary>
		/// <returns>Digital verification vessel confirmation request</returns>
		private DigitalVerificationVesselConfirmationRequest FillVesselConfirmationRequest()
		{
			// The verifier fields come from _currentUser, which RefreshAsync reads from the module
			// service, not from the login dialog.
			return new DigitalVerificationVesselConfirmationRequest()
			{
				VesselId = _vesselId,
				SpaId = _spaId,
				ComparisionReportDetails = _comparisionReportDetails,
				CrwIdVerifiedBy = _currentUser.CrewId,
				CrwIdTpVerifiedBy = _currentUser.CrwIdTp,
				RnkIdVerifiedBy = _currentUser.RankId,
				VerificationRemarks = Remarks
			};
		}

		/// <summary>
		/// On validate use method 
		/// </summary>
		/// <param name="response"></param>
		private void OnValidateUser(bool response)
		{
			// A false result from the login dialog does nothing, and the dialog stays open.
			if (response)
			{
				// The save task is not awaited; it reports its own outcome through alerts and
				// callbacks.
				var t = SaveDigitalVerificationVesselConfirmation();
			}
		}



		/// <summary>
		/// Clean up on close
		/// </summary>
		public override void Cleanup()
		{
			// Child view models are cleaned up before their references are dropped.
			if (_vesselHeaderDetail != null)
			{
				_vesselHeaderDetail.Cleanup();
				_vesselHeaderDetail = null;
			}

			if (_seaPassageEventHeaderDetail != null)
			{
				_seaPassageEventHeaderDetail.Cleanup();
				_seaPassageEventHeaderDetail = null;
			}    

			if (_totalFuelConsumptionList != null)
			{
				_totalFuelConsumptionList.Cleanup();
				_totalFuelConsumptionList = null;
			}

			if (_currentUser != null)
			{
				_currentUser = null;
			}

			if (ActionSaveReason != null)
			{
				ActionSaveReason = null;
			}

			if (_seaPassageNoonDetails is not null)
			{
				_seaPassageNoonDetails = null;
			}

			if (_fuelConsumptionList is not null)
			{
				// This is the same list object the parameter carried, so its contents are emptied
				// for every other holder too.
				_fuelConsumptionList.Clear();
				_fuelConsumptionList = null;
			}

			_onSaveAction = null;

			_closeAction = null;

			// Dropping the commands means a later read of the properties would build new ones.
			_verifyCommand = null;
			_closeCommand = null;

			base.Cleanup();
		}
		#endregion
	}
}
