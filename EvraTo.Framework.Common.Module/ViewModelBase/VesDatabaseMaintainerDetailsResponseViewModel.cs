using System;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ves database maintainer details response, as its views show and edit it.
    /// </summary>
    public class VesDatabaseMaintainerDetailsResponseViewModel : BaseEntityWrapper<VesDatabaseMaintainerDetailsResponse>
    {
        #region Constructors

        public VesDatabaseMaintainerDetailsResponseViewModel(VesDatabaseMaintainerDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public VesDatabaseMaintainerDetailsResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VesDatabaseMaintainerDetailsResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public VesDatabaseMaintainerDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.IMO"/>
        /// </summary>
        public string IMO
        {
            get { return Entity?.IMO; }
            set
            {
                if (Entity != null && !Equals(Entity.IMO, value))
                {
                    Entity.IMO = value;
                    RaisePropertyChanged(() => IMO);
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.Flag"/>
        /// </summary>
        public string Flag
        {
            get { return Entity?.Flag; }
            set
            {
                if (Entity != null && !Equals(Entity.Flag, value))
                {
                    Entity.Flag = value;
                    RaisePropertyChanged(() => Flag);
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.CallSign"/>
        /// </summary>
        public string CallSign
        {
            get { return Entity?.CallSign; }
            set
            {
                if (Entity != null && !Equals(Entity.CallSign, value))
                {
                    Entity.CallSign = value;
                    RaisePropertyChanged(() => CallSign);
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.Type"/>
        /// </summary>
        public string Type
        {
            get { return Entity?.Type; }
            set
            {
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.VesselStatus"/>
        /// </summary>
        public string VesselStatus
        {
            get { return Entity?.VesselStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselStatus, value))
                {
                    Entity.VesselStatus = value;
                    RaisePropertyChanged(() => VesselStatus);
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.Client"/>
        /// </summary>
        public string Client
        {
            get { return Entity?.Client; }
            set
            {
                if (Entity != null && !Equals(Entity.Client, value))
                {
                    Entity.Client = value;
                    RaisePropertyChanged(() => Client);
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.Tonnage"/>
        /// </summary>
        public float? Tonnage
        {
            get { return Entity?.Tonnage; }
            set
            {
                if (Entity != null && !Equals(Entity.Tonnage, value))
                {
                    Entity.Tonnage = value;
                    RaisePropertyChanged(() => Tonnage);
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.NewDeadWeight"/>
        /// </summary>
        public decimal? NewDeadWeight
        {
            get { return Entity?.NewDeadWeight; }
            set
            {
                if (Entity != null && !Equals(Entity.NewDeadWeight, value))
                {
                    Entity.NewDeadWeight = value;
                    RaisePropertyChanged(() => NewDeadWeight);
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.Size"/>
        /// </summary>
        public string Size
        {
            get { return Entity?.Size; }
            set
            {
                if (Entity != null && !Equals(Entity.Size, value))
                {
                    Entity.Size = value;
                    RaisePropertyChanged(() => Size);
                }
            }
        }

        /// <summary>
        /// <see cref="VesDatabaseMaintainerDetailsResponse.ManagementType"/>
        /// </summary>
        public string ManagementType
        {
            get { return Entity?.ManagementType; }
            set
            {
                if (Entity != null && !Equals(Entity.ManagementType, value))
                {
                    Entity.ManagementType = value;
                    RaisePropertyChanged(() => ManagementType);
                }
            }
        }

        #endregion
    }
}
