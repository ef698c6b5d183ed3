/*
 * Wraps a voyage landing page record as one bindable row of a landing page list and adds view-only
 * state that the record doesn't carry. The alias at the top makes VoyageLandingPageDetails mean
 * the Model type, not the same-named contract type. Most properties forward to the wrapped Entity.
 * Their getter returns the type's default while Entity is null, and their setter writes only when
 * Entity exists and the value differs, then raises the change and calls AddConditionalIsDirty. The
 * landing page region holds its own fields, set through Set alone. Callers set ActionCommandMethod
 * and VES_ID and then call InitialiseFuelDetailList to build the five overview items.
 */
using VoyageLandingPageDetails = EvraTo.Framework.Common.Model.Marine.VoyageReporting.VoyageLandingPageDetails;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Enumeration;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage landing page details, as its views show and edit it.
    /// </summary>
    public class VoyageLandingPageDetailsViewModel : BaseEntityWrapper<VoyageLandingPageDetails>
    {
        #region Constructors

        /// <summary>
        /// Forwards isStartMarkingDirty and showDeleteConfirmation unchanged, and both are true
        /// when the caller omits them; false is always passed as the base's third argument.
        /// </summary>
        public VoyageLandingPageDetailsViewModel(VoyageLandingPageDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity to the base's parameterless setup. While Entity is null, every forwarding
        /// getter returns its type's default and every forwarding setter drops the value it is
        /// given.
        /// </summary>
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
            // A null Entity gives null here instead of throwing, so bindings can read the row
            // before a record is attached.
            get { return Entity != null ? Entity.ActivityName : default(string); }
            set
            {
                // object.Equals on strings is ordinal and case-sensitive, so "abc" to "ABC" counts
                // as a change, and so does null to the empty string. An unchanged value raises
                // nothing and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.ActivityName, value))
                {
                    // The record is written before RaisePropertyChanged, so a handler that reads
                    // ActivityName back already sees the new value. AddConditionalIsDirty runs
                    // last, after listeners have been told.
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
            // default(decimal?) is null, so a missing Entity shows as an empty value rather than
            // zero.
            get { return Entity != null ? Entity.AvgSpeed : default(decimal?); }
            set
            {
                // Both sides are boxed and compared by value. Decimal equality ignores scale, so
                // replacing 12.5 with 12.50 is not a change, and nothing is raised or marked
                // dirty. A null against a number always counts as a change.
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
                // DateTime equality compares ticks only, so a value that differs just in Kind,
                // with the same ticks, is treated as unchanged and is not written.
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
            // Stored as text, so "007" and "7" are different values, and a trailing space also
            // counts as a change.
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
            // Nullable ints compare by numeric value after boxing, and two nulls are equal, so
            // clearing a field that is already empty does nothing.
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
                    // No range is enforced here; any int, including zero or a negative number,
                    // reaches the record as given.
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
                    // DistanceTravelled and TotalDistance are separate fields on the record, and
                    // setting one never updates the other.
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
            // Each capacity and its matching Rob value are stored independently; nothing here
            // compares them or limits one by the other.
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
            // FromDate and ToDate, like BerthDate and UnBerthDate, are written on their own, and
            // no order between them is checked, so an end before its start is stored as given.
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
            // With no Entity this reads false and a written true is dropped, so a control bound
            // here returns to false.
            get { return Entity != null ? Entity.IsDelay : default(bool); }
            set
            {
                // Boxed bools compare by value, so only a real flip reaches the record and marks
                // it dirty.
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
            // CreateOverviewItem copies this value into each overview item's parameters when the
            // item is built. A change made after InitialiseFuelDetailList has run does not reach
            // items that already exist.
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
            // Returns the record's own list instance. Adding or removing items on it changes the
            // record directly, without going through the setter below.
            get { return Entity != null ? Entity.WeatherDetail : default(List<VoyageActivityBadWeatherDetail>); }
            set
            {
                // Lists compare by reference here. Assigning a different list with the same items
                // counts as a change, but editing the existing list in place raises nothing.
                if (Entity != null && !Equals(Entity.WeatherDetail, value))
                {
                    Entity.WeatherDetail = value;
                    RaisePropertyChanged(() => WeatherDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Landing page

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.FromPortId"/>
        /// </summary>
        public string FromPortId
        {
            // Forwards to the record like the properties above; the region groups it with the
            // view-only row state that follows.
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
        /// <see cref="VoyageLandingPageDetails.ToPortId"/>
        /// </summary>
        public string ToPortId
        {
            // Changing a port id leaves the matching port name and priority field as they were
            // until they are set separately.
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
        /// <see cref="VoyageLandingPageDetails.NextPortId"/>
        /// </summary>
        public string NextPortId
        {
            get { return Entity != null ? Entity.NextPortId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NextPortId, value))
                {
                    Entity.NextPortId = value;
                    RaisePropertyChanged(() => NextPortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageLandingPageDetails.NextPortDate"/>
        /// </summary>
        public DateTime? NextPortDate
        {
            get { return Entity != null ? Entity.NextPortDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.NextPortDate, value))
                {
                    Entity.NextPortDate = value;
                    RaisePropertyChanged(() => NextPortDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// View-only state kept in this class rather than in Entity. The setter calls only Set and
        /// does not call AddConditionalIsDirty.
        /// </summary>
        private string _fromPortPriorityId;
        /// <summary>
        /// The alert priority of the port the row sails from.
        /// </summary>
        public string FromPortPriorityId
        {
            get { return _fromPortPriorityId; }
            set { Set(() => FromPortPriorityId, ref _fromPortPriorityId, value); }
        }

        private string _toPortPriorityId;
        /// <summary>
        /// The alert priority of the port the row sails to.
        /// </summary>
        public string ToPortPriorityId
        {
            get { return _toPortPriorityId; }
            set { Set(() => ToPortPriorityId, ref _toPortPriorityId, value); }
        }

        /// <summary>
        /// Nothing in this class reads or derives the three priority fields; they are filled from
        /// outside the row.
        /// </summary>
        private string _nextPortPriorityId;
        /// <summary>
        /// The alert priority of the next port, when the row has no destination port.
        /// </summary>
        public string NextPortPriorityId
        {
            get { return _nextPortPriorityId; }
            set { Set(() => NextPortPriorityId, ref _nextPortPriorityId, value); }
        }

        /// <summary>
        /// The list is stored as the reference given, so later edits to it by its owner show here
        /// without a change notice.
        /// </summary>
        private List<EvraTo.Framework.Common.Model.JourneyRoutesWeather> _routeForecastAlerts;
        /// <summary>
        /// The route forecast weather warnings of the row's passage.
        /// </summary>
        public List<EvraTo.Framework.Common.Model.JourneyRoutesWeather> RouteForecastAlerts
        {
            get { return _routeForecastAlerts; }
            set { Set(() => RouteForecastAlerts, ref _routeForecastAlerts, value); }
        }

        /// <summary>
        /// Stored as assigned; null is accepted, and no member of this class dereferences it.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.VesselDashboard.VoyageDashboardDetailResponseViewModel _voyageDashboardExtraDetails;
        /// <summary>
        /// The vessel's activity statuses and proposed port calls.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.VesselDashboard.VoyageDashboardDetailResponseViewModel VoyageDashboardExtraDetails
        {
            get { return _voyageDashboardExtraDetails; }
            set { Set(() => VoyageDashboardExtraDetails, ref _voyageDashboardExtraDetails, value); }
        }

        /// <summary>
        /// Like the dashboard details, this value is only stored; no member here reads it.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard.VesselSentinelScoreResponseViewModel _vesselSentinelValue;
        /// <summary>
        /// The vessel's sentinel score.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard.VesselSentinelScoreResponseViewModel VesselSentinelValue
        {
            get { return _vesselSentinelValue; }
            set { Set(() => VesselSentinelValue, ref _vesselSentinelValue, value); }
        }

        /// <summary>
        /// The three arrow flags are plain toggles. No code in this class sets or clears them, so
        /// keeping them consistent with each other is left to the caller.
        /// </summary>
        private bool _arrowFlag;
        /// <summary>
        /// True while one of the row's overview counts has its details open.
        /// </summary>
        public bool ArrowFlag
        {
            get { return _arrowFlag; }
            set { Set(() => ArrowFlag, ref _arrowFlag, value); }
        }

        private bool _showAwtConfirmationArrowFlag;
        /// <summary>
        /// True while a confirmation or sign-off list of the row is shown.
        /// </summary>
        public bool ShowAwtConfirmationArrowFlag
        {
            get { return _showAwtConfirmationArrowFlag; }
            set { Set(() => ShowAwtConfirmationArrowFlag, ref _showAwtConfirmationArrowFlag, value); }
        }

        private bool _showAvgSpeedArrowFlag;
        /// <summary>
        /// True while the row's average speed details are shown.
        /// </summary>
        public bool ShowAvgSpeedArrowFlag
        {
            get { return _showAvgSpeedArrowFlag; }
            set { Set(() => ShowAvgSpeedArrowFlag, ref _showAvgSpeedArrowFlag, value); }
        }

        /// <summary>
        /// Stays null until InitialiseFuelDetailList runs, so anything bound to it before that call
        /// sees no item.
        /// </summary>
        private LandingPageDetails _awtOfficeConfirmation;
        /// <summary>
        /// The row's count of events awaiting office confirmation.
        /// </summary>
        public LandingPageDetails AwtOfficeConfirmation
        {
            get { return _awtOfficeConfirmation; }
            set { Set(() => AwtOfficeConfirmation, ref _awtOfficeConfirmation, value); }
        }

        private LandingPageDetails _awtVesselConfirmation;
        /// <summary>
        /// The row's count of events awaiting vessel confirmation.
        /// </summary>
        public LandingPageDetails AwtVesselConfirmation
        {
            get { return _awtVesselConfirmation; }
            set { Set(() => AwtVesselConfirmation, ref _awtVesselConfirmation, value); }
        }

        private LandingPageDetails _awtEventConfirmation;
        /// <summary>
        /// The row's count of events awaiting confirmation.
        /// </summary>
        public LandingPageDetails AwtEventConfirmation
        {
            get { return _awtEventConfirmation; }
            set { Set(() => AwtEventConfirmation, ref _awtEventConfirmation, value); }
        }

        /// <summary>
        /// Built by the same helper as the confirmation counts; its Type is the AverageSpeed flag.
        /// </summary>
        private LandingPageDetails _avgSpeedCount;
        /// <summary>
        /// The row's average speed entry.
        /// </summary>
        public LandingPageDetails AvgSpeedCount
        {
            get { return _avgSpeedCount; }
            set { Set(() => AvgSpeedCount, ref _avgSpeedCount, value); }
        }

        private LandingPageDetails _awtSignOffActivity;
        /// <summary>
        /// The row's count of activities awaiting sign-off.
        /// </summary>
        public LandingPageDetails AwtSignOffActivity
        {
            get { return _awtSignOffActivity; }
            set { Set(() => AwtSignOffActivity, ref _awtSignOffActivity, value); }
        }

        /// <summary>
        /// Told when the row is selected or deselected.
        /// </summary>
        public Action<VoyageLandingPageDetailsViewModel, bool> SelectedChanged { get; set; }

        /// <summary>
        /// Runs when one of the row's overview counts is clicked.
        /// </summary>
        public Action<LandingPageDetails> ActionCommandMethod { get; set; }

        /// <summary>
        /// Backing field for selection. Change it only through the setter, so that SelectedChanged
        /// hears about each real change.
        /// </summary>
        private bool _isSelected;
        /// <summary>
        /// True when the row is the selected one; a change is passed to SelectedChanged.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // The callback runs only when Set reports a change, so assigning true to a row
                // that is already selected does not notify again. The row passes itself and the
                // new state, so one shared handler can tell which row changed.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    // The ?. operator skips a null SelectedChanged, so selection still works on
                    // rows that have no handler attached.
                    SelectedChanged?.Invoke(this, value);
                }
            }
        }

        /// <summary>
        /// Cache for BadWeatherDetails. Null means it has not been built yet, or that WeatherDetail
        /// was null at the last read.
        /// </summary>
        private List<VoyageActivityBadWeatherDetailViewModel> _badWeatherDetails;
        /// <summary>
        /// The row's breaks in passage and bad weather alerts, from <see cref="WeatherDetail"/>.
        /// </summary>
        public List<VoyageActivityBadWeatherDetailViewModel> BadWeatherDetails
        {
            get
            {
                // Built on the first read and kept. A null WeatherDetail gives null, which leaves
                // the cache empty so a later read tries again. Example: for three entries where
                // one is a break in passage, one has a bad weather alert and one has neither, the
                // list holds two view models, and an entry with both flags appears once. Each view
                // model wraps the same entry object with the row's NavigationContext.
                return _badWeatherDetails ?? (_badWeatherDetails = WeatherDetail?.Where(obj => obj.IsBreakInPassage || obj.BadWeatherAlert)
                    .Select(obj => new VoyageActivityBadWeatherDetailViewModel(obj, NavigationContext)).ToList());
            }
            // Assigning replaces the cache directly, and assigning null makes the next read
            // rebuild it from WeatherDetail.
            set { Set(() => BadWeatherDetails, ref _badWeatherDetails, value); }
        }

        /// <summary>
        /// Builds the row's overview counts, each opening its details for the row's vessel
        /// through ActionCommandMethod.
        /// </summary>
        public void InitialiseFuelDetailList()
        {
            // ActionCommandMethod and VES_ID are read while each item is built, so both must be
            // set before this call. Calling it again builds five fresh items and replaces the old
            // ones.
            AwtOfficeConfirmation = CreateOverviewItem(VoyageRepotingOverviewFlag.OfficeConfirmation, "Awaiting Office Confirmation");
            AwtVesselConfirmation = CreateOverviewItem(VoyageRepotingOverviewFlag.VesselConfirmation, "Awaiting Vessel Confirmation");
            AwtEventConfirmation = CreateOverviewItem(VoyageRepotingOverviewFlag.EventConfirmation, "Awaiting Event Confirmation");
            // Shares the builder with the confirmation counts, so it carries the same command and
            // the same vessel parameter.
            AvgSpeedCount = CreateOverviewItem(VoyageRepotingOverviewFlag.AverageSpeed, "Average Speed");
            AwtSignOffActivity = CreateOverviewItem(VoyageRepotingOverviewFlag.AwaitingSignOff, "Awaiting Sign Off");
        }

        /// <summary>
        /// The flag arrives boxed as object, the form it is stored in on the item's Type.
        /// </summary>
        private LandingPageDetails CreateOverviewItem(object type, string description)
        {
            // Description also serves as the tooltip text. CommandData takes the delegate held in
            // ActionCommandMethod at this moment, so replacing ActionCommandMethod later does not
            // reach items already built, and a null one gives an item with no command. Each item
            // gets its own one-entry dictionary: with VES_ID "V7" it maps VesselId to "V7", and a
            // null VES_ID is stored as a null value.
            return new LandingPageDetails
            {
                Type = type,
                Description = description,
                ToolTip = description,
                CommandData = ActionCommandMethod,
                ParametersData = new Dictionary<string, object> { { "VesselId", VES_ID } }
            };
        }

        #endregion
    }
}
