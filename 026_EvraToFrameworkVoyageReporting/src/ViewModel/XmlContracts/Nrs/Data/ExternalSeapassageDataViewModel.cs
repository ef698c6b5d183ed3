/*
 * Wraps one imported external event in a view model that decides whether it is a sea passage
 * report, converts its raw string fields into either a SeaPassageDetail (ESP rows) or a
 * NoonReportDetails (NOON and EOSP rows), and judges whether the row can be imported. The mapping
 * constructor resolves ReportType and EventType from the mapping rows. The owner then sets the
 * lookup delegates and calls InitDetails to build the FAOP or NOON child, and later calls
 * GetImportSuccessDetails and GetColorCode to mark the row. Edits made elsewhere arrive as
 * Messenger messages keyed by this instance's ID. These flow through UpdateDetails, which recounts
 * errors, refreshes bindings and raises DetailsUpdated. Cleanup detaches the messenger
 * registration and most of the delegates.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.DataServices.Shared.Helpers;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// The class for NWS or NRS sea passage events
    /// </summary>
    public class ExternalSeapassageDataViewModel : BaseEntityWrapper<ExternalEvent>
    {
        /// <summary>
        /// Raised only from UpdateDetails, with this instance passed as both sender and argument,
        /// so a listener receives the changed row directly.
        /// </summary>
        public event EventHandler<ExternalSeapassageDataViewModel> DetailsUpdated;
        /// <summary>
        /// These lookup delegates are assigned by the owner and read only through private wrappers
        /// or properties. Each wrapper returns null when its delegate is unset, so mapping still
        /// runs without a lookup and simply leaves the matching field null. They must be assigned
        /// before InitDetails, because the mapping methods call them while building the child
        /// entities.
        /// </summary>
        public Func<string, string> GetUTCIdentifierByValue;
        public Func<int?, string> GetVesselDirectionIdentifierByDeg;
        public Func<double?, string> GetSwellHeightIdentifierByValue;
        public Func<double?, string> GetSwellLengthIdentifierByValue;
        public Func<double?, string> GetWavesIdentifierByValue;
        public Func<int?, string> GetWindForceIdentifierByValue;
        public Func<int?, float?> GetWindSpeedByWindForceScale;
        public Func<EnginesAndGeneratorCount> GetEnginesAndGeneratorCount;
        public Func<decimal?> GetTankCapacityForBallast;
        public Func<PortActivityDetails> GetPortDetails;
        public Func<VoyageActivityReport> GetVoyageActivity;
        public Func<VesselPreview> GetVesselDetails;
        /// <summary>
        /// Invoked by RefreshDetailsUpdated after every initialisation and update, so the owner can
        /// re-query its own commands. It is skipped when no handler is attached.
        /// </summary>
        public Action CommandChangeExecuted;

        /// <summary>
        /// Mapping rows passed to the mapping constructor and read only by OnInitialise. The second
        /// constructor leaves this field null, so such an instance never gets a ReportType.
        /// </summary>
        private List<Common.Model.Marine.VoyageReporting.PosExternalMappingDetails> _externalMappingDetail;
        private bool _isExistingEvent;
        /// <summary>
        /// Stays null until UpdateErrorsDetailsAndErrorCount or UpdateDetails copies the child's
        /// count. HasErrors treats null as zero.
        /// </summary>
        private int? _errorsCount;

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether this instance is existing event.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is existing event; otherwise, <c>false</c>.
        /// </value>
        public bool IsExistingEvent
        {
            get
            {
                return _isExistingEvent;
            }

            set
            {
                Set(() => IsExistingEvent, ref _isExistingEvent, value);
            }
        }

        /// <summary>
        /// Each of these three properties calls the owner's delegate on every read and keeps
        /// nothing. It yields null when the delegate is unset. VoyageActivity also gates the
        /// date-window checks in GetImportSuccessDetails and supplies the port date for the ETA.
        /// </summary>
        PortActivityDetails PortDetails
        {
            get { return GetPortDetails != null ? GetPortDetails() : null; }
        }
        VoyageActivityReport VoyageActivity
        {
            get { return GetVoyageActivity != null ? GetVoyageActivity() : null; }
        }
        VesselPreview VesselDetails
        {
            get { return GetVesselDetails != null ? GetVesselDetails() : null; }
        }

        public int? ErrorsCount
        {
            get
            {
                return _errorsCount;
            }
            set
            {
                // Set returns true only when the value actually changes. HasErrors has no backing
                // field, so it needs its own change notification here.
                if (Set(() => ErrorsCount, ref _errorsCount, value))
                {
                    RaisePropertyChanged(() => HasErrors);
                }
            }
        }

        public bool HasErrors
        {
            get
            {
                return ErrorsCount.GetValueOrDefault() > 0;
            }
        }

        /// <summary>
        /// Holds the mapping row's PsmShipsureDesc, or the placeholder text when no row matched. It
        /// stays null when OnInitialise skipped the lookup. The duplicate checks in
        /// GetImportSuccessDetails compare rows by this text.
        /// </summary>
        public string EventType { get; set; }

        public string EventViewName { get; set; }

        private DateTime _eventDate;

        public DateTime EventDate
        {
            get
            {
                return _eventDate;
            }
            set
            {
                Set(() => EventDate, ref _eventDate, value);
            }
        }

        public string EventDesc
        {
            get
            {
                // ESP rows read the description from the FAOP child's sea passage entity. NOON and
                // EOSP rows read the SpaDesc that UpdatedPosDesc wrote. The result is null before
                // InitDetails builds a child, or when ReportType is null. Because no field backs
                // this property, RefreshDetailsUpdated raises its change notification by hand.
                return ((ReportType != null) && (ReportType == SeaPassageActivityType.ESP) && (FAOP != null) && (FAOP.Entity != null) && (FAOP.Entity.PosSeaPassageEntity != null))
                    ? FAOP.Entity.PosSeaPassageEntity.Description
                    : ((ReportType != null) && ((ReportType == SeaPassageActivityType.NOON) || (ReportType == SeaPassageActivityType.EOSP)) && (NOON != null) && (NOON.Entity != null) && (NOON.Entity.NoonReportNvaigation) != null)
                    ? NOON.Entity.NoonReportNvaigation.SpaDesc
                        : null;
            }
        }

        public string TimeOnPassage
        {
            get
            {
                // Only NOON and EOSP rows have a steam-time string. ESP rows and rows without a
                // built NOON child return null.
                return ((ReportType != null) && ((ReportType == SeaPassageActivityType.NOON) || (ReportType == SeaPassageActivityType.EOSP)) && (NOON != null) && (NOON.Entity != null) && (NOON.Entity.NoonReportNvaigation) != null)
                       ? NOON.Entity.NoonReportNvaigation.SteamTime
                          : null;
            }
        }

        public decimal? DistOnPassage
        {
            get
            {
                // Returns the NOON navigation's DisToGr widened to decimal. ESP rows and rows
                // without a built NOON child return null.
                return ((ReportType != null) && ((ReportType == SeaPassageActivityType.NOON) || (ReportType == SeaPassageActivityType.EOSP)) && (NOON != null) && (NOON.Entity != null) && (NOON.Entity.NoonReportNvaigation) != null)
                   ? (decimal?)NOON.Entity.NoonReportNvaigation.DisToGr
                   : null;
            }
        }

        /// <summary>
        /// Null means the mapping did not classify the event as sea passage data. InitDetails then
        /// builds no child, and GetImportSuccessDetails rejects the row.
        /// </summary>
        public SeaPassageActivityType? ReportType { get; set; }

        public ExternalFaopDetail FAOP { get; set; }

        public ExternalNoonDetail NOON { get; set; }

        /// <summary>
        /// Position of this row in the owner's list. The duplicate checks look only at rows with a
        /// smaller Index, so the first occurrence of a pair is never the one flagged.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Compared with the caller's validIndex in GetImportSuccessDetails and with invalidIndex
        /// in GetColorCode.
        /// </summary>
        public int ValidIndex { get; set; }

        private string _importFailureReason;

        public string ImportFailureReason
        {
            get
            {
                return _importFailureReason;
            }
            set
            {
                Set(() => ImportFailureReason, ref _importFailureReason, value);
            }
        }

        private bool _isImportSuccess;

        public bool IsImportSuccess
        {
            get
            {
                return _isImportSuccess;
            }
            set
            {
                Set(() => IsImportSuccess, ref _isImportSuccess, value);
            }
        }

        private RelayCommand _showErrorDetailsCommand;

        public RelayCommand ShowErrorDetailsCommand
        {
            // The command is created on first read. RefreshDetailsUpdated raises CanExecuteChanged
            // only once it exists. No can-execute predicate is passed, so ShowErrorDetails checks
            // the error count itself.
            get { return _showErrorDetailsCommand ?? (_showErrorDetailsCommand = new RelayCommand(ShowErrorDetails)); }
        }

        private EnginesAndGeneratorCount EnginesAndGeneratorCount
        {
            get
            {
                // Null when the delegate is unset or returns null. Every count then falls back to
                // zero and GetEmptyRunHoursList produces no rows.
                return GetEnginesAndGeneratorCount != null ? GetEnginesAndGeneratorCount() : null;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalSeapassageDataViewModel"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="context">The context.</param>
        /// <param name="externalMappingDetail">The external mapping details.</param>
        public ExternalSeapassageDataViewModel(ExternalEvent entity, INavigationContext context, List<Common.Model.Marine.VoyageReporting.PosExternalMappingDetails> externalMappingDetail)
            : base(entity, context, false, true)
        {
            // The mapping list is stored before OnInitialise runs, because that method reads it.
            _externalMappingDetail = externalMappingDetail;
            // Registering with ID as the token means only messages sent with this row's ID reach
            // these handlers. One registration exists for each child entity type.
            Messenger.Default.Register<SeaPassageDetail>(this, ID, OnFaopDetailsUpdated);
            Messenger.Default.Register<NoonReportDetails>(this, ID, OnNoonDetailsUpdated);
            OnInitialise();
        }

        /// <summary>
        /// This constructor stores no mapping rows, registers no messenger handlers and skips
        /// OnInitialise. ReportType and EventType therefore stay null unless set from outside.
        /// </summary>
        public ExternalSeapassageDataViewModel(ExternalEvent entity, INavigationContext navigationContext)
          : base(entity, navigationContext, false, true)
        {
        }

        #endregion

        private void OnInitialise()
        {
            // With no entity or an empty mapping list the lookup is skipped entirely, leaving
            // EventType and ReportType null.
            if ((Entity != null) && (_externalMappingDetail != null) && (_externalMappingDetail.Any()))
            {
                Common.Model.Marine.VoyageReporting.PosExternalMappingDetails mappingDetail = null;
                // Events other than BOSP and EOSP, and BOSP or EOSP events whose activity type is
                // sea passage, are looked up among EventData rows. BOSP and EOSP events from other
                // activities are looked up among XmlCategory rows. A row matches when its
                // PsmExternalDesc equals the enum name of the event type, and the first match
                // wins.
                if (((Entity.EventDetails.EventType != ExternalEventType.BOSP) && (Entity.EventDetails.EventType != ExternalEventType.EOSP))
                    || (Entity.EventDetails.ActivityType == ExternalActivityType.SEA_PASSAGE))
                {
                    mappingDetail = _externalMappingDetail.Where(x => !string.IsNullOrWhiteSpace(x.PsmExternalDesc) && (x.PsmLookupCode == EnumsHelper.GetKeyValue(PosExternalMappingType.EventData))
                        && (x.PsmExternalDesc == Entity.EventDetails.EventType.ToString())).FirstOrDefault();
                }
                else
                {
                    mappingDetail = _externalMappingDetail.Where(x => !string.IsNullOrWhiteSpace(x.PsmExternalDesc) && (x.PsmLookupCode == EnumsHelper.GetKeyValue(PosExternalMappingType.XmlCategory))
                       && (x.PsmExternalDesc == Entity.EventDetails.EventType.ToString())).FirstOrDefault();
                }

                // Only an EventData row yields a ReportType and a view name. An XmlCategory row
                // sets EventType alone, so ReportType stays null and GetImportSuccessDetails
                // reports the row as not a sea passage event.
                if ((mappingDetail != null) && (mappingDetail.PsmLookupCode == EnumsHelper.GetKeyValue(PosExternalMappingType.EventData)))
                {
                    // The assignment changes the row object held in the shared mapping list, so
                    // later lookups over the same list already see the rewritten id.
                    if (mappingDetail.PsmShipsureId == "EOSP")
                    {
                        // For Seapassage, DB has(EOSP) and Enum as (ESP)
                        mappingDetail.PsmShipsureId = "ESP";
                    }
                    // Converts the stored id back into the enum. A mapping id of EOSP therefore
                    // ends up as ReportType ESP after the rewrite above.
                    ReportType = EnumsHelper.GetEnumById<SeaPassageActivityType>(mappingDetail.PsmShipsureId);
                    EventType = mappingDetail.PsmShipsureDesc;
                    EventViewName = mappingDetail.PsmViewName;
                }
                else if ((mappingDetail != null) && (mappingDetail.PsmLookupCode == EnumsHelper.GetKeyValue(PosExternalMappingType.XmlCategory)))
                {
                    EventType = mappingDetail.PsmShipsureDesc;
                }
                else
                {
                    // No matching row: the placeholder becomes the visible event type while
                    // ReportType stays null.
                    EventType = "<Mapping doesn't exists.>";
                }
            }
        }

        /// <summary>
        /// Call this after the constructor and after the lookup delegates are set.
        /// additionalDetails goes to the child's UpdatePreviousDetails. On the NOON and EOSP path
        /// it is also cast to PreviousSeaPassageDetails, which the noon mapping reads without a
        /// null check, so that path needs a non-null object of that type.
        /// </summary>
        public void InitDetails(string vesselId, string posId, object additionalDetails, List<VoyageRunningHour> prevRunHours, DateTime? eventDateForValidation)
        {
            if (ReportType == SeaPassageActivityType.ESP)
            {
                // CanValidateCargo comes from the voyage's loaded flag and is null when
                // VoyageActivity is unavailable. BallastTankCapacity is null when its delegate is
                // unset.
                FAOP = new ExternalFaopDetail(GetMappdedFaopDetail(Entity, vesselId, posId, prevRunHours), NavigationContext)
                {
                    BallastTankCapacity = GetTankCapacityBallast(),
                    CanValidateCargo = VoyageActivity?.IsVesselLoadedFlag,
                    EventDateForValidation = eventDateForValidation
                };
                FAOP.UpdatePreviousDetails(additionalDetails);
            }
            // NOON and EOSP share one child type and one mapping method. ReportType only changes
            // the PlaId keys and the isBOSP branch in the passage calculations.
            if ((ReportType == SeaPassageActivityType.NOON) || (ReportType == SeaPassageActivityType.EOSP))
            {
                NOON = new ExternalNoonDetail(GetMappdedNoonDetail(Entity, vesselId, posId, additionalDetails as PreviousSeaPassageDetails, prevRunHours), NavigationContext)
                {
                    EventDateForValidation = eventDateForValidation
                };
                NOON.UpdatePreviousDetails(additionalDetails);
            }
            // Refreshes command state and the EventType and EventDesc bindings now that a child
            // exists.
            RefreshDetailsUpdated();
        }

        /// <summary>
        /// Re-validates the current child entity and copies its error count. The ErrorsCount setter
        /// then notifies HasErrors. The NOON branch does not check that a NOON child exists, so
        /// InitDetails must have run first for those rows.
        /// </summary>
        public void UpdateErrorsDetailsAndErrorCount()
        {
            if ((ReportType != null) && (ReportType == SeaPassageActivityType.ESP) && (FAOP != null))
            {
                FAOP.UpdateErrorsDetails();
                ErrorsCount = FAOP.ErrorsCount;
            }
            if ((ReportType != null) && ((ReportType == SeaPassageActivityType.NOON) || (ReportType == SeaPassageActivityType.EOSP)))
            {
                NOON.UpdateErrorsDetails();
                ErrorsCount = NOON.ErrorsCount;
            }
            RefreshDetailsUpdated();
        }

        /// <summary>
        /// The as-casts turn an object of the wrong type into null before it reaches UpdateEntity.
        /// The order matters: the entity is updated, then validated, then its count copied, then
        /// bindings refresh, and DetailsUpdated is raised last so listeners see the final error
        /// count.
        /// </summary>
        public void UpdateDetails(object sharedObject)
        {
            if ((ReportType != null) && (ReportType == SeaPassageActivityType.ESP) && (FAOP != null))
            {
                FAOP.UpdateEntity(sharedObject as SeaPassageDetail);
                FAOP.UpdateErrorsDetails();
                ErrorsCount = FAOP.ErrorsCount;
            }
            if ((ReportType != null) && ((ReportType == SeaPassageActivityType.NOON) || (ReportType == SeaPassageActivityType.EOSP)))
            {
                NOON.UpdateEntity(sharedObject as NoonReportDetails);
                NOON.UpdateErrorsDetails();
                ErrorsCount = NOON.ErrorsCount;
            }
            RefreshDetailsUpdated();
            RaiseDetailsUpdated();
        }

        /// <summary>
        /// The handler first applies the received entity, then passes the result of
        /// FAOP.GetEntityClone back through UpdateDetails, then recounts errors once more. Each
        /// UpdateDetails call raises DetailsUpdated, so listeners get two notifications per
        /// message.
        /// </summary>
        private void OnFaopDetailsUpdated(SeaPassageDetail entity)
        {
            UpdateDetails(entity);
            UpdateDetails(FAOP.GetEntityClone());
            UpdateErrorsDetailsAndErrorCount();
        }

        /// <summary>
        /// Uses the same three-step sequence as the FAOP handler, applied to the NOON child.
        /// </summary>
        private void OnNoonDetailsUpdated(NoonReportDetails entity)
        {
            UpdateDetails(entity);
            UpdateDetails(NOON.GetEntityClone());
            UpdateErrorsDetailsAndErrorCount();
        }

        private bool CanShowErrorDetails()
        {
            return ErrorsCount.GetValueOrDefault() > 0;
        }

        /// <summary>
        /// Navigation runs only when at least one error exists. Any report type other than ESP
        /// sends the NOON child's error list, so a NOON child must exist for those rows.
        /// </summary>
        private void ShowErrorDetails()
        {
            if (CanShowErrorDetails())
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToShowImportXmlErrors(NavigationContext,
                    new VoyageListParameter()
                    {
                        VoyageActivity = VoyageActivity,
                        PortDetails = PortDetails,
                        VesselDetail = VesselDetails,
                        SharedObject = ReportType == SeaPassageActivityType.ESP ? FAOP.ErrorsListAfterValidation : NOON.ErrorsListAfterValidation,
                        EventType = EventType
                    });
            }
        }

        #region Mapping

        /// <summary>
        /// Builds the ESP entity straight from the event's string fields. Every numeric field is
        /// parsed with TryParse, and empty or unparsable text becomes null rather than zero.
        /// Latitude and longitude are cast to ExternalPosDetails, which supplies degree, minutes
        /// and direction.
        /// </summary>
        private SeaPassageDetail GetMappdedFaopDetail(ExternalEvent nrsEventData, string vesselId, string posId, List<VoyageRunningHour> prevRunHours)
        {
            ExternalPosDetails lat = (ExternalPosDetails)nrsEventData.Navigation.Latitude;
            ExternalPosDetails lon = (ExternalPosDetails)nrsEventData.Navigation.Longitude;
            // Each cylinder oil grade is parsed separately. robClo sums the two values divided by
            // 1000, treating a missing grade as zero, and is null only when both are missing. It
            // is then rounded to two decimals, and zero or negative totals become null. Example:
            // "1500" and "2250" give 1.5 + 2.25 = 3.75; "1234" alone gives 1.234, rounded to 1.23.
            decimal? cylOilBn40 = !decimal.TryParse(nrsEventData.Rob.CylOilBn40, out decimal valCylOil) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.CylOilBn40);
            decimal? cylOilBn70 = !decimal.TryParse(nrsEventData.Rob.CylOilBn70, out valCylOil) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.CylOilBn70);
            decimal? robClo = (cylOilBn40 != null || cylOilBn70 != null) ? (decimal)(cylOilBn40.GetValueOrDefault() / 1000 + cylOilBn70.GetValueOrDefault() / 1000) : (decimal?)null;
            robClo = robClo != null && robClo > 0 ? Math.Round((decimal)robClo, 2) : (decimal?)null;
            // DraftMean is the average of the forward and aft drafts, and only when both parse:
            // 8.2 and 9.0 give 8.6. Auxiliary and crankcase oil ROBs are divided by 1000, while
            // sludge, bilge, fresh water and the four fuel ROBs are copied unscaled. The unit is
            // fixed to the MT key, and TotRev2 takes the main engine total revolutions.
            SeaPassageDetail result = new SeaPassageDetail() { PosSeaPassageEntity = new FaopDetail { SpaDate = nrsEventData.EventDetails.LocalDate, LatDegree = lat.Degree, LatMinute = lat.Minutes, LatDirection = lat.Direction, LongDegree = lon.Degree, LongMinute = lon.Minutes, LongDirection = lon.Direction, Fore = !float.TryParse(nrsEventData.Navigation.ForwardDraft, out float val) ? (float?)null : float.Parse(nrsEventData.Navigation.ForwardDraft), Mid = !decimal.TryParse(nrsEventData.Navigation.MidDraft, out decimal valMid) ? (decimal?)null : Convert.ToDecimal(nrsEventData.Navigation.MidDraft), Aft = !float.TryParse(nrsEventData.Navigation.AftDraft, out float valAft) ? (float?)null : float.Parse(nrsEventData.Navigation.AftDraft), DraftMean = (!decimal.TryParse(nrsEventData.Navigation.ForwardDraft, out valMid) || !decimal.TryParse(nrsEventData.Navigation.AftDraft, out valMid)) ? (decimal?)null : ((Convert.ToDecimal(nrsEventData.Navigation.ForwardDraft) + Convert.ToDecimal(nrsEventData.Navigation.AftDraft)) / 2), ReportType = EnumsHelper.GetKeyValue(SeaPassageActivityType.ESP), SpaCargoQty = (!decimal.TryParse(nrsEventData.Cargo.TotalCargo, out valMid)) ? (decimal?)null : Convert.ToDecimal(nrsEventData.Cargo.TotalCargo), SpaBallastQty = (!decimal.TryParse(nrsEventData.Cargo.TotalBallastWater, out valMid)) ? (decimal?)null : Convert.ToDecimal(nrsEventData.Cargo.TotalBallastWater), MunIdUnit = EnumsHelper.GetKeyValue(MeasurementUnit.MT), TotRev2 = !float.TryParse(nrsEventData.Engine.MeTotalRevolutions, out val) ? (float?)null : float.Parse(nrsEventData.Engine.MeTotalRevolutions), RobClo = robClo, RobAuxLubeOil = !decimal.TryParse(nrsEventData.Rob.CircOilAe, out valMid) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.CircOilAe) / 1000, RobCrankCase = !decimal.TryParse(nrsEventData.Rob.CircOilMe, out valMid) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.CircOilMe) / 1000, RobSludge = !decimal.TryParse(nrsEventData.Rob.Sludge, out valMid) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.Sludge), RobBilge = !decimal.TryParse(nrsEventData.Rob.BilgeWater, out valMid) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.BilgeWater), RobDomestic = !decimal.TryParse(nrsEventData.Rob.FreshWater, out valMid) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.FreshWater), RobFo = !float.TryParse(nrsEventData.Rob.Hfo, out val) ? (float?)null : float.Parse(nrsEventData.Rob.Hfo), RobLsfo = !float.TryParse(nrsEventData.Rob.Lsfo, out val) ? (float?)null : float.Parse(nrsEventData.Rob.Lsfo), RobDo = !float.TryParse(nrsEventData.Rob.Mdo, out val) ? (float?)null : float.Parse(nrsEventData.Rob.Mdo), RobGo = !float.TryParse(nrsEventData.Rob.Mgo, out val) ? (float?)null : float.Parse(nrsEventData.Rob.Mgo), PosId = posId, VesId = vesselId },
                VoyageRunningHourList = GetMappRunHoursList(GetEmptyRunHoursList(vesselId, posId), nrsEventData, prevRunHours)
            };

            // Runs after every entity field is filled and before the reference id and event
            // details are attached.
            EvraTo.Framework.Common.Module.ViewModelBase.SeaPassageDetailViewModel.UpdatePosDesc(result);
            if ((nrsEventData != null) && (nrsEventData.EventDetails != null))
            {
                // The reference id is the external EventId as a string. EventDetails keeps the
                // header values as strings for display.
                result.PosSeaPassageEntity.SpaReferenceId = nrsEventData.EventDetails.EventId.ToString();
                result.EventDetails = new EventXMLDetails
                {
                    Charter = nrsEventData.EventDetails.CharterType,
                    EventDate = nrsEventData.EventDetails.LocalDate.ToString(),
                    EventType = nrsEventData.EventDetails.EventType.ToString(),
                    OperationMode = nrsEventData.EventDetails.ActivityType.ToString(),
                    Voyage = nrsEventData.EventDetails.VoyageCode
                };
            }
            return result;
        }

        /// <summary>
        /// Resets the outcome, then applies the rules in order; the first failing rule sets the
        /// reason. IsImportSuccess is true only when no reason was set. When ReportType is set but
        /// VoyageActivity or the event date is missing, no rule runs and the row counts as
        /// importable. Example: an EOSP row whose EventType matches an earlier EOSP row's gets
        /// "Duplicate …" even if its date differs.
        /// </summary>
        public void GetImportSuccessDetails(SpecialisedObservableCollection<ExternalSeapassageDataViewModel> events, string eventMissingMessage, int? validIndex)
        {
            ImportFailureReason = "";
            IsImportSuccess = false;
            var eventDate = Entity?.EventDetails.LocalDate;

            if (ReportType == null)
            {
                ImportFailureReason = "This is not sea passage event.";
            }
            else if ((ReportType != null) && (VoyageActivity != null) && (eventDate != null))
            {
                var voyageActivity = new Framework.Common.Module.ViewModelBase.VoyageActivityReportViewModel(VoyageActivity, NavigationContext);
                // The event must fall on or after the voyage's FromDate; a null FromDate also
                // takes the else branch. An event after ToDate gets the same message, while a null
                // ToDate leaves the window open at the end.
                if ((voyageActivity.FromDate != null) && (eventDate >= voyageActivity.FromDate))
                {
                    if ((voyageActivity.ToDate != null) && (eventDate > voyageActivity.ToDate))
                    {
                        ImportFailureReason = "Create separate SeaPassage activity to import this event.";
                    }
                    else if (!string.IsNullOrWhiteSpace(eventMissingMessage) && ((validIndex != null) && (validIndex > 0) && (validIndex < ValidIndex)))
                    {
                        ImportFailureReason = eventMissingMessage;
                    }
                    else if ((events != null) && (events.Any(x => ((x.Index < Index) && ((x.EventType == EnumsHelper.GetKeyValue(SeaPassageActivityType.ESP)) || (x.EventType == EnumsHelper.GetKeyValue(SeaPassageActivityType.EOSP))) && (x.EventType == EventType)))))
                    {
                        ImportFailureReason = string.Format("Duplicate {0}.", EventType);
                    }
                    else if ((events != null) && (events.Any(x => (x.Index < Index) && x.EventType == EventType && x.Entity.EventDetails.LocalDate == eventDate)))
                    {
                        ImportFailureReason = string.Format("Duplicate {0}.", EventType);
                    }
                    else if (IsExistingEvent)
                    {
                        ImportFailureReason = string.Format("{0} report already created.", EventType);
                    }
                }
                else
                {
                    ImportFailureReason = "Create separate SeaPassage activity to import this event.";
                }
            }

            IsImportSuccess = string.IsNullOrWhiteSpace(ImportFailureReason);
        }

        /// <summary>
        /// Builds each section through its own helper, then derives the passage figures from
        /// previousSeaPassageDetails. That object is read without null checks after the
        /// initialiser, so it must not be null. The 24-hour weather slots run from the previous
        /// report's SpaDate to this event.
        /// </summary>
        private NoonReportDetails GetMappdedNoonDetail(ExternalEvent nrsEventData, string vesselId, string posId, PreviousSeaPassageDetails previousSeaPassageDetails, List<VoyageRunningHour> prevRunHours)
        {
            NoonReportDetails result = new NoonReportDetails()
            {
                SPAIsIncompleteEvent = false,
                NoonReportVesselDraft = GetNoonReportVesselDraft(nrsEventData, vesselId, posId),
                NoonReportNvaigation = GetNoonReportNvaigation(nrsEventData, vesselId, posId),
                NoonReportWeather = GetNoonReportWeather(nrsEventData, vesselId, posId),
                NoonReport24Weather = Get24HweatherList(previousSeaPassageDetails?.SpaDate ?? nrsEventData.EventDetails.LocalDate, nrsEventData.EventDetails.LocalDate),
                VoyageRunningHourList = GetMappRunHoursList(GetEmptyRunHoursList(vesselId, posId), nrsEventData, prevRunHours),
                NoonReportSlipAndPowerOutput = GetNoonReportSlipAndPowerOutput(nrsEventData, vesselId, posId),
                NoonReportFreshWaterLubeOil = GetNoonReportFreshWaterLubeOil(nrsEventData, vesselId, posId, previousSeaPassageDetails),
                NoonReportConsumptionCapacityRob = GetNoonReportConsumptionCapacityRob(nrsEventData, vesselId, posId, previousSeaPassageDetails),
                FuelRob = GetFuelRob(nrsEventData, vesselId, posId),
                NoonComments = new List<NoonReportComment>(),
                NoonSynopsis = new List<SeapassageNoonSynopsis>(),
                SeaPassageBreaks = new List<SeaPassageBreak>()
            };

            // Steam time is this event's date minus the previous SpaDate, stored both as a
            // formatted string and as float hours. Example: previous report at day 1 12:00 and
            // this event at day 2 12:00 give 24 hours. A null difference gives SteamD 0.
            result.NoonReportNvaigation.SteamTime = NoonReportNavigationViewModel.GetFormattedTimeString((result.NoonReportNvaigation.Date - previousSeaPassageDetails.SpaDate));
            result.NoonReportNvaigation.SteamD = (float)((result.NoonReportNvaigation.Date - previousSeaPassageDetails.SpaDate)?.TotalHours ?? 0);

            // isBOSP is true for NOON rows and false for EOSP rows. It selects the branch used by
            // CalculateDistGo and CalculateETA.
            var isBOSP = ReportType != null && ReportType == SeaPassageActivityType.NOON;
            // The distance already covered before this report is the previous total minus the
            // previous distance to go. Example: 3000 and 1200 give 1800, which the helper combines
            // with this report's DisToGr.
            var newDistance = previousSeaPassageDetails.TotalDistance - previousSeaPassageDetails.DistanceToGo;
            var calcLogDstTravl = NoonReportNavigationViewModel.CalculateTotalDistanceTravelled(result.NoonReportNvaigation.DisToGr, newDistance);
            result.NoonReportNvaigation.DistGo = NoonReportNavigationViewModel.CalculateDistGo(isBOSP, previousSeaPassageDetails.TotalDistance, calcLogDstTravl);
            // Cumulative steaming hours are the previous TotalTimeSailedD plus this report's
            // SteamD, with missing values counting as zero. Example: 48 + 24 = 72 hours, which
            // feeds the voyage average speed.
            TimeSpan spaTotalSteamTime = TimeSpan.FromHours((double)(previousSeaPassageDetails.TotalTimeSailedD.GetValueOrDefault() + result.NoonReportNvaigation.SteamD.GetValueOrDefault()));
            var avgSpdOvrTotVoyTripPerf = NoonReportNavigationViewModel.CalculateTotalAvgSpeed(calcLogDstTravl, (float)spaTotalSteamTime.TotalHours);
            result.NoonReportNvaigation.Speed = NoonReportNavigationViewModel.CalculateAvgSpeed(result.NoonReportNvaigation.DisToGr, result.NoonReportNvaigation.SteamD);
            // The ETA needs VoyageActivity, because PortEventToDate is read from it without a null
            // check.
            result.NoonReportNvaigation.EtaDate = NoonReportNavigationViewModel.CalculateETA(isBOSP,
                result.NoonReportNvaigation.Speed, avgSpdOvrTotVoyTripPerf, result.NoonReportNvaigation.DistGo, result.NoonReportNvaigation.Date, VoyageActivity.PortEventToDate);
            // The order matters. UpdateRpm fills TotRev, which both slip methods test. The slip
            // methods need the navigation distances, and UpdateSpaSfoc needs SteamD and the fuel
            // ROB mapped above.
            UpdateRpm(result.NoonReportSlipAndPowerOutput, previousSeaPassageDetails);
            UpdatedTrueSlip(result.NoonReportSlipAndPowerOutput, result.NoonReportNvaigation, previousSeaPassageDetails);
            UpdateObsSlip(result.NoonReportSlipAndPowerOutput, result.NoonReportNvaigation, previousSeaPassageDetails);
            UpdateSpaSfoc(result.NoonReportSlipAndPowerOutput, result.NoonReportNvaigation, result.FuelRob);
            if ((nrsEventData != null) && (nrsEventData.EventDetails != null))
            {
                result.NoonReportNvaigation.SpaReferenceId = nrsEventData.EventDetails.EventId.ToString();
                result.EventDetails = new EventXMLDetails
                {
                    Charter = nrsEventData.EventDetails.CharterType,
                    EventDate = nrsEventData.EventDetails.LocalDate.ToString(),
                    EventType = nrsEventData.EventDetails.EventType.ToString(),
                    OperationMode = nrsEventData.EventDetails.ActivityType.ToString(),
                    Voyage = nrsEventData.EventDetails.VoyageCode
                };
            }
            // Runs last so the description reflects the mapped position, or the fixed EOSP text.
            UpdatedPosDesc(result);
            return result;
        }

        /// <summary>
        /// Rebuilds the NOON child's break list from anchor and drifting events inside the
        /// noon-to-event window. If the event is after noon, the window starts at 12:01 on the same
        /// day; otherwise it starts at 12:00 on the previous day. Example: an event at 18:00 on the
        /// 5th covers 12:01 to 18:00 on the 5th; an event at 12:00 on the 5th covers 12:00 on the
        /// 4th to 12:00 on the 5th. Nothing happens when no NOON child exists.
        /// </summary>
        public void UpdateBreakInPassageDetails(List<ExternalEvent> breakInPassages, string vesId, string posId)
        {
            if ((NOON != null) && (NOON.Entity != null))
            {
                // Any breaks set earlier are discarded, so each call fully replaces the list.
                NOON.Entity.SeaPassageBreaks = new List<SeaPassageBreak>();
                var toDate = Entity.EventDetails.LocalDate;
                var eveningTime = new DateTime(toDate.Year, toDate.Month, toDate.Day, 12, 0, 0);
                var fromDate = toDate > eveningTime ? eveningTime.AddMinutes(1) : toDate.Date.AddDays(-1).AddHours(12);
                var ansStart = breakInPassages.Where(x => x.EventDetails.EventType == ExternalEventType.ANCHOR_AND_DRIFTING_START && (x.EventDetails.LocalDate >= fromDate && x.EventDetails.LocalDate <= toDate)).ToList();
                var ansStop = breakInPassages.Where(x => x.EventDetails.EventType == ExternalEventType.ANCHOR_AND_DRIFTING_STOP && (x.EventDetails.LocalDate >= fromDate && x.EventDetails.LocalDate <= toDate)).ToList();
                // This template only supplies the type, PlaId and activity name that are copied
                // into each new break. The template itself is never added to the list.
                SeaPassageBreak breakInPassage = new SeaPassageBreak()
                {
                    PlkIdBreakInPassageType = EnumsHelper.GetKeyValue(BreakInPassageType.Stoppages),
                    PlaId = "STP",
                    ActivityTypeName = "Commercial reason",
                    VesId = vesId,
                    PosId = posId
                };
                if ((ansStart != null) && (ansStart.Any()))
                {
                    // Each start is paired with the first stop still in the list, in list order,
                    // without comparing times. That stop is removed so no later start reuses it. A
                    // start with no stop left ends at the event time and takes its distance from
                    // the start event, without fuel totals.
                    foreach (var crtAnStart in ansStart)
                    {
                        breakInPassage = new SeaPassageBreak() { PlkIdBreakInPassageType = breakInPassage.PlkIdBreakInPassageType, PlaId = breakInPassage.PlaId, ActivityTypeName = breakInPassage.ActivityTypeName, VesId = vesId, PosId = posId };
                        breakInPassage.From = crtAnStart.EventDetails.LocalDate;
                        // The flag is 1 when the charter type is blank or does not contain "ON",
                        // and 0 otherwise.
                        breakInPassage.IsOutOfService = string.IsNullOrWhiteSpace(crtAnStart.EventDetails.CharterType) || !crtAnStart.EventDetails.CharterType.Contains("ON") ? (byte)1 : (byte)0;
                        if ((ansStop != null) && (ansStop.Any()))
                        {
                            var stp = ansStop.FirstOrDefault();
                            breakInPassage.To = stp.EventDetails.LocalDate;
                            breakInPassage.OutDistance = !float.TryParse(stp.Navigation.Dog, out float val) ? (float?)null : float.Parse(stp.Navigation.Dog);
                            breakInPassage.Fo = !float.TryParse(stp.HSFO.Total, out float valStpHsfo) ? (float?)null : float.Parse(stp.HSFO.Total);
                            breakInPassage.Lsfo = !float.TryParse(stp.LSFO.Total, out float valStpLsfo) ? (float?)null : float.Parse(stp.LSFO.Total);
                            breakInPassage.Do = !float.TryParse(stp.DO.Total, out float valStpDo) ? (float?)null : float.Parse(stp.DO.Total);
                            breakInPassage.Go = !float.TryParse(stp.GO.Total, out float valStpGo) ? (float?)null : float.Parse(stp.GO.Total);
                            ansStop.Remove(stp);
                            NOON.Entity.SeaPassageBreaks.Add(breakInPassage);
                        }
                        else
                        {
                            breakInPassage.To = toDate;
                            breakInPassage.OutDistance = !float.TryParse(crtAnStart.Navigation.Dog, out float val) ? (float?)null : float.Parse(crtAnStart.Navigation.Dog);
                            NOON.Entity.SeaPassageBreaks.Add(breakInPassage);
                        }
                    }
                }
                // Stops left unpaired after the loop above become breaks that begin at the window
                // start. Example: two stops and one start give one paired break and one break
                // running from fromDate to the second stop.
                if ((ansStop != null) && (ansStop.Any()))
                {
                    foreach (var crtAnStop in ansStop)
                    {
                        breakInPassage = new SeaPassageBreak() { PlkIdBreakInPassageType = breakInPassage.PlkIdBreakInPassageType, PlaId = breakInPassage.PlaId, ActivityTypeName = breakInPassage.ActivityTypeName, VesId = vesId, PosId = posId };
                        breakInPassage.To = crtAnStop.EventDetails.LocalDate;
                        breakInPassage.OutDistance = !float.TryParse(crtAnStop.Navigation.Dog, out float val) ? (float?)null : float.Parse(crtAnStop.Navigation.Dog);
                        breakInPassage.IsOutOfService = string.IsNullOrWhiteSpace(crtAnStop.EventDetails.CharterType) || !crtAnStop.EventDetails.CharterType.Contains("ON") ? (byte)1 : (byte)0;
                        breakInPassage.From = fromDate;
                        NOON.Entity.SeaPassageBreaks.Add(breakInPassage);
                    }
                }
            }
        }

        /// <summary>
        /// EOSP rows get the fixed text. Other rows get "latitude longitude" only when all six
        /// position parts are present; otherwise SpaDesc is cleared. Example: 12, 30.5, N and 45,
        /// 7.25, E give "12°, 30.50' N 45°, 7.25' E".
        /// </summary>
        public void UpdatedPosDesc(NoonReportDetails entity)
        {
            if (((entity != null) && (entity.NoonReportNvaigation != null)) && entity.NoonReportNvaigation.PlaId == EnumsHelper.GetKeyValue(SeaPassageActivityType.EOSP))
            {
                entity.NoonReportNvaigation.SpaDesc = "E.O.S.P.";
            }
            else if (((entity != null) && (entity.NoonReportNvaigation != null))
                && entity.NoonReportNvaigation.SpaNewLat1 != null
                && entity.NoonReportNvaigation.SpaNewLat2 != null
                && !string.IsNullOrWhiteSpace(entity.NoonReportNvaigation.Lat3)
                && entity.NoonReportNvaigation.SpaNewLong1 != null
                && entity.NoonReportNvaigation.SpaNewLong2 != null
                && !string.IsNullOrWhiteSpace(entity.NoonReportNvaigation.Long3))
            {
                var latPos = GetFormattedPosition(entity.NoonReportNvaigation.SpaNewLat1.Value, entity.NoonReportNvaigation.SpaNewLat2.Value, entity.NoonReportNvaigation.Lat3);
                var longPos = GetFormattedPosition(entity.NoonReportNvaigation.SpaNewLong1.Value, entity.NoonReportNvaigation.SpaNewLong2.Value, entity.NoonReportNvaigation.Long3);
                entity.NoonReportNvaigation.SpaDesc = latPos + " " + longPos;
            }
            else
            {
                if ((entity != null) && (entity.NoonReportNvaigation != null))
                {
                    entity.NoonReportNvaigation.SpaDesc = null;
                }
            }
        }

        private static string GetFormattedPosition(decimal degree, decimal minutes, string direction)
        {
            // "N0" rounds the degree to a whole number and "N2" gives minutes two decimals, both
            // using the current culture's separators.
            return degree.ToString("N0") + "°, " + minutes.ToString("N2") + "'" + " " + direction;
        }

        /// <summary>
        /// Nothing changes when any input is null. A missing or zero TotRev gives a slip of 0;
        /// otherwise the slip is computed from TotRev, the ground distance DisToGr and the vessel's
        /// propeller pitch.
        /// </summary>
        private void UpdatedTrueSlip(NoonReportSlipAndPowerOutput entity, NoonReportNavigation navigation, PreviousSeaPassageDetails previousSeaPassageDetails)
        {
            if (((entity != null) && (navigation != null) && (previousSeaPassageDetails != null)))
            {
                if (((entity != null) && (navigation != null) && (previousSeaPassageDetails != null)) && entity.TotRev != null && entity.TotRev != 0)
                {
                    entity.TrueSlip = StaticMethods.Calculate_SlipForVaoyage(entity.TotRev, navigation.DisToGr, previousSeaPassageDetails.VesPropellerPitch);
                }
                else
                {
                    entity.TrueSlip = 0;
                }
            }
        }

        /// <summary>
        /// Same rule as the true slip, but uses the logged distance DistLog instead of the ground
        /// distance.
        /// </summary>
        private void UpdateObsSlip(NoonReportSlipAndPowerOutput entity, NoonReportNavigation navigation, PreviousSeaPassageDetails previousSeaPassageDetails)
        {
            if (((entity != null) && (navigation != null) && (previousSeaPassageDetails != null)))
            {
                if (entity.TotRev != null && entity.TotRev != 0)
                {
                    entity.ObsSlip = StaticMethods.Calculate_SlipForVaoyage(entity.TotRev, navigation.DistLog, previousSeaPassageDetails.VesPropellerPitch);
                }
                else
                {
                    entity.ObsSlip = 0;
                }
            }
        }

        /// <summary>
        /// Adds the main engine consumption of all five fuel kinds, counting missing values as
        /// zero. The LNG value is cast to float. fuelRob must not be null.
        /// </summary>
        public float GetTotalMEConsumption(NoonReportFuelRob fuelRob)
        {
            return fuelRob.FoMainEngine.GetValueOrDefault() + fuelRob.LsfoMainEngine.GetValueOrDefault() +
                    fuelRob.DoMainEngine.GetValueOrDefault() + fuelRob.GoMainEngine.GetValueOrDefault() + (float)fuelRob.LngMainEngine.GetValueOrDefault();
        }

        /// <summary>
        /// SFOC is the total main engine consumption × 1,000,000 ÷ steaming hours ÷ main engine
        /// power, rounded to three decimals. Example: 20 consumed over 24 hours at a power of 10000
        /// gives 83.333. Zero or missing hours or power set SpaSfoc to null, and a null entity or
        /// navigation leaves it untouched.
        /// </summary>
        public void UpdateSpaSfoc(NoonReportSlipAndPowerOutput entity, NoonReportNavigation navigation, NoonReportFuelRob fuelRob)
        {
            if (((entity != null) && (navigation != null)))
            {
                if ((navigation.SteamD.GetValueOrDefault() != 0) && (entity.PowerOutputMe.GetValueOrDefault() != 0))
                {
                    float calcSpaRobMe = GetTotalMEConsumption(fuelRob);
                    float calcSpaSfoc = (calcSpaRobMe * 1000000) / navigation.SteamD.GetValueOrDefault() / entity.PowerOutputMe.GetValueOrDefault();
                    entity.SpaSfoc = new decimal?((decimal)Math.Round(calcSpaSfoc, 3));
                }
                else
                {
                    entity.SpaSfoc = null;
                }
            }
        }

        /// <summary>
        /// Updates the rpm.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="previousSeaPassageDetails">The previous sea passage details.</param>
        private void UpdateRpm(NoonReportSlipAndPowerOutput entity, PreviousSeaPassageDetails previousSeaPassageDetails)
        {
            // TotRev changes only when the previous details report a VesCountFit of 1. With
            // rollover 1, the result is CounterRolloverAt − TotRev1 + TotRev2, or 0 when both
            // TotRev2 and CounterRolloverAt are null. Example: 1,000,000 − 999,000 + 500 = 1,500.
            // Without rollover it is TotRev2 − TotRev1, or 0 when TotRev2 is null. Example:
            // 120,000 − 100,000 = 20,000.
            if ((entity != null) &&
                (previousSeaPassageDetails != null) &&
                (previousSeaPassageDetails.VesCountFit == 1))
            {
                entity.TotRev = (entity.CounterRollover == null ? null : (int?)entity.CounterRollover) == 1
                  ? entity.TotRev2 == null
                     ? entity.CounterRolloverAt == null
                        ? 0
                        : entity.CounterRolloverAt.GetValueOrDefault() - entity.TotRev1.GetValueOrDefault() + entity.TotRev2.GetValueOrDefault()
                     : entity.CounterRolloverAt.GetValueOrDefault() - entity.TotRev1.GetValueOrDefault() + entity.TotRev2.GetValueOrDefault()
                        : entity.TotRev2 == null
                            ? 0
                            : entity.TotRev2.GetValueOrDefault() - entity.TotRev1.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Maps each fuel's ROB and its main engine, auxiliary, other and boiler figures. The
        /// auxiliary value goes into the Consumption field. Empty or unparsable text gives null.
        /// </summary>
        private NoonReportFuelRob GetFuelRob(ExternalEvent nrsEventData, string vesselId, string posId)
        {
            NoonReportFuelRob result = new NoonReportFuelRob()
            {
                FoRob = float.TryParse(nrsEventData.Rob.Hfo, out float val) ? float.Parse(nrsEventData.Rob.Hfo) : (float?)null,
                FoMainEngine = float.TryParse(nrsEventData.HSFO.Me, out val) ? float.Parse(nrsEventData.HSFO.Me) : (float?)null,
                FoConsumption = float.TryParse(nrsEventData.HSFO.Ae, out val) ? float.Parse(nrsEventData.HSFO.Ae) : (float?)null,
                FoOther = float.TryParse(nrsEventData.HSFO.Other, out val) ? float.Parse(nrsEventData.HSFO.Other) : (float?)null,
                FoBoiler = float.TryParse(nrsEventData.HSFO.Boiler, out val) ? float.Parse(nrsEventData.HSFO.Boiler) : (float?)null,
                LsfoRob = float.TryParse(nrsEventData.Rob.Lsfo, out val) ? float.Parse(nrsEventData.Rob.Lsfo) : (float?)null,
                LsfoMainEngine = float.TryParse(nrsEventData.LSFO.Me, out val) ? float.Parse(nrsEventData.LSFO.Me) : (float?)null,
                LsfoConsumption = float.TryParse(nrsEventData.LSFO.Ae, out val) ? float.Parse(nrsEventData.LSFO.Ae) : (float?)null,
                LsfoOther = float.TryParse(nrsEventData.LSFO.Other, out val) ? float.Parse(nrsEventData.LSFO.Other) : (float?)null,
                LsfoBoiler = float.TryParse(nrsEventData.LSFO.Boiler, out val) ? float.Parse(nrsEventData.LSFO.Boiler) : (float?)null,
                DoRob = float.TryParse(nrsEventData.Rob.Mdo, out val) ? float.Parse(nrsEventData.Rob.Mdo) : (float?)null,
                DoMainEngine = float.TryParse(nrsEventData.DO.Me, out val) ? float.Parse(nrsEventData.DO.Me) : (float?)null,
                DoConsumption = float.TryParse(nrsEventData.DO.Ae, out val) ? float.Parse(nrsEventData.DO.Ae) : (float?)null,
                DoOther = float.TryParse(nrsEventData.DO.Other, out val) ? float.Parse(nrsEventData.DO.Other) : (float?)null,
                DoBoiler = float.TryParse(nrsEventData.DO.Boiler, out val) ? float.Parse(nrsEventData.DO.Boiler) : (float?)null,
                GoRob = float.TryParse(nrsEventData.Rob.Mgo, out val) ? float.Parse(nrsEventData.Rob.Mgo) : (float?)null,
                GoMainEngine = float.TryParse(nrsEventData.GO.Me, out val) ? float.Parse(nrsEventData.GO.Me) : (float?)null,
                GoConsumption = float.TryParse(nrsEventData.GO.Ae, out val) ? float.Parse(nrsEventData.GO.Ae) : (float?)null,
                GoOther = float.TryParse(nrsEventData.GO.Other, out val) ? float.Parse(nrsEventData.GO.Other) : (float?)null,
                GoBoiler = float.TryParse(nrsEventData.GO.Boiler, out val) ? float.Parse(nrsEventData.GO.Boiler) : (float?)null,
                PosId = posId,
                VesId = vesselId,
            };
            return result;
        }

        /// <summary>
        /// A parsed ROB of zero is treated as missing. Production is the rise over the previous
        /// ROB, taken as 0 when no previous details exist, and is null when there is no rise.
        /// Example: previous bilge 5.0 and current 7.5 give 2.5; a current value of 4 gives null.
        /// </summary>
        private NoonReportConsumptionCapacityRob GetNoonReportConsumptionCapacityRob(ExternalEvent nrsEventData, string vesselId, string posId, PreviousSeaPassageDetails previousSeaPassageDetails)
        {
            decimal val;
            decimal? bilgeRob = !decimal.TryParse(nrsEventData.Rob.BilgeWater, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.BilgeWater);
            bilgeRob = (bilgeRob == 0) ? (decimal?)null : bilgeRob;
            decimal prevBilgeRob = (previousSeaPassageDetails == null) ? 0.0m : previousSeaPassageDetails.BilgeRob.GetValueOrDefault();
            decimal? spaBilgeProductionQty = (bilgeRob == null || bilgeRob <= prevBilgeRob) ? (decimal?)null : (bilgeRob.Value - prevBilgeRob);
            spaBilgeProductionQty = (spaBilgeProductionQty == 0) ? (decimal?)null : spaBilgeProductionQty;
            decimal? sludgeRob = !decimal.TryParse(nrsEventData.Rob.Sludge, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.Sludge);
            sludgeRob = (sludgeRob == 0) ? (decimal?)null : sludgeRob;
            decimal prevSludgeRob = (previousSeaPassageDetails == null) ? 0.0m : previousSeaPassageDetails.SludgeRob.GetValueOrDefault();
            decimal? spaSludgeProductionQty = (sludgeRob == null || sludgeRob <= prevSludgeRob) ? (decimal?)null : (sludgeRob - prevSludgeRob);
            spaSludgeProductionQty = (spaSludgeProductionQty == 0) ? (decimal?)null : spaSludgeProductionQty;
            return new NoonReportConsumptionCapacityRob()
            {
                SpaBilgeProductionQty = spaBilgeProductionQty,
                SpaRobbilge = bilgeRob,
                SpaSludgeProductionQty = spaSludgeProductionQty,
                SpaRobsludge = sludgeRob,
                PosId = posId,
                VesId = vesselId
            };
        }

        /// <summary>
        /// Every lube oil figure is divided by 1000, and zeros are turned into null. Cylinder ROB
        /// sums both grades and is null only when both are zero or missing. Each production is the
        /// rise over the matching previous ROB. Example: "2000" and "500" give ROB 2.5; a previous
        /// ROB of 2.0 gives production 0.5.
        /// </summary>
        private NoonReportFreshWaterLubeOil GetNoonReportFreshWaterLubeOil(ExternalEvent nrsEventData, string vesselId, string posId, PreviousSeaPassageDetails previousSeaPassageDetails)
        {
            decimal val;
            decimal? cylOilBn40 = !decimal.TryParse(nrsEventData.Rob.CylOilBn40, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.CylOilBn40) / 1000;
            decimal? cylOilBn70 = !decimal.TryParse(nrsEventData.Rob.CylOilBn70, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.CylOilBn70) / 1000;
            decimal? cylOilRob = (cylOilBn40.GetValueOrDefault() != 0 || cylOilBn70.GetValueOrDefault() != 0) ? (cylOilBn40.GetValueOrDefault() + cylOilBn70.GetValueOrDefault()) : (decimal?)null;
            decimal? cylOilTotal = !decimal.TryParse(nrsEventData.LubOil.CylOilTotal, out val) ? (decimal?)null : decimal.Parse(nrsEventData.LubOil.CylOilTotal) / 1000;
            cylOilTotal = (cylOilTotal == 0) ? (decimal?)null : cylOilTotal;
            decimal prevOilRob = (previousSeaPassageDetails == null) ? 0.0m : previousSeaPassageDetails.ClyLubeOilRob.GetValueOrDefault();
            decimal? spaClyLubeOilProduction = (cylOilRob == null || cylOilRob <= prevOilRob) ? (decimal?)null : cylOilRob - prevOilRob;
            spaClyLubeOilProduction = (spaClyLubeOilProduction == 0) ? (decimal?)null : spaClyLubeOilProduction;
            decimal? circOilAe = !decimal.TryParse(nrsEventData.Rob.CircOilAe, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.CircOilAe) / 1000;
            circOilAe = (circOilAe == 0) ? (decimal?)null : circOilAe;
            decimal? aeCircOilTotal = !decimal.TryParse(nrsEventData.LubOil.AeCircOilTotal, out val) ? (decimal?)null : decimal.Parse(nrsEventData.LubOil.AeCircOilTotal) / 1000;
            aeCircOilTotal = (aeCircOilTotal == 0) ? (decimal?)null : aeCircOilTotal;
            decimal prevAePrevRob = (previousSeaPassageDetails == null) ? 0.0m : previousSeaPassageDetails.AuxLubOilRob.GetValueOrDefault();
            decimal? aeOilProduction = (circOilAe == null || circOilAe <= prevAePrevRob) ? (decimal?)null : circOilAe - prevAePrevRob;
            aeOilProduction = (aeOilProduction == 0) ? (decimal?)null : aeOilProduction;
            decimal? circOilMe = !decimal.TryParse(nrsEventData.Rob.CircOilMe, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.CircOilMe) / 1000;
            circOilMe = (circOilMe == 0) ? (decimal?)null : circOilMe;
            decimal? meOilTotal = !decimal.TryParse(nrsEventData.LubOil.MeCircOil, out val) ? (decimal?)null : decimal.Parse(nrsEventData.LubOil.MeCircOil) / 1000;
            meOilTotal = (meOilTotal == 0) ? (decimal?)null : meOilTotal;
            decimal prevMeOilPrevRob = (previousSeaPassageDetails == null) ? 0.0m : previousSeaPassageDetails.CrankCaseRob.GetValueOrDefault();
            decimal? meOilProduction = (circOilMe == null || circOilMe <= prevMeOilPrevRob) ? (decimal?)null : circOilMe - prevMeOilPrevRob;
            meOilProduction = (meOilProduction == 0) ? (decimal?)null : meOilProduction;
            // Fresh water generation is the rise over the previous FwRob, and consumption is the
            // fall below it; a zero ROB gives null for both. An unparsable ROB also ends in null,
            // because the null comparisons are false and the subtraction yields null. Example:
            // previous 100 and current 130 give generation 30 and consumption 0; current 80 gives
            // generation 0 and consumption 20.
            float? spaFwGener = (!decimal.TryParse(nrsEventData.Rob.FreshWater, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.FreshWater)) == 0
                ? (float?)null
                : ((
                        ((!decimal.TryParse(nrsEventData.Rob.FreshWater, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.FreshWater)) <= (previousSeaPassageDetails == null ? 0.0m : previousSeaPassageDetails.FwRob.GetValueOrDefault()))
                        || ((!decimal.TryParse(nrsEventData.Rob.FreshWater, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.FreshWater)) == 0))
                            ? 0
                            : (float?)((!decimal.TryParse(nrsEventData.Rob.FreshWater, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.FreshWater)) - (previousSeaPassageDetails == null ? 0.0m : previousSeaPassageDetails.FwRob.GetValueOrDefault())));
            float? spaFwCons = (!decimal.TryParse(nrsEventData.Rob.FreshWater, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.FreshWater)) == 0
                ? (float?)null
                : (((!decimal.TryParse(nrsEventData.Rob.FreshWater, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.FreshWater)) >= (previousSeaPassageDetails == null ? 0.0m : previousSeaPassageDetails.FwRob.GetValueOrDefault()))
                        ? 0
                        : (float?)((previousSeaPassageDetails == null ? 0.0m : previousSeaPassageDetails.FwRob.GetValueOrDefault()) - (!decimal.TryParse(nrsEventData.Rob.FreshWater, out val) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.FreshWater))));
            // The zeros left by the branches above become null, so an unchanged water ROB leaves
            // both fields empty.
            spaFwGener = spaFwGener == 0 ? (float?)null : spaFwGener;
            spaFwCons = spaFwCons == 0 ? (float?)null : spaFwCons;
            NoonReportFreshWaterLubeOil result = new NoonReportFreshWaterLubeOil()
            {
                SpaClyLubeOilProduction = spaClyLubeOilProduction,
                SpaClyLubeOilConsumption = cylOilTotal,
                SpaClyLubeOilRob = cylOilRob,
                SpaAuxLubeOilProduction = aeOilProduction,
                SpaAuxLubeOilConsumption = aeCircOilTotal,
                SpaAuxLubeOilRob = circOilAe,
                SpaCrankCaseProdcution = meOilProduction,
                SpaCrankCaseConsumption = meOilTotal,
                SpaCrankCaseRob = circOilMe,
                SpaFwGener = spaFwGener != 0 ? spaFwGener : (float?)null,
                SpaFwRob = (!decimal.TryParse(nrsEventData.Rob.FreshWater, out val) || decimal.Parse(nrsEventData.Rob.FreshWater) == 0) ? (decimal?)null : decimal.Parse(nrsEventData.Rob.FreshWater),
                SpaFwCons = spaFwCons != 0 ? spaFwCons : (float?)null,
                PlaId = EnumsHelper.GetKeyValue(ReportType ?? SeaPassageActivityType.NOON),
                PosId = posId
            };
            return result;
        }

        private NoonReportSlipAndPowerOutput GetNoonReportSlipAndPowerOutput(ExternalEvent nrsEventData, string vesselId, string posId)
        {
            NoonReportSlipAndPowerOutput result = new NoonReportSlipAndPowerOutput()
            {
                PowerOutputMe = (string.IsNullOrWhiteSpace(nrsEventData.Engine.MePower) || !decimal.TryParse(nrsEventData.Engine.MePower, out decimal val) || !float.TryParse(Convert.ToDecimal(nrsEventData.Engine.MePower).ToString(), out float valMePower)) ? (float?)null : (float?)Convert.ToDecimal(nrsEventData.Engine.MePower),
                MainEngineLoad = (string.IsNullOrWhiteSpace(nrsEventData.Engine.MeLoad) || !decimal.TryParse(nrsEventData.Engine.MeLoad, out val)) ? (decimal?)null : Convert.ToDecimal(nrsEventData.Engine.MeLoad),
                PowerOutputShaftGen = !float.TryParse(nrsEventData.Engine.EnergyShaftGenerator, out float rpmValue) ? (float?)null : float.Parse(nrsEventData.Engine.EnergyShaftGenerator),
                TotRev2 = !float.TryParse(nrsEventData.Engine.MeTotalRevolutions, out rpmValue) ? (float?)null : float.Parse(nrsEventData.Engine.MeTotalRevolutions),
                Rpm = !float.TryParse(nrsEventData.Engine.MeRpm, out rpmValue) ? (float?)null : float.Parse(nrsEventData.Engine.MeRpm),
                PosId = posId,
                VesId = vesselId
            };
            return result;
        }

        /// <summary>
        /// Gets the maximum valid slot count.
        /// </summary>
        /// <param name="fromDate">The from date.</param>
        /// <param name="toDate">The to date.</param>
        /// <param name="spanHours">The span hours.</param>
        /// <returns></returns>
        private int GetMaxValidSlotCount(DateTime fromDate, DateTime toDate, int spanHours)
        {
            // Example: 10:00 to 22:00 in 4-hour spans gives Ceiling(3) − 1 = 2; 10:00 to 23:00
            // gives Ceiling(3.25) − 1 = 3. Equal dates give −1.
            return Convert.ToInt32(Math.Ceiling((toDate - fromDate).TotalHours / spanHours)) - 1;
        }

        /// <summary>
        /// Gets the 24 hweather list.
        /// Version 1.5 has implemented 4 hourly slots
        /// </summary>
        /// <param name="fromDate">The from date.</param>
        /// <param name="toDate">The to date.</param>
        /// <returns></returns>
        private List<NoonReport24Hweather> Get24HweatherList(DateTime fromDate, DateTime toDate)
        {
            // The start is floored to a 4-hour boundary, so 13:30 becomes 12, and the slot count
            // is measured from that boundary on the same date.
            double fromHour = Math.Floor(fromDate.TimeOfDay.TotalHours / 4) * 4;
            int slotsToAdd = GetMaxValidSlotCount(fromDate.Date.AddHours(fromHour), toDate, 4);
            if (slotsToAdd > 0)
            {
                List<NoonReport24Hweather> result = new List<NoonReport24Hweather>();
                List<double> slotTimes = new List<double>();
                // Each slot is 4 hours after the previous one, and 24 wraps to 0. Example: a start
                // at 12:00 and an end at 12:00 the next day give 5 slots at 16, 20, 0, 4 and 8.
                for (int slot = 0; slot < slotsToAdd; slot++)
                {
                    double calcTime = fromHour + 4;
                    calcTime = calcTime == 24 ? 0 : calcTime;
                    slotTimes.Add(calcTime);
                    fromHour = calcTime;
                }

                foreach (var additionalSlot in slotTimes)
                {
                    var weatherTime = new NoonReport24Hweather()
                    {
                        PhwRecordedAt = additionalSlot < toDate.TimeOfDay.TotalHours
                        ? toDate.Date.AddHours(additionalSlot)
                        : toDate.Date.AddDays(-1).AddHours(additionalSlot)
                    };
                    var tempPhw = weatherTime;
                    if (tempPhw != null)
                    {
                        result.Add(tempPhw);
                        if (slotsToAdd == result.Count)
                        {
                            break;
                        }
                    }
                }

                // Callers get null rather than an empty list when no slot was produced.
                return result.Any() ? result : null;
            }
            return null;
        }

        private NoonReportWeather GetNoonReportWeather(ExternalEvent nrsEventData, string vesselId, string posId)
        {
            // Barometric pressure and pitch and roll are fixed values. The other weather fields go
            // through the identifier lookups, which yield null when their delegate is unset.
            NoonReportWeather result = new NoonReportWeather()
            {
                SpaBarPressure = 1000.00m,
                SpaAirTemp = !decimal.TryParse(nrsEventData.Navigation.AmbientTemp, out decimal val) ? (decimal?)null : Convert.ToDecimal(nrsEventData.Navigation.AmbientTemp),
                SpaSeaTemp = !decimal.TryParse(nrsEventData.Engine.SeaWaterTemp, out val) ? (decimal?)null : Convert.ToDecimal(nrsEventData.Engine.SeaWaterTemp),
                SpaSeaHeig = GetSwellHeightIdByValue(nrsEventData.Navigation.SwellHeight),
                SwellHeig = GetSwellHeightIdByValue(nrsEventData.Navigation.SwellHeight),
                SwellLen = GetSwellHeightIdByValue(nrsEventData.Navigation.SwellHeight),
                SwellDir = GetVesselDirectionIdByDeg(nrsEventData.Navigation.SwellDirInDeg),
                WindDir = GetVesselDirectionIdByDeg(nrsEventData.Navigation.WindDirInDeg),
                WindForce = GetWindForceIdByValue(nrsEventData.Navigation.WindForceValue),
                SpaCurrent = GetVesselDirectionIdByDeg(nrsEventData.Navigation.WaveDirInDeg),
                WaveDir = GetWavesIdByValue(nrsEventData.Navigation.Current),
                SpaPitchRoll = "0",
                WindSpeed = GetWindSpeedByWindForce(nrsEventData.Navigation.WindForceValue),
                PlaId = EnumsHelper.GetKeyValue(ReportType ?? SeaPassageActivityType.NOON),
                PosId = posId,
                VesId = vesselId
            };
            return result;
        }

        private NoonReportNavigation GetNoonReportNvaigation(ExternalEvent nrsEventData, string vesselId, string posId)
        {
            // Position parts come from the cast latitude and longitude. Break time is set to zero.
            // TimeZoneClock is the UTC lookup's identifier parsed as a decimal, and is null when
            // the UTC text is blank, the delegate is unset or the identifier is not numeric.
            decimal val = decimal.Zero;
            ExternalPosDetails lat = (ExternalPosDetails)nrsEventData.Navigation.Latitude;
            ExternalPosDetails lon = (ExternalPosDetails)nrsEventData.Navigation.Longitude;
            NoonReportNavigation result = new NoonReportNavigation()
            {
                Date = nrsEventData.EventDetails.LocalDate,
                SpaNewLat1 = lat.Degree,
                SpaNewLat2 = lat.Minutes,
                Lat3 = lat.Direction,
                SpaNewLong1 = lon.Degree,
                SpaNewLong2 = lon.Minutes,
                Long3 = lon.Direction,
                DistLog = !float.TryParse(nrsEventData.Navigation.Dog, out float val1) ? (float?)null : float.Parse(nrsEventData.Navigation.Dog),
                DisToGr = !float.TryParse(nrsEventData.Navigation.Dtw, out float val2) ? (float?)null : float.Parse(nrsEventData.Navigation.Dtw),
                DistGo = !float.TryParse(nrsEventData.Navigation.DistToGo, out float val3) ? (float?)null : float.Parse(nrsEventData.Navigation.DistToGo),
                SpeedOverGround = !decimal.TryParse(nrsEventData.Navigation.Sog, out val) ? (decimal?)null : Convert.ToDecimal(nrsEventData.Navigation.Sog),
                Course = !float.TryParse(nrsEventData.Navigation.Course, out float courseOrDistogoTime) ? (float?)null : float.Parse(nrsEventData.Navigation.Course),
                BreakTime = "00:00",
                BreakTimeD = 0.0F,
                ShipTime = 0,
                TimeZoneClock = !decimal.TryParse(GetUTCIdByValue(nrsEventData.EventDetails.UTC), out val) ? (decimal?)null : decimal.Parse(GetUTCIdByValue(nrsEventData.EventDetails.UTC)),
                PlaId = EnumsHelper.GetKeyValue(ReportType ?? SeaPassageActivityType.NOON),
                PosId = posId,
                VesId = vesselId,
            };
            return result;
        }

        private NoonReportVesselDraft GetNoonReportVesselDraft(ExternalEvent nrsEventData, string vesselId, string posId)
        {
            // The mean draft exists only when both forward and aft drafts parse. Example: 7.4 and
            // 8.0 give 7.7.
            NoonReportVesselDraft result = new NoonReportVesselDraft()
            {
                SpaDrftFwdD = !float.TryParse(nrsEventData.Navigation.ForwardDraft, out float valForward) ? (float?)null : float.Parse(nrsEventData.Navigation.ForwardDraft),
                SpaDraftMidD = !decimal.TryParse(nrsEventData.Navigation.MidDraft, out decimal val) ? (decimal?)null : Convert.ToDecimal(nrsEventData.Navigation.MidDraft),
                SpaDrftAftD = !float.TryParse(nrsEventData.Navigation.AftDraft, out float valAft) ? (float?)null : float.Parse(nrsEventData.Navigation.AftDraft),
                SpaDraftMeanD = (!decimal.TryParse(nrsEventData.Navigation.AftDraft, out val) || !decimal.TryParse(nrsEventData.Navigation.ForwardDraft, out val)) ? (decimal?)null : ((Convert.ToDecimal(nrsEventData.Navigation.ForwardDraft) + Convert.ToDecimal(nrsEventData.Navigation.AftDraft)) / 2),
                PlaId = EnumsHelper.GetKeyValue(ReportType ?? SeaPassageActivityType.NOON),
                PosId = posId,
                VesId = vesselId,
            };

            return result;
        }

        /// <summary>
        /// One row is created for each engine unit, named by the type key plus a 1-based number.
        /// Example: 1 main engine and 3 diesel generators give the main engine key plus "1",
        /// followed by the generator key plus "1", "2" and "3". Previous and Total start at zero.
        /// </summary>
        private List<VoyageRunningHour> GetEmptyRunHoursList(string vesselId, string posId)
        {
            List<VoyageRunningHour> collection = new List<VoyageRunningHour>();
            var partNameList = new string[] { EnumsHelper.GetKeyValue(VoyageEngineType.MAIN_ENGINE), EnumsHelper.GetKeyValue(VoyageEngineType.DIESEL_GENERATOR),
                EnumsHelper.GetKeyValue(VoyageEngineType.SHAFT_GENERATOR), EnumsHelper.GetKeyValue(VoyageEngineType.TURBO_GENERATOR),
                EnumsHelper.GetKeyValue(VoyageEngineType.FRESH_WATER_GENERATOR), EnumsHelper.GetKeyValue(VoyageEngineType.BOILER_GENERATOR),
                EnumsHelper.GetKeyValue(VoyageEngineType.INCINERATION_GENERATOR) };
            var partNameCountList = new int[] { EnginesAndGeneratorCount?.MainEngineCount ?? 0, EnginesAndGeneratorCount?.DieselGeneratorCount ?? 0,
                EnginesAndGeneratorCount?.ShaftGeneratorCount ?? 0, EnginesAndGeneratorCount?.TurboGeneratorCount ?? 0,
                EnginesAndGeneratorCount?.FreshWaterGeneratorCount ?? 0, EnginesAndGeneratorCount?.BoilerGeneratorCount ?? 0,
                    EnginesAndGeneratorCount?.IncinerationGeneratorCount ?? 0 };
            for (int partIndex = 0; partIndex < partNameCountList.Length; partIndex++)
            {
                for (int subPartIndex = 0; subPartIndex < partNameCountList[partIndex]; subPartIndex++)
                {
                    collection.Add(new VoyageRunningHour() { PartName = partNameList[partIndex] + (subPartIndex + 1).ToString(), Previous = default(decimal), Total = default(decimal), PosId = posId, VesId = vesselId });
                }
            }
            return collection;
        }

        private List<VoyageRunningHour> GetMappRunHoursList(List<VoyageRunningHour> runningHrsList, ExternalEvent nrsEventData, List<VoyageRunningHour> prevRunHours)
        {
            // Only main engine 1 and diesel generators 1 to 5 receive values from the event. Rows
            // for other parts keep their zero totals.
            Dictionary<string, decimal?> listTotalRunHourByPartName = new Dictionary<string, decimal?>()
            {
                { EnumsHelper.GetKeyValue(VoyageEngineType.MAIN_ENGINE) + "1", decimal.TryParse(nrsEventData.Engine.MeRunningHours, out decimal val) ? decimal.Parse(nrsEventData.Engine.MeRunningHours) : (decimal?)null },
                { EnumsHelper.GetKeyValue(VoyageEngineType.DIESEL_GENERATOR) + "1", decimal.TryParse(nrsEventData.RunningHours.Ae1, out val) ? decimal.Parse(nrsEventData.RunningHours.Ae1) : (decimal?)null },
                { EnumsHelper.GetKeyValue(VoyageEngineType.DIESEL_GENERATOR) + "2", decimal.TryParse(nrsEventData.RunningHours.Ae2, out val) ? decimal.Parse(nrsEventData.RunningHours.Ae2) : (decimal?)null },
                { EnumsHelper.GetKeyValue(VoyageEngineType.DIESEL_GENERATOR) + "3", decimal.TryParse(nrsEventData.RunningHours.Ae3, out val) ? decimal.Parse(nrsEventData.RunningHours.Ae3) : (decimal?)null },
                { EnumsHelper.GetKeyValue(VoyageEngineType.DIESEL_GENERATOR) + "4", decimal.TryParse(nrsEventData.RunningHours.Ae4, out val) ? decimal.Parse(nrsEventData.RunningHours.Ae4) : (decimal?)null },
                { EnumsHelper.GetKeyValue(VoyageEngineType.DIESEL_GENERATOR) + "5", decimal.TryParse(nrsEventData.RunningHours.Ae5, out val) ? decimal.Parse(nrsEventData.RunningHours.Ae5) : (decimal?)null } 
            };

            // Without previous running hours no row is updated and the empty list is returned
            // unchanged.
            if ((runningHrsList != null) && (prevRunHours != null))
            {
                foreach (var runHour in runningHrsList.Where(obj => listTotalRunHourByPartName.Keys.Contains(obj.PartName)).ToList())
                {
                    var prevHour = prevRunHours.Where(obj => object.Equals(obj.PartName, runHour.PartName)).FirstOrDefault();
                    UpdateDaliyRunHours(runHour, prevHour, listTotalRunHourByPartName[runHour.PartName]);
                }
            }
            return runningHrsList;
        }

        /// <summary>
        /// Runs only when a previous row with the same part name exists. Daily takes the event
        /// value, which may be null, and Total is Daily plus the previous Total. Example: 12,000 +
        /// 24 = 12,024.
        /// </summary>
        private void UpdateDaliyRunHours(VoyageRunningHour current, VoyageRunningHour prev, decimal? total)
        {
            if ((prev != null) && (current != null))
            {
                current.Daily = total;
                current.Previous = (prev == null) ? (decimal?)null : prev.Total;
                current.Total = current.Daily.GetValueOrDefault() + current.Previous.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Returns the running hours of the child that matches ReportType. With no child, a new
        /// empty list is returned, so callers never receive null.
        /// </summary>
        public List<VoyageRunningHour> GetEntityRunHoursList()
        {
            if ((ReportType != null) && (ReportType == SeaPassageActivityType.ESP) && (FAOP != null) && (FAOP.Entity != null))
            {
                return FAOP.Entity.VoyageRunningHourList;
            }
            else if ((ReportType != null) && ((ReportType == SeaPassageActivityType.NOON) || (ReportType == SeaPassageActivityType.EOSP)) && (NOON != null) && (NOON.Entity != null))
            {
                return NOON.Entity.VoyageRunningHourList;
            }
            return new List<VoyageRunningHour>();
        }

        #endregion

        #region Getting Identifiers from description
        private string GetUTCIdByValue(string utcValue)
        {
            // Blank UTC text skips the lookup and returns null.
            return (string.IsNullOrWhiteSpace(utcValue) || (GetUTCIdentifierByValue == null)) ? null : GetUTCIdentifierByValue(utcValue);
        }

        private string GetVesselDirectionIdByDeg(string value)
        {
            int intVessleDirInDeg;
            // A degree value that is not an integer reaches the lookup as null.
            return (GetVesselDirectionIdentifierByDeg == null) ? null : GetVesselDirectionIdentifierByDeg((int.TryParse(value, out intVessleDirInDeg) ? (int?)Convert.ToInt32(value) : (int?)null)); ;
        }

        private string GetSwellHeightIdByValue(string value)
        {
            return (GetSwellHeightIdentifierByValue == null) ? null : GetSwellHeightIdentifierByValue(ExtensionMethods.GetDoubleValue(value));
        }

        private string GetSwellLengthIdByValue(string value)
        {
            return (GetSwellLengthIdentifierByValue == null) ? null : GetSwellLengthIdentifierByValue(ExtensionMethods.GetDoubleValue(value));
        }

        private string GetWavesIdByValue(string value)
        {
            // A null string becomes 0, unparsable text becomes null, and parsed values lose their
            // sign. Example: "-1.5" becomes 1.5.
            return (GetWavesIdentifierByValue == null) ? null : GetWavesIdentifierByValue(value == null ? 0 : (double.TryParse(value, out double current) ? Math.Abs(current) : (double?)null));
        }

        private string GetWindForceIdByValue(string value)
        {
            return (GetWindForceIdentifierByValue == null) ? null : GetWindForceIdentifierByValue(ExtensionMethods.GetIntValue(value));
        }

        private float? GetWindSpeedByWindForce(string value)
        {
            return (GetWindSpeedByWindForceScale == null) ? null : GetWindSpeedByWindForceScale(ExtensionMethods.GetIntValue(value));
        }

        private decimal? GetTankCapacityBallast()
        {
            return (GetTankCapacityForBallast == null) ? null : GetTankCapacityForBallast();
        }

        #endregion

        private void RaiseDetailsUpdated()
        {
            if (DetailsUpdated != null)
            {
                DetailsUpdated(this, this);
            }
        }

        /// <summary>
        /// Refreshes anything that depends on the child or the count. The error command's
        /// can-execute state, the owner's callback, and the EventType and EventDesc bindings are
        /// all outside Set, so each needs an explicit notification.
        /// </summary>
        private void RefreshDetailsUpdated()
        {
            if (_showErrorDetailsCommand != null)
            {
                _showErrorDetailsCommand.RaiseCanExecuteChanged();
            }
            if (CommandChangeExecuted != null)
            {
                CommandChangeExecuted.Invoke();
            }
            RaisePropertyChanged(() => EventType);
            RaisePropertyChanged(() => EventDesc);
        }

        /// <summary>
        /// Removes the SeaPassageDetail messenger registration and drops the command. For each
        /// listed delegate and event, it detaches every handler and then sets the field to null.
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<SeaPassageDetail>(this, ID, OnFaopDetailsUpdated);
            _showErrorDetailsCommand = null;
            if (GetUTCIdentifierByValue != null)
            {
                foreach (Func<string, string> handler in GetUTCIdentifierByValue.GetInvocationList())
                {
                    GetUTCIdentifierByValue -= handler;
                }
                GetUTCIdentifierByValue = null;
            }
            if (GetSwellHeightIdentifierByValue != null)
            {
                foreach (Func<double?, string> handler in GetSwellHeightIdentifierByValue.GetInvocationList())
                {
                    GetSwellHeightIdentifierByValue -= handler;
                }
                GetSwellHeightIdentifierByValue = null;
            }
            if (GetSwellLengthIdentifierByValue != null)
            {
                foreach (Func<double?, string> handler in GetSwellLengthIdentifierByValue.GetInvocationList())
                {
                    GetSwellLengthIdentifierByValue -= handler;
                }
                GetSwellLengthIdentifierByValue = null;
            }
            if (GetWavesIdentifierByValue != null)
            {
                foreach (Func<double?, string> handler in GetWavesIdentifierByValue.GetInvocationList())
                {
                    GetWavesIdentifierByValue -= handler;
                }
                GetWavesIdentifierByValue = null;
            }
            if (GetVesselDirectionIdentifierByDeg != null)
            {
                foreach (Func<int?, string> handler in GetVesselDirectionIdentifierByDeg.GetInvocationList())
                {
                    GetVesselDirectionIdentifierByDeg -= handler;
                }
                GetVesselDirectionIdentifierByDeg = null;
            }
            if (GetWindForceIdentifierByValue != null)
            {
                foreach (Func<int?, string> handler in GetWindForceIdentifierByValue.GetInvocationList())
                {
                    GetWindForceIdentifierByValue -= handler;
                }
                GetWindForceIdentifierByValue = null;
            }
            if (CommandChangeExecuted != null)
            {
                foreach (Action handler in CommandChangeExecuted.GetInvocationList())
                {
                    CommandChangeExecuted -= handler;
                }
                CommandChangeExecuted = null;
            }
            if (DetailsUpdated != null)
            {
                foreach (EventHandler<ExternalSeapassageDataViewModel> handler in DetailsUpdated.GetInvocationList())
                {
                    DetailsUpdated -= handler;
                }
                DetailsUpdated = null;
            }
            base.Cleanup();
        }

        /// <summary>
        /// How many reasons keep this event from being imported.
        /// </summary>
        public int ImportFailReasonsCount { get; set; }

        /// <summary>
        /// The row colour: red when no FAOP check ran or the event comes after the last valid report, otherwise green.
        /// </summary>
        public string ColorCode { get; set; }

        public void GetColorCode(int? invalidIndex)
        {
            // Example: invalidIndex 3 with ValidIndex 4 gives Red; invalidIndex 3 with ValidIndex
            // 2 gives Green; invalidIndex 0 gives Green for every ValidIndex.
            ColorCode = invalidIndex == null || (invalidIndex > 0 && ValidIndex > invalidIndex) ? "Red" : "Green";
        }
    }
}
