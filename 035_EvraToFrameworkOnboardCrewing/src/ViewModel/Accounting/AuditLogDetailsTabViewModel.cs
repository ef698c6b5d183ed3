/*
 * Loads and shows audit log entries for one account header or for a deduction and earning pair.
 * Refresh takes the crew onboard parameters and stores them, builds the list of header ids and
 * starts a load. A "RefreshTransactions" bool message on the default messenger also starts a load,
 * but only after ids exist. Each load empties the bound list, swaps the tab's cancellation token
 * and shows a busy state while it queries the vessel onboard crew service. Results are published
 * only when the token was not cancelled and rows came back. Cleanup unregisters the message
 * handler and drops the list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting
{
    public class AuditLogDetailsTabViewModel : TabItemViewModel
    {
        #region Variables
        /// <summary>
        /// Header ids sent as OahId in each request; Refresh sets them, and RefreshListing checks
        /// them to decide whether a message-triggered reload has anything to query.
        /// </summary>
        private List<string> _oahIdList;
        /// <summary>
        /// Last parameters passed to Refresh; GetAuditLogsDetails reads VesselId from them, so a
        /// load relies on Refresh having received a non-null parameter first.
        /// </summary>
        private Data.CrewOnboardParameters _parameter;

        private List<OBAuditLogDetailViewModel> _auditLogList;

        #endregion

        #region Constructor

        /// <summary>
        /// The default messenger keeps this registration until Cleanup unregisters the same key and
        /// handler.
        /// </summary>
        public AuditLogDetailsTabViewModel(INavigationContext context) : base(context, "LOGS")
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<bool>(this, "RefreshTransactions", RefreshListing);
        }

        /// <summary>
        /// Parameterless constructor for the designer; sample rows are filled only when
        /// IsInDesignMode is true.
        /// </summary>
        public AuditLogDetailsTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        #endregion

        #region Override Methods

        public override async void Refresh(object parameter)
        {
            _parameter = parameter as Data.CrewOnboardParameters;
            if (_parameter != null)
            {
                // With both account details present, both ids are queried together; otherwise the
                // list holds the single selected account's id, which is null when no account is
                // selected.
                if (_parameter.SelectedDeductionAccountDetails != null && _parameter.SelectedEarningAccountDetails != null)
                {
                    _oahIdList = new List<string>() { _parameter.SelectedDeductionAccountDetails.OahId, _parameter.SelectedEarningAccountDetails.OahId };
                }
                else
                {
                    _oahIdList = new List<string>() { _parameter.SelectedAccountDetails?.OahId };
                }

                if (_oahIdList != null)
                {
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    await GetAuditLogsDetails();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The bool payload is ignored; before the first Refresh the id list is null, so the
        /// message does nothing. The returned task is not awaited, so the handler returns at once.
        /// </summary>
        private void RefreshListing(bool obj)
        {
            if (_oahIdList != null && _oahIdList.Any())
            {
                var rateDetailsTask = GetAuditLogsDetails();
            }
        }

        private async Task GetAuditLogsDetails()
        {
            List<OBAuditLogDetail> obAuditLogDetails = null;
            // Replaced by the tab's current token below, so a newer request cancels this one.
            CancellationToken token = default(CancellationToken);

            // Clearing first means the view stays empty if the call is cancelled, fails or returns
            // no rows.
            ResetLogList();

            //Release Current Token
            ReleaseCurrentCancelationToken();
            token = CreateCurrentCancelationToken();

            //Add busy
            AddIsBusy();

            //Service Call
            try
            {
                var request = new GetOBAuditLogByIdRequest()
                {
                    OahId = _oahIdList,
                    SourceTable = CrewOnboardAuditLogTable.CrewOnBoardAccountHeader,
                    VesselId = _parameter.VesselId
                };

                // A cancelled call is caught and ends quietly, and finally pairs RemoveIsBusy with
                // AddIsBusy even when the call throws.
                obAuditLogDetails = await VMService.DataService.VesselOnboardCrewService.GetOBAuditLogById(request, token);
            }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                //Remove Busy
                RemoveIsBusy();
            }

            // A response whose token was cancelled after the await is dropped, so it cannot
            // replace the list of a newer load.
            if (!token.IsCancellationRequested && obAuditLogDetails != null && obAuditLogDetails.Count > 0)
            {
                // Each detail is wrapped with the navigation context, and the new list goes
                // through the setter so the view is notified.
                AuditLogList = obAuditLogDetails.Select(x => new OBAuditLogDetailViewModel(x, NavigationContext)).ToList();
            }

        }

        /// <summary>
        /// Clear empties the existing instance before the field is dropped, so anything still
        /// holding that same list sees it empty.
        /// </summary>
        private void ResetLogList()
        {
            if (AuditLogList != null)
            {
                AuditLogList.Clear();
                AuditLogList = null;
            }
        }

        private void GetDesignTimeData()
        {
            AuditLogList = new List<OBAuditLogDetailViewModel>() {
                new OBAuditLogDetailViewModel(){
                    LogDateLocal = new System.DateTime(2019,01,01,04,05,30),
                    LogDateUTC = new System.DateTime(2019,01,01,04,05,30),
                    Event = "Transaction added",
                    Description = "Cash - Purchases - 01 Dec 2018 added to Cash Account(USD)",
                    NewValue = "250",
                    OldValue = "0",
                    UserName = "Alex Sample",
                    UserRole = "Master"
                }
            };
        }
        #endregion
        #region Public Methods
        public override void Cleanup()
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<bool>(this, "RefreshTransactions", RefreshListing);

            if (AuditLogList != null)
            {
                AuditLogList.Clear();
                AuditLogList = null;
            }

            base.Cleanup();
        }
        #endregion

        #region Properties
        /// <summary>
        /// A plain List raises no change events of its own, so the view only sees updates when the
        /// setter replaces the whole list.
        /// </summary>
        public List<OBAuditLogDetailViewModel> AuditLogList
        {
            get
            {
                return _auditLogList;
            }
            set
            {
                Set(() => AuditLogList, ref _auditLogList, value);
            }
        }

        #endregion
    }
}
