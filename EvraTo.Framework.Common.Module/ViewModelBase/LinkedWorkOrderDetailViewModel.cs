using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A work order linked to a record.
    /// </summary>
    public class LinkedWorkOrderDetailViewModel : BaseEntityWrapper<LinkedWorkOrderDetail>
    {
        #region Constructors

        public LinkedWorkOrderDetailViewModel()
        {
        }

        public LinkedWorkOrderDetailViewModel(LinkedWorkOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LinkedWorkOrderDetail.VmaId"/>
        /// </summary>
        public string VmaId
        {
            get { return Entity?.VmaId; }
            set
            {
                if (Entity != null && !Equals(Entity.VmaId, value))
                {
                    Entity.VmaId = value;
                    RaisePropertyChanged(() => VmaId);
                    AddConditionalIsDirty();
                }
            }
        }


        private string _vesselId;
        /// <summary>
        /// The vessel of the linked record.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }
        #endregion
    }
}
