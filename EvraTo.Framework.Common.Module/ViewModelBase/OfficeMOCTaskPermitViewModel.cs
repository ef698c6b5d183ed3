using System;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An office MOC task permit, as its views show and edit it.
    /// </summary>
    public class OfficeMOCTaskPermitViewModel : BaseEntityWrapper<OfficeMOCTaskPermit>
    {
        #region Constructors

        public OfficeMOCTaskPermitViewModel(OfficeMOCTaskPermit entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeMOCTaskPermitViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeMOCTaskPermit(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.RequestDate"/>
        /// </summary>
        public DateTime RequestDate
        {
            get { return Entity != null ? Entity.RequestDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.RequestDate, value))
                {
                    Entity.RequestDate = value;
                    RaisePropertyChanged(() => RequestDate);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.MtpId"/>
        /// </summary>
        public string MtpId
        {
            get { return Entity?.MtpId; }
            set
            {
                if (Entity != null && !Equals(Entity.MtpId, value))
                {
                    Entity.MtpId = value;
                    RaisePropertyChanged(() => MtpId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.MoaId"/>
        /// </summary>
        public string MoaId
        {
            get { return Entity?.MoaId; }
            set
            {
                if (Entity != null && !Equals(Entity.MoaId, value))
                {
                    Entity.MoaId = value;
                    RaisePropertyChanged(() => MoaId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.PermitType"/>
        /// </summary>
        public string PermitType
        {
            get { return Entity?.PermitType; }
            set
            {
                if (Entity != null && !Equals(Entity.PermitType, value))
                {
                    Entity.PermitType = value;
                    RaisePropertyChanged(() => PermitType);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskPermit.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }

        #endregion
    }
}
