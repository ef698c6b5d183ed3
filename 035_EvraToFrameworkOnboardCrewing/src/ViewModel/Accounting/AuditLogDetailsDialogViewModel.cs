/*
 * Shows a dialog of audit log entries for one or more accounting header records of a vessel.
 * Refresh rebuilds the list of record ids from the navigation parameters, from either a single
 * account detail id or three ids (deduction, earning and static input). It also takes the vessel
 * and an optional title. When both a vessel and ids are present, GetAuditLogsDetails queries the
 * onboard crew service for the OBAccountingHeader source table, reformats numeric old and new
 * values, and wraps each entry in a view model for display.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting
{
    public class AuditLogDetailsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Deduction Account Detail Oah Id
        /// </summary>
        private string _deductionAccountDetailOahId;

        ///  <summary>
        /// Earning Account Detail Oah Id
        ///  </summary>
        private string _earningAccountDetailOahId;

        /// <summary>
        /// Account Detail Oah Id
        /// </summary>
        private string _accountDetailOahId;

        /// <summary>
        /// Static Input Oah Id
        /// </summary>
        private string _staticInputOahId;

        /// <summary>
        /// VesselID
        /// </summary>
        private string _vesselId;

        ///  <summary>
        ///  Oah Id List
        ///  </summary>
        private List<string> _oahIdList;

        /// <summary>
        /// Log List Details
        /// </summary>
        private List<OBAuditLogDetailViewModel> _auditLogList;
        public List<OBAuditLogDetailViewModel> AuditLogList
        {
            get { return _auditLogList; }
            set { Set(() => AuditLogList, ref _auditLogList, value); }
        }



        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditLogDetailsDialogViewModel()
            : base("Audit Logs", "Audit Logs")
        {
        }

        /// <summary>
        /// The id list is created here because Refresh clears it rather than replacing it.
        /// </summary>
        protected override void Initialise()
        {
            _oahIdList = new List<string>();
        }

        /// <summary>
        /// async void, so callers cannot await the log load that Refresh may start.
        /// </summary>
        protected override async void Refresh(object parameter)
        {

            var parameterDictionary = parameter as Dictionary<string, object>;
            if (parameterDictionary != null)
            {
                _oahIdList.Clear();
                if (parameterDictionary.ContainsKey("SelectedAccountDetails"))
                {
                    _accountDetailOahId = parameterDictionary["SelectedAccountDetails"] as string;
                    // _oahIdList was cleared above, so only ids of this Refresh are in the
                    // query.
                    _oahIdList.Add(_accountDetailOahId);
                }
                else
                {
                    // This branch reads all three keys directly, so the dictionary is expected to
                    // contain them whenever SelectedAccountDetails is absent.
                    _deductionAccountDetailOahId = parameterDictionary["SelectedDeductionAccountDetails"] as string;
                    _earningAccountDetailOahId = parameterDictionary["SelectedEarningAccountDetails"] as string;
                    _staticInputOahId = parameterDictionary["OahId"] as string;
                    _oahIdList.Add(_deductionAccountDetailOahId);
                    _oahIdList.Add(_earningAccountDetailOahId);
                    _oahIdList.Add(_staticInputOahId);
                }
                if (parameterDictionary.ContainsKey("VesselId"))
                {
                    // Without a VesselId key, the vessel from an earlier Refresh stays in use.
                    _vesselId = parameterDictionary["VesselId"] as string;
                }
                if (parameterDictionary.ContainsKey("Title"))
                {
                    Title = parameterDictionary["Title"] as string;
                }
            }


            // The ids come from as casts, so an entry can be null and still count toward Any.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _oahIdList != null && _oahIdList.Any())
            {
                await GetAuditLogsDetails();
            }
        }

        /// <summary>
        /// Get audit logs details
        /// </summary>
        private async Task GetAuditLogsDetails()
        {
            List<OBAuditLogDetail> results = null;
            // The previous list is dropped before the request, so old entries are not shown while
            // the new ones load.
            ResetLogList();
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                GetOBAuditLogByIdRequest request = new GetOBAuditLogByIdRequest()
                {
                    OahId = _oahIdList,
                    SourceTable = CrewOnboardAuditLogTable.OBAccountingHeader,
                    VesselId = _vesselId
                };
                // On cancellation results stays null and the list remains empty.
                results = await VMService.DataService.VesselOnboardCrewService.GetOBAuditLogById(request, cancellationToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (results != null && results.Any())
            {
                // Values that parse as numbers are shown with thousands separators and two
                // decimals, so "1234.5" becomes "1,234.50"; text that does not parse is kept as
                // is. Parsing and formatting use the current culture.
                results.Where(log => !string.IsNullOrWhiteSpace(log.NewValue) || !string.IsNullOrWhiteSpace(log.OldValue)).ToList().ForEach(log =>
                {
                    double value = 0;
                    if (!string.IsNullOrWhiteSpace(log.NewValue) && double.TryParse(log.NewValue, out value))
                    {
                        log.NewValue = string.Format("{0:#,##0.00}", value);
                    }

                    if (!string.IsNullOrWhiteSpace(log.OldValue) && double.TryParse(log.OldValue, out value))
                    {
                        log.OldValue = string.Format("{0:#,##0.00}", value);
                    }
                });
                // All returned entries are listed, including those skipped by the formatting
                // filter because both values are blank.
                AuditLogList = new List<OBAuditLogDetailViewModel>(results.ToList().Select(x => new OBAuditLogDetailViewModel(x, NavigationContext)));
            }

        }

        private void ResetLogList()
        {
            if (AuditLogList != null)
            {
                AuditLogList.Clear();
                AuditLogList = null;
            }
        }

        public override void Cleanup()
        {
            if (AuditLogList != null)
            {
                AuditLogList.Clear();
                AuditLogList = null;
            }

            if (_oahIdList != null)
            {
                _oahIdList.Clear();
                _oahIdList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
