using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A cii cargo discharge setup detail, as its views show and edit it.
    /// </summary>
    public class CIICargoDischargeSetupDetailViewModel : BaseEntityWrapper<CIICargoDischargeSetupDetail>
    {
        #region Constructors

        public CIICargoDischargeSetupDetailViewModel(CIICargoDischargeSetupDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CIICargoDischargeSetupDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.AttributeDetails"/>
        /// </summary>
        public List<CIICargoDischargeSetupAttributeDetail> AttributeDetails
        {
            get { return Entity != null ? Entity.AttributeDetails : default(List<CIICargoDischargeSetupAttributeDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeDetails, value))
                {
                    Entity.AttributeDetails = value;
                    RaisePropertyChanged(() => AttributeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.CdsId"/>
        /// </summary>
        public string CdsId
        {
            get { return Entity != null ? Entity.CdsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CdsId, value))
                {
                    Entity.CdsId = value;
                    RaisePropertyChanged(() => CdsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.EquipmentCount"/>
        /// </summary>
        public int? EquipmentCount
        {
            get { return Entity != null ? Entity.EquipmentCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.EquipmentCount, value))
                {
                    Entity.EquipmentCount = value;
                    RaisePropertyChanged(() => EquipmentCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.PlkIdCategory"/>
        /// </summary>
        public string PlkIdCategory
        {
            get { return Entity != null ? Entity.PlkIdCategory : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdCategory, value))
                {
                    Entity.PlkIdCategory = value;
                    RaisePropertyChanged(() => PlkIdCategory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.PlkIdType"/>
        /// </summary>
        public string PlkIdType
        {
            get { return Entity != null ? Entity.PlkIdType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdType, value))
                {
                    Entity.PlkIdType = value;
                    RaisePropertyChanged(() => PlkIdType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.TypeList"/>
        /// </summary>
        public List<CIICargoDischargeSetupDetail> TypeList
        {
            get { return Entity != null ? Entity.TypeList : default(List<CIICargoDischargeSetupDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.TypeList, value))
                {
                    Entity.TypeList = value;
                    RaisePropertyChanged(() => TypeList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
