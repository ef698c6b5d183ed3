/*
 * Wraps an AdditionalInfoRequest entity for binding, exposing its accounting company id and order
 * number as properties that read through to the entity and write back into it. Each setter changes
 * the entity only when one exists and the value differs, then raises the property's change notice
 * and calls AddConditionalIsDirty, in that order.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An additional info request, as its views show and edit it.
    /// </summary>
    public class AdditionalInfoRequestViewModel : BaseEntityWrapper<AdditionalInfoRequest>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity, the navigation context and both flags to BaseEntityWrapper, with a
        /// fixed false as the third base argument.
        /// </summary>
        public AdditionalInfoRequestViewModel(AdditionalInfoRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AdditionalInfoRequest.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
            set
            {
                // A null Entity makes the getter return null and the setter do nothing; assigning
                // the current value, null over null included, skips both the notice and
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AdditionalInfoRequest.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
