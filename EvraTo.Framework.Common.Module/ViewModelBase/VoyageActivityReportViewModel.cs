/*
 * Wraps a VoyageActivityReport so views can bind to it and edit it. Each entity-backed property
 * reads through to the wrapped Entity. On a real change it writes the value back, raises a change
 * notification and then calls AddConditionalIsDirty. A second group keeps view-only state, such as
 * callout flags, colours, priorities and alert text, in private fields updated through Set, and
 * never writes it to the entity. A third group is plain auto-properties that raise no
 * notification, so a binding sees their new values only if something else refreshes it.
 * PortAlertText follows IsPortAcknowledged only when SetPortAlertText is called, because nothing
 * here links the two.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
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

        /// <summary>
        /// Wraps an existing report. It passes false as the base's third argument, where the
        /// creating constructor passes true with a fresh VoyageActivityReport. It forwards
        /// isStartMarkingDirty and showDeleteConfirmation unchanged, and both default to true when
        /// omitted.
        /// </summary>
        public VoyageActivityReportViewModel(VoyageActivityReport entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool parameterSupport = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // ParameterSupport has no setter, so a constructor is the only place it can get a
            // value. Only this constructor sets it, and the other two leave it false.
            ParameterSupport = parameterSupport;
        }

        /// <summary>
        /// The parameterSupport flag the view model was built with.
        /// </summary>
        public bool ParameterSupport { get; }

        /// <summary>
        /// A new, empty voyage activity report; the caller fills it in.
        /// </summary>
        public VoyageActivityReportViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VoyageActivityReport(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Runs the base's parameterless constructor and sets nothing here, so ParameterSupport
        /// stays false and no entity is handed over. While Entity is null, every entity-backed
        /// getter below returns its type's default and every entity-backed setter drops the value.
        /// </summary>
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
        /// The number of ice events of the activity.
        /// </summary>
        public int IceEventCount { get; set; }

        /// <summary>
        /// Whether an off-hire of the activity is still open.
        /// </summary>
        public bool IsOffHireOpen { get; set; }

        /// <summary>
        /// <see cref="VoyageActivityReport.ActivityDescription"/>
        /// </summary>
        public string ActivityDescription
        {
            // Reads through to the entity on each call with no cached copy, so a value written
            // straight onto Entity shows here on the next read. With no Entity it returns null
            // rather than throwing.
            get { return Entity != null ? Entity.ActivityDescription : default(string); }
            // Every entity-backed setter in this class has this shape. It ignores the value while
            // Entity is null and skips values equal to the stored one. Only on a real change does
            // it write the entity, raise the notification for this property, and then call
            // AddConditionalIsDirty.
            set
            {
                // The static object.Equals treats two nulls as equal and otherwise calls the first
                // value's Equals. Strings therefore compare by content: setting "Loading" over
                // "Loading", or null over null, does nothing, while any different text or a null
                // over text counts as a change.
                if (Entity != null && !Equals(Entity.ActivityDescription, value))
                {
                    // The entity is written before the notification is raised, so a handler that
                    // reads ActivityDescription in response already sees the new value.
                    Entity.ActivityDescription = value;
                    RaisePropertyChanged(() => ActivityDescription);
                    // Reached only after a real change, so assigning the same value again never
                    // calls it. A value that arrives while Entity is null never calls it either.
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
                // Ids are compared as plain strings, so two ids that differ only in letter case
                // count as a change and are written to the entity.
                if (Entity != null && !Equals(Entity.ActivityId, value))
                {
                    Entity.ActivityId = value;
                    // Only ActivityId is named in this notification. A view bound to another
                    // property is not told that the id changed.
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
        public DateTime? Date1
        {
            get { return Entity != null ? Entity.Date1 : default(DateTime?); }
            set
            {
                // DateTime? values box either to null or to a DateTime, and DateTime.Equals
                // compares ticks while ignoring Kind. For example, 10:00 marked Utc set over 10:00
                // marked Local is treated as equal and not written. Null set over a date is a
                // change.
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
                // List<T> does not override Equals, so this check compares references. Assigning a
                // new list that holds the same events counts as a change and notifies. Adding to
                // or removing from the list the getter returned changes the entity's data with no
                // notification and no AddConditionalIsDirty call.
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
                    // FromPortName is stored apart from FromPortId and FromPortCountryCode.
                    // Setting the name changes neither of the others, and each one notifies only
                    // for itself.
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
            // With no Entity this reads as false, which a view cannot tell apart from an entity
            // whose flag is false.
            get { return Entity != null ? Entity.IsVesselLoadedFlag : default(bool); }
            set
            {
                // Both bools are boxed for the static Equals. Flipping true to false counts as a
                // change, while true set over true does nothing.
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
            // ShipVoyageNumber and OfficeVoyageNumber are separate entity fields. Writing one
            // leaves the other as it was.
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
                    // ToPortName, ToPortId and ToPortCountryCode are independent. Changing the
                    // port name here neither clears nor updates the id or the country code.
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
                // Like every date here, FromDate is stored exactly as given. Nothing in this class
                // checks it against ToDate, so a FromDate later than ToDate is accepted.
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
                // ToDate is set independently of FromDate. A view that needs both updated must
                // assign each, and each assignment raises its own notification and its own
                // AddConditionalIsDirty call.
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
            // Returns null both when the entity has no distance and when there is no Entity,
            // because default(float?) is null. A view cannot tell the two cases apart from this
            // value alone.
            get { return Entity != null ? Entity.TotalDistance : default(float?); }
            set
            {
                // float? compares through Single.Equals, which matches exact values and treats NaN
                // as equal to NaN. Setting 12.5 over 12.5 is ignored, while 12.5000010 over 12.5
                // is a change because the float values differ.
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
                // Sea passage, off-hire, delay and bad weather flags are each kept on the entity
                // by themselves. Setting one never sets or clears the others.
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
                // IsEditable goes through the same path as the data fields, so toggling it also
                // raises a notification and calls AddConditionalIsDirty.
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
                    // FromPortId changes only the id. FromPortName, FromPortCountryCode and
                    // FromPortPriorityId keep their old values until they are set too.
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
                // Status text is compared as an exact string, so the same status written with
                // different casing or spacing counts as a change.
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
                // ToPortId leaves ToPortPriorityId alone, because that priority is a field of this
                // wrapper and not of the entity.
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
        public bool? IsPortAcknowledged
        {
            // Three states: null, false and true. With no Entity it reads as null, and
            // SetPortAlertText treats null the same as false.
            get { return Entity != null ? Entity.IsPortAcknowledged : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPortAcknowledged, value))
                {
                    Entity.IsPortAcknowledged = value;
                    // Only IsPortAcknowledged is notified here. PortAlertText keeps its previous
                    // text until SetPortAlertText runs.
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
                    // Agent name, address, telephone and email are separate entity fields with no
                    // cross-check. Setting one leaves the others untouched.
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

        /// <summary>
        /// <see cref="VoyageActivityReport.PosDate1"/>
        /// </summary>
        public DateTime? PosDate1
        {
            get { return Entity != null ? Entity.PosDate1 : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosDate1, value))
                {
                    // The four PosDate properties share one pattern but are independent. Setting
                    // one neither notifies nor changes the other three.
                    Entity.PosDate1 = value;
                    RaisePropertyChanged(() => PosDate1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.PosDate2"/>
        /// </summary>
        public DateTime? PosDate2
        {
            get { return Entity != null ? Entity.PosDate2 : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosDate2, value))
                {
                    Entity.PosDate2 = value;
                    RaisePropertyChanged(() => PosDate2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.PosDate3"/>
        /// </summary>
        public DateTime? PosDate3
        {
            get { return Entity != null ? Entity.PosDate3 : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosDate3, value))
                {
                    Entity.PosDate3 = value;
                    RaisePropertyChanged(() => PosDate3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.PosDate4"/>
        /// </summary>
        public DateTime? PosDate4
        {
            get { return Entity != null ? Entity.PosDate4 : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosDate4, value))
                {
                    Entity.PosDate4 = value;
                    RaisePropertyChanged(() => PosDate4);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.BunkeringEventMissing"/>
        /// </summary>
        public bool BunkeringEventMissing
        {
            get { return Entity != null ? Entity.BunkeringEventMissing : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.BunkeringEventMissing, value))
                {
                    // These issue flags are stored on the entity, so changing them also calls
                    // AddConditionalIsDirty. The callout open flags further down are stored only
                    // in this wrapper and do not.
                    Entity.BunkeringEventMissing = value;
                    RaisePropertyChanged(() => BunkeringEventMissing);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.ROBMismatch"/>
        /// </summary>
        public bool ROBMismatch
        {
            get { return Entity != null ? Entity.ROBMismatch : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.ROBMismatch, value))
                {
                    Entity.ROBMismatch = value;
                    RaisePropertyChanged(() => ROBMismatch);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageActivityReport.CIIWithCorrection"/>
        /// </summary>
        public bool CIIWithCorrection
        {
            get { return Entity != null ? Entity.CIIWithCorrection : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CIIWithCorrection, value))
                {
                    Entity.CIIWithCorrection = value;
                    RaisePropertyChanged(() => CIIWithCorrection);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// From here on, each property keeps view state in a private field of this wrapper. None of
        /// them writes to Entity or calls AddConditionalIsDirty, so changing them leaves the report
        /// untouched. Set receives the field by ref, which lets it assign the backing field itself.
        /// </summary>
        private bool _isBunkeringCallOutClose;
        /// <summary>
        /// Whether the bunkering callout of the activity is open.
        /// </summary>
        public bool IsBunkeringCallOutClose
        {
            get { return _isBunkeringCallOutClose; }
            set { Set(() => IsBunkeringCallOutClose, ref _isBunkeringCallOutClose, value); }
        }

        /// <summary>
        /// Kept apart from _isBunkeringCallOutClose, so the bunkering callout and the LCV callout
        /// can be open or closed independently.
        /// </summary>
        private bool _isBunkeringCallOutCloseLCV;
        /// <summary>
        /// Whether the bunkering LCV callout of the activity is open.
        /// </summary>
        public bool IsBunkeringCallOutCloseLCV
        {
            get { return _isBunkeringCallOutCloseLCV; }
            set { Set(() => IsBunkeringCallOutCloseLCV, ref _isBunkeringCallOutCloseLCV, value); }
        }

        private bool _isMismatchCallOutClose;
        /// <summary>
        /// Whether the ROB mismatch callout of the activity is open.
        /// </summary>
        public bool IsMismatchCallOutClose
        {
            get { return _isMismatchCallOutClose; }
            set { Set(() => IsMismatchCallOutClose, ref _isMismatchCallOutClose, value); }
        }

        /// <summary>
        /// Independent of IsInIceOperation and IceEventCount. Setting those auto-properties does
        /// not open or close this callout.
        /// </summary>
        private bool _isIceOperationCalloutClose;
        /// <summary>
        /// Whether the ice operation callout of the activity is open.
        /// </summary>
        public bool IsIceOperationCalloutClose
        {
            get { return _isIceOperationCalloutClose; }
            set { Set(() => IsIceOperationCalloutClose, ref _isIceOperationCalloutClose, value); }
        }

        private bool _isBerthMissingCalloutClose;
        /// <summary>
        /// Whether the berth missing callout of the activity is open.
        /// </summary>
        public bool IsBerthMissingCalloutClose
        {
            get { return _isBerthMissingCalloutClose; }
            set { Set(() => IsBerthMissingCalloutClose, ref _isBerthMissingCalloutClose, value); }
        }

        /// <summary>
        /// Independent of the entity's IsDelay, so the delay callout can be open whether or not the
        /// activity is flagged as delayed.
        /// </summary>
        private bool _isDelayOpen;
        /// <summary>
        /// Whether the delay callout of the activity is open.
        /// </summary>
        public bool IsDelayOpen
        {
            get { return _isDelayOpen; }
            set { Set(() => IsDelayOpen, ref _isDelayOpen, value); }
        }

        private bool _isActivityBadWeatherOpen;
        /// <summary>
        /// Whether the bad weather callout of the activity is open.
        /// </summary>
        public bool IsActivityBadWeatherOpen
        {
            get { return _isActivityBadWeatherOpen; }
            set { Set(() => IsActivityBadWeatherOpen, ref _isActivityBadWeatherOpen, value); }
        }

        /// <summary>
        /// Holds the list instance it is given. Items added to that list later go through no setter
        /// here, so only replacing the whole list passes through Set.
        /// </summary>
        private List<VoyageActivitySpecificDetailsResponseViewModel> _bunkeringDetails;
        /// <summary>
        /// The bunkering details the activity's callout shows.
        /// </summary>
        public List<VoyageActivitySpecificDetailsResponseViewModel> BunkeringDetails
        {
            get { return _bunkeringDetails; }
            set { Set(() => BunkeringDetails, ref _bunkeringDetails, value); }
        }

        /// <summary>
        /// Kept apart from the entity's FromPortId, so changing the from port does not reset this
        /// priority. Whoever sets the port must set the priority as well.
        /// </summary>
        private string _fromPortPriorityId;
        /// <summary>
        /// The alert priority of the from port.
        /// </summary>
        public string FromPortPriorityId
        {
            get { return _fromPortPriorityId; }
            set { Set(() => FromPortPriorityId, ref _fromPortPriorityId, value); }
        }

        private string _toPortPriorityId;
        /// <summary>
        /// The alert priority of the to port.
        /// </summary>
        public string ToPortPriorityId
        {
            get { return _toPortPriorityId; }
            set { Set(() => ToPortPriorityId, ref _toPortPriorityId, value); }
        }

        /// <summary>
        /// IsOffHireIncident is independent of the entity's IsOffHire and of IsOffHireOpen. Nothing
        /// in this class derives one of them from another.
        /// </summary>
        private bool _isOffHireIncident;
        /// <summary>
        /// Whether an off-hire incident is recorded for the activity.
        /// </summary>
        public bool IsOffHireIncident
        {
            get { return _isOffHireIncident; }
            set { Set(() => IsOffHireIncident, ref _isOffHireIncident, value); }
        }

        /// <summary>
        /// ShowOffHireIncidentDelay is not computed from IsOffHireIncident or IsDelay. It changes
        /// only when a value is assigned to it.
        /// </summary>
        private bool _showOffHireIncidentDelay;
        /// <summary>
        /// Whether the off-hire / incident delay mark is shown.
        /// </summary>
        public bool ShowOffHireIncidentDelay
        {
            get { return _showOffHireIncidentDelay; }
            set { Set(() => ShowOffHireIncidentDelay, ref _showOffHireIncidentDelay, value); }
        }

        /// <summary>
        /// ShowCertificateIndication and CertificateIndicationColor are set separately, so a colour
        /// can be held while the indication is hidden.
        /// </summary>
        private bool _showCertificateIndication;
        /// <summary>
        /// Whether the certificate indication is shown.
        /// </summary>
        public bool ShowCertificateIndication
        {
            get { return _showCertificateIndication; }
            set { Set(() => ShowCertificateIndication, ref _showCertificateIndication, value); }
        }

        private KPI _certificateIndicationColor;
        /// <summary>
        /// Red when no certificate of the activity is received, else green.
        /// </summary>
        public KPI CertificateIndicationColor
        {
            get { return _certificateIndicationColor; }
            set { Set(() => CertificateIndicationColor, ref _certificateIndicationColor, value); }
        }

        /// <summary>
        /// StatusColor is not derived from EventVerificationStatusName or
        /// PlkIdEventVerificationStatus. Changing the status leaves the colour as it was until
        /// StatusColor is assigned.
        /// </summary>
        private string _statusColor;
        /// <summary>
        /// The colour of the activity's verification status.
        /// </summary>
        public string StatusColor
        {
            get { return _statusColor; }
            set { Set(() => StatusColor, ref _statusColor, value); }
        }

        /// <summary>
        /// BerthNonMandatoryReasonMissing and BerthMissingDetail are set separately. Nothing here
        /// keeps the detail null when the flag is false.
        /// </summary>
        private bool _berthNonMandatoryReasonMissing;
        /// <summary>
        /// Whether the berth details of the port activity are missing.
        /// </summary>
        public bool BerthNonMandatoryReasonMissing
        {
            get { return _berthNonMandatoryReasonMissing; }
            set { Set(() => BerthNonMandatoryReasonMissing, ref _berthNonMandatoryReasonMissing, value); }
        }

        private ActivitySpecificDetailResponse _berthMissingDetail;
        /// <summary>
        /// What is missing in the berth details.
        /// </summary>
        public ActivitySpecificDetailResponse BerthMissingDetail
        {
            get { return _berthMissingDetail; }
            set { Set(() => BerthMissingDetail, ref _berthMissingDetail, value); }
        }

        /// <summary>
        /// IsDryDockMapped and YrdId are separate fields. Clearing one does not clear the other.
        /// </summary>
        private bool _isDryDockMapped;
        /// <summary>
        /// Whether a dry dock is linked to the activity.
        /// </summary>
        public bool IsDryDockMapped
        {
            get { return _isDryDockMapped; }
            set { Set(() => IsDryDockMapped, ref _isDryDockMapped, value); }
        }

        private string _yrdId;
        /// <summary>
        /// The linked dry dock.
        /// </summary>
        public string YrdId
        {
            get { return _yrdId; }
            set { Set(() => YrdId, ref _yrdId, value); }
        }

        /// <summary>
        /// Starts as null and stays null until SetPortAlertText runs or a caller assigns it.
        /// </summary>
        private string _portAlertText;
        /// <summary>
        /// The text of the activity's port alert mark.
        /// </summary>
        public string PortAlertText
        {
            get { return _portAlertText; }
            set { Set(() => PortAlertText, ref _portAlertText, value); }
        }

        /// <summary>
        /// Sets the port alert text from whether the port alerts are acknowledged.
        /// </summary>
        public void SetPortAlertText()
        {
            // Compares with == true because IsPortAcknowledged is bool?. True gives the
            // acknowledged text, while false and null, including when Entity is null, both give
            // the pending text. The flag is read fresh on each call, so calling this after
            // IsPortAcknowledged changes brings the text up to date. The assignment goes through
            // PortAlertText's Set.
            PortAlertText = IsPortAcknowledged == true ? "Port alerts acknowledged" : "Port alerts pending acknowledgement";
        }

        #endregion

        #region Port call dialog

        /// <summary>
        /// Whether a bunkering or a ROB of the activity is missing.
        /// </summary>
        public bool IsBunkeringOrRobMissing { get; set; }

        /// <summary>
        /// Whether a ROB of the activity is missing and a reason is given.
        /// </summary>
        public bool IsROBMissingWithReason { get; set; }

        /// <summary>
        /// Whether the activity is shown in the port call dialog.
        /// </summary>
        public bool IsFromPortCallDialog { get; set; }

        /// <summary>
        /// Opens the bunkering tab of the given event, when the missing LCV is clicked.
        /// </summary>
        public Action<string> OnLCVBunkeringTabSelect { get; set; }

        /// <summary>
        /// The ice operation details shown for the activity; cleared when the activity reloads.
        /// </summary>
        public object IceOperationDetails { get; set; }

        #endregion
    }
}
