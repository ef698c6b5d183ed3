/*
 * Wraps an AwaitingOrAcceptedTravelDeatilsResponse entity as a bindable view model for one crew
 * travel record. OnInitialised computes the display-only values once, when either non-designer
 * constructor runs, and stores them in fields that notify through Set. These cover the travel type
 * text, a sign-on or sign-off date, formatted costs, an over-target warning, time to accept, cell
 * manager text and a planning status code. The mapped properties read and write the entity
 * directly, call AddConditionalIsDirty when a value really changes, and raise a change
 * notification. Mapped setters never recompute the derived values, and only SetStatusShortCode is
 * public for re-running part of that work.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using System;
using System.Linq;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;


namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// The base wrapper holds the entity as Entity and supplies Set, RaisePropertyChanged,
    /// AddConditionalIsDirty and VMService, all used below. Properties fall into two kinds: derived
    /// display values kept in this class's own fields, and mapped values kept only on the entity.
    /// </summary>
    public class AwaitingOrAcceptedTravelDeatilsResponseViewModel : BaseEntityWrapper<AwaitingOrAcceptedTravelDeatilsResponse>
    {
        /// <summary>
        /// Declared nullable, yet OnInitialised always stores true or false; it stays null only
        /// when the designer constructor skips OnInitialised.
        /// </summary>
        private bool? _isOnSigner;
        /// <summary>
        /// Set to true only by SetStatusShortCode, for an extended-to-another-vessel status on a
        /// record that is not an on-signer; nothing here sets it back to false.
        /// </summary>
        private bool _isOnBoard;
        private string _planningStatusShortCode;
        private string _planningStatusDescription;
        private string _travelTypeDescription;
        private int _serialNumber;
        /// <summary>
        /// Holds the joining date for an on-signer and the end of contract otherwise.
        /// </summary>
        private DateTime? _startOrEndDate;
        /// <summary>
        /// Backs ActualCostFormatted despite its name; holds the travel currency and amount with
        /// two decimals, or an empty string.
        /// </summary>
        private string _travelCostFormatted;
        private string _estTravelCostFormatted;
        private string _travelTargetCostFormatted;
        /// <summary>
        /// Null unless the cost comparison in OnInitialised finds the actual amount above the
        /// target.
        /// </summary>
        private string _actualCostExceedsTargetCostMessage;
        /// <summary>
        /// Days, hours and minutes between creation and acceptance of the travel, as dd:hh:mm, or
        /// null if either time is missing.
        /// </summary>
        private string _travelTimeToAccept;
        /// <summary>
        /// Cell description, optionally prefixed by a cell manager line; see OnInitialised.
        /// </summary>
        private string _cmpCellManagerDescription;

        /// <summary>
        /// Like every derived property below, writes go through the base Set helper with the field
        /// passed by reference, so the field and the notified property name stay paired.
        /// </summary>
        public bool? IsOnSigner
        {
            get { return _isOnSigner; }
            set { Set(() => IsOnSigner, ref _isOnSigner, value); }
        }

        public bool IsOnBoard
        {
            get { return _isOnBoard; }
            set { Set(() => IsOnBoard, ref _isOnBoard, value); }
        }

        /// <summary>
        /// Filled only by SetStatusShortCode. For most statuses it holds the enum description, for
        /// the Available and on-board cases a key value, and 'O' for an optimiser publish.
        /// </summary>
        public string PlanningStatusShortCode
        {
            get { return _planningStatusShortCode; }
            set { Set(() => PlanningStatusShortCode, ref _planningStatusShortCode, value); }
        }

        /// <summary>
        /// The matching enum member name, the Available description, or 'Optimised', as chosen by
        /// SetStatusShortCode.
        /// </summary>
        public string PlanningStatusDescription
        {
            get { return _planningStatusDescription; }
            set { Set(() => PlanningStatusDescription, ref _planningStatusDescription, value); }
        }

        /// <summary>
        /// The TravelType description for TravelTypeId, or null when no type is set; OnInitialised
        /// compares it with the on-signer description to derive IsOnSigner.
        /// </summary>
        public string TravelTypeDescription
        {
            get { return _travelTypeDescription; }
            set { Set(() => TravelTypeDescription, ref _travelTypeDescription, value); }
        }

        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// Carries no flag saying which date it holds; read IsOnSigner to tell a joining date from
        /// an end of contract.
        /// </summary>
        public DateTime? StartOrEndDate
        {
            get { return _startOrEndDate; }
            set { Set(() => StartOrEndDate, ref _startOrEndDate, value); }
        }

        /// <summary>
        /// Exposed as ActualCostFormatted but stored in _travelCostFormatted; keep both names in
        /// mind when renaming.
        /// </summary>
        public string ActualCostFormatted
        {
            get { return _travelCostFormatted; }
            set { Set(() => ActualCostFormatted, ref _travelCostFormatted, value); }
        }

        /// <summary>
        /// Formatted with plain {0}, unlike the N2 used for the actual and target costs.
        /// </summary>
        public string EstTravelCostFormatted
        {
            get { return _estTravelCostFormatted; }
            set { Set(() => EstTravelCostFormatted, ref _estTravelCostFormatted, value); }
        }

        /// <summary>
        /// Formatted in the group currency even when the actual cost uses another currency.
        /// </summary>
        public string TravelTargetCostFormatted
        {
            get { return _travelTargetCostFormatted; }
            set { Set(() => TravelTargetCostFormatted, ref _travelTargetCostFormatted, value); }
        }

        public string ActualCostExceedsTargetCostMessage
        {
            get { return _actualCostExceedsTargetCostMessage; }
            set { Set(() => ActualCostExceedsTargetCostMessage, ref _actualCostExceedsTargetCostMessage, value); }
        }

        public string TravelTimeToAccept
        {
            get { return _travelTimeToAccept; }
            set { Set(() => TravelTimeToAccept, ref _travelTimeToAccept, value); }
        }

        /// <summary>
        /// Multi-line text: a newline separates the cell manager line from the cell description
        /// when a manager line is present.
        /// </summary>
        public string CmpCellManagerDescription
        {
            get { return _cmpCellManagerDescription; }
            set { Set(() => CmpCellManagerDescription, ref _cmpCellManagerDescription, value); }
        }

        /// <summary>
        /// Wraps an existing entity and runs OnInitialised at once, so every derived value reflects
        /// the entity as received. The base gets false as its first flag, where the other
        /// constructor passes true.
        /// </summary>
        public AwaitingOrAcceptedTravelDeatilsResponseViewModel(AwaitingOrAcceptedTravelDeatilsResponse entity, INavigationContext context) : base(entity, context, false, true, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Starts from a new, empty entity. Derived values are still computed, so those that depend
        /// on missing entity data come out null, false or empty.
        /// </summary>
        public AwaitingOrAcceptedTravelDeatilsResponseViewModel(INavigationContext context) : base(new AwaitingOrAcceptedTravelDeatilsResponse(), context, true, true, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// For Blend Intilisation Only.
        /// </summary>
        public AwaitingOrAcceptedTravelDeatilsResponseViewModel() : base() { }

        #region Set Properties

        /// <summary>
        /// Order matters. TravelTypeDescription must be set before IsOnSigner, and IsOnSigner
        /// before the date, the target cost and SetStatusShortCode. groupCurrency and targetCost
        /// must exist before the over-target message. Called only from the two non-designer
        /// constructors, so the derived values are a snapshot: changing TravelTypeId, TravelCost,
        /// TravelCurrency or the dates later leaves them stale.
        /// </summary>
        private void OnInitialised()
        {
            // A missing TravelTypeId gives a null description. The on-signer test compares
            // descriptions, not ids, so a null or blank description yields false rather than null.
            // For example, a TravelTypeId whose TravelType description equals that of
            // TravelType.OnSigner makes IsOnSigner true.
            TravelTypeDescription = TravelTypeId.HasValue ? EnumsHelper.GetDescription<TravelType>((TravelType)TravelTypeId.Value) : (string)null;
            IsOnSigner = (!string.IsNullOrWhiteSpace(TravelTypeDescription) && TravelTypeDescription == EnumsHelper.GetDescription<TravelType>(TravelType.OnSigner));

            // On-signers show DateOfJoining and everyone else EndOfContract; IsOnSigner is never
            // null here after the line above.
            StartOrEndDate = (IsOnSigner.HasValue && IsOnSigner.Value && Entity != null) ? Entity.DateOfJoining : Entity.EndOfContract;
            
            // SetTravelCost
            decimal? travelCost = TravelCost;
            // Both amount and currency are needed, otherwise the text is empty. With TravelCost
            // 1234.5 and TravelCurrency EUR, N2 under an en-US culture gives 'EUR 1,234.50'; the
            // separators follow the current culture.
            ActualCostFormatted = (travelCost != null && !String.IsNullOrEmpty(TravelCurrency)) ? $"{TravelCurrency} {String.Format("{0:N2}", TravelCost)}" : String.Empty;

            //// SetTargetCost
            string groupCurrency = VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) ? VMService.ModuleService.GlobalSettings.GroupCurrency : "USD";
            // groupCurrency falls back to USD when global settings are missing or their
            // GroupCurrency is blank. It is therefore never blank from here on, and its blank
            // checks below always pass. The target is SignOnTravelTargetCost for an on-signer and
            // SignOffTravelTargetCost otherwise.
            decimal? targetCost = ((IsOnSigner.HasValue && IsOnSigner.Value) && Entity != null) ? SignOnTravelTargetCost : SignOffTravelTargetCost;
            // Labelled with the group currency, not the travel currency: a sign-off target of 1500
            // gives 'USD 1,500.00' under an en-US culture. The estimated cost built next needs a
            // value and a non-empty EstTravelCostCurrency, and uses plain {0} instead of N2, so
            // 1500.5 in GBP shows as 'GBP 1500.5'.
            TravelTargetCostFormatted = (targetCost != null && !string.IsNullOrWhiteSpace(groupCurrency)) ? $"{groupCurrency} {String.Format("{0:N2}", targetCost.Value)}" : String.Empty;

            // SetEstTravelCost
            EstTravelCostFormatted = (Entity != null && Entity.EstTravelCost.HasValue && !String.IsNullOrEmpty(Entity.EstTravelCostCurrency)) ? $"{Entity.EstTravelCostCurrency} {String.Format("{0}", Entity.EstTravelCost.Value)}" : String.Empty;

            //// SetTravelCostVariantMessage
            // If Actual cost currency same as group currency, and compare with TargetTravelCost
            if (!string.IsNullOrWhiteSpace(groupCurrency) && !string.IsNullOrWhiteSpace(TravelCurrency) && string.Equals(groupCurrency, TravelCurrency))
            {
                // Reached when the travel currency matches the group currency exactly (ordinal,
                // case-sensitive), and compares the raw TravelCost with the target. 1600 against
                // 1500 in USD gives 'The Actual Cost of 1600 USD exceeds the target cost.', while
                // an equal or lower cost, or a missing amount or target, gives null. When neither
                // this nor the USD branch applies, the message keeps its earlier value, null on a
                // new wrapper.
                ActualCostExceedsTargetCostMessage = targetCost != null && TravelCost != null && TravelCost.Value > targetCost ? $"The Actual Cost of {TravelCost.Value} {groupCurrency} exceeds the target cost." : null;
            }
            // If Actual cost currency different from a USD group currency compare with TargetTravelCostInUSD
            else if (!string.IsNullOrWhiteSpace(groupCurrency) && string.Equals(groupCurrency, "USD") && Entity != null && Entity.TravelCostInUsd.HasValue)
            {
                // This branch runs when the actual cost currency differs from a USD group
                // currency, or is blank, and a USD amount exists. The USD amount is compared with
                // the same target, and the message names the group currency.
                ActualCostExceedsTargetCostMessage = targetCost != null && Entity.TravelCostInUsd.Value > targetCost ? $"The Actual Cost of {Entity.TravelCostInUsd.Value} {groupCurrency} exceeds the target cost." : null;
            }

            // SetTimeDifference
            if (TravelCreatedOn.HasValue && TravelAcceptedOn.HasValue)
            {
                // Acceptance minus creation; both must be present, otherwise TravelTimeToAccept is
                // null.
                TimeSpan timeDiff = TravelAcceptedOn.Value - TravelCreatedOn.Value;

                // Seconds are dropped and Days is not capped. Created at 10:00 and accepted at
                // 13:07 the next day gives 1 day, 3 hours and 7 minutes, shown as '01:03:07'; 120
                // days would show three digits.
                TravelTimeToAccept = $"{timeDiff.Days:D2}:{timeDiff.Hours:D2}:{timeDiff.Minutes:D2}";
            }
            else
                TravelTimeToAccept = null;

            // SetCmpCellManagerDescription
            CmpCellManagerDescription = !string.IsNullOrWhiteSpace(CmpCellDesc) && Entity != null && !string.IsNullOrWhiteSpace(Entity.CmpCellManager) ? $"Cell Manager - {Entity.CmpCellManager}\n{CmpCellDesc}" :
                                        !string.IsNullOrWhiteSpace(CmpCellDesc) && Entity != null && string.IsNullOrWhiteSpace(Entity.CmpCellManager) ? $"Cell Manager - Missing\n{CmpCellDesc}" : CmpCellDesc;
            // The cell text above becomes 'Cell Manager - ' plus the manager, a newline and
            // CmpCellDesc when both are present. It uses 'Missing' in place of a blank manager,
            // and is CmpCellDesc alone (null included) when the description is blank. The status
            // lookup runs last because its extended-to-another-vessel case reads IsOnSigner.
            SetStatusShortCode();
        }

        /// <summary>
        /// Matches the entity's PlanningStatusId string against key values from CrewPlanningStatus,
        /// CrewStatus and OptimiserPublishDiscardStatus in a fixed order. The first match sets
        /// PlanningStatusShortCode to the enum description and PlanningStatusDescription to the
        /// enum member name, with the exceptions noted below. A null or unmatched id leaves both
        /// properties untouched, so they keep any earlier value. Public so callers can re-run it
        /// after PlanningStatusId changes, since that setter does not call it.
        /// </summary>
        public void SetStatusShortCode()
        {
            // Only a non-null id is matched, which is why the Equals calls made on
            // PlanningStatusId further down cannot throw.
            if (Entity.PlanningStatusId != null)
            {
                // If two enums ever share a key value, the branch nearer the top wins.
                if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Confirmed))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Confirmed);
                    PlanningStatusDescription = CrewPlanningStatus.Confirmed.ToString();
                }

                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Disputed))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Disputed);
                    PlanningStatusDescription = CrewPlanningStatus.Disputed.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Gangway))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Gangway);
                    PlanningStatusDescription = CrewPlanningStatus.Gangway.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Actual))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Actual);
                    PlanningStatusDescription = CrewPlanningStatus.Actual.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.OptimiserPlanned))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.OptimiserPlanned);
                    PlanningStatusDescription = CrewPlanningStatus.OptimiserPlanned.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.OptimiserUnplanned))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.OptimiserUnplanned);
                    PlanningStatusDescription = CrewPlanningStatus.OptimiserUnplanned.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.ExtendedToAnotherVessel))
                {
                    // For this status only, the result depends on IsOnSigner: an on-signer keeps
                    // the extended status.
                    if (IsOnSigner.HasValue && IsOnSigner.Value)
                    {
                        PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.ExtendedToAnotherVessel);
                        PlanningStatusDescription = CrewPlanningStatus.ExtendedToAnotherVessel.ToString();
                    }
                    else
                    {
                        // Anyone else is shown as on board. Here the short code is the
                        // CrewStatus.OnBoard key value rather than a description, and IsOnBoard is
                        // raised.
                        PlanningStatusShortCode = EnumsHelper.GetKeyValue(CrewStatus.OnBoard);
                        PlanningStatusDescription = CrewStatus.OnBoard.ToString();
                        IsOnBoard = true;
                    }
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.SignedOn))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.SignedOn);
                    PlanningStatusDescription = CrewPlanningStatus.SignedOn.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.SignedOff))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.SignedOff);
                    PlanningStatusDescription = CrewPlanningStatus.SignedOff.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.TrainerCourseNotApproved))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.TrainerCourseNotApproved);
                    PlanningStatusDescription = CrewPlanningStatus.TrainerCourseNotApproved.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewStatus.Available)))
                {
                    // The Available case reverses the usual pairing: the key value becomes the
                    // short code and the description text becomes the description.
                    PlanningStatusShortCode = EnumsHelper.GetKeyValue(CrewStatus.Available);
                    PlanningStatusDescription = EnumsHelper.GetDescription(CrewStatus.Available);
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.SignOnReport))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.SignOnReport);
                    PlanningStatusDescription = CrewPlanningStatus.SignOnReport.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(OptimiserPublishDiscardStatus.Publish)))
                {
                    // Publish from the optimiser publish/discard status gets fixed text, 'O' and
                    // 'Optimised', instead of enum-derived values.
                    PlanningStatusShortCode = "O";
                    PlanningStatusDescription = "Optimised";
                }
            }
        }

        #endregion

        #region Mapped Properties

        /// <summary>
        /// Every mapped property follows this pattern. The getter yields null when there is no
        /// entity, and the setter does nothing at all without one. Otherwise the setter writes and
        /// calls AddConditionalIsDirty only when object.Equals reports a different value (two nulls
        /// count as equal). It still raises the change notification on every write, even an
        /// unchanged one.
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselName, value)) { Entity.VesselName = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }

        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselId, value)) { Entity.VesselId = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        public string LineupId
        {
            get { return Entity?.LineupId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LineupId, value)) { Entity.LineupId = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => LineupId);
                }
            }
        }

        public string LineupDesc
        {
            get { return Entity?.LineupDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LineupDesc, value)) { Entity.LineupDesc = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => LineupDesc);
                }
            }
        }

        public string PortId
        {
            get { return Entity?.PortId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PortId, value)) { Entity.PortId = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => PortId);
                }
            }
        }

        public string PortDescription
        {
            get { return Entity?.PortDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PortDescription, value)) { Entity.PortDescription = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => PortDescription);
                }
            }
        }

        /// <summary>
        /// Nullable value properties compare with Nullable Equals instead of object.Equals. It also
        /// treats two nulls as equal and a null against a value as different, so the same
        /// write-if-changed rule holds.
        /// </summary>
        public DateTime? TravelArrivalDate
        {
            get { return Entity?.TravelArrivalDate; }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.TravelArrivalDate.Equals(value)) { Entity.TravelArrivalDate = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelArrivalDate);
                }
            }
        }

        public DateTime? TravelDepartureDate
        {
            get { return Entity?.TravelDepartureDate; }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.TravelDepartureDate.Equals(value)) { Entity.TravelDepartureDate = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelDepartureDate);
                }
            }
        }

        public DateTime? ArrivalDate
        {
            get { return Entity?.ArrivalDate; }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.ArrivalDate.Equals(value)) { Entity.ArrivalDate = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => ArrivalDate);
                }
            }
        }

        public DateTime? DepartureDate
        {
            get { return Entity?.DepartureDate; }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.DepartureDate.Equals(value)) { Entity.DepartureDate = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => DepartureDate);
                }
            }
        }

        /// <summary>
        /// Changing this after construction does not refresh TravelTypeDescription, IsOnSigner,
        /// StartOrEndDate or the target cost, which OnInitialised derived from it.
        /// </summary>
        public Int32? TravelTypeId
        {
            get { return Entity?.TravelTypeId; }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.TravelTypeId.Equals(value)) { Entity.TravelTypeId = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelTypeId);
                }
            }
        }

        public string CrewPCN
        {
            get { return Entity?.CrewPCN; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewPCN, value)) { Entity.CrewPCN = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => CrewPCN);
                }
            }
        }

        public string CrewFirstName
        {
            get { return Entity?.CrewFirstName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewFirstName, value)) { Entity.CrewFirstName = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => CrewFirstName);
                }
            }
        }

        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewLastName, value)) { Entity.CrewLastName = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => CrewLastName);
                }
            }
        }

        public string Nationality
        {
            get { return Entity?.Nationality; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Nationality, value)) { Entity.Nationality = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => Nationality);
                }
            }
        }

        public string NationalityId
        {
            get { return Entity?.NationalityId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NationalityId, value)) { Entity.NationalityId = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => NationalityId);
                }
            }
        }

        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RankDescription, value)) { Entity.RankDescription = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => RankDescription);
                }
            }
        }

        public string RankShortCode
        {
            get { return Entity?.RankShortCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RankShortCode, value)) { Entity.RankShortCode = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => RankShortCode);
                }
            }
        }

        /// <summary>
        /// PlanningStatusShortCode and PlanningStatusDescription follow this id only after
        /// SetStatusShortCode is called again.
        /// </summary>
        public string PlanningStatusId
        {
            get { return Entity?.PlanningStatusId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PlanningStatusId, value)) { Entity.PlanningStatusId = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => PlanningStatusId);
                }
            }
        }

        public string HomeAirportId
        {
            get { return Entity?.HomeAirportId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.HomeAirportId, value)) { Entity.HomeAirportId = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => HomeAirportId);
                }
            }
        }

        public string HomeAirportDescription
        {
            get { return Entity?.HomeAirportDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.HomeAirportDescription, value)) { Entity.HomeAirportDescription = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => HomeAirportDescription);
                }
            }
        }

        public string TravelId
        {
            get { return Entity?.TravelId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelId, value)) { Entity.TravelId = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelId);
                }
            }
        }

        public string TravelCreatedBy
        {
            get { return Entity?.TravelCreatedBy; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelCreatedBy, value)) { Entity.TravelCreatedBy = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelCreatedBy);
                }
            }
        }

        /// <summary>
        /// Together with TravelAcceptedOn, feeds TravelTimeToAccept, which is computed once and not
        /// refreshed by this setter.
        /// </summary>
        public DateTime? TravelCreatedOn
        {
            get { return Entity?.TravelCreatedOn; }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.TravelCreatedOn.Equals(value)) { Entity.TravelCreatedOn = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelCreatedOn);
                }
            }
        }

        /// <summary>
        /// Feeds CmpCellManagerDescription only at construction; the setter does not rebuild that
        /// text.
        /// </summary>
        public string CmpCellDesc
        {
            get { return Entity?.CmpCellDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CmpCellDesc, value)) { Entity.CmpCellDesc = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => CmpCellDesc);
                }
            }
        }

        public string TravelBookingStatusDesc
        {
            get { return Entity?.TravelBookingStatusDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelBookingStatusDesc, value)) { Entity.TravelBookingStatusDesc = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelBookingStatusDesc);
                }
            }
        }

        public string PrimaryMobile
        {
            get { return Entity?.PrimaryMobile; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PrimaryMobile, value)) { Entity.PrimaryMobile = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => PrimaryMobile);
                }
            }
        }

        public string PrimaryEmail
        {
            get { return Entity?.PrimaryEmail; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PrimaryEmail, value)) { Entity.PrimaryEmail = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => PrimaryEmail);
                }
            }
        }

        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewId, value)) { Entity.CrewId = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        public Int32? TravelStatusId
        {
            get { return Entity?.TravelStatusId; }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.TravelStatusId.Equals(value)) { Entity.TravelStatusId = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelStatusId);
                }
            }
        }

        public string TravelProvider
        {
            get { return Entity?.TravelProvider; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelProvider, value)) { Entity.TravelProvider = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelProvider);
                }
            }
        }

        public string CrewServiceId
        {
            get { return Entity?.CrewServiceId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewServiceId, value)) { Entity.CrewServiceId = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => CrewServiceId);
                }
            }
        }

        public DateTime? SignOn
        {
            get { return Entity?.SignOn; }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.SignOn.Equals(value)) { Entity.SignOn = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => SignOn);
                }
            }
        }

        public string TravelAcceptedBy
        {
            get { return Entity?.TravelAcceptedBy; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelAcceptedBy, value)) { Entity.TravelAcceptedBy = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelAcceptedBy);
                }
            }
        }

        public DateTime? TravelAcceptedOn
        {
            get { return Entity?.TravelAcceptedOn; }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.TravelAcceptedOn.Equals(value)) { Entity.TravelAcceptedOn = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelAcceptedOn);
                }
            }
        }

        /// <summary>
        /// Chosen as the target when IsOnSigner is true.
        /// </summary>
        public decimal? SignOnTravelTargetCost
        {
            get { return Entity?.SignOnTravelTargetCost; }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.SignOnTravelTargetCost.Equals(value)) { Entity.SignOnTravelTargetCost = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => SignOnTravelTargetCost);
                }
            }
        }

        /// <summary>
        /// Used as the target whenever IsOnSigner is false, which includes a record with no travel
        /// type.
        /// </summary>
        public decimal? SignOffTravelTargetCost
        {
            get { return Entity?.SignOffTravelTargetCost; }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.SignOffTravelTargetCost.Equals(value)) { Entity.SignOffTravelTargetCost = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => SignOffTravelTargetCost);
                }
            }
        }

        /// <summary>
        /// With TravelCurrency and the targets, drives ActualCostFormatted and the over-target
        /// message; neither is recomputed when this changes.
        /// </summary>
        public decimal? TravelCost
        {
            get { return Entity?.TravelCost; }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.TravelCost.Equals(value)) { Entity.TravelCost = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelCost);
                }
            }
        }

        public string TravelApprovedBy
        {
            get { return Entity?.TravelApprovedBy; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelApprovedBy, value)) { Entity.TravelApprovedBy = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelApprovedBy);
                }
            }
        }

        /// <summary>
        /// Matched exactly against the group currency to choose how the over-target check compares
        /// amounts.
        /// </summary>
        public string TravelCurrency
        {
            get { return Entity?.TravelCurrency; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelCurrency, value)) { Entity.TravelCurrency = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelCurrency);
                }
            }
        }

        public string LineupAirportId
        {
            get { return Entity?.LineupAirportId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LineupAirportId, value)) { Entity.LineupAirportId = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => LineupAirportId);
                }
            }
        }

        public string TravelFrom
        {
            get { return Entity?.TravelFrom; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelFrom, value)) { Entity.TravelFrom = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelFrom);
                }
            }
        }

        public string TravelTo
        {
            get { return Entity?.TravelTo; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelTo, value)) { Entity.TravelTo = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelTo);
                }
            }
        }

        /// <summary>
        /// A missing entity reads as false here, unlike the other mapped properties, which read as
        /// null.
        /// </summary>
        public bool IsTravelOfficeVisit
        {
            get { return Entity?.IsTravelOfficeVisit ?? default(bool); }
            set
            {
                if (Entity != null)
                {
                    if (!Entity.IsTravelOfficeVisit.Equals(value)) { Entity.IsTravelOfficeVisit = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => IsTravelOfficeVisit);
                }
            }
        }

        public string TravelPNR
        {
            get { return Entity?.TravelPNR; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelPNR, value)) { Entity.TravelPNR = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelPNR);
                }
            }
        }

        public string TravelPersonInCharge
        {
            get { return Entity?.TravelPersonInCharge; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelPersonInCharge, value)) { Entity.TravelPersonInCharge = value; AddConditionalIsDirty(); }
                    RaisePropertyChanged(() => TravelPersonInCharge);
                }
            }
        }



        #endregion

    }
}
