/*
 * Backs the navigation part of a sea-passage noon report. It loads the synopsis and current lookup
 * lists, then builds a navigation child and a synopsis collection from a noon report details
 * object. It also checks synopsis entries for bad dates and overlaps, and releases everything on
 * cleanup. The owner supplies break distance and EOSP date through two delegate fields, which are
 * read only when the navigation child is built. SetChildOject hands the synopsis collection the
 * lookup list that BindLookupsAsync fetched, so calling it before the fetch completes passes null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public class SeaPassageNoonReportNavigationViewModel : BaseViewModel, INoonReportChild
    {
        #region GetTotalBreakDist
        /// <summary>
        /// Assigned by the owner, read once per SetChildOject call through TotalBreakDist, and
        /// detached in Cleanup.
        /// </summary>
        public Func<float> GetTotalBreakDist;
        private float TotalBreakDist
        {
            get
            {
                // With no delegate assigned the break distance is 0, so UpdateBreakDistance still
                // receives a number.
                return GetTotalBreakDist != null ? GetTotalBreakDist() : 0;
            }
        }
        #endregion

        #region GetEospDate
        /// <summary>
        /// Same pattern as GetTotalBreakDist; EospDate is null when no delegate is set.
        /// </summary>
        public Func<DateTime?> GetEospDate;
        private DateTime? EospDate
        {
            get
            {
                return GetEospDate?.Invoke();
            }
        }
        #endregion

        #region Field

        /// <summary>
        /// Raw result of the combined lookup fetch, kept whole so SetChildOject can pass both
        /// lookup kinds to the synopsis collection; null until a fetch succeeds.
        /// </summary>
        private List<Lookup> _attributeLookupTypes;

        private bool _isExpanded = true;

        private List<PosCharterHistory> charterHistory;

        private float? charterSpeed;
        /// <summary>
        /// Set only by the main constructor; when false, every validation method skips the synopsis
        /// checks.
        /// </summary>
        private bool _canValidate;

        private List<string> _longitudeDirectionList;

        private List<string> _latitudeDirectionList;

        private List<decimal> _timeZoneList;
        private NoonReportNavigationViewModel _noonReportNavigation;
        private bool _canEditView;

        #endregion

        #region Property
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                Set(() => IsExpanded, ref _isExpanded, value);
            }
        }

        public List<string> LongitudeDirectionList
        {
            get
            {
                return _longitudeDirectionList;
            }
            set
            {
                Set(() => LongitudeDirectionList, ref _longitudeDirectionList, value);
            }
        }

        public List<string> LatitudeDirectionList
        {
            get
            {
                return _latitudeDirectionList;
            }
            set
            {
                Set(() => LatitudeDirectionList, ref _latitudeDirectionList, value);
            }
        }

        public List<decimal> TimeZoneList
        {
            get
            {
                return _timeZoneList;
            }
            set
            {
                Set(() => TimeZoneList, ref _timeZoneList, value);
            }
        }

        public NoonReportNavigationViewModel NoonReportNavigation
        {
            get
            {
                return _noonReportNavigation;
            }
            set
            {
                Set(() => NoonReportNavigation, ref _noonReportNavigation, value);
            }
        }

        public bool CanEditView
        {
            get
            {
                return _canEditView;
            }
            set
            {
                Set(() => CanEditView, ref _canEditView, value);
            }
        }

        #endregion

        #region constructor
        /// <summary>
        /// The canValidate flag is fixed for the object's life, while CanEditView stays bindable
        /// and is copied to the navigation child in SetChildOject.
        /// </summary>
        public SeaPassageNoonReportNavigationViewModel(INavigationContext context, bool canEditView, bool canValidate) : base(context)
        {
            IsExpanded = true;
            CanEditView = canEditView;
            _canValidate = canValidate;
        }

        /// <summary>
        /// Uses a design navigation context and, only in design mode, creates a sample navigation
        /// with DistLog 1250 so the view has data to show.
        /// </summary>
        public SeaPassageNoonReportNavigationViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            IsExpanded = true;
            if (IsInDesignMode)
            {
                CanEditView = true;
                NoonReportNavigation = new NoonReportNavigationViewModel(NavigationContext)
                {
                    DistLog = 1250,
                };
            }
        }
        #endregion

        #region public method

        /// <summary>
        /// The direction lists are fixed values; only the synopsis and current lookups come from
        /// the data service.
        /// </summary>
        public async Task BindLookupsAsync(CancellationToken token)
        {
            LatitudeDirectionList = new List<string>() { "N", "S" };
            LongitudeDirectionList = new List<string>() { "E", "W" };

            await GetNoonSynosisTypesAsync(token);
        }

        #region Noon Synopsis Types
        /// <summary>
        /// Both bound lists are replaced with empty ones before the fetch, so the view sees empty
        /// lists while loading and after a cancel.
        /// </summary>
        private async Task GetNoonSynosisTypesAsync(CancellationToken token)
        {
            _attributeLookupTypes = null;
            SynopsisTypes = new List<Lookup>();
            CurrentTypes = new List<Lookup>();
            AddIsBusy();
            try
            {
                // One service call fetches both lookup codes together; the results are told apart
                // afterwards by LongDescription.
                _attributeLookupTypes = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>()
                {
                    PosAttributeLookupCode.NoonSynopsisTypes,
                    PosAttributeLookupCode.CurrentTypes
                }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs on success, cancel or error, so the busy counter always drops. A cancel is
                // swallowed and leaves _attributeLookupTypes null and both lists empty; other
                // exceptions still propagate.
                RemoveIsBusy();
            }

            // Each lookup goes to a list by matching its LongDescription to the enum's description
            // text; entries matching neither are dropped.
            if (_attributeLookupTypes != null && _attributeLookupTypes.Any())
            {
                _attributeLookupTypes.ForEach((type) =>
                {
                    if (type.LongDescription == EnumsHelper.GetDescription(PosAttributeLookupCode.NoonSynopsisTypes))
                    {
                        SynopsisTypes.Add(type);
                    }
                    else if (type.LongDescription == EnumsHelper.GetDescription(PosAttributeLookupCode.CurrentTypes))
                    {
                        CurrentTypes.Add(type);
                    }
                });
            }
        }

        #endregion

        /// <summary>
        /// Takes its data only when the parameter is a NoonReportDetailsViewModel; any other object
        /// leaves the state unchanged. The synopsis collection is rebuilt on every matching call.
        /// </summary>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            if (parameter is NoonReportDetailsViewModel x)
            {
                charterHistory = x.CharterHistory;

                {
                    var noonReportNavigation = x.NoonReportNvaigation;
                    // Needs both the report's navigation and the previous passage. Otherwise
                    // NoonReportNavigation keeps whatever it held before, which is null on a first
                    // call.
                    if (noonReportNavigation != null && previousSeaPassageDetails != null)
                    {
                        // Seeds the new child with the previous passage's totals, date, speed and
                        // time sailed. PrevDistanceTravelled and ActualPrevDistanceTravelled start
                        // from the same value.
                        NoonReportNavigation = new NoonReportNavigationViewModel(noonReportNavigation, NavigationContext, false)
                        {
                            TotalCharterDistance = previousSeaPassageDetails.TotalDistance,
                            PrevDistanceTravelled = previousSeaPassageDetails.DistanceTravelled,
                            ActualPrevDistanceTravelled = previousSeaPassageDetails.DistanceTravelled,
                            PreviousDate = previousSeaPassageDetails.SpaDate,
                            CharterSpeed = previousSeaPassageDetails.CharterSpeed,
                            PrevTotalTimeSailedD = previousSeaPassageDetails.TotalTimeSailedD
                        };
                        // Edit mode, EOSP date and break distance are pushed in before the
                        // calculations below, which may depend on them.
                        NoonReportNavigation.CanEditView = CanEditView;
                        NoonReportNavigation.EospDate = EospDate;
                        NoonReportNavigation.UpdateBreakDistance(TotalBreakDist);
                        // Reads as (no SpaId or DistGo null/0) and not NRS mode. For example,
                        // DistGo null gives 0 through ?? and triggers the full recalculation
                        // unless isNrsMode is true; in NRS mode only the passage total is updated.
                        if ((string.IsNullOrWhiteSpace(NoonReportNavigation.SpaId) || (NoonReportNavigation.DistGo ?? 0) == 0) && !isNrsMode)
                        {
                            NoonReportNavigation.CalculateTotalDistanceOnPassage();
                            NoonReportNavigation.CalculateDistGo();
                            NoonReportNavigation.CalculateETA();
                        }
                        else
                        {
                            NoonReportNavigation.UpdateTotalDistanceOnPassageWithoutDistToGo();
                        }
                        // Time sailed combines the source report's SteamD with the previous
                        // passage total, whichever branch ran above.
                        NoonReportNavigation.UpdatedTotalTimeSailed(noonReportNavigation.SteamD, previousSeaPassageDetails.TotalTimeSailedD);
                        NoonReportNavigation.SetStartMarkDirty();
                    }
                }

                var noonSynopsis = x.NoonSynopsis;
                // Built even when no navigation child was created; the previous and current dates
                // are then passed as null.
                NoonSynopsis = new NoonSynopsisCollectionViewModel(noonSynopsis, _attributeLookupTypes, previousSeaPassageDetails?.SpaDate, NoonReportNavigation?.Date, NavigationContext);
            }
        }


        /// <summary>
        /// Clear all is Dirty flag to false
        /// </summary>
        public void ClearAllIsDirty()
        {
            // Each child is cleared only if present, so this is safe to call before SetChildOject.
            if (NoonReportNavigation != null)
            {
                NoonReportNavigation.ClearIsDirty();
            }
            if (NoonSynopsis != null)
            {
                NoonSynopsis.ClearAllIsDirty();
            }
        }

        public List<SeapassageNoonSynopsis> GetListOfSynopsForSave()
        {
            // Returns null when no synopsis collection has been built yet.
            return NoonSynopsis?.GetCollectionToSave();
        }

        /// <summary>
        /// Runs per-item validation and, if that passes, the overlap checks, raising one alert per
        /// failing stage. Returns true when checks are off or there are no synopses.
        /// </summary>
        public bool? ValidateItems()
        {
            if (_canValidate && NoonSynopsis != null && NoonSynopsis.Any())
            {
                bool isValid = true;
                foreach (SeapassageNoonSynopsisViewModel item in NoonSynopsis.Where(obj => !obj.IsDeleted))
                {
                    // The non-short-circuit & makes Validate run on every non-deleted item even
                    // after an earlier item has failed.
                    isValid = isValid & item.Validate();
                }

                if (!isValid)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Navigation synopsis from and to date should be equal or in between previous report date and current report date");
                }

                // Overlap is only possible with two or more live entries, so a single entry skips
                // these checks.
                if (isValid && NoonSynopsis.Where(obj => !obj.IsDeleted).Count() > 1)
                {
                    foreach (SeapassageNoonSynopsisViewModel synops in NoonSynopsis.Where(obj => !obj.IsDeleted))
                    {
                        // After the first failure, later entries are skipped, so the result
                        // reflects the first conflict found.
                        if (isValid)
                        {
                            // Each entry must have both dates and must not exactly match another
                            // live entry's range. The entry itself is excluded by comparing
                            // NoonIdentifier.
                            isValid = synops.FromDate != null && synops.ToDate != null &&
                                      !NoonSynopsis.Any(x => !x.IsDeleted && x.NoonIdentifier != synops.NoonIdentifier && x.FromDate != null && x.ToDate != null && x.FromDate.Value == synops.FromDate.Value && x.ToDate.Value == synops.ToDate.Value);

                            if (isValid)
                            {
                                // This fails when another range strictly straddles this entry's
                                // start. For example, A 08:00–12:00 and B 10:00–14:00: checking A,
                                // no range straddles 08:00, but the next check finds B straddling
                                // 12:00 (10 < 12 < 14).
                                isValid = synops.FromDate != null && !NoonSynopsis.Any(x => !x.IsDeleted && x.NoonIdentifier != synops.NoonIdentifier && x.FromDate != null && x.ToDate != null && x.FromDate.Value < synops.FromDate.Value && x.ToDate.Value > synops.FromDate.Value);
                                if (isValid)
                                {
                                    // Mirrors the start check for this entry's end. A range that
                                    // merely touches the end, such as one starting exactly at
                                    // ToDate, is not flagged because the comparisons are strict.
                                    isValid = synops.ToDate != null && !NoonSynopsis.Any(x => !x.IsDeleted && x.NoonIdentifier != synops.NoonIdentifier && x.FromDate != null && x.ToDate != null && x.FromDate.Value < synops.ToDate.Value && x.ToDate.Value > synops.ToDate.Value);
                                }
                            }
                        }
                    }

                    if (!isValid)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "Navigation synopsis date and time are overlapping.");
                    }
                }
                return isValid;
            }

            // Reached only when validation is off, the collection is null or it is empty, so this
            // always yields true.
            return NoonSynopsis == null || !NoonSynopsis.Any() || !_canValidate;
        }

        /// <summary>
        /// Applies the same item and overlap checks as ValidateItems, but raises no alert for item
        /// failures, only for overlaps.
        /// </summary>
        public bool? ValidateItemsForSaveAsDraft()
        {
            if (_canValidate && NoonSynopsis != null && NoonSynopsis.Any())
            {
                var isValid = true;
                foreach (SeapassageNoonSynopsisViewModel item in NoonSynopsis.Where(obj => !obj.IsDeleted))
                {
                    isValid = item.Validate() & isValid;
                }

                if (isValid && NoonSynopsis.Where(obj => !obj.IsDeleted).Count() > 1)
                {
                    foreach (SeapassageNoonSynopsisViewModel synops in NoonSynopsis.Where(obj => !obj.IsDeleted))
                    {
                        if (isValid)
                        {
                            isValid = synops.FromDate != null && synops.ToDate != null &&
                                      !NoonSynopsis.Any(x => !x.IsDeleted && x.NoonIdentifier != synops.NoonIdentifier && x.FromDate != null && x.ToDate != null && x.FromDate.Value == synops.FromDate.Value && x.ToDate.Value == synops.ToDate.Value);

                            if (isValid)
                            {
                                isValid = synops.FromDate != null && !NoonSynopsis.Any(x => !x.IsDeleted && x.NoonIdentifier != synops.NoonIdentifier && x.FromDate != null && x.ToDate != null && x.FromDate.Value < synops.FromDate.Value && x.ToDate.Value > synops.FromDate.Value);
                                if (isValid)
                                {
                                    isValid = synops.ToDate != null && !NoonSynopsis.Any(x => !x.IsDeleted && x.NoonIdentifier != synops.NoonIdentifier && x.FromDate != null && x.ToDate != null && x.FromDate.Value < synops.ToDate.Value && x.ToDate.Value > synops.ToDate.Value);
                                }
                            }
                        }
                    }

                    if (!isValid)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "Navigation synopsis date and time are overlapping.");
                    }
                }
                return isValid;
            }

            // Null means nothing was checked, unlike ValidateItems, which returns true in the same
            // case.
            return null;
        }

        /// <summary>
        /// Only per-item validation: no overlap check and no alert. Returns null when checks are
        /// off or there are no synopses.
        /// </summary>
        public bool? IsValid()
        {
            if (_canValidate && NoonSynopsis != null && NoonSynopsis.Any())
            {
                var isValid = true;
                foreach (SeapassageNoonSynopsisViewModel item in NoonSynopsis.Where(obj => !obj.IsDeleted))
                {
                    isValid = item.Validate() & isValid;
                }
                return isValid;
            }
            return null;
        }

        /// <summary>
        /// Cleans up the child view models, empties the owned lists and detaches the owner's
        /// delegates, then calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (NoonReportNavigation != null)
            {
                NoonReportNavigation.Cleanup();
                NoonReportNavigation = null;
            }

            if (SynopsisTypes != null)
            {
                SynopsisTypes.Clear();
                SynopsisTypes = null;
            }

            if (LongitudeDirectionList != null)
            {
                LongitudeDirectionList.Clear();
                LongitudeDirectionList = null;
            }

            if (LatitudeDirectionList != null)
            {
                LatitudeDirectionList.Clear();
                LatitudeDirectionList = null;
            }

            if (TimeZoneList != null)
            {
                TimeZoneList.Clear();
                TimeZoneList = null;
            }

            if (GetTotalBreakDist != null)
            {
                // Removes every subscribed delegate one by one before nulling the field, so no
                // callback to the owner remains.
                foreach (Func<float> @delegate in GetTotalBreakDist.GetInvocationList())
                {
                    GetTotalBreakDist -= @delegate;
                }
                GetTotalBreakDist = null;
            }

            if (GetEospDate != null)
            {
                foreach (Func<DateTime?> @delegate in GetEospDate.GetInvocationList())
                {
                    GetEospDate -= @delegate;
                }
                GetEospDate = null;
            }

            if (NoonSynopsis != null)
            {
                NoonSynopsis.Cleanup();
                NoonSynopsis = null;
            }

            base.Cleanup();
        }
        #endregion

        #region noon synopsis

        /// <summary>
        /// Filled by the lookup fetch with entries whose LongDescription matches the synopsis type
        /// description.
        /// </summary>
        private List<Lookup> _synopsisTypes;
        /// <summary>
        /// Filled by the same fetch with entries matching the current type description.
        /// </summary>
        private List<Lookup> _currentTypes;
        private NoonSynopsisCollectionViewModel _noonSynopsis;
        public List<Lookup> SynopsisTypes
        {
            get
            {
                return _synopsisTypes;
            }

            set
            {
                Set(() => SynopsisTypes, ref _synopsisTypes, value);
            }
        }

        public List<Lookup> CurrentTypes
        {
            get
            {
                return _currentTypes;
            }

            set
            {
                Set(() => CurrentTypes, ref _currentTypes, value);
            }
        }

        /// <summary>
        /// Replaced on each SetChildOject call that receives a NoonReportDetailsViewModel, and read
        /// by all the validation and save methods.
        /// </summary>
        public NoonSynopsisCollectionViewModel NoonSynopsis
        {
            get
            {
                return _noonSynopsis;
            }

            set
            {
                Set(() => NoonSynopsis, ref _noonSynopsis, value);
            }
        }

        #endregion
    }
}
