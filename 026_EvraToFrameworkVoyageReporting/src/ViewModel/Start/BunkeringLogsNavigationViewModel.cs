/*
 * Lists the audit log entries of one bunkering record on a vessel and lets the user open crew
 * details from an entry. RefreshAsync takes the vessel and bunkering ids from a
 * VoyageListParameter, and GetVoyageAuditLogs requests the logs for the bunkering log detail table
 * under a new cancellation token. Each returned entry is wrapped in a PosAuditLogDetailViewModel.
 * The crew command chooses between the crew-details view and the edit-crew view depending on
 * whether the entry carries a crew id. Cleanup releases the list.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    using GalaSoft.MvvmLight.Command;


    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.ViewModel;


    using System;
    using System.Linq;
    using System.Threading.Tasks;

    public class BunkeringLogsNavigationViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Replaced as a whole on each load rather than updated in place, so bindings see a single
        /// property change.
        /// </summary>
        private SpecialisedObservableCollection<Common.Module.ViewModelBase.PosAuditLogDetailViewModel> _auditLogsList;

        public SpecialisedObservableCollection<Common.Module.ViewModelBase.PosAuditLogDetailViewModel> AuditLogsList
        {
            get
            {
                return this._auditLogsList;
            }

            set { this.Set(() => this.AuditLogsList, ref this._auditLogsList, value); }
        }

        private string _vesselId;

        public string VesselId
        {
            get
            {
                return this._vesselId;
            }

            set { this.Set(() => this.VesselId, ref this._vesselId, value); }
        }

        private string _bunkeringId;

        public string BunkeringId
        {
            get
            {
                return this._bunkeringId;
            }

            set { this.Set(() => this.BunkeringId, ref this._bunkeringId, value); }
        }

        #endregion

        #region Commands

        private RelayCommand<Common.Module.ViewModelBase.PosAuditLogDetailViewModel> _navigateCrewPersonalDetailsCommand;

        public RelayCommand<Common.Module.ViewModelBase.PosAuditLogDetailViewModel> NavigateCrewPersonalDetailsCommand
        {
            get
            {
                return this._navigateCrewPersonalDetailsCommand
                       ?? (this._navigateCrewPersonalDetailsCommand = new RelayCommand<Common.Module.ViewModelBase.PosAuditLogDetailViewModel>(this.GetCrewPersonalDetails));
            }
        }
        #endregion

        #region Constructor
        public BunkeringLogsNavigationViewModel()
            : base("Logs", "Logs", null)
        {
        }

        #endregion

        #region Inherited Methods
        public override async Task RefreshAsync(object parameter)
        {
            var param = parameter as VoyageListParameter;

            // The fields are set directly, so no change notification is raised for VesselId or
            // BunkeringId.
            this._vesselId = param.VesselId;
            this._bunkeringId = param.BunkeringId;

            // Restart 'asynchronous operation' cancel token.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            
            await this.GetVoyageAuditLogs(this._bunkeringId, this._vesselId);
        }
        #endregion

        /// <summary>
        /// The first argument is the bunkering id, which becomes the record id of the request.
        /// </summary>
        private async Task GetVoyageAuditLogs(string dischargeId, string vesselId)
        {
            this.ReleaseCurrentCancelationToken();
            // The new token is passed to the service call, and the previous token is released
            // first.
            var cancellationToken = this.CreateCurrentCancelationToken();

            var request = new PosAuditLogDetailRequest
            {
                LogTableNameId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(PosLogTableName.BUNKERING_LOG_DETAIL),
                RecordId = dischargeId,
                VesselId = vesselId
            };
                
            // Starts as an empty list, so a cancelled request leaves it empty and the first branch
            // below builds an empty collection. Exceptions other than cancellation still
            // propagate, after the finally block has run.
            var logs = new System.Collections.Generic.List<PosAuditLogDetail>();

            this.AddIsBusy();

            try
            {
                logs = await this.VMService.DataService.VesselServiceCoreAPI.GetVoyageEventAuditLog(request, cancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy counter is lowered whatever the outcome of the request.
                this.RemoveIsBusy();
            }

            if (logs != null)
            {
                // Each entry gets the navigation context so its own view model can navigate.
                this.AuditLogsList =
                    new SpecialisedObservableCollection<Common.Module.ViewModelBase.PosAuditLogDetailViewModel>(
                        logs.Select(
                            l =>
                                new Common.Module.ViewModelBase.PosAuditLogDetailViewModel(l, this.NavigationContext))
                            .ToList());
            }
            else
            {
                // A null service result also gives an empty collection, here created from the
                // navigation context.
                this.AuditLogsList = new SpecialisedObservableCollection<Common.Module.ViewModelBase.PosAuditLogDetailViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// An entry with a crew id opens crew details, with both sign-on and sign-off dates left at
        /// default(DateTime). A blank id opens the edit-crew view read-only (IsInEditMode false),
        /// marks the crew as unsynced and passes CrwIdTp so the crew can still be found.
        /// </summary>
        private void GetCrewPersonalDetails(Common.Module.ViewModelBase.PosAuditLogDetailViewModel crewDetails)
        {
            if (!string.IsNullOrWhiteSpace(crewDetails.CrwId))
            {
                this.VMService.ModuleNavigationService.OnboardCrewing.CrewDetailsNavigation(
                    new OnboardCrewingStartParameter
                    {
                        SetId = null,
                        VesselId = this._vesselId,
                        CrewId = crewDetails.CrwId,
                        SignOnDate = default(DateTime),
                        SignedOffDate = default(DateTime),
                    });
            }
            else
            {
                this.VMService.ModuleNavigationService.OnboardCrewing.EditCrewNavigation(
                    this.NavigationContext,
                    new OnboardCrewingStartParameter
                    {
                        VesselId = this._vesselId,
                        CrewId = crewDetails.CrwId,
                        CrewIdTp = crewDetails.CrwIdTp,
                        IsInEditMode = false,
                        IsUnsyncCrew = true
                    });
            }
        }

        public override void Cleanup()
        {
            // Each item is cleaned up before the list is dropped, so the items release their own
            // resources.
            if (this.AuditLogsList != null)
            {
                this.AuditLogsList.Cleanup();
                this.AuditLogsList = null;
            }

            base.Cleanup();
        }
    }   
}
