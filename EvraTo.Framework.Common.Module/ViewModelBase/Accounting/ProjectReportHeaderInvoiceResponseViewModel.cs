/*
 * Wraps a ProjectReportHeaderInvoiceResponse for views; it declares no properties of its own, and
 * it can only be built around a given entity.
 */
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A project report header invoice response, as its views show and edit it.
    /// </summary>
    public class ProjectReportHeaderInvoiceResponseViewModel : BaseEntityWrapper<ProjectReportHeaderInvoiceResponse>
    {
        #region Constructors

        /// <summary>
        /// Forwards the caller's dirty-marking and delete-confirmation choices, and passes false
        /// for the extra flag.
        /// </summary>
        public ProjectReportHeaderInvoiceResponseViewModel(ProjectReportHeaderInvoiceResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
