/*
 * Wraps an invoice summary prepared for approval, exposing the accounting company's id and name
 * and the vessel name as bindable properties. Each setter writes to the entity only when an entity
 * exists and the value differs. It then raises that property's notification and calls
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A invoice summary for approval, as its views show and edit it.
    /// </summary>
    public class InvoiceSummaryForApprovalViewModel : BaseEntityWrapper<InvoiceSummaryForApproval>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity with false as the base's third argument; the two flags pass through
        /// as given.
        /// </summary>
        public InvoiceSummaryForApprovalViewModel(InvoiceSummaryForApproval entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Gives the base no entity. While Entity is null, every getter falls back to null and
        /// every setter returns without effect.
        /// </summary>
        public InvoiceSummaryForApprovalViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceSummaryForApproval.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceSummaryForApproval.AccountingCompanyName"/>
        /// </summary>
        public string AccountingCompanyName
        {
            get { return Entity != null ? Entity.AccountingCompanyName : default(string); }
            set
            {
                // Setting the name leaves AccountingCompanyId as it was; the two are not kept in
                // step here.
                if (Entity != null && !Equals(Entity.AccountingCompanyName, value))
                {
                    Entity.AccountingCompanyName = value;
                    RaisePropertyChanged(() => AccountingCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InvoiceSummaryForApproval.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                // The comparison is ordinal: "Alpha" to "ALPHA" is a change and notifies, while an
                // identical string is ignored.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
