using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A pos port break, as its views show and edit it.
    /// </summary>
    public class POSPortBreakViewModel : BaseEntityWrapper<POSPortBreak>
    {
        #region Constructors

        public POSPortBreakViewModel(POSPortBreak entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty pos port break; the caller fills it in.
        /// </summary>
        public POSPortBreakViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new POSPortBreak(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public POSPortBreakViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="POSPortBreak.ActivityTypeName"/>
        /// </summary>
        public string ActivityTypeName
        {
            get { return Entity != null ? Entity.ActivityTypeName : default(string); }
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

        /// <summary>
        /// <see cref="POSPortBreak.ApprovedHrs"/>
        /// </summary>
        public decimal? ApprovedHrs
        {
            get { return Entity != null ? Entity.ApprovedHrs : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ApprovedHrs, value))
                {
                    Entity.ApprovedHrs = value;
                    RaisePropertyChanged(() => ApprovedHrs);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.BreakGuid"/>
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
        /// <see cref="POSPortBreak.BreakTime"/>
        /// </summary>
        public TimeSpan? BreakTime
        {
            get { return Entity != null ? Entity.BreakTime : default(TimeSpan?); }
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
        /// <see cref="POSPortBreak.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity != null ? Entity.Comments : default(string); }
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
        /// <see cref="POSPortBreak.EquipmentName"/>
        /// </summary>
        public string EquipmentName
        {
            get { return Entity != null ? Entity.EquipmentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EquipmentName, value))
                {
                    Entity.EquipmentName = value;
                    RaisePropertyChanged(() => EquipmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.From"/>
        /// </summary>
        public DateTime? From
        {
            get { return Entity != null ? Entity.From : default(DateTime?); }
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
        /// <see cref="POSPortBreak.FuelConsumptionsAttribute"/>
        /// </summary>
        public List<POSPortBreakAttributeData> FuelConsumptionsAttribute
        {
            get { return Entity != null ? Entity.FuelConsumptionsAttribute : default(List<POSPortBreakAttributeData>); }
            set
            {
                if (Entity != null && !Equals(Entity.FuelConsumptionsAttribute, value))
                {
                    Entity.FuelConsumptionsAttribute = value;
                    RaisePropertyChanged(() => FuelConsumptionsAttribute);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.IsDeleted"/>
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
        /// <see cref="POSPortBreak.IsOutOfService"/>
        /// </summary>
        public byte? IsOutOfService
        {
            get { return Entity != null ? Entity.IsOutOfService : default(byte?); }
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
        /// <see cref="POSPortBreak.OutDistance"/>
        /// </summary>
        public float? OutDistance
        {
            get { return Entity != null ? Entity.OutDistance : default(float?); }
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
        /// <see cref="POSPortBreak.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity != null ? Entity.PgrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity != null ? Entity.PlaId : default(string); }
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
        /// <see cref="POSPortBreak.PlkIdBreakInPassageType"/>
        /// </summary>
        public string PlkIdBreakInPassageType
        {
            get { return Entity != null ? Entity.PlkIdBreakInPassageType : default(string); }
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
        /// <see cref="POSPortBreak.PlkIdOffHireType"/>
        /// </summary>
        public string PlkIdOffHireType
        {
            get { return Entity != null ? Entity.PlkIdOffHireType : default(string); }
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
        /// <see cref="POSPortBreak.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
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
        /// <see cref="POSPortBreak.PpbId"/>
        /// </summary>
        public string PpbId
        {
            get { return Entity != null ? Entity.PpbId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpbId, value))
                {
                    Entity.PpbId = value;
                    RaisePropertyChanged(() => PpbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PpbOutServ"/>
        /// </summary>
        public string PpbOutServ
        {
            get { return Entity != null ? Entity.PpbOutServ : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpbOutServ, value))
                {
                    Entity.PpbOutServ = value;
                    RaisePropertyChanged(() => PpbOutServ);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PpbSource"/>
        /// </summary>
        public string PpbSource
        {
            get { return Entity != null ? Entity.PpbSource : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpbSource, value))
                {
                    Entity.PpbSource = value;
                    RaisePropertyChanged(() => PpbSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity != null ? Entity.PtrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.RecId"/>
        /// </summary>
        public string RecId
        {
            get { return Entity != null ? Entity.RecId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RecId, value))
                {
                    Entity.RecId = value;
                    RaisePropertyChanged(() => RecId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="POSPortBreak.To"/>
        /// </summary>
        public DateTime? To
        {
            get { return Entity != null ? Entity.To : default(DateTime?); }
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
        /// <see cref="POSPortBreak.VesId"/>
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
