/*
 * Adds display values to an inter-company settlement status row, derived on each read from
 * SettlementStatus and IsCommit; none of them raise their own change notice.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class SettlementStatusResponseWrapperViewModel : InterCompanySettlementStatusResponseViewModel
    {
        public bool IsRequestStatusFail
        {
            get
            {
                return this.SettlementStatus == EnumsHelper.GetDescription(IssueBatchStatusMaster.SettlementFailed);
            }
        }

        /// <summary>
        /// Only an IsCommit of exactly 0 reads as "Dry Run"; 1, or any other value, reads as
        /// "Commit".
        /// </summary>
        public string Action
        {
            get
            {
                if (this.IsCommit == 0)
                {
                    return "Dry Run";
                }
                else
                {
                    return "Commit";
                }
            }
        }

        public bool PrintVisibility
        {
            get
            {
                // A blank or missing status hides printing. The status text must match a Pending,
                // Completed or SettlementFailed description exactly (string.Equals is
                // case-sensitive) to hide it too, and any other text, including an unknown one,
                // shows it.
                if (string.IsNullOrWhiteSpace(SettlementStatus))
                {
                    return false;
                }
                else if (SettlementStatus.Equals(EnumsHelper.GetDescription(IssueBatchStatusMaster.Pending)) || SettlementStatus.Equals(EnumsHelper.GetDescription(IssueBatchStatusMaster.Completed)) || SettlementStatus.Equals(EnumsHelper.GetDescription(IssueBatchStatusMaster.SettlementFailed)))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public SettlementStatusResponseWrapperViewModel() { }

        public SettlementStatusResponseWrapperViewModel(InterCompanySettlementStatusResponse entity, INavigationContext navigationContext) : base(entity, navigationContext) { }
    }
}
