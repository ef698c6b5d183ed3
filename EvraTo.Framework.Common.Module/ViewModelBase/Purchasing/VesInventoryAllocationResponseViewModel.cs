using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A ves inventory allocation response, as its views show and edit it.
    /// </summary>
    public class VesInventoryAllocationResponseViewModel : BaseEntityWrapper<VesInventoryAllocationResponse>
    {
        #region Constructors

        public VesInventoryAllocationResponseViewModel()
        {
        }

        public VesInventoryAllocationResponseViewModel(VesInventoryAllocationResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.vtiQuantity"/>
        /// </summary>
        public int vtiQuantity
        {
            get { return Entity != null ? Entity.vtiQuantity : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.vtiQuantity, value))
                {
                    Entity.vtiQuantity = value;
                    RaisePropertyChanged(() => vtiQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.vesIdDest"/>
        /// </summary>
        public string vesIdDest
        {
            get { return Entity?.vesIdDest; }
            set
            {
                if (Entity != null && !Equals(Entity.vesIdDest, value))
                {
                    Entity.vesIdDest = value;
                    RaisePropertyChanged(() => vesIdDest);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
