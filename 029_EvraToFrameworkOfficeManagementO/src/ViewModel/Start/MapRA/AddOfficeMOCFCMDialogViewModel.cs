/*
 * Edits the further control measures of one hazard in a dialog and saves them along one of two
 * paths, chosen by where the dialog was opened. Refresh reads its inputs from a dictionary and
 * sets the save label from the origin. It then copies the given office hazard into a
 * risk-assessment HazardsDetail wrapped in an editable HazardsDetailViewModel. Change events from
 * that view model drive RaiseCommandChanges, which re-evaluates CanSave and toggles the
 * hazard-controls validation. On save, likelihood, severity and risk are checked and the reporting
 * user is stamped. Save then either broadcasts the edited hazard or writes it back into the office
 * hazard and sends it to the service.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using OfficeMOCFurtherControlMeasure = EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCFurtherControlMeasure;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.MapRA
{
	/// <summary>
	/// Dialog for adding further control measures to a hazard of an office change request. The
	/// hazard's fields and its further control measures are edited on the dialog itself.
	/// </summary>
	public class AddOfficeMOCFCMDialogViewModel : BaseNavigationViewModel
	{
		/// <summary>
		/// The _save button label
		/// </summary>
		private string _saveButtonLabel;

		/// <summary>
		/// The _selected hazard
		/// </summary>
		private HazardsDetailViewModel _selectedHazard;

		/// <summary>
		/// The _initial risk
		/// </summary>
		private int _initialRisk;

		/// <summary>
		/// The _save command
		/// </summary>
		private RelayCommand _saveCommand;

		/// <summary>
		/// Gets or sets SaveButtonLabel
		/// </summary>
		public string SaveButtonLabel
		{
			get
			{
				return _saveButtonLabel;
			}
			set
			{
				this.Set(() => this.SaveButtonLabel, ref this._saveButtonLabel, value);
			}
		}

		/// <summary>
		/// Gets or sets SelectedHazard
		/// </summary>
		public HazardsDetailViewModel SelectedHazard
		{
			get
			{
				return _selectedHazard;
			}
			set
			{
				this.Set(() => this.SelectedHazard, ref this._selectedHazard, value);
			}
		}

		/// <summary>
		/// Gets or sets InitialRisk
		/// </summary>
		public int InitialRisk
		{
			get
			{
				return _initialRisk;
			}
			set
			{
				this.Set(() => this.InitialRisk, ref this._initialRisk, value);
			}
		}
		
		/// <summary>
		/// Gets the SaveCommand command.
		/// </summary>
		public RelayCommand SaveCommand
		{
			// The command is created on first use. CanSave is re-evaluated whenever
			// RaiseCommandChanges raises CanExecuteChanged.
			get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveCommandExecution, CanSave)); }
		}
		
		/// <summary>
		/// Constructor for AddOfficeMOCFCMDialogViewModel
		/// </summary>
		public AddOfficeMOCFCMDialogViewModel()
		   : base("Add Further Control Measure", "Add Further Control Measure", new ResourceIcon("ManagementOfChangeGeometry"))
		{

		}

		/// <summary>
		/// The _max hazard number
		/// </summary>
		private int? _maxHazardNumber = 0;

		/// <summary>
		/// The _refresh parameter
		/// </summary>
		private Dictionary<string, object> _refreshParameter = null;

		/// <summary>
		/// The _hazards detail viewmodel
		/// </summary>
		private OfficeMOCHazardDetailViewModel _hazardEntity = null;

		/// <summary>
		/// The _risk assessment vessel identifier
		/// </summary>
		private string _riskAssessmentVesselId = null;

		/// <summary>
		/// The _vessel identifier
		/// </summary>
		private string _vesselId = null;

		/// <summary>
		/// The pop up origin
		/// </summary>
		private string _popUpOrigin = null;

		/// <summary>
		/// Refreshes the specified parameter.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		protected override void Refresh(object parameter)
		{
			// The dictionary indexer throws when a key is absent, so the caller must supply all
			// five keys, spelled exactly as read here (including "RiskAssesssmentVesselId").
			// MaxHazardNumber becomes null if its value is not an int.
			_refreshParameter = parameter as Dictionary<string, object>;
			if (_refreshParameter != null)
			{
				_hazardEntity = _refreshParameter["SelectedHazard"] as OfficeMOCHazardDetailViewModel;
				_riskAssessmentVesselId = _refreshParameter["RiskAssesssmentVesselId"] as string;
				_vesselId = _refreshParameter["VesselId"] as string;
				_maxHazardNumber = _refreshParameter["MaxHazardNumber"] as int?;
				_popUpOrigin = _refreshParameter["PopUpOrigin"] as string;

				// The origin picks the label: MapRADialog gives "Add" and
				// OfficeRiskAssessmentTabView gives "Save". Any other origin leaves the label
				// unchanged. Save branches on the same value.
				if(_popUpOrigin.Equals(Constant.MapRADialog))
				{
					this.SaveButtonLabel = "Add";
				}
				else if (_popUpOrigin.Equals(Constant.OfficeRiskAssessmentTabView))
				{
					this.SaveButtonLabel = "Save";
				}
			}

			GetHazardData(_hazardEntity);
		}

		/// <summary>
		/// Raises the command changes.
		/// </summary>
		public override void RaiseCommandChanges()
		{
			// Raising CanExecuteChanged makes the bound save button query CanSave again after each
			// hazard change.
			if (SaveCommand != null)
			{
				SaveCommand.RaiseCanExecuteChanged();
			}

			//Reset the validations.

			if (SelectedHazard != null &&
				((SelectedHazard.OperationalManualsList != null &&
				SelectedHazard.OperationalManualsList.Any(x => x.IsOperationalManualChecked)) ||
				(SelectedHazard.SafetyCardsList != null &&
				SelectedHazard.SafetyCardsList.Any(x => x.IsSafetyCardsChecked))))
			{
				// When at least one operational manual or safety card is checked, control measures
				// stop being mandatory and an existing HazardControls rule is removed.
				SelectedHazard.IsControlMeasureMandatory = false;
				if (SelectedHazard.ValidationRules != null && SelectedHazard.ValidationRules.Any(x => x.Key.Equals("HazardControls")))
				{
					SelectedHazard.RemoveValidation();
				}
			}
			else
			{
				// Otherwise, the rule is added only when no HazardControls key exists yet, so
				// repeated change events never register it twice.
				if (SelectedHazard != null && SelectedHazard.ValidationRules != null && !SelectedHazard.ValidationRules.Any(x => x.Key.Equals("HazardControls")))
				{
					SelectedHazard.IsControlMeasureMandatory = true;
					SelectedHazard.AddValidation();
				}
			}
			//Invoke the base method.

			base.RaiseCommandChanges();
		}

		#region Load Data

		/// <summary>
		/// InitialRisk takes the hazard's current RiskCount at the moment the dialog opens, not its
		/// InitialRiskCount. SaveHazardDetails uses it to stop the risk being raised above that
		/// opening value.
		/// </summary>
		private void GetHazardData(OfficeMOCHazardDetailViewModel selectedHazard)
		{
			var mohEntity = MapHazardDetailEntity(selectedHazard.Entity);

			this.InitialRisk = mohEntity.RiskCount;
			this.SelectedHazard = new HazardsDetailViewModel(mohEntity, NavigationContext);
			// Both subscriptions route every hazard edit through RaiseCommandChanges. Cleanup
			// removes them.
			this.SelectedHazard.PropertyChanged += SelectedHazard_PropertyChanged;
			this.SelectedHazard.ExternalRaiseCommand += RaiseCommandChanges;
		}

		private void SelectedHazard_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
		{
			RaiseCommandChanges();
		}

		/// <summary>
		/// Maps the hazard detail entity.
		/// </summary>
		/// <param name="selectedHazard">The selected hazard.</param>
		private HazardsDetail MapHazardDetailEntity(OfficeMOCHazardDetail selectedHazard)
		{
			// Office hazard fields are copied one by one onto the risk-assessment model that
			// HazardsDetailViewModel edits.
			HazardsDetail hazardEntity = new HazardsDetail();
			hazardEntity.HazardActiveStatus = selectedHazard.HazardActive;
			hazardEntity.HazardConsequences = selectedHazard.Consequences;
			hazardEntity.HazardControls = selectedHazard.ControlMeasures;
			hazardEntity.HazardDescription = selectedHazard.Description;
			hazardEntity.HazardLikelihoodDescription = selectedHazard.LikelihoodDescription;
			hazardEntity.HazardLikelihoodId = selectedHazard.LikelihoodId;
			hazardEntity.HazardInitialLikelihoodId = selectedHazard.InitialLikelihoodId;
			hazardEntity.HazardInitialSeverityId = selectedHazard.InitialSeverityId;
			hazardEntity.InitialRiskCount = selectedHazard.InitialRiskCount;
			hazardEntity.InitialHazardRiskFactor = selectedHazard.InitialRiskFactorDescription;
			hazardEntity.HazardNo = selectedHazard.HazardNumber;
			hazardEntity.HazardRiskFactor = selectedHazard.RiskFactorDescription;
			hazardEntity.HazardseverityDescription = selectedHazard.SeverityDescription;
			hazardEntity.HazardSeverityId = selectedHazard.SeverityId;

			// ReportedDate is copied only when it has a value; otherwise the HazardsDetail default
			// is kept.
			if (selectedHazard.ReportedDate.HasValue)
			{
				hazardEntity.ReportedDate = selectedHazard.ReportedDate.Value;
			}

			// RghId and RagId become the risk-assessment hazard and vessel ids.
			hazardEntity.RiskAssessmentHazardId = selectedHazard.RghId;
			hazardEntity.RiskAssessmentVesselId = selectedHazard.RagId;
			hazardEntity.RiskCount = selectedHazard.RiskCount;

			// A null or empty FurtherControlMeasure list leaves AdditionalControlMeasureDetails as
			// HazardsDetail initialises it. Each MfmId becomes AdditionalControlMeasureId, which
			// Save maps back to MfmId.
			if (selectedHazard.FurtherControlMeasure != null && selectedHazard.FurtherControlMeasure.Any())
			{
				hazardEntity.AdditionalControlMeasureDetails = new List<EvraTo.Contracts.Custom.Risk_Assessment.AdditionalControlMeasure>();

				foreach (var fcm in selectedHazard.FurtherControlMeasure)
				{
					Contracts.Custom.Risk_Assessment.AdditionalControlMeasure jsaAdditionalControl = new Contracts.Custom.Risk_Assessment.AdditionalControlMeasure();
					jsaAdditionalControl.AdditionalControlMeasureId = fcm.MfmId;
					jsaAdditionalControl.ActionDate = fcm.ActionDate;
					jsaAdditionalControl.AdditionalControlRARNumber = fcm.AdditionalControlRARNumber;
					jsaAdditionalControl.FurtherRisk = fcm.FurtherRisk;
					jsaAdditionalControl.ReviewDate = fcm.ReviewDate;
					jsaAdditionalControl.UpdatedBy = fcm.UpdatedBy;
					jsaAdditionalControl.UpdatedSite = fcm.UpdatedSite;
					hazardEntity.AdditionalControlMeasureDetails.Add(jsaAdditionalControl);
				}
			}

			return hazardEntity;
		}

		#endregion

		#region Save Command Functions

		/// <summary>
		/// Determines whether this instance can save.
		/// </summary>
		private bool CanSave()
		{
			// Saving is allowed only when the hazard, or any of its further control measures,
			// operational manuals or safety cards, is dirty. A null hazard gives false.
			return (SelectedHazard != null && (SelectedHazard.IsDirty || (SelectedHazard.FurtherControlMeasuresList != null &&
				SelectedHazard.FurtherControlMeasuresList.Any(x => x.IsDirty)) ||
				(SelectedHazard.OperationalManualsList != null &&
				SelectedHazard.OperationalManualsList.Any(x => x.IsDirty)) ||
				(SelectedHazard.SafetyCardsList != null &&
				SelectedHazard.SafetyCardsList.Any(x => x.IsDirty))));
		}

		/// <summary>
		/// Saves the command execution.
		/// </summary>
		private void SaveCommandExecution()
		{
			// SaveHazardDetails is started without being awaited.
			if (Validate())
			{
				Task task = SaveHazardDetails();
			}
		}

		/// <summary>
		/// Saves the hazard details.
		/// </summary>
		private async Task SaveHazardDetails()
		{
			// The further control measures are copied into the hazard, so the save sends them with it.
			if (SelectedHazard != null && SelectedHazard.Entity != null && SelectedHazard.FurtherControlMeasuresList != null)
			{
				// Null items and items without an entity are skipped when the list is copied.
				SelectedHazard.Entity.AdditionalControlMeasureDetails = SelectedHazard.FurtherControlMeasuresList.Where(x => x != null && x.Entity != null).Select(x => x.Entity).ToList();
			}

			if (SelectedHazard != null)
			{
				// All four likelihood and severity values must be non-blank before any other check
				// runs.
				if ((string.IsNullOrWhiteSpace(SelectedHazard.HazardLikelihoodId)
					   || string.IsNullOrWhiteSpace(SelectedHazard.HazardLikelihoodDescription)
					   || string.IsNullOrWhiteSpace(SelectedHazard.HazardSeverityId)
					   || string.IsNullOrWhiteSpace(SelectedHazard.HazardseverityDescription)))
				{
					VMService.DialogService.AlertOnUI(MessageType.Warning, "Likelihood, severity, risk factor cannot be blank.");
				}
				else if ((SelectedHazard.FurtherControlMeasuresList != null && !SelectedHazard.FurtherControlMeasuresList.Any())
							|| SelectedHazard.RiskCount > 2)
				{
					// An empty (but not null) measures list blocks the save, as does any RiskCount
					// above 2. For example, a RiskCount of 3 is rejected, while a RiskCount of 2
					// with one measure passes.
					VMService.DialogService.AlertOnUI(MessageType.Warning, "Add further control measures to lower the risk factor below 3.");
				}
				else if (SelectedHazard.RiskCount > SelectedHazard.InitialRiskCount ||
					 SelectedHazard.RiskCount > InitialRisk)
				{
					// The risk may not exceed either the stored initial risk count or the risk
					// captured when the dialog opened. For example, a hazard opened at 1 and
					// edited to 2 is rejected.
					VMService.DialogService.AlertOnUI(MessageType.Warning, "Risk factor cannot be increased.");
				}
				else
				{
					SelectedHazard.ReportedDate = DateTime.Today;

					// Status and visibility are set only when no source hazard was supplied.
					if (_hazardEntity == null)
					{
						SelectedHazard.HazardActiveStatus = true;
						SelectedHazard.IsHazardVisible = true;
					}

					// The old token is released before a new one is taken for the user lookup.
					ReleaseCurrentCancelationToken();
					var token = GetCurrentCancellationToken();

					EvraTo.DataServices.Shared.Contracts.Common.User _reportedBy = null;

					// If the lookup is cancelled, ReportedBy keeps its earlier value.
					AddIsBusy();
					try
					{
						_reportedBy = await VMService.UserSessionData.GetCurrentUser(); ;
					}
					catch (OperationCanceledException)
					{
					}
					finally
					{
						RemoveIsBusy();
					}

					if (_reportedBy != null && !string.IsNullOrWhiteSpace(_reportedBy.UserDisplayName))
					{
						SelectedHazard.ReportedBy = _reportedBy.UserDisplayName;
					}
					
					// Save is started without being awaited.
					var task = Save();
				}
			}
			else
			{
				if ((string.IsNullOrWhiteSpace(SelectedHazard.HazardLikelihoodId)
						|| string.IsNullOrWhiteSpace(SelectedHazard.HazardLikelihoodDescription)
						|| string.IsNullOrWhiteSpace(SelectedHazard.HazardSeverityId)
						|| string.IsNullOrWhiteSpace(SelectedHazard.HazardseverityDescription)))
				{
					VMService.DialogService.AlertOnUI(MessageType.Warning, "Likelihood, severity, risk factor cannot be blank.");
				}
			}

		}

		/// <summary>
		/// Saves the hazard details.
		/// </summary>
		private async Task Save()
		{
			if (SelectedHazard != null && SelectedHazard.Entity != null)
			{
				// The hazard is stamped with the ids received in Refresh before either path uses
				// it.
				SelectedHazard.Entity.VesselId = _vesselId;
				SelectedHazard.Entity.RiskAssessmentVesselId = _riskAssessmentVesselId;
			}

			// For the MapRADialog origin, no service call is made: the edited HazardsDetail is
			// sent with the Constant.AddFCM token for a receiver to use. ClearAllIsDirty and Close
			// also run again after the branch.
			if(_popUpOrigin.Equals(Constant.MapRADialog))
			{
				ClearAllIsDirty();

				Close();

				VMService.DialogService.AlertOnUI(MessageType.Information, Messages.FCMAddedSuccessfully);
				Messenger.Default.Send<Contracts.Custom.Risk_Assessment.HazardsDetail>(SelectedHazard.Entity, Constant.AddFCM);

			}
			else if (_popUpOrigin.Equals(Constant.OfficeRiskAssessmentTabView))
			{
				if (SelectedHazard != null && SelectedHazard.Entity != null &&
						   SelectedHazard.Entity.AdditionalControlMeasureDetails != null &&
						   SelectedHazard.Entity.AdditionalControlMeasureDetails.Any())
				{
					// Each review date is set to one year after its action date, on the same day
					// and month.
					SelectedHazard.Entity.AdditionalControlMeasureDetails.ToList().ForEach(x =>
					{
						x.VesselId = _vesselId;
						x.ReviewDate = x.ActionDate.AddYears(1);
					});

					// The list is created if missing, so the rebuild below can add to it.
					if (_hazardEntity != null && _hazardEntity.Entity.FurtherControlMeasure == null)
					{
						_hazardEntity.Entity.FurtherControlMeasure = new List<OfficeMOCFurtherControlMeasure>();
					}

					// Existing records are matched to edited ones by AdditionalControlRARNumber,
					// and each match copies the stored MfmId onto the edited record. For example,
					// an edited record with RAR number "X" takes the MfmId of stored record "X",
					// while unmatched edited records keep their own id. The list is then cleared
					// for rebuilding.
					if (_hazardEntity != null && _hazardEntity.Entity.FurtherControlMeasure != null && _hazardEntity.Entity.FurtherControlMeasure.Any())
					{
						foreach (OfficeMOCFurtherControlMeasure record in _hazardEntity.Entity.FurtherControlMeasure)
						{
							foreach (AdditionalControlMeasure editedRecord in SelectedHazard.Entity.AdditionalControlMeasureDetails)
							{
								if (record != null && editedRecord != null && record.AdditionalControlRARNumber.Equals(editedRecord.AdditionalControlRARNumber))
								{
									editedRecord.AdditionalControlMeasureId = record.MfmId;
								}
							}
						}
						_hazardEntity.Entity.FurtherControlMeasure.Clear();
					}

					// The edited risk values are written back onto the office hazard that is sent
					// to the service.
					_hazardEntity.LikelihoodDescription = SelectedHazard.Entity.HazardLikelihoodDescription;
					_hazardEntity.InitialLikelihoodId = SelectedHazard.Entity.HazardInitialLikelihoodId;
					_hazardEntity.SeverityDescription = SelectedHazard.Entity.HazardseverityDescription;
					_hazardEntity.LikelihoodId = SelectedHazard.Entity.HazardLikelihoodId;
					_hazardEntity.SeverityId = SelectedHazard.Entity.HazardSeverityId;
					_hazardEntity.InitialSeverityId = SelectedHazard.Entity.HazardInitialSeverityId;
					_hazardEntity.RiskFactorDescription = SelectedHazard.Entity.HazardRiskFactor;
					_hazardEntity.InitialRiskCount = SelectedHazard.Entity.InitialRiskCount;
					_hazardEntity.InitialRiskFactorDescription = SelectedHazard.Entity.InitialHazardRiskFactor;
					_hazardEntity.RiskCount = SelectedHazard.Entity.RiskCount;

					if (SelectedHazard != null && SelectedHazard.Entity != null && SelectedHazard.Entity.AdditionalControlMeasureDetails != null && SelectedHazard.Entity.AdditionalControlMeasureDetails != null && SelectedHazard.Entity.AdditionalControlMeasureDetails.Any())
					{
						// The list is rebuilt from the edited measures, and each one is tied to
						// the hazard through its MohId.
						foreach (EvraTo.Contracts.Custom.Risk_Assessment.AdditionalControlMeasure fcm in SelectedHazard.Entity.AdditionalControlMeasureDetails)
						{
							OfficeMOCFurtherControlMeasure jsaFcm = new OfficeMOCFurtherControlMeasure();
							jsaFcm.MfmId = fcm.AdditionalControlMeasureId;
							jsaFcm.ActionDate = fcm.ActionDate;
							jsaFcm.AdditionalControlRARNumber = fcm.AdditionalControlRARNumber;
							jsaFcm.FurtherRisk = fcm.FurtherRisk;
							jsaFcm.MohId = _hazardEntity.MohId;
							jsaFcm.ReviewDate = fcm.ReviewDate;
							jsaFcm.UpdatedBy = fcm.UpdatedBy;
							jsaFcm.UpdatedSite = fcm.UpdatedSite;
							_hazardEntity.Entity.FurtherControlMeasure.Add(jsaFcm);
						}
					}
				}

				// A freshly created token is passed to the service call.
				ReleaseCurrentCancelationToken();
				var token = CreateCurrentCancelationToken();

				EvraTo.DataServices.Shared.Contracts.UpdateResponse<OfficeMOCHazardDetail> result = null;

				AddIsBusy();
				try
				{
					result = await VMService.DataService.OfficeMOCServiceCoreAPI.AddEditOfficeMocFCM(_hazardEntity.Entity, true, token);
				}
				catch (OperationCanceledException)
				{
				}
				finally
				{
					RemoveIsBusy();
				}
				// A null result, including after cancellation, shows the failure alert. On
				// success, the MOC id and the updated hazard are broadcast under their message
				// tokens.
				if (result != null)
				{
					VMService.DialogService.AlertOnUI(MessageType.Information, Messages.FCMAddedSuccessfully);
					Messenger.Default.Send(_hazardEntity.ModId, "ModIdStatusUpdated");
					Messenger.Default.Send(_hazardEntity, Constant.FCMAdded);
				}
				else
				{
					VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.FCMAddedFailure); ;
				}
			}
			// The dialog is cleared and closed whether the save succeeded or failed.
			ClearAllIsDirty();

			Close();
		}

		#endregion


		/// <summary>
		/// Dirty flags are cleared on the hazard, on the measures list and each of its items, and
		/// on the dialog itself, so CanSave returns false afterwards.
		/// </summary>
		private void ClearAllIsDirty()
		{
			if (SelectedHazard != null)
			{
				SelectedHazard.ClearIsDirty();

				if (SelectedHazard.FurtherControlMeasuresList != null)
				{
					SelectedHazard.FurtherControlMeasuresList.ClearIsDirty();

					if (SelectedHazard.FurtherControlMeasuresList.Any())
					{
						SelectedHazard.FurtherControlMeasuresList.ToList().ForEach(x => x.ClearIsDirty());
					}
				}
			}

			ClearIsDirty();
		}

		/// <summary>
		/// Cleanup Method
		/// </summary>
		public override void Cleanup()
		{
			// Dirty flags are cleared first, while SelectedHazard is still set.
			ClearAllIsDirty();

			if (_refreshParameter != null)
			{
				_refreshParameter.Clear();
				_refreshParameter = null;
			}

			if (_hazardEntity != null)
			{
				_hazardEntity = null;
			}

			if (SelectedHazard != null)
			{
				// Both handlers are removed before cleanup so the hazard view model no longer
				// calls back into this dialog.
				SelectedHazard.PropertyChanged -= SelectedHazard_PropertyChanged;
				SelectedHazard.ExternalRaiseCommand -= this.RaiseCommandChanges;
				SelectedHazard.ClearIsDirty();
				SelectedHazard.Cleanup();
				SelectedHazard = null;
			}

			if (_saveCommand != null)
			{
				_saveCommand = null;
			}

			//Invoke Base
			base.Cleanup();
		}
	}
}
