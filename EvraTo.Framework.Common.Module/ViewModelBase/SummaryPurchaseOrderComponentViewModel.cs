/*
 * Wraps a SummaryPurchaseOrderComponent with a read-only ComponentId and an editable PtrDetails.
 * Both constructors hand the base a real entity, using a new empty one in place of null.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="SummaryPurchaseOrderComponent"/> for the pages that list and show it.
    /// </summary>
    public class SummaryPurchaseOrderComponentViewModel : BaseEntityWrapper<SummaryPurchaseOrderComponent>
    {
        #region Constructors

        public SummaryPurchaseOrderComponentViewModel(SummaryPurchaseOrderComponent entity, INavigationContext context)
            : base(entity ?? new SummaryPurchaseOrderComponent(), context, false)
        {
        }

        /// <summary>
        /// No navigation context is passed, so this instance has none.
        /// </summary>
        public SummaryPurchaseOrderComponentViewModel()
            : base(new SummaryPurchaseOrderComponent(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SummaryPurchaseOrderComponent.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity?.ComponentId; }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderComponent.PtrDetails"/>
        /// </summary>
        public string PtrDetails
        {
            get { return Entity?.PtrDetails; }
            set
            {
                if (Entity != null && !Equals(Entity.PtrDetails, value))
                {
                    Entity.PtrDetails = value;
                    // Unlike the setters of the other wrappers, this one makes no
                    // AddConditionalIsDirty call, so the edit only raises its change notice.
                    RaisePropertyChanged(() => PtrDetails);
                }
            }
        }

        #endregion
    }
}
