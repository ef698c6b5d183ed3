/*
 * Wraps one CrewTravelDeskDetails record as a bindable row for a travel desk view. Most properties
 * pass straight through to the wrapped entity, while a second set holds display values worked out
 * once at construction. Every entity-backed setter writes only when an entity is present, marks
 * the row dirty only when the value differs, and raises a change notification. Constructors that
 * receive or create an entity call OnInitialised, which builds the name, cost strings, employment
 * icon, travel flags and planning status code in a fixed order. The lineup attachment command
 * fetches cloud documents under a fresh cancellation token and wraps each one as a child view
 * model that reports changes back through a callback supplied by the creator.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper

{
    /// <summary>
    /// Entity is the CrewTravelDeskDetails passed to or created by the constructors. Display-only
    /// values live in private fields rather than in Entity, so nothing in this class writes them
    /// back to the record.
    /// </summary>
    public class CrewTravelDeskDetailsViewModel : BaseEntityWrapper<CrewTravelDeskDetails>
    {
        /// <summary>
        /// Supplied only by the five-argument constructor, and cleared by Cleanup. Children invoke
        /// it through OnCrewAttachmentChange, passing this row's lineup id and crew service id.
        /// </summary>
        private Action<string, string> _onCrewAttachmentChange;
        private bool _isLineupActiveActive;
        private int _serialNumber;
        /// <summary>
        /// Built once in OnInitialised from CrewLastName and CrewFirstName; later edits to either
        /// name do not rebuild it.
        /// </summary>
        private string _crewFullName;
        /// <summary>
        /// Built once in OnInitialised from TravelCost and TravelCostCurrency, and not refreshed
        /// when either changes.
        /// </summary>
        private string _travelCostFormatted;
        /// <summary>
        /// Built once in OnInitialised from EstimatedCost and EstimatedCostCurrency.
        /// </summary>
        private string _estTravelCostFormatted;
        /// <summary>
        /// The icon fields and the colour are filled only by SetEmploymentType, and only for three
        /// employment types.
        /// </summary>
        private string _employementIcon;
        private string _employementIconDescription;
        private KPI _employmentIconColor;
        /// <summary>
        /// The three CanShow flags are assigned together by SetTravelFlagsToShowStatus, and exactly
        /// one of them is true after it runs.
        /// </summary>
        private bool _canShowTravelConfirmed;
        private bool _canShowTravelStatus;
        private bool _canShowTravelCancelled;
        /// <summary>
        /// True exactly when either CanShowTravelConfirmed or CanShowTravelStatus is true.
        /// </summary>
        private bool _isFlightDetailsAvailable;
        /// <summary>
        /// Stays null until OnInitialised runs; after that it holds true or false.
        /// </summary>
        private bool? _isOnSigner;
        /// <summary>
        /// Only ever set to true, by SetStatusShortCode for a repatriation status on a non-joining
        /// row. Nothing in this class sets it back to false.
        /// </summary>
        private bool _isOnBoard;
        /// <summary>
        /// Both planning status fields are written only by SetStatusShortCode, which leaves them
        /// untouched when no status matches.
        /// </summary>
        private string _planningStatusShortCode;
        private string _planningStatusDescription;
        /// <summary>
        /// Null until an attachment fetch returns at least one document, and reset to null at the
        /// start of each fetch.
        /// </summary>
        private List<CrewCloudDocumentForLineupDetailViewModel> _crewCloudDocumentForLineupDetails;
        /// <summary>
        /// Set only by the five-argument constructor, after the target text and the over-target
        /// message have been built from the same argument.
        /// </summary>
        private decimal? _travelTargetCost;
        public string _travelTargetCostFormatted;
        /// <summary>
        /// Null unless the five-argument constructor finds a comparable cost above the target.
        /// </summary>
        private string _actualCostExceedsTargetCostMessage;
        private string _travelAcceptedStatus;

        #region Properties

        /// <summary>
        /// Each property in this region uses the MvvmLight Set overload. It stores the value in its
        /// backing field and raises PropertyChanged only when the value changes. None of them
        /// touches Entity or calls AddConditionalIsDirty.
        /// </summary>
        public bool IsLineupActiveActive { get => _isLineupActiveActive; set => Set(() => IsLineupActiveActive, ref _isLineupActiveActive, value); }
        public int SerialNumber { get => _serialNumber; set => Set(() => SerialNumber, ref _serialNumber, value); }
        public string CrewFullName { get => _crewFullName; set => Set(() => CrewFullName, ref _crewFullName, value); }
        public string TravelCostFormatted { get => _travelCostFormatted; set => Set(() => TravelCostFormatted, ref _travelCostFormatted, value); }
        public string EstTravelCostFormatted { get => _estTravelCostFormatted; set => Set(() => EstTravelCostFormatted, ref _estTravelCostFormatted, value); }
        public string EmployementIcon { get => _employementIcon; set => Set(() => EmployementIcon, ref _employementIcon, value); }
        public string EmployementIconDescription { get => _employementIconDescription; set => Set(() => EmployementIconDescription, ref _employementIconDescription, value); }
        public KPI EmploymentIconColor { get => _employmentIconColor; set => Set(() => EmploymentIconColor, ref _employmentIconColor, value); }
        public bool CanShowTravelConfirmed { get => _canShowTravelConfirmed; set => Set(() => CanShowTravelConfirmed, ref _canShowTravelConfirmed, value); }
        public bool CanShowTravelStatus { get => _canShowTravelStatus; set => Set(() => CanShowTravelStatus, ref _canShowTravelStatus, value); }

        public bool CanShowTravelCancelled { get => _canShowTravelCancelled; set => Set(() => CanShowTravelCancelled, ref _canShowTravelCancelled, value); }
        public bool IsFlightDetailsAvailable { get => _isFlightDetailsAvailable; set => Set(() => IsFlightDetailsAvailable, ref _isFlightDetailsAvailable, value); }
        /// <summary>
        /// Read by SetStatusShortCode when the planning status is RepatriationAtDestination, to
        /// choose between the repatriation code and the on-board code.
        /// </summary>
        public bool? IsOnSigner { get => _isOnSigner; set => Set(() => IsOnSigner, ref _isOnSigner, value); }
        public bool IsOnBoard { get => _isOnBoard; set => Set(() => IsOnBoard, ref _isOnBoard, value); }
        public string PlanningStatusShortCode { get => _planningStatusShortCode; set => Set(() => PlanningStatusShortCode, ref _planningStatusShortCode, value); }
        public string PlanningStatusDescription { get => _planningStatusDescription; set => Set(() => PlanningStatusDescription, ref _planningStatusDescription, value); }

        /// <summary>
        /// Replaced as a whole by each fetch. The children are numbered after the new list has
        /// already been assigned to this property.
        /// </summary>
        public List<CrewCloudDocumentForLineupDetailViewModel> CrewCloudDocumentForLineupDetails { get => _crewCloudDocumentForLineupDetails; set => Set(() => CrewCloudDocumentForLineupDetails, ref _crewCloudDocumentForLineupDetails, value); }

        public decimal? TravelTargetCost { get => _travelTargetCost; set => Set(() => TravelTargetCost, ref _travelTargetCost, value); }
        /// <summary>
        /// Non-empty whenever the constructor received a target cost, because the currency it uses
        /// falls back to USD and is never blank.
        /// </summary>
        public string TravelTargetCostFormatted { get => _travelTargetCostFormatted; set => Set(() => TravelTargetCostFormatted, ref _travelTargetCostFormatted, value); }
        public string ActualCostExceedsTargetCostMessage { get => _actualCostExceedsTargetCostMessage; set => Set(() => ActualCostExceedsTargetCostMessage, ref _actualCostExceedsTargetCostMessage, value); }

        #endregion

        #region Commands
        private RelayCommand _showLineupAttachmentCommand;
        /// <summary>
        /// Created lazily on first access and then cached. Cleanup clears the cache, so a later
        /// access builds a new command bound to the same handler.
        /// </summary>
        public RelayCommand ShowLineupAttachmentCommand => _showLineupAttachmentCommand ?? (_showLineupAttachmentCommand = new RelayCommand(ShowLineupAttachment));
        #endregion
        #region Constructor

        /// <summary>
        /// This is the only constructor that sets TravelTargetCost and
        /// ActualCostExceedsTargetCostMessage, and the only one that stores an attachment callback.
        /// The cost text and message are computed before OnInitialised. The callback is stored
        /// last, which does not matter because OnInitialised never calls it.
        /// </summary>
        public CrewTravelDeskDetailsViewModel(CrewTravelDeskDetails entity, INavigationContext context, bool isStartMarkingDirty, decimal? travelTargetCost, Action<string, string> onCrewAttachmentChange) : base(entity, context, false, isStartMarkingDirty)
        {
            // The group currency comes from global settings when they exist and hold a non-blank
            // value; otherwise it is USD. So Currency is never null or blank, and the blank tests
            // on it below always pass.
            var Currency = VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) ? VMService.ModuleService.GlobalSettings.GroupCurrency : "USD";
            // Example: a target of 2000 with group currency EUR gives "EUR 2,000.00" under a
            // culture that groups thousands with commas. With no target, the text is empty.
            TravelTargetCostFormatted = travelTargetCost.HasValue && !string.IsNullOrWhiteSpace(Currency) ? Currency + " " + string.Format("{0:N2}", travelTargetCost.Value) : string.Empty;
            // string.Equals here is ordinal and case-sensitive. A travel currency of eur therefore
            // does not match a group currency of EUR and falls through to the USD test below.
            if (!string.IsNullOrWhiteSpace(Currency) && !string.IsNullOrWhiteSpace(TravelCostCurrency) && string.Equals(Currency, TravelCostCurrency))
            {
                // The amount is printed with the default decimal ToString rather than N2, so its
                // digits follow the stored scale. For example, TravelCost 2500 against a target of
                // 2000, both in EUR, gives "The Actual Cost of 2500 EUR exceeds the target cost."
                // An equal or lower cost, or a missing cost or target, gives null.
                ActualCostExceedsTargetCostMessage = (TravelCost != null && travelTargetCost != null) && (TravelCost > travelTargetCost) ? "The Actual Cost of " + TravelCost.Value.ToString() + " " + Currency + " exceeds the target cost." : null;
            }
            else if (!string.IsNullOrWhiteSpace(Currency) && string.Equals(Currency, "USD"))
            {
                // When the currencies differ or the travel currency is blank, and the group
                // currency is USD, TravelCostInUsd is compared with the target instead, and the
                // text is labelled with the group
                // currency. For example, TravelCostInUsd 2100 against a target of 2000 gives "The
                // Actual Cost of 2100 USD exceeds the target cost." when the group currency is
                // USD.
                ActualCostExceedsTargetCostMessage = (TravelCostInUsd != null && travelTargetCost != null) && (TravelCostInUsd > travelTargetCost) ? "The Actual Cost of " + TravelCostInUsd.Value.ToString() + " " + Currency + " exceeds the target cost." : null;
            }
            // If neither branch above ran, for example group currency EUR with the travel cost in
            // GBP, no message is set and the property keeps its null default.
            TravelTargetCost = travelTargetCost;
            // Must follow the base constructor call, because OnInitialised reads the entity-backed
            // properties.
            OnInitialised();
            _onCrewAttachmentChange = onCrewAttachmentChange;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Chooses the employment icon, its description and a red colour for three employment
        /// types. Any other value, including null, leaves all three properties as they were. The
        /// tests compare the key value strings ordinally, in the order shown.
        /// </summary>
        private void SetEmploymentType()
        {
            if (EmploymentType == EnumsHelper.GetKeyValue(CrewEmploymentType.OnSigner))
            {
                EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.Onsigner);
                EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.Onsigner);
                EmploymentIconColor = KPI.Red;
            }
            else if (EmploymentType == EnumsHelper.GetKeyValue(CrewEmploymentType.Mobilising))
            {
                EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.Mobilising);
                EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.Mobilising);
                EmploymentIconColor = KPI.Red;
            }
            else if (EmploymentType == EnumsHelper.GetKeyValue(CrewEmploymentType.NeedsToBeOnSigner))
            {
                EmployementIcon = EnumsHelper.GetKeyValue(EmploymentIcons.NeedsToBeOnSigner);
                EmployementIconDescription = EnumsHelper.GetDescription(EmploymentIcons.NeedsToBeOnSigner);
                EmploymentIconColor = KPI.Red;
            }
        }

        /// <summary>
        /// Worked example: a blank flight description, provider 30 and status 10 give Confirmed
        /// false, Status true, Cancelled false and IsFlightDetailsAvailable true.
        /// </summary>
        private void SetTravelFlagsToShowStatus()
        {
            // A non-blank flight description alone is enough for Confirmed. TravelProvider and
            // TravelStatus are nullable ints, so a null compares unequal to 30 instead of
            // throwing.
            CanShowTravelConfirmed = !string.IsNullOrWhiteSpace(TravelFlightDesc) || (TravelProvider == 30 && TravelStatus == 30);
            // Provider 30 with any status other than 30, and no flight description, gives Status.
            CanShowTravelStatus = !CanShowTravelConfirmed && TravelProvider == 30;
            // True whenever the two flags above are false, including when the provider is null or
            // differs from 30 and there is no flight description.
            CanShowTravelCancelled = !CanShowTravelConfirmed && !CanShowTravelStatus ;
            IsFlightDetailsAvailable = CanShowTravelConfirmed || CanShowTravelStatus;
        }

        /// <summary>
        /// Maps the entity's planning status id to a short code and a label by testing known key
        /// values in order; the first match wins. Most branches take the short code from the enum
        /// description and the label from the member name. The CrewStatus branches take the short
        /// code from the key value instead. The method is public, so it can be called again after
        /// the status changes, but IsOnBoard is never lowered by it.
        /// </summary>
        public void SetStatusShortCode()
        {
            // The id is read from Entity directly rather than through a wrapper property. A null
            // id leaves the short code and the description unchanged.
            if (Entity.PlanningStatusId != null)
            {
                if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Relieved))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Relieved);
                    PlanningStatusDescription = CrewPlanningStatus.Relieved.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.NotReplaced))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.NotReplaced);
                    PlanningStatusDescription = CrewPlanningStatus.NotReplaced.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Mobilizing))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Mobilizing);
                    PlanningStatusDescription = CrewPlanningStatus.Mobilizing.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Onsigner))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Onsigner);
                    PlanningStatusDescription = CrewPlanningStatus.Onsigner.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Sendhome))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Sendhome);
                    PlanningStatusDescription = CrewPlanningStatus.Sendhome.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Signingoff))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Signingoff);
                    PlanningStatusDescription = CrewPlanningStatus.Signingoff.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.RepatriationAtDestination))
                {
                    // IsOnSigner is true only when the travel type description equals the Joining
                    // description. Null or false takes the on-board branch below.
                    if (IsOnSigner != null && IsOnSigner.Value == true)
                    {
                        PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.RepatriationAtDestination);
                        PlanningStatusDescription = CrewPlanningStatus.RepatriationAtDestination.ToString();
                    }
                    else
                    {
                        // A non-joining row with this status is shown as on board, using the
                        // CrewStatus key value as its short code.
                        PlanningStatusShortCode = EnumsHelper.GetKeyValue(CrewStatus.OnBoard);
                        PlanningStatusDescription = CrewStatus.OnBoard.ToString();
                       // Raised here and nowhere else in this class. A later call with a different
                       // status leaves it true.
                       IsOnBoard = true;
                    }
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.OnLeave))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.OnLeave);
                    PlanningStatusDescription = CrewPlanningStatus.OnLeave.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.NoReliefRequested))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.NoReliefRequested);
                    PlanningStatusDescription = CrewPlanningStatus.NoReliefRequested.ToString();
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.WeeksLeavingPlaned))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.WeeksLeavingPlaned);
                    PlanningStatusDescription = CrewPlanningStatus.WeeksLeavingPlaned.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(CrewStatus.OnLeave)))
                {
                    PlanningStatusShortCode = EnumsHelper.GetKeyValue(CrewStatus.OnLeave);
                    PlanningStatusDescription = EnumsHelper.GetDescription(CrewStatus.OnLeave);
                }
                else if (Entity.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Standby))
                {
                    PlanningStatusShortCode = EnumsHelper.GetDescription(CrewPlanningStatus.Standby);
                    PlanningStatusDescription = CrewPlanningStatus.Standby.ToString();
                }
                else if (Entity.PlanningStatusId.Equals(EnumsHelper.GetKeyValue(OptimiserPublishDiscardStatus.Optimised)))
                {
                    PlanningStatusShortCode = "O";
                    PlanningStatusDescription = "Optimised";
                }
            }
        }
        

        /// <summary>
        /// Command handler. It releases the token of any earlier fetch, creates a new one, and
        /// starts the fetch without awaiting it. The command therefore returns at once, and the
        /// list fills in when the service call completes.
        /// </summary>
        private void ShowLineupAttachment()
        {
            ReleaseCurrentCancelationToken();
           // The task is held only in a local. Results reach the view through
           // CrewCloudDocumentForLineupDetails, which the fetch assigns.
           var task=  FetchLineupAttachmentsAsync(CreateCurrentCancelationToken());           
        }

        /// <summary>
        /// The busy counter is raised before the service call and lowered in finally, so it stays
        /// balanced on success, cancellation or error. Cancellation is swallowed and leaves the
        /// list null. Any other exception still lowers the counter and then faults the returned
        /// task, which nothing observes here.
        /// </summary>
        private async Task FetchLineupAttachmentsAsync(CancellationToken token)
        {
            // Reset first so the view drops the documents of a previous fetch while the new
            // request runs.
            CrewCloudDocumentForLineupDetails = null;


            List<CrewCloudDocumentForLineupDetail> response = null;

            AddIsBusy();
            try
            {
                // CrewId and CrewServiceId come through the null-safe wrapper properties, while
                // LineupId is read from Entity directly. The token lets a later
                // ShowLineupAttachment call interrupt this request.
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewCloudDocumentDetailForLineup(
                    new GetCrewCloudDocumentDetailForLineupRequest 
                    { 
                       CrewId = this.CrewId,
                       ServiceId = this.CrewServiceId,
                       LineupId = this.Entity.LineupId
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty response leaves the list null, not an empty list.
            if (response != null && response.Any())
            {
                // Each child gets OnCrewAttachmentChange as its callback, so a change reported by
                // any attachment reaches this row's own callback along with this row's ids.
                CrewCloudDocumentForLineupDetails = response.Select(x => new CrewCloudDocumentForLineupDetailViewModel(x, NavigationContext, OnCrewAttachmentChange)).ToList();
                var count = 0;
                // Numbers the children from 1 in response order, so three documents get SrNum 1, 2
                // and 3. The lambda captures the counter and increments it before each assignment.
                CrewCloudDocumentForLineupDetails.ForEach(x => x.SrNum = ++count);

            }
            
        }

        /// <summary>
        /// Passes the lineup and crew service of this row to the
        /// attachment change callback, if one was supplied.
        /// </summary>
        private void OnCrewAttachmentChange()
        {
            // After Cleanup clears the field, a child that still calls back reaches this check and
            // does nothing.
            if (this._onCrewAttachmentChange != null)
            {
                this._onCrewAttachmentChange(this.Entity.LineupId, this.CrewServiceId);
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Empties the child list in place before dropping the reference, so anything else holding
        /// the same list object also sees it empty. The callback and the cached command are dropped
        /// so this row keeps no reference to its creator. base.Cleanup runs last, after this class
        /// has released its own state.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewCloudDocumentForLineupDetails != null)
            {
                _crewCloudDocumentForLineupDetails.Clear();
                _crewCloudDocumentForLineupDetails = null;
            }

            if (_onCrewAttachmentChange != null)
            {
                _onCrewAttachmentChange = null;
            }

            // The next access to ShowLineupAttachmentCommand builds a fresh RelayCommand.
            _showLineupAttachmentCommand = null;

            base.Cleanup();
        }

        #endregion

        #region Entity Properties

        /// <summary>
        /// Every property in this region follows one pattern. The getter returns null when there is
        /// no entity, or 0 or false for non-nullable types. The setter does nothing without an
        /// entity. It writes the value and calls AddConditionalIsDirty only when object.Equals
        /// reports a different value.
        /// </summary>
        public string CrewPCN
        {
            get { return Entity?.CrewPCN; }
            set
            {
                if (Entity != null)
                {
                    // object.Equals compares strings, boxed numbers and dates by value, so
                    // assigning the same text again does not mark the row dirty.
                    if (!object.Equals(Entity.CrewPCN, value))
                    {
                        Entity.CrewPCN = value;
                        AddConditionalIsDirty();
                    }
                    // Raised outside the change test, so bindings are notified even when the
                    // assignment changes nothing.
                    RaisePropertyChanged(() => CrewPCN);
                }
            }
        }

        /// <summary>
        /// Read once by OnInitialised to build CrewFullName; setting it later does not rebuild the
        /// full name.
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity?.CrewFirstName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewFirstName, value))
                    {
                        Entity.CrewFirstName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewFirstName);
                }
            }
        }

        /// <summary>
        /// Sent as CrewId in the lineup attachment request.
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewId, value))
                    {
                        Entity.CrewId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        /// <summary>
        /// A blank last name makes CrewFullName empty even when a first name exists. For last name
        /// L and first name F, the full name is "L, F".
        /// </summary>
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewLastName, value))
                    {
                        Entity.CrewLastName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewLastName);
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
                    if (!object.Equals(Entity.NationalityId, value))
                    {
                        Entity.NationalityId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => NationalityId);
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
                    if (!object.Equals(Entity.Nationality, value))
                    {
                        Entity.Nationality = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Nationality);
                }
            }
        }

        public string RankId
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RankId, value))
                    {
                        Entity.RankId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RankId);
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
                    if (!object.Equals(Entity.RankShortCode, value))
                    {
                        Entity.RankShortCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RankShortCode);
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
                    if (!object.Equals(Entity.RankDescription, value))
                    {
                        Entity.RankDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RankDescription);
                }
            }
        }

        public string LineupName
        {
            get { return Entity?.LineupName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LineupName, value))
                    {
                        Entity.LineupName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LineupName);
                }
            }
        }

        /// <summary>
        /// Sent with the attachment request, and passed together with the lineup id to the
        /// attachment change callback.
        /// </summary>
        public string CrewServiceId
        {
            get { return Entity?.CrewServiceId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewServiceId, value))
                    {
                        Entity.CrewServiceId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewServiceId);
                }
            }
        }

        public int? TravelTypeId
        {
            get { return Entity?.TravelTypeId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelTypeId, value))
                    {
                        Entity.TravelTypeId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelTypeId);
                }
            }
        }

        public string BookingRef
        {
            get { return Entity?.BookingRef; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BookingRef, value))
                    {
                        Entity.BookingRef = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BookingRef);
                }
            }
        }

        /// <summary>
        /// Feeds the flags in SetTravelFlagsToShowStatus; changing it afterwards does not recompute
        /// them.
        /// </summary>
        public int? TravelProvider
        {
            get { return Entity?.TravelProvider; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelProvider, value))
                    {
                        Entity.TravelProvider = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelProvider);
                }
            }
        }

        /// <summary>
        /// Consulted by the travel flags only when TravelProvider is 30, and it matters only when
        /// there is no flight description.
        /// </summary>
        public int? TravelStatus
        {
            get { return Entity?.TravelStatus; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelStatus, value))
                    {
                        Entity.TravelStatus = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelStatus);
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
                    if (!object.Equals(Entity.DepartureDate, value))
                    {
                        Entity.DepartureDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => DepartureDate);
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
                    if (!object.Equals(Entity.ArrivalDate, value))
                    {
                        Entity.ArrivalDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ArrivalDate);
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
                    if (!object.Equals(Entity.TravelDepartureDate, value))
                    {
                        Entity.TravelDepartureDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelDepartureDate);
                }
            }
        }

        public DateTime? TravelArrivalDate
        {
            get { return Entity?.TravelArrivalDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelArrivalDate, value))
                    {
                        Entity.TravelArrivalDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelArrivalDate);
                }
            }
        }

        /// <summary>
        /// OnInitialised sets IsOnSigner to true only when this text equals the description of
        /// TravelType.Joining exactly.
        /// </summary>
        public string TravelTypeDescription
        {
            get { return Entity?.TravelTypeDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelTypeDescription, value))
                    {
                        Entity.TravelTypeDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelTypeDescription);
                }
            }
        }

        public string TravelProviderDescription
        {
            get { return Entity?.TravelProviderDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelProviderDescription, value))
                    {
                        Entity.TravelProviderDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelProviderDescription);
                }
            }
        }

        public string TravelStatusDescription
        {
            get { return Entity?.TravelStatusDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelStatusDescription, value))
                    {
                        Entity.TravelStatusDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelStatusDescription);
                }
            }
        }

        public string OfficeVisit
        {
            get { return Entity?.OfficeVisit; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OfficeVisit, value))
                    {
                        Entity.OfficeVisit = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OfficeVisit);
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
                    if (!object.Equals(Entity.TravelPersonInCharge, value))
                    {
                        Entity.TravelPersonInCharge = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelPersonInCharge);
                }
            }
        }

        public bool? IsOkayToBoard
        {
            get { return Entity?.IsOkayToBoard; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsOkayToBoard, value))
                    {
                        Entity.IsOkayToBoard = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsOkayToBoard);
                }
            }
        }

        public DateTime? LineupUpdatedOn
        {
            get { return Entity?.LineupUpdatedOn; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LineupUpdatedOn, value))
                    {
                        Entity.LineupUpdatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => LineupUpdatedOn);
                }
            }
        }

        /// <summary>
        /// The entity value is non-nullable, so the getter falls back to 0 without an entity. The
        /// value is boxed for the object.Equals test in the setter.
        /// </summary>
        public int PassportCount
        {
            get { return Entity == null ? 0 : Entity.PassportCount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PassportCount, value))
                    {
                        Entity.PassportCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PassportCount);
                }
            }
        }

        public int SchengenVisaCount
        {
            get { return Entity == null ? 0 : Entity.SchengenVisaCount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.SchengenVisaCount, value))
                    {
                        Entity.SchengenVisaCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SchengenVisaCount);
                }
            }
        }

        public int USAVisaCount
        {
            get { return Entity == null ? 0 : Entity.USAVisaCount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.USAVisaCount, value))
                    {
                        Entity.USAVisaCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => USAVisaCount);
                }
            }
        }

        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselName, value))
                    {
                        Entity.VesselName = value;
                        AddConditionalIsDirty();
                    }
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
                    if (!object.Equals(Entity.VesselId, value))
                    {
                        Entity.VesselId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselId);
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
                    if (!object.Equals(Entity.PortDescription, value))
                    {
                        Entity.PortDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PortDescription);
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
                    if (!object.Equals(Entity.PortId, value))
                    {
                        Entity.PortId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PortId);
                }
            }
        }

        public string Agent
        {
            get { return Entity?.Agent; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Agent, value))
                    {
                        Entity.Agent = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Agent);
                }
            }
        }

        public int? CrewLineupDocCount
        {
            get { return Entity?.CrewLineupDocCount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewLineupDocCount, value))
                    {
                        Entity.CrewLineupDocCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewLineupDocCount);
                }
            }
        }

        public bool? IsCrewServiceLOGGenerated
        {
            get { return Entity?.IsCrewServiceLOGGenerated; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsCrewServiceLOGGenerated, value))
                    {
                        Entity.IsCrewServiceLOGGenerated = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsCrewServiceLOGGenerated);
                }
            }
        }

        public int? NumberOfFlights
        {
            get { return Entity?.NumberOfFlights; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.NumberOfFlights, value))
                    {
                        Entity.NumberOfFlights = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => NumberOfFlights);
                }
            }
        }

        /// <summary>
        /// SetEmploymentType matches this against three employment type key values to choose the
        /// icon.
        /// </summary>
        public string EmploymentType
        {
            get { return Entity?.EmploymentType; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.EmploymentType, value))
                    {
                        Entity.EmploymentType = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => EmploymentType);
                }
            }
        }

        /// <summary>
        /// Any non-blank value makes CanShowTravelConfirmed true, whatever the provider and status.
        /// </summary>
        public string TravelFlightDesc
        {
            get { return Entity?.TravelFlightDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelFlightDesc, value))
                    {
                        Entity.TravelFlightDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelFlightDesc);
                }
            }
        }

        public string TravelStatusShortCode
        {
            get { return Entity?.TravelStatusShortCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelStatusShortCode, value))
                    {
                        Entity.TravelStatusShortCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelStatusShortCode);
                }
            }
        }

        public string TravelStatusBgColorCode
        {
            get { return Entity?.TravelStatusBgColorCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelStatusBgColorCode, value))
                    {
                        Entity.TravelStatusBgColorCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelStatusBgColorCode);
                }
            }
        }

        /// <summary>
        /// This is the amount compared with the target when the travel cost currency differs from
        /// a USD group currency.
        /// </summary>
        public decimal? TravelCostInUsd
        {
            get { return Entity?.TravelCostInUsd; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelCostInUsd, value))
                    {
                        Entity.TravelCostInUsd = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelCostInUsd);
                }
            }
        }

        /// <summary>
        /// Formatted with two decimals into TravelCostFormatted. The five-argument constructor
        /// compares it with the target when TravelCostCurrency equals the group currency.
        /// </summary>
        public decimal? TravelCost
        {
            get { return Entity?.TravelCost; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelCost, value))
                    {
                        Entity.TravelCost = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelCost);
                }
            }
        }

        /// <summary>
        /// A null or empty value suppresses TravelCostFormatted. A blank value also makes the
        /// constructor's currency match fail.
        /// </summary>
        public string TravelCostCurrency
        {
            get { return Entity?.TravelCostCurrency; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelCostCurrency, value))
                    {
                        Entity.TravelCostCurrency = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelCostCurrency);
                }
            }
        }

        public DateTime? TravelUpdatedOn
        {
            get { return Entity?.TravelUpdatedOn; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelUpdatedOn, value))
                    {
                        Entity.TravelUpdatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelUpdatedOn);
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
                    if (!object.Equals(Entity.TravelFrom, value))
                    {
                        Entity.TravelFrom = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelFrom);
                }
            }
        }

        public string TravelFromDescription
        {
            get { return Entity?.TravelFromDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelFromDescription, value))
                    {
                        Entity.TravelFromDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelFromDescription);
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
                    if (!object.Equals(Entity.TravelTo, value))
                    {
                        Entity.TravelTo = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelTo);
                }
            }
        }

        public string TravelToDescription
        {
            get { return Entity?.TravelToDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelToDescription, value))
                    {
                        Entity.TravelToDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelToDescription);
                }
            }
        }

        public string ResponsibleForMobilisation
        {
            get { return Entity?.ResponsibleForMobilisation; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ResponsibleForMobilisation, value))
                    {
                        Entity.ResponsibleForMobilisation = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ResponsibleForMobilisation);
                }
            }
        }

        public string MobCheckListStatus
        {
            get { return Entity?.MobCheckListStatus; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.MobCheckListStatus, value))
                    {
                        Entity.MobCheckListStatus = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => MobCheckListStatus);
                }
            }
        }

        public string MobilisationChecklistHeaderId
        {
            get { return Entity?.MobilisationChecklistHeaderId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.MobilisationChecklistHeaderId, value))
                    {
                        Entity.MobilisationChecklistHeaderId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => MobilisationChecklistHeaderId);
                }
            }
        }

        public string MobCheckListStatusColorCode
        {
            get { return Entity?.MobCheckListStatusColorCode; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.MobCheckListStatusColorCode, value))
                    {
                        Entity.MobCheckListStatusColorCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => MobCheckListStatusColorCode);
                }
            }
        }

        /// <summary>
        /// Falls back to false when there is no entity.
        /// </summary>
        public bool IsLogsAvailableForLineUp
        {
            get { return Entity == null ? false : Entity.IsLogsAvailableForLineUp; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsLogsAvailableForLineUp, value))
                    {
                        Entity.IsLogsAvailableForLineUp = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsLogsAvailableForLineUp);
                }
            }
        }

        public DateTime? PreviousTravelArrivalDate
        {
            get { return Entity?.PreviousTravelArrivalDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PreviousTravelArrivalDate, value))
                    {
                        Entity.PreviousTravelArrivalDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PreviousTravelArrivalDate);
                }
            }
        }

        public string VChat
        {
            get { return Entity?.VChat; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VChat, value))
                    {
                        Entity.VChat = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VChat);
                }
            }
        }

        public string TravelApproved
        {
            get { return Entity?.TravelApproved; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelApproved, value))
                    {
                        Entity.TravelApproved = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelApproved);
                }
            }
        }

        public DateTime? CrewReadyOn
        {
            get { return Entity?.CrewReadyOn; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewReadyOn, value))
                    {
                        Entity.CrewReadyOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewReadyOn);
                }
            }
        }

        /// <summary>
        /// A whole-number cost, formatted without decimals into EstTravelCostFormatted. For
        /// example, 1500 with currency USD gives "USD 1500".
        /// </summary>
        public int? EstimatedCost
        {
            get { return Entity?.EstimatedCost; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.EstimatedCost, value))
                    {
                        Entity.EstimatedCost = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => EstimatedCost);
                }
            }
        }

        /// <summary>
        /// A null or empty value suppresses EstTravelCostFormatted.
        /// </summary>
        public string EstimatedCostCurrency
        {
            get { return Entity?.EstimatedCostCurrency; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.EstimatedCostCurrency, value))
                    {
                        Entity.EstimatedCostCurrency = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => EstimatedCostCurrency);
                }
            }
        }

        public string CrewSignOffTypeDescription
        {
            get { return Entity?.CrewSignOffTypeDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewSignOffTypeDescription, value))
                    {
                        Entity.CrewSignOffTypeDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewSignOffTypeDescription);
                }
            }
        }

        public int? CrewAttachmentCount
        {
            get { return Entity?.CrewAttachmentCount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewAttachmentCount, value))
                    {
                        Entity.CrewAttachmentCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewAttachmentCount);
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
                    if (!object.Equals(Entity.HomeAirportId, value))
                    {
                        Entity.HomeAirportId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => HomeAirportId);
                }
            }
        }

        public string HomeAirportDesc
        {
            get { return Entity?.HomeAirportDesc; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.HomeAirportDesc, value))
                    {
                        Entity.HomeAirportDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => HomeAirportDesc);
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
                    if (!object.Equals(Entity.TravelCreatedBy, value))
                    {
                        Entity.TravelCreatedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelCreatedBy);
                }
            }
        }

        public DateTime? TravelCreatedOn
        {
            get { return Entity?.TravelCreatedOn; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelCreatedOn, value))
                    {
                        Entity.TravelCreatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelCreatedOn);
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
                    if (!object.Equals(Entity.TravelAcceptedOn, value))
                    {
                        Entity.TravelAcceptedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelAcceptedOn);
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
                    if (!object.Equals(Entity.TravelAcceptedBy, value))
                    {
                        Entity.TravelAcceptedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelAcceptedBy);
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Works on an existing entity with dirty marking started. It delegates to the
        /// three-argument form, so TravelTargetCost, the over-target message and the attachment
        /// callback stay unset.
        /// </summary>
        public CrewTravelDeskDetailsViewModel(CrewTravelDeskDetails entity, INavigationContext context)
            : this(entity, context, true) { }

        /// <summary>
        /// Passes false as the base's third argument, as the five-argument constructor does, then
        /// runs OnInitialised.
        /// </summary>
        public CrewTravelDeskDetailsViewModel(CrewTravelDeskDetails entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty)
        {
            OnInitialised();
        }

        public CrewTravelDeskDetailsViewModel(INavigationContext context)
            : this(context, true) { }

        /// <summary>
        /// Wraps a newly created CrewTravelDeskDetails and passes true as the base's third
        /// argument, unlike the constructors that take an entity.
        /// </summary>
        public CrewTravelDeskDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new CrewTravelDeskDetails(), context, true, isStartMarkingDirty)
        {
            OnInitialised();
        }

        /// <summary>
        /// Passes nothing to the base and skips OnInitialised, so every derived display value keeps
        /// its default and IsOnSigner stays null.
        /// </summary>
        public CrewTravelDeskDetailsViewModel() { }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the derived display values from the entity in one pass. The order matters because
        /// SetStatusShortCode reads IsOnSigner, which is assigned just before it. None of these
        /// values is recomputed when an entity property is later set, so code that edits the entity
        /// must refresh them itself.
        /// </summary>
        private void OnInitialised()
        {
            CrewFullName = string.IsNullOrWhiteSpace(CrewLastName) ? string.Empty : CrewLastName + ", " + CrewFirstName;
            // Example: TravelCost 1234.5 with currency EUR gives "EUR 1,234.50" under a
            // comma-grouping culture. The currency test is IsNullOrEmpty, so a currency made only
            // of spaces still produces text. A null or empty currency gives an empty string even
            // when a cost exists.
            TravelCostFormatted = TravelCost.HasValue && !string.IsNullOrEmpty(TravelCostCurrency) ? TravelCostCurrency + " " + string.Format("{0:N2}", this.TravelCost) : string.Empty;
            // The {0} format on the int? prints the bare integer, with no grouping or decimals.
            EstTravelCostFormatted = this.EstimatedCost.HasValue && !string.IsNullOrEmpty(this.EstimatedCostCurrency) ? this.EstimatedCostCurrency + " " + string.Format("{0}", this.EstimatedCost) : string.Empty;
            SetEmploymentType();
            SetTravelFlagsToShowStatus();
            // The comparison already yields a bool. The result is true only for a non-blank
            // description exactly equal to the Joining description, and false in every other case.
            IsOnSigner = !string.IsNullOrWhiteSpace(TravelTypeDescription) && TravelTypeDescription == EnumsHelper.GetDescription(TravelType.Joining) ? true : false;
            SetStatusShortCode();
        }

        #endregion
    }
}
