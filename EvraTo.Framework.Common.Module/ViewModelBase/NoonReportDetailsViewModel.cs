/*
 * Wraps a full noon or event report. Entity fields, nested sections and lists are forwarded with
 * one pattern: a null Entity reads as the default and drops writes, and a differing value is
 * written, announced with PropertyChanged, then passed to AddConditionalIsDirty. Screen-only state
 * sits beside the entity and is not written into it here: the order histories, a navigation view
 * model and the event label. Validation rules are added only when a caller invokes
 * SetOtherEventsValidations or SetReasonValidation. Saving goes through ExecuteSave to the vessel
 * service, and UpdatedPosDesc rebuilds a position text on whichever entity it is given.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noon report details, as its views show and edit it.
    /// </summary>
    public class NoonReportDetailsViewModel : BaseEntityWrapper<NoonReportDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing report: the base's isNew flag is false, and the other flags pass
        /// through.
        /// </summary>
        public NoonReportDetailsViewModel(NoonReportDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty noon report details; the caller fills it in.
        /// </summary>
        public NoonReportDetailsViewModel(INavigationContext NavigationContext, bool validateOnLoad = true)
            : base(new NoonReportDetails(), NavigationContext, true, validateOnLoad, true)
        {
        }

        /// <summary>
        /// No entity is set here, which the Entity != null checks in every accessor account for.
        /// </summary>
        public NoonReportDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="NoonReportDetails.CounterRollover"/>
        /// </summary>
        public byte? CounterRollover
        {
            // byte? holds 0 to 255 or null, so any value reaching this setter is already inside
            // that range.
            get { return Entity != null ? Entity.CounterRollover : default(byte?); }
            set
            {
                if (Entity != null && !Equals(Entity.CounterRollover, value))
                {
                    Entity.CounterRollover = value;
                    RaisePropertyChanged(() => CounterRollover);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.FuelCorrectionDetails"/>
        /// </summary>
        public List<PosEventFuelCorrectionDetail> FuelCorrectionDetails
        {
            // Lists are compared by reference, so adding or removing items in the current list
            // never passes this check. Only assigning a different list instance raises
            // PropertyChanged and reaches AddConditionalIsDirty.
            get { return Entity != null ? Entity.FuelCorrectionDetails : default(List<PosEventFuelCorrectionDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.FuelCorrectionDetails, value))
                {
                    Entity.FuelCorrectionDetails = value;
                    RaisePropertyChanged(() => FuelCorrectionDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.FuelRob"/>
        /// </summary>
        public NoonReportFuelRob FuelRob
        {
            get { return Entity != null ? Entity.FuelRob : default(NoonReportFuelRob); }
            set
            {
                // FuelRob is compared with object.Equals, so edits inside the same
                // NoonReportFuelRob instance go unnoticed unless its type overrides Equals.
                if (Entity != null && !Equals(Entity.FuelRob, value))
                {
                    Entity.FuelRob = value;
                    RaisePropertyChanged(() => FuelRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.IsDataCorrected"/>
        /// </summary>
        public bool IsDataCorrected
        {
            get { return Entity != null ? Entity.IsDataCorrected : default(bool); }
            set
            {
                // Only IsDataCorrected is announced here; no notice is raised for
                // ReasonForDataCorrection, even though the rule from SetReasonValidation depends
                // on this flag.
                if (Entity != null && !Equals(Entity.IsDataCorrected, value))
                {
                    Entity.IsDataCorrected = value;
                    RaisePropertyChanged(() => IsDataCorrected);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.NoonComments"/>
        /// </summary>
        public List<NoonReportComment> NoonComments
        {
            get { return Entity != null ? Entity.NoonComments : default(List<NoonReportComment>); }
            set
            {
                // Holds plain NoonReportComment entities, not NoonReportCommentViewModel wrappers;
                // replacing the whole list is the only change this setter reports.
                if (Entity != null && !Equals(Entity.NoonComments, value))
                {
                    Entity.NoonComments = value;
                    RaisePropertyChanged(() => NoonComments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.NoonReportConsumptionCapacityRob"/>
        /// </summary>
        public NoonReportConsumptionCapacityRob NoonReportConsumptionCapacityRob
        {
            get { return Entity != null ? Entity.NoonReportConsumptionCapacityRob : default(NoonReportConsumptionCapacityRob); }
            set
            {
                if (Entity != null && !Equals(Entity.NoonReportConsumptionCapacityRob, value))
                {
                    Entity.NoonReportConsumptionCapacityRob = value;
                    RaisePropertyChanged(() => NoonReportConsumptionCapacityRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.NoonReportFreshWaterLubeOil"/>
        /// </summary>
        public NoonReportFreshWaterLubeOil NoonReportFreshWaterLubeOil
        {
            get { return Entity != null ? Entity.NoonReportFreshWaterLubeOil : default(NoonReportFreshWaterLubeOil); }
            set
            {
                // Like the other section objects, only swapping in a different instance reports a
                // change here.
                if (Entity != null && !Equals(Entity.NoonReportFreshWaterLubeOil, value))
                {
                    Entity.NoonReportFreshWaterLubeOil = value;
                    RaisePropertyChanged(() => NoonReportFreshWaterLubeOil);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.NoonReportFuelROBList"/>
        /// </summary>
        public List<PortEventAttributeDetail> NoonReportFuelROBList
        {
            // NoonReportFuelROBList holds PortEventAttributeDetail items, a different type from
            // FuelRob above; the two are stored separately and not reconciled here.
            get { return Entity != null ? Entity.NoonReportFuelROBList : default(List<PortEventAttributeDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.NoonReportFuelROBList, value))
                {
                    Entity.NoonReportFuelROBList = value;
                    RaisePropertyChanged(() => NoonReportFuelROBList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.NoonReportNvaigation"/>
        /// </summary>
        public NoonReportNavigation NoonReportNvaigation
        {
            get { return Entity != null ? Entity.NoonReportNvaigation : default(NoonReportNavigation); }
            set
            {
                // The property keeps the entity's spelling NoonReportNvaigation, so bindings and
                // the validation rule must use that name. NavigationDetail below is a separate
                // view model and is not synced with it here.
                if (Entity != null && !Equals(Entity.NoonReportNvaigation, value))
                {
                    Entity.NoonReportNvaigation = value;
                    RaisePropertyChanged(() => NoonReportNvaigation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.NoonReportSlipAndPowerOutput"/>
        /// </summary>
        public NoonReportSlipAndPowerOutput NoonReportSlipAndPowerOutput
        {
            get { return Entity != null ? Entity.NoonReportSlipAndPowerOutput : default(NoonReportSlipAndPowerOutput); }
            set
            {
                if (Entity != null && !Equals(Entity.NoonReportSlipAndPowerOutput, value))
                {
                    Entity.NoonReportSlipAndPowerOutput = value;
                    RaisePropertyChanged(() => NoonReportSlipAndPowerOutput);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.NoonReportVesselDraft"/>
        /// </summary>
        public NoonReportVesselDraft NoonReportVesselDraft
        {
            get { return Entity != null ? Entity.NoonReportVesselDraft : default(NoonReportVesselDraft); }
            set
            {
                if (Entity != null && !Equals(Entity.NoonReportVesselDraft, value))
                {
                    Entity.NoonReportVesselDraft = value;
                    RaisePropertyChanged(() => NoonReportVesselDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.NoonReportWeather"/>
        /// </summary>
        public NoonReportWeather NoonReportWeather
        {
            get { return Entity != null ? Entity.NoonReportWeather : default(NoonReportWeather); }
            set
            {
                // NoonReportWeather is a single section, while NoonReport24Weather further down is
                // a list of 24-hour rows; the two are stored separately.
                if (Entity != null && !Equals(Entity.NoonReportWeather, value))
                {
                    Entity.NoonReportWeather = value;
                    RaisePropertyChanged(() => NoonReportWeather);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.NoonSynopsis"/>
        /// </summary>
        public List<SeapassageNoonSynopsis> NoonSynopsis
        {
            get { return Entity != null ? Entity.NoonSynopsis : default(List<SeapassageNoonSynopsis>); }
            set
            {
                if (Entity != null && !Equals(Entity.NoonSynopsis, value))
                {
                    Entity.NoonSynopsis = value;
                    RaisePropertyChanged(() => NoonSynopsis);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.SPAIsIncompleteEvent"/>
        /// </summary>
        public bool? SPAIsIncompleteEvent
        {
            get { return Entity != null ? Entity.SPAIsIncompleteEvent : default(bool?); }
            set
            {
                // SPAIsIncompleteEvent has three states: null, false and true are each distinct,
                // so null to false counts as a change.
                if (Entity != null && !Equals(Entity.SPAIsIncompleteEvent, value))
                {
                    Entity.SPAIsIncompleteEvent = value;
                    RaisePropertyChanged(() => SPAIsIncompleteEvent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.SeaPassageBreaks"/>
        /// </summary>
        public List<SeaPassageBreak> SeaPassageBreaks
        {
            get { return Entity != null ? Entity.SeaPassageBreaks : default(List<SeaPassageBreak>); }
            set
            {
                // An empty list and null are different values here, so replacing null with a new
                // empty List<SeaPassageBreak> is reported as a change.
                if (Entity != null && !Equals(Entity.SeaPassageBreaks, value))
                {
                    Entity.SeaPassageBreaks = value;
                    RaisePropertyChanged(() => SeaPassageBreaks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity != null ? Entity.SpaId : default(string); }
            set
            {
                // SpaId is only stored; nothing in this class derives it from the navigation
                // section or pushes it into that section.
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.TotRev1"/>
        /// </summary>
        public string TotRev1
        {
            get { return Entity != null ? Entity.TotRev1 : default(string); }
            set
            {
                // TotRev1 and TotRev2 are strings, so "100" and "100.0" differ, and a change is
                // reported even when the numbers are equal.
                if (Entity != null && !Equals(Entity.TotRev1, value))
                {
                    Entity.TotRev1 = value;
                    RaisePropertyChanged(() => TotRev1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.TotRev2"/>
        /// </summary>
        public string TotRev2
        {
            get { return Entity != null ? Entity.TotRev2 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TotRev2, value))
                {
                    Entity.TotRev2 = value;
                    RaisePropertyChanged(() => TotRev2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.VoyageRunningHourList"/>
        /// </summary>
        public List<VoyageRunningHour> VoyageRunningHourList
        {
            get { return Entity != null ? Entity.VoyageRunningHourList : default(List<VoyageRunningHour>); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyageRunningHourList, value))
                {
                    Entity.VoyageRunningHourList = value;
                    RaisePropertyChanged(() => VoyageRunningHourList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.NoonReport24Weather"/>
        /// </summary>
        public List<NoonReport24Hweather> NoonReport24Weather
        {
            get { return Entity != null ? Entity.NoonReport24Weather : default(List<NoonReport24Hweather>); }
            set
            {
                // The list holds plain NoonReport24Hweather entities; any
                // NoonReport24HweatherViewModel built over an element is separate from this
                // setter, which reports only replacement of the whole list.
                if (Entity != null && !Equals(Entity.NoonReport24Weather, value))
                {
                    Entity.NoonReport24Weather = value;
                    RaisePropertyChanged(() => NoonReport24Weather);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.EntryEventId"/>
        /// </summary>
        public string EntryEventId
        {
            get { return Entity != null ? Entity.EntryEventId : default(string); }
            set
            {
                // EntryEventId is stored as given; nothing here checks it against
                // CurrentEventLabel.
                if (Entity != null && !Equals(Entity.EntryEventId, value))
                {
                    Entity.EntryEventId = value;
                    RaisePropertyChanged(() => EntryEventId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportDetails.IsEventInIceCondition"/>
        /// </summary>
        public bool IsEventInIceCondition
        {
            // With no entity the flag reads false, the same as an entity that is not in ice.
            get { return Entity != null ? Entity.IsEventInIceCondition : default(bool); }
            set
            {
                // bool compares by value, so writing false over the default false is skipped.
                if (Entity != null && !Equals(Entity.IsEventInIceCondition, value))
                {
                    Entity.IsEventInIceCondition = value;
                    RaisePropertyChanged(() => IsEventInIceCondition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The charter orders of the report's charter that match the vessel's loaded state; the
        /// charter speed in force at the report's date is read from them.
        /// </summary>
        public List<EvraTo.Framework.Common.Model.Marine.VoyageReporting.PosCharterHistory> CharterHistory { get; set; }

        /// <summary>
        /// Backing field for NavigationDetail; it lives only in the view model, and this class
        /// never copies it into the entity.
        /// </summary>
        private NoonReportNavigationViewModel _navigationDetail;
        /// <summary>
        /// The report's navigation part (date, position, distances), as the event screens edit it.
        /// </summary>
        public NoonReportNavigationViewModel NavigationDetail
        {
            get { return _navigationDetail; }
            // Goes through Set rather than the entity pattern, so AddConditionalIsDirty is not
            // called when a new navigation view model is assigned.
            set { Set(() => NavigationDetail, ref _navigationDetail, value); }
        }

        /// <summary>The label of the event being reported.</summary>
        public string CurrentEventLabel { get; private set; }

        /// <summary>Sets the label of the event being reported.</summary>
        public void SetCurrentEventLabel(string label)
        {
            // The label is only stored and no notification is raised, so a view bound to
            // CurrentEventLabel sees a new label only when it reads the property again.
            CurrentEventLabel = label;
        }

        /// <summary>
        /// The rules of an event report other than noon (sea passage commenced, completed): the
        /// report must hold its navigation part.
        /// </summary>
        public void SetOtherEventsValidations()
        {
            // The rule checks only that the section object exists, not what it holds, so an empty
            // NoonReportNavigation passes. It reads NoonReportNvaigation at the time validation
            // runs.
            AddPropertyValidation(() => NoonReportNvaigation, () => NoonReportNvaigation == null ? "Please enter the navigation details." : null);
        }

        /// <summary>
        /// <see cref="NoonReportDetails.ReasonForDataCorrection"/>
        /// </summary>
        public string ReasonForDataCorrection
        {
            get { return Entity?.ReasonForDataCorrection; }
            set
            {
                // Whitespace-only text counts as missing for the rule in SetReasonValidation,
                // although this setter stores it unchanged.
                if (Entity != null && !Equals(Entity.ReasonForDataCorrection, value))
                {
                    Entity.ReasonForDataCorrection = value;
                    RaisePropertyChanged(() => ReasonForDataCorrection);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>A corrected report must give the reason its values were updated.</summary>
        public void SetReasonValidation()
        {
            // With IsDataCorrected true, a reason of null, "" or "   " gives the message and
            // "Sensor replaced" gives null. With IsDataCorrected false the rule always returns
            // null, whatever the reason holds.
            AddPropertyValidation(() => ReasonForDataCorrection, () => IsDataCorrected && string.IsNullOrWhiteSpace(ReasonForDataCorrection) ? "Please enter the reason for updating values." : null);
        }

        /// <summary>
        /// Saves the whole report through the vessel service and reads it back.
        /// </summary>
        protected override Task<UpdateResponse<NoonReportDetails>> ExecuteSave(NoonReportDetails entity, CancellationToken token)
        {
            // The entity given to this override goes straight to SaveNoonReportDetails with the
            // literal true and the caller's cancellation token. The returned task is passed back
            // without awaiting, so failures surface to whoever awaits it.
            return VMService.DataService.VesselServiceCoreAPI.SaveNoonReportDetails(entity, true, token);
        }

        /// <summary>
        /// The daily orders of the report's charter; the charter speed in force at the report's date
        /// is read from them.
        /// </summary>
        public List<VoyageDailyOrderDetailsResponse> DailyHistory { get; set; }

        /// <summary>
        /// The voyage orders of the report's voyage, read when it has no charter.
        /// </summary>
        public List<VoyageDailyOrderDetailsResponse> VoyageOrderHistory { get; set; }

        /// <summary>
        /// <see cref="NoonReportDetails.PlkIdEventVerificationStatus"/>
        /// </summary>
        public string PlkIdEventVerificationStatus
        {
            get { return Entity?.PlkIdEventVerificationStatus; }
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
        /// <see cref="NoonReportDetails.ValidationComment"/>
        /// </summary>
        public string ValidationComment
        {
            get { return Entity?.ValidationComment; }
            set
            {
                // ValidationComment and PlkIdEventVerificationStatus are independent; setting a
                // status neither clears nor requires a comment here.
                if (Entity != null && !Equals(Entity.ValidationComment, value))
                {
                    Entity.ValidationComment = value;
                    RaisePropertyChanged(() => ValidationComment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Rebuilds the report's position text from its latitude and longitude parts, e.g. 59, 12.5,
        /// "N" gives "59°, 12.50' N".
        /// </summary>
        public void UpdatedPosDesc(NoonReportDetails entity)
        {
            // Works on the entity passed in, which need not be this wrapper's Entity. A null
            // entity, or a report without a navigation section, leaves everything untouched.
            NoonReportNavigation navigation = entity?.NoonReportNvaigation;
            if (navigation != null)
            {
                // If the degrees carry a fraction, N0 rounds them, so 59.6 prints as 60, while N2
                // keeps two decimals of minutes. Both formats use the current culture's
                // separators, so under a comma-decimal culture 12.5 prints as 12,50. Lat 59, 12.5,
                // N with Long 10, 45.25, E gives "59°, 12.50' N 10°, 45.25' E", and a null
                // hemisphere prints as nothing. SpaDesc is set directly on the navigation object,
                // so no PropertyChanged is raised.
                navigation.SpaDesc = $"{navigation.Lat1:N0}°, {navigation.Lat2:N2}' {navigation.Lat3} {navigation.Long1:N0}°, {navigation.Long2:N2}' {navigation.Long3}";
            }
        }
        #endregion
    }
}
