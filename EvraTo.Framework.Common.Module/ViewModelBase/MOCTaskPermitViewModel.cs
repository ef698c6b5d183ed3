using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A MOC task permit, as its views show and edit it.
    /// </summary>
    public class MOCTaskPermitViewModel : BaseEntityWrapper<MOCTaskPermit>
    {
        #region Constructors

        public MOCTaskPermitViewModel(MOCTaskPermit entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MOCTaskPermitViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MOCTaskPermit(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCTaskPermit.RequestDate"/>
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
        /// <see cref="MOCTaskPermit.MoaId"/>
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
        /// <see cref="MOCTaskPermit.MtpId"/>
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
        /// <see cref="MOCTaskPermit.PermitType"/>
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
        /// <see cref="MOCTaskPermit.IsDeleted"/>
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
