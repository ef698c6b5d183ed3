/*
 * Loads a vessel's reported positions for a date window and pairs each one with the charter
 * average speed in force at that time, giving a speed-by-date series. The constructor reads the
 * charter id, position type, IMO number and date window from a parameter dictionary. Refresh
 * fetches the charter history, keeps the entries whose order type description equals the position
 * type, and passes them on to load the positions. The loaded items replace the collection's
 * contents, an enumerator over them backs GetCurrentItem, and the callback given to the
 * constructor runs last.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data {
    #region using directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    #endregion using directives
    /// <summary>
    /// Defines the <see cref="AvgSpeedDetailsCollectionViewModel" />.
    /// </summary>
    public class AvgSpeedDetailsCollectionViewModel : SpecialisedObservableCollection<VesselInsightInfoViewModel> {
        #region Fields

        /// <summary>
        /// Called after each successful position load has replaced the collection's contents, so
        /// the owner can redraw.
        /// </summary>
        private Action _refreshDetails;
        private string _charterId;
        private string _vesselImoNumber;
        private string _posType;
        /// <summary>
        /// Both dates are passed to the location query through GetValueOrDefault, so a null date
        /// becomes DateTime.MinValue.
        /// </summary>
        private DateTime? _lastestEventDate;
        private DateTime? _fromDate;
        /// <summary>
        /// Enumerator over the list from the latest load; each load replaces it, and until the
        /// first load it is null.
        /// </summary>
        private IEnumerator<VesselInsightInfoViewModel> _polstarDetailsEnumerator;
        #endregion Fields
        #region Properties

        /// <summary>
        /// Each read advances the shared enumerator, so two reads return consecutive items rather
        /// than the same one. Once the items run out it returns null, and it also returns null
        /// before any load.
        /// </summary>
        public VesselInsightInfoViewModel GetCurrentItem {
            get {
                if (_polstarDetailsEnumerator != null && _polstarDetailsEnumerator.MoveNext()) {
                    return _polstarDetailsEnumerator.Current;
                }
                return null;
            }
        }
        #endregion  

        /// <summary>
        /// Initializes a new instance of the <see cref="AvgSpeedDetailsCollectionViewModel"/> class.
        /// </summary>
        /// <param name="context">The context<see cref="INavigationContext"/>.</param>
        /// <param name="parametersData">The parametersData<see cref="Dictionary{string, object}"/>.</param>
        /// <param name="refreshDetails">The refreshDetails<see cref="Action"/>.</param>
        public AvgSpeedDetailsCollectionViewModel(INavigationContext context, Dictionary<string, object> parametersData, Action refreshDetails) : base(context) {
            // With a null dictionary every parameter field stays null, and a later Refresh runs
            // the charter query with a null id.
            if (parametersData != null) {
                ExtractParameter(parametersData);
            }
            _refreshDetails = refreshDetails;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AvgSpeedDetailsCollectionViewModel"/> class.
        /// </summary>
        public AvgSpeedDetailsCollectionViewModel() : base(NavigationContext.DesignContext()) {
        }

        /// <summary>
        /// The Refresh.
        /// </summary>
        public override void Refresh() {
            ReleaseCurrentCancelationToken();
            // The returned task is not awaited, so Refresh returns at once and results arrive only
            // through the callback.
            var cts = CreateCurrentCancelationToken();
            var getPolstarTask = GetCharterHistoryAsync(_charterId, cts, (charterHistory) => {
                OnGetCharterHistory(charterHistory);
            });
        }
        /// <summary>
        /// The ExtractParameter.
        /// </summary>
        /// <param name="parameter">The parameter<see cref="object"/>.</param>
        private void ExtractParameter(object parameter) {
            // Every key must be present, or the dictionary indexer throws KeyNotFoundException.
            // Convert.ToDateTime turns a null value into DateTime.MinValue, so both date fields
            // hold a value after extraction.
            var parameterData = parameter as Dictionary<string, object>;
            if (parameterData != null) {
                _charterId = Convert.ToString(parameterData["CharterId"]);
                _posType = Convert.ToString(parameterData["PosType"]);
                _vesselImoNumber = Convert.ToString(parameterData["VesselImoNumber"]);
                _fromDate = Convert.ToDateTime(parameterData["FromDate"]);
                _lastestEventDate = Convert.ToDateTime(parameterData["LastestEventDate"]);
            }
        }
        /// <summary>
        /// The GetCharterHistoryAsync.
        /// </summary>
        /// <param name="chtId">The charterId<see cref="string"/>.</param>
        /// <param name="token">The token<see cref="CancellationToken"/>.</param>
        /// <param name="onCompleted">The onCompleted<see cref="Action{List{PosCharterHistory}}"/>.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task GetCharterHistoryAsync(string chtId, CancellationToken token, Action<List<PosCharterHistory>> onCompleted) {
            var isOperationCancel = false;
            List<PosCharterHistory> response = null;
            // The busy counter is raised here and always lowered in the finally block, even when
            // the call throws.
            AddIsBusy();
            try {
                response = await VMService.DataService.SSMarineVoyageReportingAPI.GetCharterHistory(chtId, token);
            }
            catch (OperationCanceledException) {
                // A cancelled call skips the callback, so the collection keeps its earlier
                // contents. Other exceptions are not caught here and end the task.
                isOperationCancel = true;
            }
            finally {
                RemoveIsBusy();
            }
            if (!isOperationCancel && onCompleted != null) {
                onCompleted(response);
            }
        }
        /// <summary>
        /// The OnGetCharterHistory.
        /// </summary>
        /// <param name="charterHistory">The charterHistory<see cref="List{PosCharterHistory}"/>.</param>
        private void OnGetCharterHistory(List<PosCharterHistory> charterHistory) {
            // Only entries whose PlkId maps to a CharterOrderType whose description equals
            // _posType are kept and passed on.
            var getPolstarTask = GetPolstarDetailsAsync(charterHistory.Where(obj => IsApplicableCharterHistoryDetails(obj.PlkId, _posType)).ToList());
        }
        /// <summary>
        /// The IsApplicableCharterHistoryDetails.
        /// </summary>
        /// <param name="plkId">The plkId<see cref="string"/>.</param>
        /// <param name="posType">The posType<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool IsApplicableCharterHistoryDetails(string plkId, string posType) {
            // A blank or unknown PlkId gives null, so that entry is rejected. Otherwise the enum's
            // description text must match posType exactly, including case.
            var currentCharterOrderType = GetNullbleEnum<CharterOrderType>(plkId);
            if (currentCharterOrderType != null && !string.IsNullOrWhiteSpace(posType)) {
                return Equals(currentCharterOrderType.Value.GetDescription(), posType);
            }
            return false;
        }
        /// <summary>
        /// The GetNullbleEnum.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id">The id<see cref="string"/>.</param>
        /// <returns>The <see cref="T?"/>.</returns>
        private T? GetNullbleEnum<T>(string id) where T : struct, IConvertible {
            if (!IsValidKeyValueForEnum<T>(id)) {
                return null;
            }
            return GetEnum<T>(id);
        }
        /// <summary>
        /// The GetEnum.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id">The id<see cref="string"/>.</param>
        /// <returns>The <see cref="T"/>.</returns>
        private T GetEnum<T>(string id) where T : struct, IConvertible {
            // EnumsHelper maps the key value to a member name, which Enum.Parse then turns into
            // the enum value.
            return (T)Enum.Parse(typeof(T), EnumsHelper.GetEnumItemFromKeyValue(typeof(T), id));
        }
        /// <summary>
        /// The IsValidKeyValueForEnum.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id">The id<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool IsValidKeyValueForEnum<T>(string id) where T : struct, IConvertible {
            // A blank id is rejected before any lookup. Otherwise the id is valid only when
            // EnumsHelper finds a member for it.
            return !string.IsNullOrWhiteSpace(id) ? EnumsHelper.GetEnumItemFromKeyValue(typeof(T), id) != null : false;
        }
        /// <summary>
        /// The GetPolstarDetailsAsync.
        /// </summary>
        /// <param name="charterHistory">The charterHistory<see cref="List{PosCharterHistory}"/>.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task GetPolstarDetailsAsync(List<PosCharterHistory> charterHistory) {
            // The history is ordered newest first, because GetCharterSpeedByDate takes the first
            // entry dated on or before each report.
            if (charterHistory != null && charterHistory.Any()) {
                charterHistory = charterHistory.OrderByDescending(obj => obj.HchOrderUpdatedDate).ToList();
            }
            // In vessel view, or without an IMO number, nothing is loaded, the collection is left
            // unchanged and the callback does not run.
            if (!IsVesselView && !string.IsNullOrWhiteSpace(_vesselImoNumber)) {
                List<Common.Model.VesselRoutingInfo.InsightInfo> vesselDetails = null;
                AddIsBusy();
                try {
                    // A cancelled query is swallowed and leaves vesselDetails null, which falls
                    // through to an empty list and clears the collection.
                    vesselDetails = await VMService.DataService.RoutingForVesselService.GetCurrentLocationByDate(_vesselImoNumber, _fromDate.GetValueOrDefault(), _lastestEventDate.GetValueOrDefault());
                }
                catch (OperationCanceledException) {
                }
                finally {
                    RemoveIsBusy();
                }
                SpecialisedObservableCollection<VesselInsightInfoViewModel> tempList;
                if (vesselDetails != null && vesselDetails.Any()) {
                    // Reports without a date are dropped, and the rest are parsed with
                    // Convert.ToDateTime under the current culture and grouped by calendar day.
                    // Only the first report of each day is marked visible. For reports at 08:00
                    // and 20:00 on 3 Jan and 06:00 on 4 Jan, the 08:00 and 06:00 reports are
                    // visible and the 20:00 report is hidden.
                    tempList = new SpecialisedObservableCollection<VesselInsightInfoViewModel>(NavigationContext, vesselDetails
                        .Where(obj => obj.dateReported != null && !string.IsNullOrWhiteSpace(obj.dateReported))
                        .Select(obj => new { date = Convert.ToDateTime(obj.dateReported), entity = obj })
                        .GroupBy(obj => obj.date.Date)
                        .SelectMany(obj => obj.Select(innerObj => new { date = innerObj.date, entity = innerObj.entity, isVisible = Equals(obj.FirstOrDefault(), innerObj) }))
                        .Select(obj => new VesselInsightInfoViewModel(obj.entity, NavigationContext) {
                            SpeedData = new CategoricalAxisData<DateTime>(obj.date, obj.isVisible),
                            CharterSpeed = GetCharterSpeedByDate(obj.date, charterHistory)
                        }).ToList()
                    );
                    // The enumerator walks tempList rather than this collection, so the Clear and
                    // AddRange below do not disturb it.
                    _polstarDetailsEnumerator = tempList.GetEnumerator();
                    RaisePropertyChanged(() => GetCurrentItem);
                } else {
                    tempList = new SpecialisedObservableCollection<VesselInsightInfoViewModel>(NavigationContext);
                }
                // Replaces whatever is already in the collection with the reports of this load.
                Clear();
                AddRange(tempList);
                // This runs after every completed load, even when the new list is empty.
                _refreshDetails();
            }
        }
        /// <summary> 
        /// Get the Charter Speed By current Date
        /// </summary>
        /// <param name="currentDate"></param>
        /// <param name="charterHistory"></param>
        /// <returns></returns>
        private decimal? GetCharterSpeedByDate(DateTime currentDate, List<PosCharterHistory> charterHistory) {
            // With the history sorted newest first, say 10 Mar at 12 knots and then 1 Mar at 14: a
            // report on 5 Mar skips 10 Mar and takes 14, while a report on 28 Feb matches no entry
            // and gets null.
            if (charterHistory != null && charterHistory.Any()) {
                var selectedCharterHistory = charterHistory.FirstOrDefault(obj => currentDate >= obj.HchOrderUpdatedDate);
                if (selectedCharterHistory != null) {
                    return selectedCharterHistory.HchAvgSpeed;
                }
            }
            return null;
        }

        /// <summary>
        /// The Cleanup.
        /// </summary>
        public override void Cleanup() {
            // Only the base cleanup runs; the enumerator and the refresh callback stay as they
            // are.
            base.Cleanup();
        }
    }
}
