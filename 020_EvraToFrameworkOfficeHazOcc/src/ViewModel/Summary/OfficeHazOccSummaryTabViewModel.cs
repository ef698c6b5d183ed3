/*
 * Drives the "SUMMARY" tab of a report. It picks the concrete summary view model from the report's
 * kind flags and switches it between read-only and edit mode. Save and Cancel are enabled from
 * that child's dirty state. It also opens related-events and copy-to-child navigation. Permission
 * flags are read from module security keys once at construction, and every Refresh narrows them by
 * the report's state. Refresh must run before the commands are useful, because Parameter and
 * Summary are set only there.
 */
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.HazOcs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Summary {
	public class OfficeHazOccSummaryTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel> {

		private readonly bool _isVesselInManagement;

		private BaseViewModel _summary;
		public BaseViewModel Summary { get { return _summary; } set { Set(() => Summary, ref _summary, value); } }

		private bool _hasPermissions;
		public bool HasPermissions { get => _hasPermissions; set => Set(() => HasPermissions, ref _hasPermissions, value); }

		private bool _isReadOnlyMode;
		public bool IsReadOnlyMode { get => _isReadOnlyMode; set => Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }

		private bool _hasEditPermission;
		public bool HasEditPermission { get => _hasEditPermission; set => Set(() => HasEditPermission, ref _hasEditPermission, value); }

		private bool _hasViewRelatedEventsPermission;
		public bool HasViewRelatedEventsPermission { get => _hasViewRelatedEventsPermission; set => Set(() => HasViewRelatedEventsPermission, ref _hasViewRelatedEventsPermission, value); }

		private bool _hasCopyChildPermission;
		public bool HasCopyChildPermission { get => _hasCopyChildPermission; set => Set(() => HasCopyChildPermission, ref _hasCopyChildPermission, value); }

		private RelayCommand _editReportCommand;
		public RelayCommand EditReportCommand { get => _editReportCommand ?? (_editReportCommand = new RelayCommand(EditReport, CanEditReport)); }

		private RelayCommand _saveCommand;
		public RelayCommand SaveCommand { get => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }

		private RelayCommand _cancelCommand;
		public RelayCommand CancelCommand { get => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }

		private RelayCommand _viewRelatedEventsCommand;
		public RelayCommand ViewRelatedEventsCommand { get => _viewRelatedEventsCommand ?? (_viewRelatedEventsCommand = new RelayCommand(ViewRelatedEvents, CanViewRelatedEvents)); }

		private RelayCommand _navigateCopyChildCommand;
		public RelayCommand NavigateCopyChildCommand { get => _navigateCopyChildCommand ?? (_navigateCopyChildCommand = new RelayCommand(NavigateCopyChild, CanNavigateCopyChild)); }

		public OfficeHazOccSummaryTabViewModel(INavigationContext navigationContext, bool isVesselInManagement) : base(navigationContext, "SUMMARY", false, true) {

			// Each flag starts from a module security key; SetPermissions later ANDs it with the
			// report's state.
			this.HasEditPermission = base.VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "3565FB56-9EDD-47A4-B7BA-3769426E90A4").Permission;
			this.HasViewRelatedEventsPermission = base.VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "F30DB945-0D8D-4D38-9306-471B8E0CA3C0").Permission;
			this.HasCopyChildPermission = base.VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "118622A9-A708-447E-B089-E7351743B86C").Permission;

			_isVesselInManagement = isVesselInManagement;
		}

		/// <summary>
		/// Design-time constructor; no security keys are read and the vessel-in-management flag
		/// stays false, so EditReport is never enabled.
		/// </summary>
		public OfficeHazOccSummaryTabViewModel() : base(NavigationContext.DesignContext(), "SUMMARY", true) {
			if (base.IsInDesignMode) {
			}
		}

		/// <summary>
		/// Order matters: the old summary is disposed and read-only mode is forced on before
		/// SetSummaryView, because the new child copies the current read-only flag.
		/// </summary>
		public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter) {
			this.ClearIsDirty();
			if (this.NavigationContext != null) {
				this.NavigationContext.ClearIsDirty();
			}
			this.CleanupSummary();

			this.IsReadOnlyMode = true;
			this.SetPermissions();
			this.SetSummaryView();
			this.RaiseCommandChanges();
		}

		private void SetSummaryView() {
			if (this.Parameter != null && this.Parameter.IncidentCommon != null) {
				if (this.Parameter.IncidentCommon.IsNearMiss) {
					// The child calls back into this tab: property changes re-evaluate the command
					// states, and a completed save triggers RefreshTab.
					this.Summary = new OfficeHazOccNearMissSummaryTabViewModel(this.NavigationContext, this.Parameter, this.Parameter.VesselName, this._isReadOnlyMode) { OnPropertyChanged = this.RaiseCommandChanges, SaveExecuted = this.RefreshTab };
				}
				else if (this.Parameter.IncidentCommon.IsIncident) {
				}
				else if (this.Parameter.IncidentCommon.IsAccident) {
					this.Summary = new OfficeHazOccAccidentSummaryViewModel(this.NavigationContext, this.Parameter, this.Parameter.VesselName, this._isReadOnlyMode) { OnPropertyChanged = this.RaiseCommandChanges, SaveExecuted = this.RefreshTab };
				}
				else if (this.Parameter.IncidentCommon.IsObservation) {
					this.Summary = new ObservationSummaryTabViewModel(this.NavigationContext, this.Parameter, this.Parameter.VesselName, this._isReadOnlyMode, this.Parameter.IncidentCommon) { OnPropertyChanged = this.RaiseCommandChanges, SaveExecuted = this.RefreshTab };
				}
			}
		}

		/// <summary>
		/// Flags are only ever narrowed, never re-read. Example: the edit key is granted but the
		/// report is closed, so HasEditPermission becomes false; a later Refresh with an open
		/// report still yields false for this instance.
		/// </summary>
		private void SetPermissions() {
			if (this.Parameter != null && this.Parameter.IncidentCommon != null) {
				this.HasEditPermission = !this.Parameter.IncidentCommon.IsClosed && this.HasEditPermission;
				// Related events are offered only when the report has child reports or a parent.
				this.HasViewRelatedEventsPermission = (this.Parameter.HasChildReports || this.Parameter.HasParent) && this.HasViewRelatedEventsPermission;
				this.HasCopyChildPermission = this.HasCopyChildPermission && this.Parameter.HasChildReports;

				// HasPermissions is true when at least one of the three actions is allowed.
				this.HasPermissions = this.HasEditPermission || this.HasViewRelatedEventsPermission || this.HasCopyChildPermission;
			}
		}

		/// <summary>
		/// Casts Summary to the type SetSummaryView built for the same kind flag. It returns false
		/// when there is no summary or no parameter data. For observations, edits to any
		/// validation-rule entry also count as dirty.
		/// </summary>
		private bool GetSummaryTabIsDirty() {
			if (_summary != null) {
				if (this.Parameter != null && this.Parameter.IncidentCommon != null) {
					if (this.Parameter.IncidentCommon.IsAccident) {
						OfficeHazOccAccidentSummaryViewModel summary = (OfficeHazOccAccidentSummaryViewModel)this.Summary;
						return summary != null && summary.SummaryDetail != null && summary.SummaryDetail.IsDirty;
					}
					else if (this.Parameter.IncidentCommon.IsIncident) {
					}
					else if (this.Parameter.IncidentCommon.IsNearMiss) {
						OfficeHazOccNearMissSummaryTabViewModel summary = (OfficeHazOccNearMissSummaryTabViewModel)this.Summary;
						return summary != null && summary.SummaryDetail != null && summary.SummaryDetail.IsDirty;
					}
					else if (this.Parameter.IncidentCommon.IsObservation) {
						ObservationSummaryTabViewModel summary = (ObservationSummaryTabViewModel)this.Summary;
						return summary != null &&
							(
							   (summary.SummaryDetail != null && summary.SummaryDetail.IsDirty) ||
							   (summary.VRulesEditList != null && summary.VRulesEditList.Any() && summary.VRulesEditList.Any(x => x.IsDirty))
							);						
					}
				}
			}
			return false;
		}

		#region Summary Section

		#region Edit Report

		/// <summary>
		/// Editing can be started only from read-only mode on a vessel in management. Summary
		/// exists only when Parameter and IncidentCommon were present, so EditReport's dereferences
		/// rely on this check.
		/// </summary>
		private bool CanEditReport() {
			return this._isVesselInManagement && this.IsReadOnlyMode && this.Summary != null;
		}

		/// <summary>
		/// Without edit permission the mode is left unchanged and only the command states are
		/// re-raised.
		/// </summary>
		private void EditReport() {
			if (this._hasEditPermission) {
				this.IsReadOnlyMode = !this.IsReadOnlyMode;
				if (this.Parameter.IncidentCommon.IsNearMiss) {
					((OfficeHazOccNearMissSummaryTabViewModel)this.Summary).IsReadOnlyMode = this._isReadOnlyMode;
				}
				else if (this.Parameter.IncidentCommon.IsIncident) {
				}
				else if (this.Parameter.IncidentCommon.IsAccident) {
					((OfficeHazOccAccidentSummaryViewModel)this.Summary).IsReadOnlyMode = this._isReadOnlyMode;
				}
				else if (this.Parameter.IncidentCommon.IsObservation) {
					((ObservationSummaryTabViewModel)this.Summary).IsReadOnlyMode = this._isReadOnlyMode;
				}
			}

			this.RaiseCommandChanges();
		}

		/// <summary>
		/// Checks the backing fields so that commands which were never created are not built by the
		/// lazy getters.
		/// </summary>
		private void RaiseCommandChanges() {
			if (this._saveCommand != null) {
				this.SaveCommand.RaiseCanExecuteChanged();
			}
			if (this._cancelCommand != null) {
				this.CancelCommand.RaiseCanExecuteChanged();
			}
			if (this._editReportCommand != null) {
				this.EditReportCommand.RaiseCanExecuteChanged();
			}
			if (this._viewRelatedEventsCommand != null) {
				this.ViewRelatedEventsCommand.RaiseCanExecuteChanged();
			}
		}

		#endregion

		#region Save

		/// <summary>
		/// Save and Cancel share one rule: both are enabled only while the active summary reports
		/// unsaved changes.
		/// </summary>
		private bool CanSave() {
			return this.GetSummaryTabIsDirty();
		}

		private bool CanCancel() {
			return this.GetSummaryTabIsDirty();
		}

		/// <summary>
		/// Edits are discarded by asking listeners to reload the report, not by undoing fields
		/// locally.
		/// </summary>
		private void Cancel() {
			this.RefreshTab();
		}

		/// <summary>
		/// Clears the navigation dirty flag and broadcasts a Refresh change for the report entity.
		/// </summary>
		private void RefreshTab() {
			if (this.NavigationContext != null) {
				this.NavigationContext.ClearIsDirty();
			}
			if (this.Parameter != null) {
				this.Parameter.RaiseEntityChangeMessage(ChangeTypes.Refresh);
			}
		}

		/// <summary>
		/// Validation runs on the summary first. SaveAsync is started without being awaited, so
		/// Save returns before the child's save completes.
		/// </summary>
		private void Save() {
			if (this._summary != null && this._summary.Validate()) {
				Task task = SaveAsync();
			}
		}

		private async Task SaveAsync() {
			if (this._summary == null) {
				return;
			}

			if (this.Parameter.IncidentCommon.IsAccident) {
				await ((OfficeHazOccAccidentSummaryViewModel)this.Summary).Save();
			}
			else if (this.Parameter.IncidentCommon.IsIncident) {
			}
			else if (this.Parameter.IncidentCommon.IsNearMiss) {
				await ((OfficeHazOccNearMissSummaryTabViewModel)this.Summary).Save();
			}
			else if (this.Parameter.IncidentCommon.IsObservation) {
				await ((ObservationSummaryTabViewModel)this.Summary).Save();
			}
		}

		#endregion

		#region View Related Events

		private bool CanViewRelatedEvents() {
			return true;
		}

		private void ViewRelatedEvents() {
			if (this.Parameter != null) {
				// ParentId carries this tab's own ID; ParentReportId is passed so that parent
				// reports can be shown too.
				HazOcsParameter parameter = new HazOcsParameter {
					SelectedIncidentId = this.Parameter.Identifier,
					ParentReportId = this.Parameter.ParentReportId,
					VesselId = this.Parameter.VesselId,
					ParentId = this.ID
				};
				base.VMService.ModuleNavigationService.HazOcs.NavigateViewRelatedEventsView(this.NavigationContext, parameter);
			}
		}

		#endregion

		#region Copy To Child

		private bool CanNavigateCopyChild() {
			return true;
		}

		/// <summary>
		/// Unlike ViewRelatedEvents, no ParentReportId is sent; only the selected report, its
		/// vessel and this tab's ID are passed.
		/// </summary>
		private void NavigateCopyChild() {
			if (this.Parameter != null) {
				HazOcsParameter parameter = new HazOcsParameter {
					SelectedIncidentId = this.Parameter.Identifier,
					VesselId = this.Parameter.VesselId,
					ParentId = this.ID
				};
				base.VMService.ModuleNavigationService.HazOcs.NavigateCopyToChildView(this.NavigationContext, parameter);
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// Clears the backing field directly, so no Summary change notification is raised here.
		/// </summary>
		private void CleanupSummary() {
			if (this._summary != null) {
				this._summary.Cleanup();
				this._summary = null;
			}
		}

		/// <summary>
		/// Dropping the cached commands makes their lazy getters build new instances if they are
		/// accessed after cleanup.
		/// </summary>
		public override void Cleanup() {
			this._saveCommand = null;
			this._cancelCommand = null;
			this._editReportCommand = null;
			this._viewRelatedEventsCommand = null;

			CleanupSummary();

			base.Cleanup();
		}
	}
}
