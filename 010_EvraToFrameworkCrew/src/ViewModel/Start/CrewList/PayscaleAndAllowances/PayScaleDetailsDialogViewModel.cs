/*
 * Loads one pay scale header by id and shapes it for a dialog with two views, which the two
 * commands switch between. RefreshAsync reads the id, makes a new cancellation token, then awaits
 * the item details, the header details and the seniority rates in turn, and finally splits the
 * header's nationality and wage group text into lists. Item details become grid columns first and
 * only then row view models, because each row fills its cells from DynamicColumnList. Each fetch
 * wraps its service call in AddIsBusy/RemoveIsBusy and swallows only cancellation. Cleanup
 * releases the columns, rows and lists.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data.GridView;
using EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.ViewModel;
using CollectionExtensions = Telerik.Windows.Controls.CollectionExtensions;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances
{
    public class PayScaleDetailsDialogViewModel : BaseNavigationViewModel
    {

        #region Fields

        private List<string> _wageGroupTypes;
        private List<string> _nationalities;
        private PayScaleHeaderDetailsResponse _payScaleHeaderDetail;
        /// <summary>
        /// Grid rows, one per PayScaleItemsDetails entry, rebuilt as a new collection on each item
        /// fetch.
        /// </summary>
        private SpecialisedObservableCollection<PayScaleItemsDetailsViewModel> _paySceleDetails;
        /// <summary>
        /// Grid columns built from the fetched PayScaleItemNames; the rows read this collection
        /// when they fill their cells.
        /// </summary>
        private ObservableCollection<IDataColumn<Lookup>> _dynamicColumnList;
        private List<PayScaleSeniorityRatesDetails> _payscaleSeniorityRates;
        private bool _isPayScaleVisible;
        private bool _isSeniorityRatesVisible;
        private RelayCommand _showPayscaleDetailsCommand;
        private RelayCommand _showSeniorityRatesCommand;
        #endregion

        #region Properties

        public List<string> WageGroupTypes
        {
            get { return _wageGroupTypes; }
            set { Set(() => WageGroupTypes, ref _wageGroupTypes, value); }
        }

        public List<string> Nationalities
        {
            get { return _nationalities; }
            set { Set(() => Nationalities, ref _nationalities, value); }
        }

        public PayScaleHeaderDetailsResponse PayScaleHeaderDetail
        {
            get { return _payScaleHeaderDetail; }
            set { Set(() => PayScaleHeaderDetail, ref _payScaleHeaderDetail, value); }
        }

        public SpecialisedObservableCollection<PayScaleItemsDetailsViewModel> PaySceleDetails
        {
            get { return _paySceleDetails; }
            set { Set(() => PaySceleDetails, ref _paySceleDetails, value); }
        }

        public ObservableCollection<IDataColumn<Lookup>> DynamicColumnList
        {
            get { return _dynamicColumnList; }
            set { Set(() => DynamicColumnList, ref _dynamicColumnList, value); }
        }

        public List<PayScaleSeniorityRatesDetails> PayscaleSeniorityRates
        {
            get { return _payscaleSeniorityRates; }
            set { Set(() => PayscaleSeniorityRates, ref _payscaleSeniorityRates, value); }
        }

        /// <summary>
        /// The two commands keep this flag and IsSeniorityRatesVisible opposite; RefreshAsync sets
        /// only this one to true.
        /// </summary>
        public bool IsPayScaleVisible
        {
            get { return _isPayScaleVisible; }
            set { Set(() => IsPayScaleVisible, ref _isPayScaleVisible, value); }
        }

        public bool IsSeniorityRatesVisible
        {
            get { return _isSeniorityRatesVisible; }
            set { Set(() => IsSeniorityRatesVisible, ref _isSeniorityRatesVisible, value); }
        }

        /// <summary>
        /// Built on first read and cached, so every binding gets the same command instance until
        /// Cleanup drops it.
        /// </summary>
        public RelayCommand ShowPayscaleDetailsCommand
        {
            get
            {
                return _showPayscaleDetailsCommand
                       ?? (_showPayscaleDetailsCommand = new RelayCommand(ShowPayscaleDetails));
            }
        }

        public RelayCommand ShowSeniorityRatesCommand
        {
            get
            {
                return _showSeniorityRatesCommand
                       ?? (_showSeniorityRatesCommand = new RelayCommand(ShowSeniorityRatesDetails));
            }
        }

        #endregion

        #region Constructor

        public PayScaleDetailsDialogViewModel() : base("Payscale Details", "Payscale Details", (BaseIconViewModel)null)
        {
        }

        #endregion

        #region Methods
        /// <summary>
        /// The parameter is read as a dictionary with a "PayScaleHeaderId" entry; with a null
        /// parameter or a blank id nothing is fetched, but the pay scale view is still made
        /// visible.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            string payScaleHeaderId = null;
            IsPayScaleVisible = true;

            if (parameter != null)
            {
                var input = parameter as Dictionary<string, object>;
                payScaleHeaderId = (string)input["PayScaleHeaderId"];
            }

            // The new token is passed to all three fetches of this refresh.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (!string.IsNullOrWhiteSpace(payScaleHeaderId))
            {
                // Order matters: SetNationalitiesAndWageGroup reads PayScaleHeaderDetail, so it
                // must run after the header fetch has assigned it.
                await FetchPayScaleHeaderItemsDetailsAsync(payScaleHeaderId, token);
                await FetchPayScaleHeaderDetailsAsync(payScaleHeaderId, token);
                await FetchPayscaleSeniorityRatesAsync(payScaleHeaderId, token);
                SetNationalitiesAndWageGroup();
            }

        }

        private void ShowPayscaleDetails()
        {
            IsPayScaleVisible = true;
            IsSeniorityRatesVisible = false;
        }

        private void ShowSeniorityRatesDetails()
        {
            IsSeniorityRatesVisible = true;
            IsPayScaleVisible = false;
        }

        private async Task FetchPayscaleSeniorityRatesAsync(string payScaleHeaderId, CancellationToken token)
        {
            // The current list is emptied before the call; if the call is cancelled the property
            // is not reassigned and keeps this emptied list.
            if (PayscaleSeniorityRates != null && PayscaleSeniorityRates.Any())
            {
                PayscaleSeniorityRates.Clear();
            }

            AddIsBusy();
            try
            {
                PayscaleSeniorityRates = await VMService.DataService.SSCrewingAPI.GetPayScaleHeaderSeniorityRates(payScaleHeaderId, token);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Example: Nationality "IN, PH" splits to "IN" and " PH", and the trim below turns these
        /// into "IN" and "PH". Blank text gives null. With no header, both lists keep their earlier
        /// values.
        /// </summary>
        private void SetNationalitiesAndWageGroup()
        {
            if (PayScaleHeaderDetail != null)
            {
                Nationalities = !string.IsNullOrWhiteSpace(PayScaleHeaderDetail.Nationality)
                    ? PayScaleHeaderDetail.Nationality.Split(',').ToList()
                    : null;

                WageGroupTypes = !string.IsNullOrWhiteSpace(PayScaleHeaderDetail.WageGroupType) ? PayScaleHeaderDetail.WageGroupType.Split(',').ToList() : null;

                // Trimming after the split removes the spaces that follow commas in the source
                // text.
                Nationalities = Nationalities?.Select(x => x.Trim()).ToList();
                WageGroupTypes = WageGroupTypes?.Select(x => x.Trim()).ToList();
            }
        }

        /// <summary>
        /// If the id is blank or the call is cancelled, result stays null and the existing columns
        /// and rows are left as they were.
        /// </summary>
        private async Task FetchPayScaleHeaderItemsDetailsAsync(string payScaleHeaderId, CancellationToken token)
        {
            PayScaleHeaderItemsResponse result = null;

            if (!string.IsNullOrWhiteSpace(payScaleHeaderId))
            {
                var request = new PayScaleHeaderItemsRequest() { PayScaleHeaderId = payScaleHeaderId };

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSCrewingAPI.GetPayScaleHeaderItemsDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (result != null)
            {
                // Columns are built before rows because CreateVM hands DynamicColumnList to each
                // row to fill its cells.
                await GenerateDynamicColumns(result.PayScaleItemNames);
                InitPaySceleDetails(result.PayScaleItemsDetails, result.EarningsAndContribution);
            }
        }

        private async Task FetchPayScaleHeaderDetailsAsync(string payScaleHeaderId, CancellationToken token)
        {
            PayScaleHeaderDetailsResponse result = null;

            if (!string.IsNullOrWhiteSpace(payScaleHeaderId))
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSCrewingAPI.GetPayScaleHeaderDetails(payScaleHeaderId, token);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Assigned even when null, so a cancelled fetch clears the previous header instead of
            // leaving stale data.
            PayScaleHeaderDetail = result;
        }

        private async Task GenerateDynamicColumns(List<Lookup> dynamicList)
        {
            // The collection is made once and then only cleared and refilled, so views bound to it
            // keep the same instance.
            if (DynamicColumnList == null)
            {
                DynamicColumnList = new ObservableCollection<IDataColumn<Lookup>>();
            }

            DynamicColumnList.Clear();

            if (dynamicList != null && dynamicList.Any())
            {
                // Earlier columns are cleared above, so a second RefreshAsync on the same
                // instance does not repeat any column.
                CollectionExtensions.AddRange(DynamicColumnList, dynamicList.Select((item) => GetColumnObj(item)).ToList());
            }

            // The method always waits 100 ms after filling the columns, so the rows are built only
            // after this pause.
            await Task.Delay(100);
        }

        /// <summary>
        /// Turns one pay scale item name into a grid column bound to the lookup's Value.
        /// </summary>
        private IDataColumn<Lookup> GetColumnObj(Lookup item)
        {
            // Changes the lookup itself by dropping its first and last characters, e.g. "(Basic)"
            // becomes "Basic"; the lookups come fresh from each fetch, so each is trimmed once.
            item.LongDescription = item.LongDescription.Substring(1, item.LongDescription.Length - 2);
            // Values show with two decimals and right alignment; a missing or null value shows as
            // "0.00".
            IDataColumn<Lookup> dataColumn =
                new DataColumnViewModel<Lookup>(NavigationContext)
                {
                    Entity = item,
                    DataMemberBindingPropertyPath = nameof(Lookup.Value),
                    Header = item,
                    DataMemberBindingStringFormat = "{0:N2}",
                    DataMemberBindingFallbackValue = "0.00",
                    DataMemberBindingTargetNullValue = "0.00",
                    TextAlignment = TextAlignment.Right,
                    HeaderTemplateStaticResourceKey = "PayScaleItemColumnHeaderTemplate"
                };

            // The item whose ShortCode is "TL" gets the total cell style; all other columns use
            // the default style.
            if (item.ShortCode == "TL")
            {
                dataColumn.CellStyleStaticResourceKey = "PayScaleItemColumnTotalCellStyle";
            }

            return dataColumn;
        }

        /// <summary>
        /// The rows are replaced by a new empty collection first, so an empty or null item list
        /// leaves the grid with no rows.
        /// </summary>
        private void InitPaySceleDetails(List<PayScaleItemsDetails> payScaleItemsDetails, List<WageElementsAndContributions> payscaleValues)
        {
            PaySceleDetails = new SpecialisedObservableCollection<PayScaleItemsDetailsViewModel>();

            if (payScaleItemsDetails == null || !payScaleItemsDetails.Any())
                return;

            // A null values list becomes empty, so each row is still created, just with no
            // matching values.
            if (payscaleValues == null)
            {
                payscaleValues = new List<WageElementsAndContributions>();
            }

            // Each item receives only the values with its own PswId; e.g. an item with PswId 5
            // gets just the entries whose PswId is 5.
            PaySceleDetails.AddRange(payScaleItemsDetails.Select((p) => CreateVM(p, payscaleValues.Where(v => v.PswId == p.PswId).ToList())).ToList());

        }

        /// <summary>
        /// Builds one row and fills its cells against the current DynamicColumnList, so the columns
        /// must already be in place.
        /// </summary>
        private PayScaleItemsDetailsViewModel CreateVM(PayScaleItemsDetails item, List<WageElementsAndContributions> payscaleValues)
        {
            var model = new PayScaleItemsDetailsViewModel(item, NavigationContext);
            model.InitRowCellValues(DynamicColumnList, payscaleValues);
            return model;
        }

        /// <summary>
        /// Releases everything the dialog loaded; most fields are cleared directly, which raises no
        /// property change, while the seniority rates go through the property.
        /// </summary>
        public override void Cleanup()
        {
            _payScaleHeaderDetail = null;
            if (_paySceleDetails != null)
            {
                _paySceleDetails.Cleanup();
                _paySceleDetails = null;
            }
            if (_dynamicColumnList != null)
            {
                // Each column is cast to ICleanup and cleaned before the collection is emptied, so
                // a column that does not implement ICleanup makes the cast fail here.
                _dynamicColumnList.Cast<ICleanup>().ForEach(i => i.Cleanup());
                _dynamicColumnList.Clear();
                _dynamicColumnList = null;
            }
            if (_wageGroupTypes != null)
            {
                _wageGroupTypes.Clear();
                _wageGroupTypes = null;
            }
            if (_nationalities != null)
            {
                _nationalities.Clear();
                _nationalities = null;
            }
            if (PayscaleSeniorityRates != null)
            {
                PayscaleSeniorityRates.Clear();
                PayscaleSeniorityRates = null;
            }

            _showSeniorityRatesCommand = null;
            _showPayscaleDetailsCommand = null;

            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }

        #endregion
    }
}
