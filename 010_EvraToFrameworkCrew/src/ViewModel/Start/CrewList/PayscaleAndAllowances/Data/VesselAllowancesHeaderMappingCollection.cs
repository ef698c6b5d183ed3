/*
 * Holds the editable list of allowance rows for one vessel and loads, validates, deletes and
 * collects them for saving. RefreshItems clears the list, then loads crew ranks, the vessel's
 * berth list, allowance header previews and finally the vessel's allowance rows, so every row
 * built by CreateVm receives the rank and berth lists. Rows call back into the collection through
 * events wired in CreateVm for allowance details, header data and date-overlap checks. Allowance
 * details are cached per AlhId and shared by all rows. Deleted rows move to DeletedRecords, and
 * GetEditedListForFinalSave merges changed rows with deleted ones that have a PavId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances.Data
{
    public class VesselAllowancesHeaderMappingCollection : BaseEditableCollection<PayAllowanceVesselDetailViewModel>
    {
        /// <summary>
        /// Optional callback run before the base command refresh whenever a row or its nested items
        /// change; Cleanup sets it to null.
        /// </summary>
        public Action _raiseCommandChanges = null;
        /// <summary>
        /// Crew rank lookup fetched once and kept across refreshes while it is non-empty; each new
        /// row gets its own copy.
        /// </summary>
        private List<Lookup> _rankTypes = null;
        /// <summary>
        /// Numbered berth lookup rebuilt on every refresh from the vessel's vacancy list.
        /// </summary>
        private List<Lookup> _berthTypes = null;
        /// <summary>
        /// Allowance detail previews keyed by AlhId; filled on refresh and on row requests, and
        /// emptied by ResetCache.
        /// </summary>
        private Dictionary<string, List<PayAllowanceDetailPreview>> _allowanceDetailsCacheByAlhId;
        private List<Lookup> _yesNoLookup;
        private bool _isAllSelected = false;
        private List<PayAllowanceHeaderPreview> _allowanceHeaderDetails;
        private bool _canShowErrorColumn;

        /// <summary>
        /// Vessel whose rows are loaded; when it is blank, a refresh fetches no rows.
        /// </summary>
        public string VesId { get; private set; }

        public List<Lookup> YesNoLookup
        {
            get { return _yesNoLookup; }
            set { Set(() => YesNoLookup, ref _yesNoLookup, value); }
        }
        /// <summary>
        /// Setting this pushes the value to every active row, while UpdateIsAllSelectedInternally
        /// writes the field directly so that recalculating the flag does not push selections back
        /// down.
        /// </summary>
        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    OnIsAllSelectedChanged();
                }
            }
        }
        public List<PayAllowanceHeaderPreview> AllowanceHeaderDetails
        {
            get { return _allowanceHeaderDetails; }
            set { Set(() => AllowanceHeaderDetails, ref _allowanceHeaderDetails, value); }
        }
        /// <summary>
        /// Rows removed by ExecuteDelete, kept so their deactivation can be saved; CustomReset
        /// creates it as an empty list.
        /// </summary>
        public List<PayAllowanceVesselDetailViewModel> DeletedRecords { get; set; }
        public bool CanShowErrorColumn
        {
            get { return _canShowErrorColumn; }
            set { Set(() => CanShowErrorColumn, ref _canShowErrorColumn, value); }
        }

        /// <summary>
        /// Rows are not loaded here; RefreshItems must be called to fill the collection.
        /// </summary>
        public VesselAllowancesHeaderMappingCollection(string vesId, Action raiseCommandChanges, INavigationContext context) : base(context)
        {
            _raiseCommandChanges = raiseCommandChanges;
            VesId = vesId;
            InitLookup();
        }

        /// <summary>
        /// The order matters: rows built in the last step copy _rankTypes and _berthTypes and rely
        /// on a filled cache. A cancelled step leaves its list empty or null instead of throwing.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            this.ResetItems();
            await this.SetCrewRankTypesAsync(token);
            await this.SetVesselBerthTypesAsync(this.VesId, token);
            await this.InitAllowanceHeaderDetailsAsync(token);
            await this.InitPayAllowanceVesselDetailsAsync(token);
        }
        /// <summary>
        /// Rows created through the base class are new blank rows built by the parameterless
        /// CreateVm.
        /// </summary>
        public override object Create()
        {
            return CreateVm();
        }

        /// <summary>
        /// A cancelled row that is not in the collection, such as a discarded new row, is cleaned
        /// up; validation then runs again to refresh the error column.
        /// </summary>
        protected override void Cancel(PayAllowanceVesselDetailViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null && !this.Contains(item))
            {
                item.Cleanup();
            }
            this.IsAllDetailsValid();
        }
        protected override bool ValidateItem(PayAllowanceVesselDetailViewModel item, IDictionary<string, object> oldValues)
        {
            return item != null && item.Validate();
        }

        /// <summary>
        /// Delete is enabled only when at least one active row is selected.
        /// </summary>
        protected override bool CanDelete()
        {
            return this.Any(detail => detail.IsActive && detail.IsSelected);
        }
        /// <summary>
        /// Selected rows are marked inactive, removed from the list and kept in DeletedRecords for
        /// the save; the select-all flag and error column are then recalculated for the remaining
        /// rows.
        /// </summary>
        protected override void ExecuteDelete()
        {
            var entitiesToMarkForDeletion = this.Where(detail => detail.IsSelected).ToList();            
            entitiesToMarkForDeletion.ForEach(item => item.IsActive = false);
            this.RemoveRange(entitiesToMarkForDeletion);
            this.DeletedRecords.AddRange(entitiesToMarkForDeletion);
            this.UpdateIsAllSelectedInternally();
            this.IsAllDetailsValid();
        }
        /// <summary>
        /// CustomReset runs before the base reset so handlers are detached while the rows are still
        /// in the collection.
        /// </summary>
        public override void Reset()
        {
            this.CustomReset();
            base.Reset();
        }
        protected override void ResetItems()
        {
            this.CustomReset();
            base.ResetItems();
        }
        /// <summary>
        /// After an item update, only the select-all flag is recalculated.
        /// </summary>
        protected override void UpdateItem(PayAllowanceVesselDetailViewModel item)
        {
            this.UpdateIsAllSelectedInternally();            
        }

        /// <summary>
        /// The external callback runs first, then the base class refreshes its own commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_raiseCommandChanges != null)
            {
                _raiseCommandChanges();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Each cached list is cleared before the dictionary itself; the dictionary is created on
        /// first use, so it is non-null after any reset.
        /// </summary>
        private void ResetCache()
        {
            if (_allowanceDetailsCacheByAlhId != null)
            {
                _allowanceDetailsCacheByAlhId.ToList().ForEach(pair => pair.Value.Clear());
                _allowanceDetailsCacheByAlhId.Clear();
            }
            _allowanceDetailsCacheByAlhId = _allowanceDetailsCacheByAlhId ?? new Dictionary<string, List<PayAllowanceDetailPreview>>();
        }

        /// <summary>
        /// Ranks are requested only when none are held yet. The busy counter is released in finally
        /// even on cancellation, and a null or cancelled result becomes an empty list.
        /// </summary>
        private async Task SetCrewRankTypesAsync(CancellationToken token)
        {
            if (_rankTypes == null || !_rankTypes.Any())
            {
                AddIsBusy();
                try
                {
                    _rankTypes = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewRank(token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }

            _rankTypes = _rankTypes ?? new List<Lookup>();
        }
        private async Task SetVesselBerthTypesAsync(string vesselId, CancellationToken token)
        {
            List<CrewListDetail> response = null;
            try
            {
                AddIsBusy();
                response = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewListVacancy(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Vacancy rows are grouped by SvlId and numbered in the order the groups appear, using
            // the first row of each group. For example, rows with SvlIds A, B, A and ranks Master,
            // Cook, Master give "1. Master" for A and "2. Cook" for B. The lambda captures count,
            // so numbering comes from the single enumeration done by ToList.
            var count = 0;
            _berthTypes = response != null ? response
                            .GroupBy(x => x.SvlId)
                            .Select(grp => new { count = (++count).ToString(), detail = grp.FirstOrDefault() })
                            .Select(grp => new Lookup() { Description = grp.count + ". " + grp.detail.Rank, Identifier = grp.detail.SvlId })
                            .ToList() : new List<Lookup>();
        }
        private async Task InitAllowanceHeaderDetailsAsync(CancellationToken token)
        {
            // Cleared first, so after a cancelled request header lookups return null instead of
            // stale data.
            AllowanceHeaderDetails = null;
            try
            {
                AddIsBusy();
                AllowanceHeaderDetails = await this.VMService.DataService.GrossPayrollServiceCoreAPI.GetPayAllowanceHeaderPreviews(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private async Task InitPayAllowanceVesselDetailsAsync(CancellationToken token)
        {
            // Nothing is loaded for a blank vessel id.
            if (!string.IsNullOrWhiteSpace(this.VesId))
            {
                List<PayAllowanceVesselDetail> response = null;

                try
                {
                    AddIsBusy();
                    response = await this.VMService.DataService.GrossPayrollServiceCoreAPI.GetPayAllowanceVesselDetails(this.VesId, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (response != null && response.Any())
                {
                    // Details for every distinct AlhId are cached before rows are built, because
                    // rows initialise their berth-rank mappings during CreateVm.
                    await this.InitCacheAsync(response
                                                .Select(detail => detail.AlhId)
                                                .Distinct().ToList(), token);
                    this.AddRange(response.Select(detail => CreateVm(detail)));
                }
            }
        }
        private Task InitCacheAsync(List<string> alhIds, CancellationToken token)
        {
            // Requests for all AlhIds run concurrently; each goes through
            // OnItemAllowanceDetailRequested, which fills the cache.
            return Task.WhenAll(alhIds.Select(alhId => OnItemAllowanceDetailRequested(alhId, token)));
        }
        private void InitLookup()
        {
            // Identifiers use bool.TrueString and bool.FalseString, which bool.Parse reads back as
            // true and false.
            this.YesNoLookup = new List<Lookup>() {
                new Lookup(){ Description = "Yes", Identifier = bool.TrueString },
                new Lookup(){ Description = "No", Identifier = bool.FalseString } };
        }

        private void OnIsAllSelectedChanged()
        {
            // Only active rows follow the select-all flag; rows in DeletedRecords are not in the
            // collection and are left unchanged.
            this.Where(item => item.IsActive).ToList()
                .ForEach(item => item.UpdateIsSelectedInternally(IsAllSelected));
        }

        /// <summary>
        /// Detaches property handlers from current and deleted rows and cleans up the deleted rows.
        /// Leaves DeletedRecords as an empty non-null list, then resets the cache.
        /// </summary>
        private void CustomReset()
        {
            this.ToList().ForEach(item => DetachEventsFromItem(item));
            if (DeletedRecords != null)
            {
                this.DeletedRecords.ForEach(item => { DetachEventsFromItem(item); item.Cleanup(); });
                this.DeletedRecords.Clear();
            }
            this.DeletedRecords = this.DeletedRecords ?? new List<PayAllowanceVesselDetailViewModel>();
            this.ResetCache();
        }
        private PayAllowanceVesselDetailViewModel CreateVm()
        {
            return CreateVm(null);
        }        
        /// <summary>
        /// A null detail builds a new active row for this vessel that uses the default rank and is
        /// marked dirty from the start; otherwise the row wraps the loaded entity.
        /// </summary>
        private PayAllowanceVesselDetailViewModel CreateVm(PayAllowanceVesselDetail payAllowanceVesselDetails)
        {
            bool isExistingVesselAllowanceHeader = payAllowanceVesselDetails != null;
            PayAllowanceVesselDetailViewModel vm = null;
            if (isExistingVesselAllowanceHeader)
            {
                vm = new PayAllowanceVesselDetailViewModel(payAllowanceVesselDetails, this.NavigationContext);
            }
            else
            {
                vm = new PayAllowanceVesselDetailViewModel(this.NavigationContext, false) { VesId = this.VesId, UseDefaultRank = true, IsActive = true };
                vm.SetStartMarkDirty();
            }
            // Each row gets its own copy of the lookup lists.
            vm.RankTypes = _rankTypes.ToList();
            vm.BerthTypes = _berthTypes.ToList();
            vm.IsSelectedChanged += OnItemIsSelectedChanged;
            vm.PropertyChanged += OnItemPropertyChanged;
            vm.ItemsPropertyChanged += OnItemsItemsPropertyChanged;
            vm.AllowanceDetailRequested += OnItemAllowanceDetailRequested;
            vm.HeaderDetailRequested += OnItemHeaderDetailRequested;
            vm.StartDateOverlapedValidting += OnItemStartDateOverlapedValidting;
            vm.EndDateOverlapedValidting += OnItemEndDateOverlapedValidting;
            
            if(isExistingVesselAllowanceHeader)
            { 
                //must initialize berth rank mapping after _rankTypes, _berthTypes and AllowanceDetailRequested event is subscribed
                vm.InitBerthRankMappings(isExistingVesselAllowanceHeader);
            }

            return vm;
        }

        /// <summary>
        /// A cached list is returned directly; otherwise the service is queried, and details with a
        /// blank DefaultRankId get the description "All". Only non-empty results are cached, so an
        /// empty or cancelled result is returned as is (null on cancellation) and fetched again on
        /// the next request. A blank alhId returns null.
        /// </summary>
        private async Task<List<PayAllowanceDetailPreview>> OnItemAllowanceDetailRequested(string alhId, CancellationToken token)
        {
            List<PayAllowanceDetailPreview> response = null;
            if (!string.IsNullOrWhiteSpace(alhId))
            {
                if (_allowanceDetailsCacheByAlhId.ContainsKey(alhId))
                {
                    response = _allowanceDetailsCacheByAlhId[alhId];
                }

                if (response == null)
                {
                    try
                    {
                        response = await this.VMService.DataService.GrossPayrollServiceCoreAPI.GetPayAllowanceDetailPreviews(alhId, token);
                    }
                    catch (OperationCanceledException) { }

                    if (response != null && response.Any())
                    {
                        response.ForEach(detail =>
                            {
                                if (string.IsNullOrWhiteSpace(detail.DefaultRankId))
                                {
                                    detail.DefaultRankDescription = "All";
                                }
                            });

                        _allowanceDetailsCacheByAlhId.Add(alhId, response);
                    }
                }
            }
            return response;
        }        
        private bool OnItemEndDateOverlapedValidting(PayAllowanceVesselDetailViewModel selectedItem)
        {
            // True when another row with the same AlhId covers the selected end date, inclusive. A
            // missing start or end on the other row counts as open: another row starting 1 Jan
            // with no end and a selected end of 10 Mar gives true. A selected row without an end
            // date gives false.
            return selectedItem != null && selectedItem.EndDate.HasValue &&
                    this.Where(detail => !object.Equals(detail, selectedItem) && object.Equals(detail.AlhId, selectedItem.AlhId)).Any(detail => selectedItem.EndDate <= detail.EndDate.GetValueOrDefault(DateTime.MaxValue) &&
                                                                        selectedItem.EndDate >= detail.StartDate.GetValueOrDefault(DateTime.MinValue));
        }
        private bool OnItemStartDateOverlapedValidting(PayAllowanceVesselDetailViewModel selectedItem)
        {
            // The same test for the start date: the selected start must fall within another
            // same-AlhId row's start and end, inclusive, with missing bounds treated as open.
            return selectedItem != null && selectedItem.StartDate.HasValue &&
                            this.Where(detail => !object.Equals(detail, selectedItem) && object.Equals(detail.AlhId, selectedItem.AlhId)).Any(detail => selectedItem.StartDate <= detail.EndDate.GetValueOrDefault(DateTime.MaxValue) &&
                                                                        selectedItem.StartDate >= detail.StartDate.GetValueOrDefault(DateTime.MinValue));
        }
        private PayAllowanceHeaderPreview OnItemHeaderDetailRequested(PayAllowanceVesselDetailViewModel selectedItem)
        {
            // Returns the header preview whose AlhId matches the row, or null when none matches or
            // headers are not loaded.
            return selectedItem != null && this.AllowanceHeaderDetails != null ? AllowanceHeaderDetails.FirstOrDefault(detail => object.Equals(detail.AlhId, selectedItem.AlhId)) : null;
        }
        private void OnItemIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateIsAllSelectedInternally();
        }
        private void UpdateIsAllSelectedInternally()
        {
            // With no active rows the flag is false; two active rows with one selected also give
            // false. Raising the notification here, without the setter, keeps
            // OnIsAllSelectedChanged from running.
            _isAllSelected = this.Any(item => item.IsActive) ? this.Where(item => item.IsActive).All(item => item.IsSelected) : false;
            RaisePropertyChanged(() => IsAllSelected);
        }
        private void DetachEventsFromItem(PayAllowanceVesselDetailViewModel item)
        {
            item.PropertyChanged -= this.OnItemPropertyChanged;
        }
        private void OnItemsItemsPropertyChanged()
        {
            this.RaiseCommandChanges();
        }
        private void OnItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        public List<PayAllowanceVesselDetail> GetEditedListForFinalSave()
        {
            // A row is included when it or any of its berth-rank mappings is dirty, unless it is a
            // new row that is no longer active.
            var details = this.Where(item => (item.IsDirty || (item.RankBerthMappings != null && item.RankBerthMappings.Any(mapping => mapping.IsDirty))) && (!item.IsNew || item.IsActive)).ToList();
            // Deleted rows are added only when their PavId is non-blank.
            details.AddRange(this.DeletedRecords.Where(item => !string.IsNullOrWhiteSpace(item.PavId)));
            // UpdateRankBerthMappings runs on each row before its Entity is taken.
            details.ForEach(x => x.UpdateRankBerthMappings());
            return details.Select(x => x.Entity).ToList();
        }


        /// <summary>
        /// Validates every active row and its berth-rank mappings, and shows the error column when
        /// any check fails. The non-short-circuit &amp; makes each row validate, and set HasError
        /// from its mappings, even after an earlier failure.
        /// </summary>
        public bool IsAllDetailsValid()
        {
            bool isValid = true;
            if (isValid = true)
            {
                foreach (PayAllowanceVesselDetailViewModel item in this.Where(item => item.IsActive))
                {
                    isValid = item.Validate() & isValid;
                    if (item.RankBerthMappings != null)
                    {
                        isValid = !(item.HasError = !item.RankBerthMappings.IsAllDetailsValid()) & isValid;                        
                    }
                }
            }
            CanShowErrorColumn = !isValid;
            return isValid;
        }

        public override void Cleanup()
        {
            // Clearing the callback first means no command refresh reaches the owner during
            // teardown.
            _raiseCommandChanges = null;
            if (YesNoLookup != null)
            {
                YesNoLookup.Clear();
                YesNoLookup = null;
            }
            if (DeletedRecords != null)
            {
                DeletedRecords.ForEach(item => { DetachEventsFromItem(item); item.Cleanup(); });
                DeletedRecords.Clear();
                DeletedRecords = null;
            }
            if (_rankTypes != null)
            {
                _rankTypes.Clear();
                _rankTypes = null;
            }
            if (_berthTypes != null)
            {
                _berthTypes.Clear();
                _berthTypes = null;
            }
            if (_allowanceDetailsCacheByAlhId != null)
            {
                _allowanceDetailsCacheByAlhId.ToList().ForEach(pair => pair.Value.Clear());
                _allowanceDetailsCacheByAlhId.Clear();
                _allowanceDetailsCacheByAlhId = null;
            }
            // Handlers on the current rows are detached before the base cleanup.
            this.ToList().ForEach(item => DetachEventsFromItem(item));
            base.Cleanup();
        }        
    }
}
