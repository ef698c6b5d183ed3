using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage landing page details, as its views show and edit it.
    /// </summary>
    public class VoyageLandingPageDetailsViewModel : BaseEntityWrapper<VoyageLandingPageDetails>
    {
        #region Constructors

        public VoyageLandingPageDetailsViewModel(VoyageLandingPageDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VoyageLandingPageDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.ActivityName"/>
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
        /// <see cref="VoyageLandingPageDetails.AvgSpeed"/>
        /// </summary>
        public decimal? AvgSpeed
        {
            get { return Entity != null ? Entity.AvgSpeed : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AvgSpeed, value))
                {
                    Entity.AvgSpeed = value;
                    RaisePropertyChanged(() => AvgSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.BerthDate"/>
        /// </summary>
        public DateTime? BerthDate
        {
            get { return Entity != null ? Entity.BerthDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.BerthDate, value))
                {
                    Entity.BerthDate = value;
                    RaisePropertyChanged(() => BerthDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.CharterCompany"/>
        /// </summary>
        public string CharterCompany
        {
            get { return Entity != null ? Entity.CharterCompany : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterCompany, value))
                {
                    Entity.CharterCompany = value;
                    RaisePropertyChanged(() => CharterCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.CharterNumber"/>
        /// </summary>
        public string CharterNumber
        {
            get { return Entity != null ? Entity.CharterNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterNumber, value))
                {
                    Entity.CharterNumber = value;
                    RaisePropertyChanged(() => CharterNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.CharterSpeed"/>
        /// </summary>
        public decimal? CharterSpeed
        {
            get { return Entity != null ? Entity.CharterSpeed : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterSpeed, value))
                {
                    Entity.CharterSpeed = value;
                    RaisePropertyChanged(() => CharterSpeed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.CharterType"/>
        /// </summary>
        public string CharterType
        {
            get { return Entity != null ? Entity.CharterType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterType, value))
                {
                    Entity.CharterType = value;
                    RaisePropertyChanged(() => CharterType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.CharterVesselCode"/>
        /// </summary>
        public string CharterVesselCode
        {
            get { return Entity != null ? Entity.CharterVesselCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterVesselCode, value))
                {
                    Entity.CharterVesselCode = value;
                    RaisePropertyChanged(() => CharterVesselCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.CharterVoyage"/>
        /// </summary>
        public int? CharterVoyage
        {
            get { return Entity != null ? Entity.CharterVoyage : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterVoyage, value))
                {
                    Entity.CharterVoyage = value;
                    RaisePropertyChanged(() => CharterVoyage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.DGCount"/>
        /// </summary>
        public int? DGCount
        {
            get { return Entity != null ? Entity.DGCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.DGCount, value))
                {
                    Entity.DGCount = value;
                    RaisePropertyChanged(() => DGCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.DistanceTravelled"/>
        /// </summary>
        public decimal? DistanceTravelled
        {
            get { return Entity != null ? Entity.DistanceTravelled : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.DistanceTravelled, value))
                {
                    Entity.DistanceTravelled = value;
                    RaisePropertyChanged(() => DistanceTravelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.DomesticFWRob"/>
        /// </summary>
        public decimal? DomesticFWRob
        {
            get { return Entity != null ? Entity.DomesticFWRob : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.DomesticFWRob, value))
                {
                    Entity.DomesticFWRob = value;
                    RaisePropertyChanged(() => DomesticFWRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.EospDate"/>
        /// </summary>
        public DateTime? EospDate
        {
            get { return Entity != null ? Entity.EospDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EospDate, value))
                {
                    Entity.EospDate = value;
                    RaisePropertyChanged(() => EospDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.FWDomesticCapacity"/>
        /// </summary>
        public decimal? FWDomesticCapacity
        {
            get { return Entity != null ? Entity.FWDomesticCapacity : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.FWDomesticCapacity, value))
                {
                    Entity.FWDomesticCapacity = value;
                    RaisePropertyChanged(() => FWDomesticCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.FWGCount"/>
        /// </summary>
        public int? FWGCount
        {
            get { return Entity != null ? Entity.FWGCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.FWGCount, value))
                {
                    Entity.FWGCount = value;
                    RaisePropertyChanged(() => FWGCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.FWTechnicalCapacity"/>
        /// </summary>
        public decimal? FWTechnicalCapacity
        {
            get { return Entity != null ? Entity.FWTechnicalCapacity : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.FWTechnicalCapacity, value))
                {
                    Entity.FWTechnicalCapacity = value;
                    RaisePropertyChanged(() => FWTechnicalCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.FaopDate"/>
        /// </summary>
        public DateTime? FaopDate
        {
            get { return Entity != null ? Entity.FaopDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.FaopDate, value))
                {
                    Entity.FaopDate = value;
                    RaisePropertyChanged(() => FaopDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.FromCntCode"/>
        /// </summary>
        public string FromCntCode
        {
            get { return Entity != null ? Entity.FromCntCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FromCntCode, value))
                {
                    Entity.FromCntCode = value;
                    RaisePropertyChanged(() => FromCntCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.FromDate"/>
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
        /// <see cref="VoyageLandingPageDetails.FromPortName"/>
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
        /// <see cref="VoyageLandingPageDetails.IsDelay"/>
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
        /// <see cref="VoyageLandingPageDetails.IsNextPositionAvailable"/>
        /// </summary>
        public bool IsNextPositionAvailable
        {
            get { return Entity != null ? Entity.IsNextPositionAvailable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsNextPositionAvailable, value))
                {
                    Entity.IsNextPositionAvailable = value;
                    RaisePropertyChanged(() => IsNextPositionAvailable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.IsPortBadWeather"/>
        /// </summary>
        public bool IsPortBadWeather
        {
            get { return Entity != null ? Entity.IsPortBadWeather : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPortBadWeather, value))
                {
                    Entity.IsPortBadWeather = value;
                    RaisePropertyChanged(() => IsPortBadWeather);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.LastestEventDate"/>
        /// </summary>
        public DateTime? LastestEventDate
        {
            get { return Entity != null ? Entity.LastestEventDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.LastestEventDate, value))
                {
                    Entity.LastestEventDate = value;
                    RaisePropertyChanged(() => LastestEventDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.MECount"/>
        /// </summary>
        public int? MECount
        {
            get { return Entity != null ? Entity.MECount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.MECount, value))
                {
                    Entity.MECount = value;
                    RaisePropertyChanged(() => MECount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.NextCntCode"/>
        /// </summary>
        public string NextCntCode
        {
            get { return Entity != null ? Entity.NextCntCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NextCntCode, value))
                {
                    Entity.NextCntCode = value;
                    RaisePropertyChanged(() => NextCntCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.NextPortName"/>
        /// </summary>
        public string NextPortName
        {
            get { return Entity != null ? Entity.NextPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NextPortName, value))
                {
                    Entity.NextPortName = value;
                    RaisePropertyChanged(() => NextPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.PLA_ID"/>
        /// </summary>
        public string PLA_ID
        {
            get { return Entity != null ? Entity.PLA_ID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PLA_ID, value))
                {
                    Entity.PLA_ID = value;
                    RaisePropertyChanged(() => PLA_ID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.POS_ID"/>
        /// </summary>
        public string POS_ID
        {
            get { return Entity != null ? Entity.POS_ID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.POS_ID, value))
                {
                    Entity.POS_ID = value;
                    RaisePropertyChanged(() => POS_ID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.SludgeCapacity"/>
        /// </summary>
        public decimal? SludgeCapacity
        {
            get { return Entity != null ? Entity.SludgeCapacity : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SludgeCapacity, value))
                {
                    Entity.SludgeCapacity = value;
                    RaisePropertyChanged(() => SludgeCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.SludgeRob"/>
        /// </summary>
        public decimal? SludgeRob
        {
            get { return Entity != null ? Entity.SludgeRob : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SludgeRob, value))
                {
                    Entity.SludgeRob = value;
                    RaisePropertyChanged(() => SludgeRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.TechnicalFWRob"/>
        /// </summary>
        public decimal? TechnicalFWRob
        {
            get { return Entity != null ? Entity.TechnicalFWRob : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TechnicalFWRob, value))
                {
                    Entity.TechnicalFWRob = value;
                    RaisePropertyChanged(() => TechnicalFWRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.ToCntCode"/>
        /// </summary>
        public string ToCntCode
        {
            get { return Entity != null ? Entity.ToCntCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ToCntCode, value))
                {
                    Entity.ToCntCode = value;
                    RaisePropertyChanged(() => ToCntCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.ToDate"/>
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
        /// <see cref="VoyageLandingPageDetails.ToPortName"/>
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
        /// <see cref="VoyageLandingPageDetails.TotalDistance"/>
        /// </summary>
        public decimal? TotalDistance
        {
            get { return Entity != null ? Entity.TotalDistance : default(decimal?); }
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
        /// <see cref="VoyageLandingPageDetails.UnBerthDate"/>
        /// </summary>
        public DateTime? UnBerthDate
        {
            get { return Entity != null ? Entity.UnBerthDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.UnBerthDate, value))
                {
                    Entity.UnBerthDate = value;
                    RaisePropertyChanged(() => UnBerthDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.VES_ID"/>
        /// </summary>
        public string VES_ID
        {
            get { return Entity != null ? Entity.VES_ID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VES_ID, value))
                {
                    Entity.VES_ID = value;
                    RaisePropertyChanged(() => VES_ID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.VesselBuiltDate"/>
        /// </summary>
        public DateTime? VesselBuiltDate
        {
            get { return Entity != null ? Entity.VesselBuiltDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselBuiltDate, value))
                {
                    Entity.VesselBuiltDate = value;
                    RaisePropertyChanged(() => VesselBuiltDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.VesselDescription"/>
        /// </summary>
        public string VesselDescription
        {
            get { return Entity != null ? Entity.VesselDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselDescription, value))
                {
                    Entity.VesselDescription = value;
                    RaisePropertyChanged(() => VesselDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.VesselName"/>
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
        /// <see cref="VoyageLandingPageDetails.WeatherDetail"/>
        /// </summary>
        public List<VoyageActivityBadWeatherDetail> WeatherDetail
        {
            get { return Entity != null ? Entity.WeatherDetail : default(List<VoyageActivityBadWeatherDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.WeatherDetail, value))
                {
                    Entity.WeatherDetail = value;
                    RaisePropertyChanged(() => WeatherDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
