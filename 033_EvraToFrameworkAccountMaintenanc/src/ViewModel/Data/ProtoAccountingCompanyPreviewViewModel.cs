/*
 * Extends the company preview view model with a copy of its status id and two values derived from
 * status keys: whether the company counts as activated, and which KPI bucket it falls into.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ProtoAccountingCompanyPreviewViewModel : AccountingCompanyPreviewViewModel
    {
        /// <summary>
        /// Separate settable copy: IsActivated reads this, while AccountingCompanyManagement reads
        /// the base AccountingCompanyStatusId, so changing it affects only IsActivated.
        /// </summary>
        public string _AccountingCompanyStatusId { get; set; }
        public bool IsActivated
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_AccountingCompanyStatusId))
                    return false;
                // True only when the key matches ActivationRequired or Mapped; a null or blank id
                // returns false early.
                return _AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.ActivationRequired) || _AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Mapped);
            }
        }

        /// <summary>
        /// Maps the base status key to a KPI bucket, checking Mapped, then MappingRequired, then
        /// Activated.
        /// </summary>
        public KPI AccountingCompanyManagement
        {
            get
            {
                if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Mapped))
                {
                    return KPI.NoOfAccountingCompany_Mapped;
                }
                else if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.MappingRequired))
                {
                    return KPI.NoOfAccountingCompany_MappingRequired;
                }
                else if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Activated))
                {
                    return KPI.NoOfAccountingCompany_Activated;
                }
                // Any other key, including null or an unknown key, falls into the
                // ActivationRequired bucket.
                return KPI.NoOfAccountingCompany_ActivationRequired;
            }
        }

        public ProtoAccountingCompanyPreviewViewModel(AccountingCompanyPreview entity, INavigationContext navigationContext) : base(entity, navigationContext)
        {
            // Starts from the status id the base read from the entity, so IsActivated depends on
            // that id matching one of the two status keys.
            _AccountingCompanyStatusId = AccountingCompanyStatusId;
        }
    }
}
