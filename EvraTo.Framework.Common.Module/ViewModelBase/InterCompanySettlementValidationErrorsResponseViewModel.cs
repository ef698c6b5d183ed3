/*
 * Wraps a settlement validation errors response record but exposes none of its fields, so any use
 * of the record goes through Entity and the other base members.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inter company settlement validation errors response, as its views show and edit it.
    /// </summary>
    public class InterCompanySettlementValidationErrorsResponseViewModel : BaseEntityWrapper<InterCompanySettlementValidationErrorsResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes every argument to the base with a fixed false as the third argument and does
        /// nothing more.
        /// </summary>
        public InterCompanySettlementValidationErrorsResponseViewModel(InterCompanySettlementValidationErrorsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Builds an instance with no entity supplied here.
        /// </summary>
        public InterCompanySettlementValidationErrorsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
