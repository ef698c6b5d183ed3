using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage activity report, as its views show and edit it.
    /// </summary>
    public class VoyageActivityReportViewModel : BaseEntityWrapper<VoyageActivityReport>
    {
        #region Constructors

        public VoyageActivityReportViewModel(VoyageActivityReport entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty voyage activity report; the caller fills it in.
        /// </summary>
        public VoyageActivityReportViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VoyageActivityReport(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public VoyageActivityReportViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Whether the bunkering's LCV is missing.
        /// </summary>
        public bool IsBunkeringLCVMissing { get; set; }

        /// <summary>
        /// The start date of the bunkering whose LCV is missing.
        /// </summary>
        public DateTime? LcvStartDate { get; set; }

        /// <summary>
        /// Whether the activity has ice operations.
        /// </summary>
        public bool IsInIceOperation { get; set; }

        /// <summary>
        /// Whether an off-hire of the activity is still open.
        /// </summary>
        public bool IsOffHireOpen { get; set; }

        /// <summary>
        /// <see cref="VoyageActivityReport.ActivityDescription"/>
        /// </summary>
        public string ActivityDescription
        {
            get { return Entity != null ? Entity.ActivityDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityDescription, value))
                {
                    Entity.ActivityDescription = value;
                    RaisePropertyChanged(() => ActivityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.ActivityId"/>
        /// </summary>
        public string ActivityId
        {
            get { return Entity != null ? Entity.ActivityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityId, value))
                {
                    Entity.ActivityId = value;
                    RaisePropertyChanged(() => ActivityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.ChtId"/>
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
        /// <see cref="VoyageActivityReport.Date1"/>
        /// </summary>
        public string Date1
        {
            get { return Entity != null ? Entity.Date1 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Date1, value))
                {
                    Entity.Date1 = value;
                    RaisePropertyChanged(() => Date1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.Events"/>
        /// </summary>
        public List<EvraTo.Contracts.Custom.VoyageReporting.PositionListPreviewEvent> Events
        {
            get { return Entity != null ? Entity.Events : default(List<EvraTo.Contracts.Custom.VoyageReporting.PositionListPreviewEvent>); }
            set
            {
                if (Entity != null && !Equals(Entity.Events, value))
                {
                    Entity.Events = value;
                    RaisePropertyChanged(() => Events);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.FromPortName"/>
        /// </summary>
        public string FromPortName
        {
            get { return Entity != null ? Entity.FromPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FromPortName, value))
                {
                    Entity.FromPortName = value;
                    RaisePropertyChanged(() => FromPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.IsVesselLoadedFlag"/>
        /// </summary>
        public bool IsVesselLoadedFlag
        {
            get { return Entity != null ? Entity.IsVesselLoadedFlag : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsVesselLoadedFlag, value))
                {
                    Entity.IsVesselLoadedFlag = value;
                    RaisePropertyChanged(() => IsVesselLoadedFlag);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.LastReportEventDate"/>
        /// </summary>
        public DateTime? LastReportEventDate
        {
            get { return Entity != null ? Entity.LastReportEventDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.LastReportEventDate, value))
                {
                    Entity.LastReportEventDate = value;
                    RaisePropertyChanged(() => LastReportEventDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.PlaId"/>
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
        /// <see cref="VoyageActivityReport.PortEventToDate"/>
        /// </summary>
        public DateTime? PortEventToDate
        {
            get { return Entity != null ? Entity.PortEventToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PortEventToDate, value))
                {
                    Entity.PortEventToDate = value;
                    RaisePropertyChanged(() => PortEventToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.ShipVoyageNumber"/>
        /// </summary>
        public string ShipVoyageNumber
        {
            get { return Entity != null ? Entity.ShipVoyageNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ShipVoyageNumber, value))
                {
                    Entity.ShipVoyageNumber = value;
                    RaisePropertyChanged(() => ShipVoyageNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.ToPortName"/>
        /// </summary>
        public string ToPortName
        {
            get { return Entity != null ? Entity.ToPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ToPortName, value))
                {
                    Entity.ToPortName = value;
                    RaisePropertyChanged(() => ToPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.TradeType"/>
        /// </summary>
        public string TradeType
        {
            get { return Entity != null ? Entity.TradeType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TradeType, value))
                {
                    Entity.TradeType = value;
                    RaisePropertyChanged(() => TradeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.VesselId"/>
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
        /// <see cref="VoyageActivityReport.VoyId"/>
        /// </summary>
        public string VoyId
        {
            get { return Entity != null ? Entity.VoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyId, value))
                {
                    Entity.VoyId = value;
                    RaisePropertyChanged(() => VoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            get { return Entity != null ? Entity.FromDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity != null ? Entity.ToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.TotalDistance"/>
        /// </summary>
        public float? TotalDistance
        {
            get { return Entity != null ? Entity.TotalDistance : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalDistance, value))
                {
                    Entity.TotalDistance = value;
                    RaisePropertyChanged(() => TotalDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.IsSeaPassageEvent"/>
        /// </summary>
        public bool IsSeaPassageEvent
        {
            get { return Entity != null ? Entity.IsSeaPassageEvent : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSeaPassageEvent, value))
                {
                    Entity.IsSeaPassageEvent = value;
                    RaisePropertyChanged(() => IsSeaPassageEvent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.IsOffHire"/>
        /// </summary>
        public bool IsOffHire
        {
            get { return Entity != null ? Entity.IsOffHire : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOffHire, value))
                {
                    Entity.IsOffHire = value;
                    RaisePropertyChanged(() => IsOffHire);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.IsDelay"/>
        /// </summary>
        public bool IsDelay
        {
            get { return Entity != null ? Entity.IsDelay : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDelay, value))
                {
                    Entity.IsDelay = value;
                    RaisePropertyChanged(() => IsDelay);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.IsEditable"/>
        /// </summary>
        public bool IsEditable
        {
            get { return Entity != null ? Entity.IsEditable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsEditable, value))
                {
                    Entity.IsEditable = value;
                    RaisePropertyChanged(() => IsEditable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.CargoDocsMissing"/>
        /// </summary>
        public bool CargoDocsMissing
        {
            get { return Entity != null ? Entity.CargoDocsMissing : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CargoDocsMissing, value))
                {
                    Entity.CargoDocsMissing = value;
                    RaisePropertyChanged(() => CargoDocsMissing);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.ActivityName"/>
        /// </summary>
        public string ActivityName
        {
            get { return Entity != null ? Entity.ActivityName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityName, value))
                {
                    Entity.ActivityName = value;
                    RaisePropertyChanged(() => ActivityName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.FromPortId"/>
        /// </summary>
        public string FromPortId
        {
            get { return Entity != null ? Entity.FromPortId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FromPortId, value))
                {
                    Entity.FromPortId = value;
                    RaisePropertyChanged(() => FromPortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.HasPortAgent"/>
        /// </summary>
        public bool HasPortAgent
        {
            get { return Entity != null ? Entity.HasPortAgent : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HasPortAgent, value))
                {
                    Entity.HasPortAgent = value;
                    RaisePropertyChanged(() => HasPortAgent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.HasPortAlert"/>
        /// </summary>
        public bool HasPortAlert
        {
            get { return Entity != null ? Entity.HasPortAlert : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HasPortAlert, value))
                {
                    Entity.HasPortAlert = value;
                    RaisePropertyChanged(() => HasPortAlert);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.IsBadWeather"/>
        /// </summary>
        public bool IsBadWeather
        {
            get { return Entity != null ? Entity.IsBadWeather : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsBadWeather, value))
                {
                    Entity.IsBadWeather = value;
                    RaisePropertyChanged(() => IsBadWeather);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.PlkIdEventVerificationStatus"/>
        /// </summary>
        public string PlkIdEventVerificationStatus
        {
            get { return Entity != null ? Entity.PlkIdEventVerificationStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdEventVerificationStatus, value))
                {
                    Entity.PlkIdEventVerificationStatus = value;
                    RaisePropertyChanged(() => PlkIdEventVerificationStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.VesselName"/>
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

        /// <summary>
        /// <see cref="VoyageActivityReport.FromPortCountryCode"/>
        /// </summary>
        public string FromPortCountryCode
        {
            get { return Entity != null ? Entity.FromPortCountryCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FromPortCountryCode, value))
                {
                    Entity.FromPortCountryCode = value;
                    RaisePropertyChanged(() => FromPortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.ToPortCountryCode"/>
        /// </summary>
        public string ToPortCountryCode
        {
            get { return Entity != null ? Entity.ToPortCountryCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ToPortCountryCode, value))
                {
                    Entity.ToPortCountryCode = value;
                    RaisePropertyChanged(() => ToPortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.FromStatus"/>
        /// </summary>
        public string FromStatus
        {
            get { return Entity != null ? Entity.FromStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FromStatus, value))
                {
                    Entity.FromStatus = value;
                    RaisePropertyChanged(() => FromStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.ToStatus"/>
        /// </summary>
        public string ToStatus
        {
            get { return Entity != null ? Entity.ToStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ToStatus, value))
                {
                    Entity.ToStatus = value;
                    RaisePropertyChanged(() => ToStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.ToPortId"/>
        /// </summary>
        public string ToPortId
        {
            get { return Entity != null ? Entity.ToPortId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ToPortId, value))
                {
                    Entity.ToPortId = value;
                    RaisePropertyChanged(() => ToPortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.EventVerificationStatusName"/>
        /// </summary>
        public string EventVerificationStatusName
        {
            get { return Entity != null ? Entity.EventVerificationStatusName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EventVerificationStatusName, value))
                {
                    Entity.EventVerificationStatusName = value;
                    RaisePropertyChanged(() => EventVerificationStatusName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.IsPortAcknowledged"/>
        /// </summary>
        public bool IsPortAcknowledged
        {
            get { return Entity != null ? Entity.IsPortAcknowledged : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPortAcknowledged, value))
                {
                    Entity.IsPortAcknowledged = value;
                    RaisePropertyChanged(() => IsPortAcknowledged);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.BDNDocsMissing"/>
        /// </summary>
        public bool BDNDocsMissing
        {
            get { return Entity != null ? Entity.BDNDocsMissing : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.BDNDocsMissing, value))
                {
                    Entity.BDNDocsMissing = value;
                    RaisePropertyChanged(() => BDNDocsMissing);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.AgentName"/>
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
        /// <see cref="VoyageActivityReport.AgentAddress"/>
        /// </summary>
        public string AgentAddress
        {
            get { return Entity != null ? Entity.AgentAddress : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AgentAddress, value))
                {
                    Entity.AgentAddress = value;
                    RaisePropertyChanged(() => AgentAddress);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.AgentTelephone"/>
        /// </summary>
        public string AgentTelephone
        {
            get { return Entity != null ? Entity.AgentTelephone : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AgentTelephone, value))
                {
                    Entity.AgentTelephone = value;
                    RaisePropertyChanged(() => AgentTelephone);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.AgentEmail"/>
        /// </summary>
        public string AgentEmail
        {
            get { return Entity != null ? Entity.AgentEmail : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AgentEmail, value))
                {
                    Entity.AgentEmail = value;
                    RaisePropertyChanged(() => AgentEmail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.OfficeVoyageNumber"/>
        /// </summary>
        public string OfficeVoyageNumber
        {
            get { return Entity != null ? Entity.OfficeVoyageNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OfficeVoyageNumber, value))
                {
                    Entity.OfficeVoyageNumber = value;
                    RaisePropertyChanged(() => OfficeVoyageNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.SeaPassageActivityType"/>
        /// </summary>
        public string SeaPassageActivityType
        {
            get { return Entity != null ? Entity.SeaPassageActivityType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SeaPassageActivityType, value))
                {
                    Entity.SeaPassageActivityType = value;
                    RaisePropertyChanged(() => SeaPassageActivityType);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
