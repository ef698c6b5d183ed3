/*
 * Backs the navigation section of a noon report at sea: loads synopsis and current lookups, builds
 * a navigation child view model from the parent's report details and the previous sea passage, and
 * holds the synopsis collection with its date checks. BindLookupsAsync should finish before
 * SetChildOject, because SetChildOject passes the lookups it loaded into the new synopsis
 * collection. The owner supplies break distance and EOSP date through two delegates, which are
 * read when SetChildOject runs. Validation methods check synopsis rows one by one and against each
 * other for overlap. SetVisibilityForOutsideRangeIndication sets warning flags from digital
 * verification results.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight;

    using Framework.Common.Module.ViewModelBase;
    using Framework.Common.Services;
    using Common.ViewModel;

    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.VoyageReporting.ViewModel.Data;

    /// <summary>
    /// This is the view model for navigation parameters on the noon report at sea
    /// </summary>
    public class NoonNavigationViewModel : BaseViewModel, EvraTo.Framework.VoyageReporting.ViewModel.Data.INoonReportChild
    {
        #region Members
        /// <summary>
        /// The attribute lookup types
        /// </summary>
        private List<Lookup> _attributeLookupTypes;

        /// <summary>
        /// The charter history
        /// </summary>
        private List<PosCharterHistory> charterHistory;

        /// <summary>
        /// The charter speed
        /// </summary>
        private float? charterSpeed;

        /// <summary>
        /// Fixed at construction. When false, ValidateItems returns true without checking synopsis
        /// rows, and ValidateItemsForSaveAsDraft and IsValid return null.
        /// </summary>
        private bool _canValidate;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the list of longitude
        /// </summary>
        public List<string> LongitudeDirectionList
        {
            get { return this._longitudeDirectionList; }
            // MvvmLight's Set stores the value and raises PropertyChanged only when it differs
            // from the current one; the other bindable properties follow the same pattern.
            set { this.Set(() => this.LongitudeDirectionList, ref this._longitudeDirectionList, value); }
        }

        /// <summary>
        /// Gets or sets the latitude direction list
        /// </summary>
        public List<string> LatitudeDirectionList
        {
            get { return this._latitudeDirectionList; }
            set { this.Set(() => this.LatitudeDirectionList, ref this._latitudeDirectionList, value); }
        }

        /// <summary>
        /// Gets or sets the time zone list
        /// </summary>
        public List<decimal> TimeZoneList
        {
            get { return this._timeZoneList; }
            set { this.Set(() => this.TimeZoneList, ref this._timeZoneList, value); }
        }


        /// <summary>
        /// Gets or sets the noon report navigation.
        /// </summary>
        /// <value>
        /// The noon report navigation.
        /// </value>
        public NoonReportNavigationViewModel NoonReportNavigation
        {
            get { return this._noonReportNavigation; }
            set
            {
                this.Set(() => this.NoonReportNavigation, ref this._noonReportNavigation, value);
            }
        }

        /// <summary>
        /// The can edit view
        /// </summary>
        private bool _canEditView;

        /// <summary>
        /// Boolean to check whether view can be edited
        /// </summary>        
        public bool CanEditView 
        { 
            get { return this._canEditView; }
            set { this.Set(() => this.CanEditView, ref this._canEditView, value); }
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Gets the total break distance from parent view model.
        /// </summary>
        /// <value>
        /// The total break distance.
        /// </value>
        private float TotalBreakDist
        {
            get
            {
                // Falls back to 0 when the owner has not assigned GetTotalBreakDist, so
                // UpdateBreakDistance in SetChildOject then receives 0.
                return this.GetTotalBreakDist != null ? this.GetTotalBreakDist() : 0;
            }
        }

        /// <summary>
        /// Gets the eosp date.
        /// </summary>
        /// <value>
        /// The eosp date.
        /// </value>
        private DateTime? EospDate
        {
            get
            {
                // Null when the owner has not assigned GetEospDate; the result is copied onto the
                // navigation child in SetChildOject.
                return this.GetEospDate != null ? this.GetEospDate() : null;
            }
        }
        #endregion

        #region Noon Report At Sea Properties
        private List<Lookup> _synopsisTypes;
        /// <summary>
        /// Gets or sets the synopsis types.
        /// </summary>
        /// <value>
        /// The synopsis types.
        /// </value>
        public List<Lookup> SynopsisTypes
        {
            get { return this._synopsisTypes; }
            set { this.Set(() => this.SynopsisTypes, ref this._synopsisTypes, value); }
        }

        private List<Lookup> _currentTypes;
        /// <summary>
        /// Gets or sets the current types.
        /// </summary>
        /// <value>
        /// The current types.
        /// </value>
        public List<Lookup> CurrentTypes
        {
            get { return this._currentTypes; }
            set { this.Set(() => this.CurrentTypes, ref this._currentTypes, value); }
        }

        private List<String> _longitudeDirectionList;
        private NoonReportNavigationViewModel _noonReportNavigation;
        private List<string> _latitudeDirectionList;
        private List<decimal> _timeZoneList;

        private NoonSynopsisCollectionViewModel _noonSynopsis;
        /// <summary>
        /// Gets or sets the noon synopsis.
        /// </summary>
        /// <value>
        /// The noon synopsis.
        /// </value>
        public NoonSynopsisCollectionViewModel NoonSynopsis
        {
            get { return this._noonSynopsis; }
            set { this.Set(() => this.NoonSynopsis, ref this._noonSynopsis, value); }
        }
        #endregion

        /// <summary>
        /// Assigned by the owner and only read through TotalBreakDist and EospDate inside
        /// SetChildOject, so they must be set before that call to affect the child; Cleanup
        /// detaches every handler.
        /// </summary>
        public Func<float> GetTotalBreakDist;
        public Func<DateTime?> GetEospDate;

        /// <summary>
        /// Handed to the navigation child through SetCurrentEventLabel each time SetChildOject
        /// builds it.
        /// </summary>
        private string _currentEventLabel;

        #region OVID
        /// <summary>
        /// These three flags are written only by SetVisibilityForOutsideRangeIndication.
        /// </summary>
        private bool _isPositionOutsideRange;
        private bool _isDistanceOutsideRange;
        private string _distanceOutsideRangeTooltip;

        public bool IsPositionOutsideRange
        {
            get { return this._isPositionOutsideRange; }
            set { this.Set(() => this.IsPositionOutsideRange, ref this._isPositionOutsideRange, value); }
        }

        public bool IsDistanceOutsideRange
        {
            get { return this._isDistanceOutsideRange; }
            set { this.Set(() => this.IsDistanceOutsideRange, ref this._isDistanceOutsideRange, value); }
        }

        public string DistanceOutsideRangeTooltip
        {
            get { return this._distanceOutsideRangeTooltip; }
            set { this.Set(() => this.DistanceOutsideRangeTooltip, ref this._distanceOutsideRangeTooltip, value); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NoonNavigationViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public NoonNavigationViewModel(INavigationContext context, bool canEditView, bool canValidate, string currentEventLabel)
            : base(context)
        {
            this.CanEditView = canEditView;
            this._canValidate = canValidate;
            this._currentEventLabel = currentEventLabel;
        }

        #region OVID
        /// <summary>
        /// Clears both flags and the tooltip first, so a null or empty list leaves no earlier
        /// warning showing. The position flag only depends on whether a Manual-status LatLong entry
        /// exists; no coordinates are compared.
        /// </summary>
        public void SetVisibilityForOutsideRangeIndication(List<DigitalVerificationDetailResponse> obj)
        {
            this.IsPositionOutsideRange = this.IsDistanceOutsideRange = false;
            this.DistanceOutsideRangeTooltip = null;
            if (obj != null && obj.Any())
            {
                // Lat / Long
                this.IsPositionOutsideRange = obj.Any(x => x.PlkIdAttribute == DigitalNoonVerificationAttribute.LatLong.GetKeyValue() && x.PlkIdAttributeStatus == DigitalNoonVerificationResponse.Manual.GetKeyValue());

                // Dist on passage
                if (obj.Any(x => x.PlkIdAttribute == DigitalNoonVerificationAttribute.DistancePassage.GetKeyValue() && x.PlkIdAttributeStatus == DigitalNoonVerificationResponse.Manual.GetKeyValue()))
                {
                    // When several Manual DistancePassage entries exist, only the first one's
                    // range is used.
                    var detail = obj.FirstOrDefault(x => x.PlkIdAttribute == DigitalNoonVerificationAttribute.DistancePassage.GetKeyValue() && x.PlkIdAttributeStatus == DigitalNoonVerificationResponse.Manual.GetKeyValue());
                    // Without a navigation child there is no DisToGr to compare, so the distance
                    // flag stays false.
                    if (detail != null && this.NoonReportNavigation != null)
                    {
                        // The range is inclusive at both ends. Example: min 280, max 300: DisToGr
                        // 300 is inside, 310 is outside and gets the higher-than tooltip, 270 gets
                        // the lower-than tooltip.
                        this.IsDistanceOutsideRange = !(this.NoonReportNavigation.DisToGr >= Convert.ToDouble(detail.EstValueMin) && this.NoonReportNavigation.DisToGr <= Convert.ToDouble(detail.EstValueMax));
                        if (this.IsDistanceOutsideRange)
                            this.DistanceOutsideRangeTooltip = this.NoonReportNavigation.DisToGr < Convert.ToDouble(detail.EstValueMin) ? "Distance on passage is lower than predicted range." : "Distance on passage is higher than predicted range.";
                    }
                }


            }
        }
        #endregion
        #endregion

        #region Design Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="NoonNavigationViewModel"/> class.
        /// </summary>
        public NoonNavigationViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample data is only filled in the designer; at run time this instance has no
            // navigation child until SetChildOject runs.
            if (this.IsInDesignMode)
            {
                CanEditView = true;
                this.NoonReportNavigation = new NoonReportNavigationViewModel(this.NavigationContext) { DistLog = 1250 };
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Bind all the lookups
        /// </summary>
        /// <param name="token">The token</param>
        /// <returns></returns>
        public async Task BindLookupsAsync(CancellationToken token)
        {
            this.LatitudeDirectionList = new List<string>() { "N", "S" };
            this.LongitudeDirectionList = new List<string>() { "E", "W" };
            // Awaited so the synopsis and current lookups are in place when this method returns.
            await this.GetNoonSynosisTypesAsync(token);
        }


        /// <summary>
        /// Gets the noon synosis types.
        /// </summary>
        /// <returns></returns>
        private async Task GetNoonSynosisTypesAsync(CancellationToken token)
        {
            // Reset before loading, so a canceled call leaves the field null and both lookup lists
            // empty instead of keeping old entries.
            this._attributeLookupTypes = null;
            this.SynopsisTypes = new List<Lookup>();
            this.CurrentTypes = new List<Lookup>();
            // The busy count is released in finally, so it is removed on success, on cancellation
            // and when another exception propagates.
            this.AddIsBusy();
            try
            {
                // A single call fetches both SYNOP and CURRENT codes; they are separated below.
                this._attributeLookupTypes = await this.VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.SYNOP, PosAttributeLookupCode.CURRENT }, token);
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }


            if (this._attributeLookupTypes != null && this._attributeLookupTypes.Any())
            {
                // Each lookup goes to one list by matching its LongDescription against the
                // description of a code; entries matching neither appear in no list but stay in
                // _attributeLookupTypes, which SetChildOject passes on.
                this._attributeLookupTypes.ForEach(type =>
                {
                    if (type.LongDescription == PosAttributeLookupCode.SYNOP.GetDescription())
                    {
                        SynopsisTypes.Add(type);
                    }
                    else if (type.LongDescription == PosAttributeLookupCode.CURRENT.GetDescription())
                    {
                        CurrentTypes.Add(type);
                    }
                });
            }

        }


        /// <summary>
        /// Sets the child oject.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // Any parameter that is not a NoonReportDetailsViewModel makes this method do nothing.
            NoonReportDetailsViewModel detailsViewModel = parameter as NoonReportDetailsViewModel;
            if (detailsViewModel != null)
            {
                this.charterHistory = detailsViewModel.CharterHistory;
                var noonReportNavigation = detailsViewModel.NoonReportNvaigation;
                // Both values are needed to build a new navigation child; otherwise the current
                // NoonReportNavigation is kept, yet the synopsis collection below is still
                // rebuilt.
                if (noonReportNavigation != null && previousSeaPassageDetails != null)
                {
                    var noonReportNav = new NoonReportNavigationViewModel(noonReportNavigation, base.NavigationContext)
                    {
                        TotalCharterDistance = previousSeaPassageDetails.TotalDistance,
                        PrevDistanceTravelled = previousSeaPassageDetails.DistanceTravelled,
                        ActualPrevDistanceTravelled = previousSeaPassageDetails.DistanceTravelled ?? null,
                        PreviousDate = previousSeaPassageDetails.SpaDate,
                        CharterSpeed =  previousSeaPassageDetails.CharterSpeed,
                        PrevTotalTimeSailedD = previousSeaPassageDetails.TotalTimeSailedD
                    };
                    // The child is published first, and the values below are applied to it after
                    // PropertyChanged has been raised.
                    this.NoonReportNavigation = noonReportNav;
                    this.NoonReportNavigation.SetCurrentEventLabel(_currentEventLabel);
                    this.NoonReportNavigation.IsEventInIceCondition = detailsViewModel.IsEventInIceCondition;
                    this.NoonReportNavigation.EntryEventId = detailsViewModel.EntryEventId;
                    this.NoonReportNavigation.CanEditView = this.CanEditView;
                    this.NoonReportNavigation.EospDate = this.EospDate;
                    // Uses the owner's total break distance, or 0 when no delegate is set.
                    this.NoonReportNavigation.UpdateBreakDistance(this.TotalBreakDist);

                    // Distances and ETA are recalculated unless the row already has a SpaId with a
                    // nonzero DistGo, or NRS mode is on. Example: a new report without SpaId is
                    // recalculated; a saved one with SpaId and DistGo 120 keeps its distance to
                    // go. In NRS mode the else branch always runs.
                    if (!(!string.IsNullOrWhiteSpace(this.NoonReportNavigation.SpaId) && this.NoonReportNavigation.DistGo.GetValueOrDefault() != 0)
                        && !isNrsMode)
                    {
                        this.NoonReportNavigation.CalculateTotalDistanceOnPassage();
                        this.NoonReportNavigation.CalculateDistGo();
                        NoonReportNavigation.CalculateETA();
                    }
                    else
                    {
                        this.NoonReportNavigation.UpdateTotalDistanceOnPassageWithoutDistToGo();
                    }
                    // Combines this report's SteamD from the details object with the previous
                    // passage's total time sailed.
                    this.NoonReportNavigation.UpdatedTotalTimeSailed(noonReportNavigation.SteamD, previousSeaPassageDetails.TotalTimeSailedD);

                    this.NoonReportNavigation.SetStartMarkDirty();
                }

                // Synopsis
                List<SeapassageNoonSynopsis> synopsis = detailsViewModel.NoonSynopsis;
                // Null if BindLookupsAsync has not finished or its load was canceled.
                List<Lookup> attributeLookupTypes = this._attributeLookupTypes;
                // Synopsis rows are bounded by the previous report date and the current navigation
                // date; either bound is null when its source is missing.
                DateTime? minDate = previousSeaPassageDetails?.SpaDate;
                DateTime? maxDate = this.NoonReportNavigation?.Date ?? null;
                // A new collection replaces the previous one on every call with a details view
                // model.
                this.NoonSynopsis = new NoonSynopsisCollectionViewModel(synopsis, attributeLookupTypes, minDate, maxDate, NavigationContext);
            }
        }

        /// <summary>
        /// Clears all is dirty.
        /// </summary>
        public void ClearAllIsDirty()
        {
            // Both children are optional, so each is checked for null before clearing.
            if (this.NoonReportNavigation != null)
            {
                this.NoonReportNavigation.ClearIsDirty();
            }
            if (this.NoonSynopsis != null)
            {
                this.NoonSynopsis.ClearAllIsDirty();
            }
        }

        /// <summary>
        /// Gets the list of synops for save.
        /// </summary>
        /// <returns></returns>
        public List<SeapassageNoonSynopsis> GetListOfSynopsForSave()
        {
            // Null when SetChildOject has not yet built a synopsis collection.
            return this.NoonSynopsis != null ? this.NoonSynopsis.GetCollectionToSave() : null;
        }

        /// <summary>
        /// Validates the items.
        /// </summary>
        /// <returns></returns>
        public bool? ValidateItems()
        {
            // Starts from _canValidate, so synopsis checks run only when validation is enabled and
            // at least one row exists.
            bool isValid = this._canValidate;
            if (isValid && this.NoonSynopsis != null && this.NoonSynopsis.Any())
            {
                foreach (var synops in this.NoonSynopsis.Where(obj => !obj.IsDeleted))
                {
                    // Validate() comes first in the expression so that every non-deleted row is
                    // validated, even after an earlier row has failed.
                    isValid = synops.Validate() && isValid;
                }

                // A single alert covers all failed rows; the overlap check below is skipped in
                // that case.
                if (!isValid)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Navigation synopsis from and to date should be equal or in between previous report date and current report date");
                }

                // Overlap is only checked when two or more non-deleted rows exist.
                if (isValid && this.NoonSynopsis.Where(obj => !obj.IsDeleted).Count() > 1)
                {
                    foreach (var synops in this.NoonSynopsis.Where(obj => !obj.IsDeleted))
                    {
                        if (isValid)
                        {
                            // Three tests per row, compared against rows with a different
                            // NoonIdentifier: an identical from/to pair, another row strictly
                            // spanning this FromDate, or strictly spanning this ToDate. A row
                            // missing either date also fails. Example: A 08:00–12:00 and B
                            // 10:00–14:00 overlap, because A starts before 10:00 and ends after
                            // it. A 08:00–12:00 and B 12:00–16:00 pass, because the end must be
                            // strictly later than the start. After the first failure the remaining
                            // rows are not tested.
                            isValid = synops.FromDate.HasValue && synops.ToDate.HasValue && !this.NoonSynopsis.Any(x => x.NoonIdentifier != synops.NoonIdentifier && x.FromDate.HasValue && x.ToDate.HasValue && x.FromDate.Value == synops.FromDate.Value && x.ToDate.Value == synops.ToDate.Value);
                            if (isValid)
                            {
                                isValid = synops.FromDate.HasValue && !this.NoonSynopsis.Any(x => x.NoonIdentifier != synops.NoonIdentifier && x.FromDate.HasValue && x.ToDate.HasValue && x.FromDate.Value < synops.FromDate.Value && x.ToDate.Value > synops.FromDate.Value);
                                if (isValid)
                                {
                                    isValid = synops.ToDate.HasValue && !this.NoonSynopsis.Any(x => x.NoonIdentifier != synops.NoonIdentifier && x.FromDate.HasValue && x.ToDate.HasValue && x.FromDate.Value < synops.ToDate.Value && x.ToDate.Value > synops.ToDate.Value);
                                }
                            }
                        }
                    }

                    if (!isValid)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Navigation synopsis date and time are overlapping.");
                    }
                }
                return isValid;
            }
            // Reached when validation is disabled or there are no rows: validation disabled gives
            // true, and an empty collection with validation enabled also gives true. This method
            // therefore never returns null.
            return !this.NoonSynopsis.Any() || !_canValidate;
        }

        /// <summary>
        /// Validates the items.
        /// </summary>
        /// <returns></returns>
        public bool? ValidateItemsForSaveAsDraft()
        {
            // Same checks as ValidateItems, but no alert is shown when individual rows fail; only
            // the overlap alert is shown. Returns null when validation is disabled or there are no
            // rows.
            if (_canValidate && this.NoonSynopsis != null && this.NoonSynopsis.Any())
            {
                bool isValid = true;

                foreach (var synops in this.NoonSynopsis.Where(obj => !obj.IsDeleted))
                {
                    isValid = synops.Validate() && isValid;
                }

                if (isValid && this.NoonSynopsis.Where(obj => !obj.IsDeleted).Count() > 1)
                {
                    foreach (var synops in this.NoonSynopsis.Where(obj => !obj.IsDeleted))
                    {
                        if (isValid)
                        {
                            isValid = synops.FromDate.HasValue && synops.ToDate.HasValue && !this.NoonSynopsis.Any(x => x.NoonIdentifier != synops.NoonIdentifier && x.FromDate.HasValue && x.ToDate.HasValue && x.FromDate.Value == synops.FromDate.Value && x.ToDate.Value == synops.ToDate.Value);
                            if (isValid)
                            {
                                isValid = synops.FromDate.HasValue && !this.NoonSynopsis.Any(x => x.NoonIdentifier != synops.NoonIdentifier && x.FromDate.HasValue && x.ToDate.HasValue && x.FromDate.Value < synops.FromDate.Value && x.ToDate.Value > synops.FromDate.Value);
                                if (isValid)
                                {
                                    isValid = synops.ToDate.HasValue && !this.NoonSynopsis.Any(x => x.NoonIdentifier != synops.NoonIdentifier && x.FromDate.HasValue && x.ToDate.HasValue && x.FromDate.Value < synops.ToDate.Value && x.ToDate.Value > synops.ToDate.Value);
                                }
                            }
                        }
                    }

                    if (!isValid)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Navigation synopsis date and time are overlapping.");
                    }
                }
                return isValid;
            }
            return null;
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns></returns>
        public bool? IsValid()
        {
            // Runs only the row-level Validate calls, with no overlap check and no alerts; null
            // means validation is disabled or there are no rows.
            if (_canValidate && this.NoonSynopsis != null && this.NoonSynopsis.Any())
            {
                bool isValid = true;

                foreach (var synops in this.NoonSynopsis.Where(obj => !obj.IsDeleted))
                {
                    // Validate() is evaluated before isValid so every row is validated.
                    isValid = synops.Validate() && isValid;
                }
                return isValid;
            }
            return null;
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Clean up...
        /// </summary>
        public override void Cleanup()
        {
            // The child's own Cleanup runs before the reference is dropped.
            if (this.NoonReportNavigation != null)
            {
                this.NoonReportNavigation.Cleanup();
                this.NoonReportNavigation = null;
            }

            if (this.SynopsisTypes != null)
            {
                this.SynopsisTypes.Clear();
                this.SynopsisTypes = null;
            }

            if (this.LongitudeDirectionList != null)
            {
                this.LongitudeDirectionList.Clear();
                this.LongitudeDirectionList = null;
            }

            if (this.LatitudeDirectionList != null)
            {
                this.LatitudeDirectionList.Clear();
                this.LatitudeDirectionList = null;
            }

            if (this.TimeZoneList != null)
            {
                this.TimeZoneList.Clear();
                this.TimeZoneList = null;
            }

            if (this.GetTotalBreakDist != null)
            {
                // Removes each handler in the invocation list and then nulls the field, so this
                // instance no longer holds the owner's delegates.
                foreach (var del in this.GetTotalBreakDist.GetInvocationList())
                {
                    this.GetTotalBreakDist -= (Func<float>)del;
                }
                this.GetTotalBreakDist = null;
            }

            if (this.GetEospDate != null)
            {
                foreach (var del in this.GetEospDate.GetInvocationList())
                {
                    this.GetEospDate -= (Func<DateTime?>)del;
                }
                this.GetEospDate = null;
            }

            if (this.NoonSynopsis != null)
            {
                this.NoonSynopsis.Cleanup();
                this.NoonSynopsis = null;
            }
            // Base cleanup runs last, after every child and list has been released.
            base.Cleanup();
        }
        #endregion
    }
}
