using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A lineup detail, as its views show and edit it.
    /// </summary>
    public class LineupDetailViewModel : BaseEntityWrapper<LineupDetail>
    {
        #region Constructors

        public LineupDetailViewModel(LineupDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty lineup detail; the caller fills it in.
        /// </summary>
        public LineupDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new LineupDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public LineupDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LineupDetail.AgentId"/>
        /// </summary>
        public string AgentId
        {
            get { return Entity != null ? Entity.AgentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AgentId, value))
                {
                    Entity.AgentId = value;
                    RaisePropertyChanged(() => AgentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.AgentName"/>
        /// </summary>
        public string AgentName
        {
            get { return Entity != null ? Entity.AgentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AgentName, value))
                {
                    Entity.AgentName = value;
                    RaisePropertyChanged(() => AgentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.ArrivalDate"/>
        /// </summary>
        public DateTime? ArrivalDate
        {
            get { return Entity != null ? Entity.ArrivalDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ArrivalDate, value))
                {
                    Entity.ArrivalDate = value;
                    RaisePropertyChanged(() => ArrivalDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.DepartureDate"/>
        /// </summary>
        public DateTime? DepartureDate
        {
            get { return Entity != null ? Entity.DepartureDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartureDate, value))
                {
                    Entity.DepartureDate = value;
                    RaisePropertyChanged(() => DepartureDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.LineupActive"/>
        /// </summary>
        public bool LineupActive
        {
            get { return Entity != null ? Entity.LineupActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupActive, value))
                {
                    Entity.LineupActive = value;
                    RaisePropertyChanged(() => LineupActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.LineupId"/>
        /// </summary>
        public string LineupId
        {
            get { return Entity != null ? Entity.LineupId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupId, value))
                {
                    Entity.LineupId = value;
                    RaisePropertyChanged(() => LineupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.LineupMemoDetails"/>
        /// </summary>
        public List<MemoDetail> LineupMemoDetails
        {
            get { return Entity != null ? Entity.LineupMemoDetails : default(List<MemoDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupMemoDetails, value))
                {
                    Entity.LineupMemoDetails = value;
                    RaisePropertyChanged(() => LineupMemoDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.LineupName"/>
        /// </summary>
        public string LineupName
        {
            get { return Entity != null ? Entity.LineupName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupName, value))
                {
                    Entity.LineupName = value;
                    RaisePropertyChanged(() => LineupName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.LineupNotes"/>
        /// </summary>
        public string LineupNotes
        {
            get { return Entity != null ? Entity.LineupNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupNotes, value))
                {
                    Entity.LineupNotes = value;
                    RaisePropertyChanged(() => LineupNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.OffSigners"/>
        /// </summary>
        public List<LineupCrewDetail> OffSigners
        {
            get { return Entity != null ? Entity.OffSigners : default(List<LineupCrewDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSigners, value))
                {
                    Entity.OffSigners = value;
                    RaisePropertyChanged(() => OffSigners);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.OnSigners"/>
        /// </summary>
        public List<LineupCrewDetail> OnSigners
        {
            get { return Entity != null ? Entity.OnSigners : default(List<LineupCrewDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.OnSigners, value))
                {
                    Entity.OnSigners = value;
                    RaisePropertyChanged(() => OnSigners);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.PortCountryCode"/>
        /// </summary>
        public string PortCountryCode
        {
            get { return Entity != null ? Entity.PortCountryCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortCountryCode, value))
                {
                    Entity.PortCountryCode = value;
                    RaisePropertyChanged(() => PortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.PortId"/>
        /// </summary>
        public string PortId
        {
            get { return Entity != null ? Entity.PortId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.PortName"/>
        /// </summary>
        public string PortName
        {
            get { return Entity != null ? Entity.PortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.PositionId"/>
        /// </summary>
        public string PositionId
        {
            get { return Entity != null ? Entity.PositionId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PositionId, value))
                {
                    Entity.PositionId = value;
                    RaisePropertyChanged(() => PositionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
