using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A defect work order linked to a record.
    /// </summary>
    public class LinkedDefectWorkOrderDetailViewModel : BaseEntityWrapper<LinkedDefectWorkOrderDetail>
    {
        #region Constructors

        public LinkedDefectWorkOrderDetailViewModel()
        {
        }

        public LinkedDefectWorkOrderDetailViewModel(LinkedDefectWorkOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LinkedDefectWorkOrderDetail.VmaId"/>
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

        /// <summary>
        /// <see cref="LinkedDefectWorkOrderDetail.DefectId"/>
        /// </summary>
        public string DefectId
        {
            get { return Entity?.DefectId; }
            set
            {
                if (Entity != null && !Equals(Entity.DefectId, value))
                {
                    Entity.DefectId = value;
                    RaisePropertyChanged(() => DefectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedDefectWorkOrderDetail.SourceId"/>
        /// </summary>
        public string SourceId
        {
            get { return Entity?.SourceId; }
            set
            {
                if (Entity != null && !Equals(Entity.SourceId, value))
                {
                    Entity.SourceId = value;
                    RaisePropertyChanged(() => SourceId);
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
