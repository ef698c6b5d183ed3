using System.Collections.Generic;
using EvraTo.Contracts.Custom.VoyageReporting;
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A sea passage break, as its views show and edit it.
    /// </summary>
    public class SeaPassageBreakViewModel : BaseEntityWrapper<SeaPassageBreak>
    {
        #region Constructors

        public SeaPassageBreakViewModel()
        {
        }

        public SeaPassageBreakViewModel(SeaPassageBreak entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SeaPassageBreakViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SeaPassageBreak(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SeaPassageBreak.ActiveLink"/>
        /// </summary>
        public string ActiveLink
        {
            get { return Entity?.ActiveLink; }
            set
            {
                if (Entity != null && !Equals(Entity.ActiveLink, value))
                {
                    Entity.ActiveLink = value;
                    RaisePropertyChanged(() => ActiveLink);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.From"/>
        /// </summary>
        public DateTime From
        {
            get { return Entity != null ? Entity.From : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.From, value))
                {
                    Entity.From = value;
                    RaisePropertyChanged(() => From);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.To"/>
        /// </summary>
        public DateTime To
        {
            get { return Entity != null ? Entity.To : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.To, value))
                {
                    Entity.To = value;
                    RaisePropertyChanged(() => To);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.PlkIdBreakInPassageType"/>
        /// </summary>
        public string PlkIdBreakInPassageType
        {
            get { return Entity?.PlkIdBreakInPassageType; }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdBreakInPassageType, value))
                {
                    Entity.PlkIdBreakInPassageType = value;
                    RaisePropertyChanged(() => PlkIdBreakInPassageType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.BreakTime"/>
        /// </summary>
        public DateTime BreakTime
        {
            get { return Entity != null ? Entity.BreakTime : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.BreakTime, value))
                {
                    Entity.BreakTime = value;
                    RaisePropertyChanged(() => BreakTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity?.SpaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.IsDeleted"/>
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
        /// <see cref="SeaPassageBreak.PlkIdOffHireType"/>
        /// </summary>
        public string PlkIdOffHireType
        {
            get { return Entity?.PlkIdOffHireType; }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdOffHireType, value))
                {
                    Entity.PlkIdOffHireType = value;
                    RaisePropertyChanged(() => PlkIdOffHireType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity?.PosId; }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.SpbId"/>
        /// </summary>
        public string SpbId
        {
            get { return Entity?.SpbId; }
            set
            {
                if (Entity != null && !Equals(Entity.SpbId, value))
                {
                    Entity.SpbId = value;
                    RaisePropertyChanged(() => SpbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.BreakGuid"/>
        /// </summary>
        public Guid BreakGuid
        {
            get { return Entity != null ? Entity.BreakGuid : default(Guid); }
            set
            {
                if (Entity != null && !Equals(Entity.BreakGuid, value))
                {
                    Entity.BreakGuid = value;
                    RaisePropertyChanged(() => BreakGuid);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity?.PlaId; }
            set
            {
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.IsOutOfService"/>
        /// </summary>
        public int IsOutOfService
        {
            get { return Entity != null ? Entity.IsOutOfService : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOutOfService, value))
                {
                    Entity.IsOutOfService = value;
                    RaisePropertyChanged(() => IsOutOfService);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.OutDistance"/>
        /// </summary>
        public float? OutDistance
        {
            get { return Entity?.OutDistance; }
            set
            {
                if (Entity != null && !Equals(Entity.OutDistance, value))
                {
                    Entity.OutDistance = value;
                    RaisePropertyChanged(() => OutDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity?.Comments; }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageBreak.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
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

        /// <summary>
        /// <see cref="SeaPassageBreak.ActivityTypeName"/>
        /// </summary>
        public string ActivityTypeName
        {
            get { return Entity?.ActivityTypeName; }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityTypeName, value))
                {
                    Entity.ActivityTypeName = value;
                    RaisePropertyChanged(() => ActivityTypeName);
                    AddConditionalIsDirty();
                }
            }
        }


        private DateTime? _currentNoonDate;
        /// <summary>
        /// The date of the noon report the break belongs to.
        /// </summary>
        public DateTime? CurrentNoonDate
        {
            get { return _currentNoonDate; }
            set { Set(() => CurrentNoonDate, ref _currentNoonDate, value); }
        }

        private List<PortEventAttributeDetail> _fuelConsumption;
        /// <summary>
        /// The fuel consumed during the break, one row per tank and attribute.
        /// </summary>
        public List<PortEventAttributeDetail> FuelConsumption
        {
            get { return _fuelConsumption; }
            set { Set(() => FuelConsumption, ref _fuelConsumption, value); }
        }

        #endregion
    }
}
