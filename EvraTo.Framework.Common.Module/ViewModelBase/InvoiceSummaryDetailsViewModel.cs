/*
 * Wraps an invoice summary details entity and exposes its CmpId as a bindable property that writes
 * through to the entity.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An invoice summary details, as its views show and edit it.
    /// </summary>
    public class InvoiceSummaryDetailsViewModel : BaseEntityWrapper<InvoiceSummaryDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards the dirty-marking and
        /// delete-confirmation options.
        /// </summary>
        public InvoiceSummaryDetailsViewModel(InvoiceSummaryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InvoiceSummaryDetails.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity != null ? Entity.CmpId : default(string); }
            set
            {
                // A missing entity drops the write, and an equal id (ordinal comparison, two nulls
                // equal) raises no notification and makes no AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
