using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pos charter history, as its views show and edit it.
    /// </summary>
    public class PosCharterHistoryViewModel : BaseEntityWrapper<PosCharterHistory>
    {
        #region Constructors

        public PosCharterHistoryViewModel(PosCharterHistory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty pos charter history; the caller fills it in.
        /// </summary>
        public PosCharterHistoryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PosCharterHistory(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public PosCharterHistoryViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosCharterHistory.ChtId"/>
        /// </summary>
        public string ChtId
        {
            get { return Entity != null ? Entity.ChtId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtId, value))
                {
                    Entity.ChtId = value;
                    RaisePropertyChanged(() => ChtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.FuelConsumptionDetails"/>
        /// </summary>
        public List<CharterConsumptionHistory>? FuelConsumptionDetails
        {
            get { return Entity != null ? Entity.FuelConsumptionDetails : default(List<CharterConsumptionHistory>?); }
            set
            {
                if (Entity != null && !Equals(Entity.FuelConsumptionDetails, value))
                {
                    Entity.FuelConsumptionDetails = value;
                    RaisePropertyChanged(() => FuelConsumptionDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchAvgSpeed"/>
        /// </summary>
        public decimal? HchAvgSpeed
        {
            get { return Entity != null ? Entity.HchAvgSpeed : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchAvgSpeed, value))
                {
                    Entity.HchAvgSpeed = value;
                    RaisePropertyChanged(() => HchAvgSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchCargoBoilOff"/>
        /// </summary>
        public decimal? HchCargoBoilOff
        {
            get { return Entity != null ? Entity.HchCargoBoilOff : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchCargoBoilOff, value))
                {
                    Entity.HchCargoBoilOff = value;
                    RaisePropertyChanged(() => HchCargoBoilOff);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchDeleted"/>
        /// </summary>
        public bool HchDeleted
        {
            get { return Entity != null ? Entity.HchDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HchDeleted, value))
                {
                    Entity.HchDeleted = value;
                    RaisePropertyChanged(() => HchDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchDo"/>
        /// </summary>
        public decimal? HchDo
        {
            get { return Entity != null ? Entity.HchDo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchDo, value))
                {
                    Entity.HchDo = value;
                    RaisePropertyChanged(() => HchDo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchFo"/>
        /// </summary>
        public decimal? HchFo
        {
            get { return Entity != null ? Entity.HchFo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchFo, value))
                {
                    Entity.HchFo = value;
                    RaisePropertyChanged(() => HchFo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchGo"/>
        /// </summary>
        public decimal? HchGo
        {
            get { return Entity != null ? Entity.HchGo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchGo, value))
                {
                    Entity.HchGo = value;
                    RaisePropertyChanged(() => HchGo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchId"/>
        /// </summary>
        public string HchId
        {
            get { return Entity != null ? Entity.HchId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.HchId, value))
                {
                    Entity.HchId = value;
                    RaisePropertyChanged(() => HchId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchLng"/>
        /// </summary>
        public decimal? HchLng
        {
            get { return Entity != null ? Entity.HchLng : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchLng, value))
                {
                    Entity.HchLng = value;
                    RaisePropertyChanged(() => HchLng);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchLsfo"/>
        /// </summary>
        public decimal? HchLsfo
        {
            get { return Entity != null ? Entity.HchLsfo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchLsfo, value))
                {
                    Entity.HchLsfo = value;
                    RaisePropertyChanged(() => HchLsfo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchOrderUpdatedDate"/>
        /// </summary>
        public DateTime? HchOrderUpdatedDate
        {
            get { return Entity != null ? Entity.HchOrderUpdatedDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchOrderUpdatedDate, value))
                {
                    Entity.HchOrderUpdatedDate = value;
                    RaisePropertyChanged(() => HchOrderUpdatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchOrderUpdatedToDate"/>
        /// </summary>
        public DateTime? HchOrderUpdatedToDate
        {
            get { return Entity != null ? Entity.HchOrderUpdatedToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchOrderUpdatedToDate, value))
                {
                    Entity.HchOrderUpdatedToDate = value;
                    RaisePropertyChanged(() => HchOrderUpdatedToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.HchRpm"/>
        /// </summary>
        public decimal? HchRpm
        {
            get { return Entity != null ? Entity.HchRpm : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HchRpm, value))
                {
                    Entity.HchRpm = value;
                    RaisePropertyChanged(() => HchRpm);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.PlkId"/>
        /// </summary>
        public string? PlkId
        {
            get { return Entity != null ? Entity.PlkId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkId, value))
                {
                    Entity.PlkId = value;
                    RaisePropertyChanged(() => PlkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosCharterHistory.UserDisplayName"/>
        /// </summary>
        public string? UserDisplayName
        {
            get { return Entity != null ? Entity.UserDisplayName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.UserDisplayName, value))
                {
                    Entity.UserDisplayName = value;
                    RaisePropertyChanged(() => UserDisplayName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
