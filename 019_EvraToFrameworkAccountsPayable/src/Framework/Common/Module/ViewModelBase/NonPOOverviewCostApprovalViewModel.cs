using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A non-PO invoice awaiting cost approval, as the overview cost approval lists show it.
    /// </summary>
    public class NonPOOverviewCostApprovalViewModel : BaseEntityWrapper<InvoiceForApproval>
    {
        #region Constructors

        public NonPOOverviewCostApprovalViewModel()
        {
        }

        public NonPOOverviewCostApprovalViewModel(InvoiceForApproval entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceForApproval.ApprovalStatus"/>
        /// </summary>
        public InvoiceApprovalStatus ApprovalStatus
        {
            get { return Entity != null ? Entity.ApprovalStatus : default(InvoiceApprovalStatus); }
        }

        /// <summary>
        /// <see cref="InvoiceForApproval.ParentInvoiceHeaderId"/>
        /// </summary>
        public string ParentInvoiceHeaderId => Entity?.ParentInvoiceHeaderId;

        /// <summary>
        /// <see cref="InvoiceForApproval.Attribute"/>: an <see cref="InvoiceAttributes"/> value.
        /// </summary>
        public int Attribute => Entity != null ? Entity.Attribute : default(int);

        #endregion
    }
}
