/*
 * Edits a seniority cost grid for one rank and header. Each row is a pay-scale year and each
 * column comes from the CBA master-table mapping. RefreshItems first loads the column definitions
 * and the pay-scale year list once, then queries a SeniorityDetailCollection built from
 * RefreshGridRequestObj. When that query completes, PagedServiceLoaded rebuilds the rows, fills
 * each cell from the stored detail records and passes the stored default seniority to the owner
 * through the constructor callback. SaveMasterData turns dirty cells into CrewSeniorityAssumDetail
 * records, writes them as XML onto the request object and sends the request entity to the accounts
 * service.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale
{
    using Common.Module.ViewModelBase;
    using Common.Services;
    using Common.Model;
    using Common.ViewModel;
    using Contracts.Custom.Budget;
    using ViewModel.Data;
    using DataServices.Shared.Contracts.Common;
    using DataServices.Shared.Enumerations.Accounts;
    using DataServices.Shared.Enumerations.Common;
    using Maintainer.Seniority;
    using Model;
    using Start.Data;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml.Linq;

    /// <summary>
    /// Grid collection whose rows are PayScaleYearLookupWrapperViewModel items that share the
    /// current Columns instance.
    /// </summary>
    public class SeniorityMasterEditableCollection : BaseEditableCollection<PayScaleYearLookupWrapperViewModel>
    {
        private Lookup _defaultSeniority;
        public Lookup DefaultSeniority
        {
            get { return _defaultSeniority; }
            set
            {
                // Set returns true only when the value actually changes, so reassigning the same
                // lookup does not mark the grid dirty.
                if (Set(() => DefaultSeniority, ref _defaultSeniority, value))
                {
                    AddIsDirty();
                }
            }
        }
        /// <summary>
        /// Detail records from the last query. PagedServiceLoaded and SaveMasterData match them to
        /// cells by SeniorityId and trimmed VesselGroupId.
        /// </summary>
        private SeniorityDetailCollection _seniorityDetailList;
        private List<Lookup> _payScaleYearList;        
        public List<Lookup> PayScaleYearList
        {
            get { return _payScaleYearList; }
            set { Set(() => PayScaleYearList, ref _payScaleYearList, value); }
        }
        private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columns;
        public SpecialisedObservableCollection<BudgetCostsGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        private bool _isColumnLoaded;
        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj;
        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get { return _refreshGridRequestObj; }
            set { Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value); }
        }

        /// <summary>
        /// Called after each load with the lookup that matches the stored default seniority, or
        /// with null, so the owner can update DefaultSeniority.
        /// </summary>
        private Action<Lookup> SetDefaultSeniority = null;

        public SeniorityMasterEditableCollection(INavigationContext navigationContext, Action<Lookup> setDefaultSeniority) : base(navigationContext)
        {
            SetDefaultSeniority = setDefaultSeniority;
            // Starting with IsInitialLoad true lets the first RefreshItems fetch the columns and
            // pay-scale years.
            IsInitialLoad = true;
        }
        
        /// <summary>
        /// Disposes any previous Columns and builds one column per mapping entry, with a trimmed
        /// identifier and an upper-case header. When the input is null or empty, Columns becomes an
        /// empty collection rather than null. IsColumnLoaded is false while the rebuild runs.
        /// </summary>
        private void GenerateColumns(List<MasterTableMappingResponse> vesselGroups)
        {
            var list = new SpecialisedObservableCollection<BudgetCostsGenericColumn>();
            IsColumnLoaded = false;
            if (Columns != null)
            {
                Columns.Cleanup();
                Columns = null;
            }

            if (vesselGroups != null && vesselGroups.Any())
            {
                list = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(vesselGroups.Select(x => new BudgetCostsGenericColumn(NavigationContext)
                {
                    Identifier = x.Identifier?.Trim() ?? "",
                    Header = x.Description?.ToUpper() ?? "",
                    HeaderStyle = "RoatatedHeaderTextStyle300",
                    ContentTemplate = "GenericBudgetMaintainerCrewCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditCrewCostTemplate",
                    SequenceNumber = x.RankSequenceNumber,
                    DataMemberBinding = "Columns[{0}].CostValue"
                }));
            }

            Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(list);
            IsColumnLoaded = true;
        }

        private async Task GetGridDetails(CancellationToken token)
        {
            // Runs only while there are no columns and no fetch has succeeded yet, so later
            // refreshes reuse the loaded columns and years.
            if ((Columns == null || (Columns != null && !Columns.Any())) && IsInitialLoad)
            {
                List<MasterTableMappingResponse> vesselGroups = null;
                try
                {
                    // The flag is cleared before the awaits, so a refresh that starts during the
                    // fetch does not start a second fetch.
                    IsInitialLoad = false;
                    var request = new MasterTableMappingRequest
                    {
                        TableName = MasterMappingTablesEnum.CBA, 
                        ModuleName = MasterTableMappingModule.Default
                        
                    };
                    vesselGroups = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(request, token);                    
                    PayScaleYearList = await VMService.DataService.AccountsServiceCoreAPI.GetPayScaleYear(GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                { }
                // If either result is null, for example after a cancellation, the flag is restored
                // and the next refresh tries again.
                if (vesselGroups != null && PayScaleYearList != null)
                {
                    GenerateColumns(vesselGroups);
                }
                else
                {
                    IsInitialLoad = true;
                }
            }
        }

        /// <summary>
        /// Queries detail records only when both HeaderId and RankId are present. Otherwise the
        /// rows are cleaned up and cleared.
        /// </summary>
        private void GetPagedData() {
            if (_refreshGridRequestObj != null && !string.IsNullOrWhiteSpace(_refreshGridRequestObj.HeaderId) && !string.IsNullOrWhiteSpace(_refreshGridRequestObj.RankId)) {
                // This busy mark is cleared by ClearIsBusy at the end of PagedServiceLoaded.
                AddIsBusy();
                // The old collection is cleaned up and replaced. The new one is subscribed to
                // OnRefreshComplete, so PagedServiceLoaded runs once Refresh finishes.
                if (_seniorityDetailList != null) { _seniorityDetailList.Cleanup(); _seniorityDetailList = null; }
                if (_seniorityDetailList == null)
                {
                    _seniorityDetailList = new SeniorityDetailCollection(NavigationContext);
                    _seniorityDetailList.OnRefreshComplete += PagedServiceLoaded;
                }
                _seniorityDetailList.MasterRequest = _refreshGridRequestObj.Entity;
                _seniorityDetailList.Refresh();
            }
            else {
                CleanupItems();
                Clear();
            }
        }

        public async Task<bool> SaveMasterData()
        {
            var isSaved = false;

            // Validation runs on a wrapper around DefaultSeniority. If it fails, the method
            // returns false without showing any alert.
            if (Validate(new PayScaleYearLookupWrapperViewModel(DefaultSeniority, NavigationContext), null))
            {
                if (_refreshGridRequestObj != null)
                {
                    var saveList = new List<CrewSeniorityAssumDetail>();

                    if (Items.Count > 0 && _seniorityDetailList != null)
                    {
                        foreach (var item in Items)
                        {
                            // For the row chosen as default, every cell is marked dirty when no
                            // stored record exists for it, or when any stored record for it lacks
                            // the default flag. This ensures the flag gets written.
                            if (DefaultSeniority!= null && item?.Entity != null && item.Entity.Identifier == DefaultSeniority.Identifier)
                            {
                                if (_seniorityDetailList.Any(x => x.SeniorityId == item?.Entity.Identifier))
                                {
                                    if (_seniorityDetailList.Where(x => x.SeniorityId == item?.Entity.Identifier && !x.IsSeniorityDefault).Any())
                                    {
                                        item.Columns.ToList().ForEach(x => x.AddIsDirty());
                                    }
                                }
                                else
                                {
                                    item.Columns.ToList().ForEach(x => x.AddIsDirty());
                                }
                            }
                            else
                            {
                                // Rows other than the chosen default that are stored as default
                                // get all cells marked dirty so the cleared flag is saved. For
                                // example, moving the default from year A to year B resaves every
                                // cell in both rows.
                                if (_seniorityDetailList.Any(x => x.SeniorityId == item?.Entity.Identifier && x.IsSeniorityDefault))
                                {
                                    item.Columns.ToList().ForEach(x => x.AddIsDirty());
                                }
                            }
                            if (item?.Entity != null && item.Columns != null && item.Columns.Any(x => x.IsDirty))
                            {
                                // Each dirty cell becomes one record, and clean cells are not
                                // sent.
                                item.Columns.ToList().Where(x => x.IsDirty).ToList().ForEach(x => 
                                    saveList.Add(new CrewSeniorityAssumDetail
                                    {
                                        SeniorityDetailId = _seniorityDetailList.Any(y => y.SeniorityId == item?.Entity.Identifier && (y.VesselGroupId?.Trim() ?? "") == (x.Identifier?.Trim() ?? "1")) ? _seniorityDetailList.FirstOrDefault(y => y.SeniorityId == item?.Entity.Identifier && (y.VesselGroupId?.Trim() ?? "") == (x.Identifier?.Trim() ?? "1")).SeniorityDetailId : null,
                                        RankId = _refreshGridRequestObj.RankId,
                                        VesselGroupId = !string.IsNullOrWhiteSpace(x.Identifier) ? x.Identifier.Trim() : "",
                                        SeniorityId = item?.Entity.Identifier,
                                        IsSeniorityDefault = DefaultSeniority != null && item.Entity.Identifier == DefaultSeniority.Identifier,
                                        HeaderId = _refreshGridRequestObj.HeaderId,
                                        SeniorityCost = x.CostValue
                                    })
                                );
                            }
                        }
                    }

                    //This block of code is used to covert the list into xml
                    StringBuilder strXML = new StringBuilder();
                    // Builds one row element per record, with each value wrapped in CDATA. Null
                    // ids become empty text and the default flag becomes "1" or "0". The cost is
                    // formatted with the invariant culture, so 12.5 is written as "12.5" whatever
                    // the UI culture is.
                    var xmlResult = new XElement("root",
                        from li in saveList
                        select new XElement("row",
                            new XElement("SED_ID", new XCData(li.SeniorityDetailId ?? "")),
                            new XElement("SEH_ID", new XCData(li.HeaderId ?? "")),
                            new XElement("RNK_ID", new XCData(li.RankId ?? "")),
                            new XElement("VGG_ID", new XCData(li.VesselGroupId ?? "")),
                            new XElement("PSY_ID", new XCData(li.SeniorityId ?? "")),
                            new XElement("IsDefaultSeniority", new XCData(li.IsSeniorityDefault ? "1" : "0")),
                            new XElement("SED_Cost", new XCData(Convert.ToString(li.SeniorityCost, CultureInfo.InvariantCulture)))
                        )
                    );

                    strXML.Append(Convert.ToString(xmlResult));
                    // The XML is attached to the request object even when the list is empty.
                    _refreshGridRequestObj.XmlResponse = strXML.ToString();

                    // With nothing to save, isSaved stays false and the error alert below is
                    // shown.
                    if (saveList != null && saveList.Any())
                    {
                        try
                        {
                            AddIsBusy();
                            // A cancelled call also leaves isSaved false. RemoveIsBusy runs in
                            // every case.
                            isSaved = await VMService.DataService.AccountsServiceCoreAPI.SaveSeniorityMstrAssumData(_refreshGridRequestObj.Entity, GetCurrentCancellationToken());
                        }
                        catch (OperationCanceledException)
                        { }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }
                }

                if (isSaved)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Exclaimation, "Changes saved successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
                }
            }

            return isSaved;      
        }

        /// <summary>
        /// Runs when the detail query completes. It rebuilds the rows from the pay-scale year list,
        /// fills costs and reports the default seniority. Finally it clears dirty and busy state.
        /// </summary>
        private void PagedServiceLoaded()
        {
            AddIsBusy();
            IsColumnLoaded = false;
            if (_payScaleYearList != null && _payScaleYearList.Any())
            {
                CleanupItems();
                ClearItems();
                // Each row gets its list index as a string. The lookup is found by Description, so
                // years with duplicate descriptions all map to the first match.
                AddRange(new SpecialisedObservableCollection<PayScaleYearLookupWrapperViewModel>(_payScaleYearList.Select((u, i) => 
                    new PayScaleYearLookupWrapperViewModel(_payScaleYearList.FirstOrDefault(x => x.Description == u.Description), Columns, Convert.ToString(i), NavigationContext, false))));
            }

            if (_seniorityDetailList != null && Items.Count > 0)
            {
                Items.ToList().ForEach(item => {
                    if (item?.Columns != null)
                    {
                        item.Columns.ToList().ForEach(x =>
                        {
                            // Each cell takes the SeniorityCost of the first stored record that
                            // has the row's seniority and the cell's trimmed vessel group. Both a
                            // null cost and a missing record give 0. For example, a record with
                            // cost 150 for year X and group G fills cell (X, G) with 150.
                            x.CostValue = _seniorityDetailList.Any(y => y.VesselGroupId != null && x.Identifier != null && y.SeniorityId == item.Entity.Identifier && y.VesselGroupId.Trim() == x.Identifier.Trim()) ? _seniorityDetailList.FirstOrDefault(y => y.VesselGroupId != null && x.Identifier != null && y.SeniorityId == item.Entity.Identifier && y.VesselGroupId.Trim() == x.Identifier.Trim()).SeniorityCost ?? 0 : 0;
                            x.IsInitialised = true;
                        });
                    }
                });

                // The first stored record flagged as default decides the callback value. If its
                // SeniorityId is not in the year list, the callback receives null.
                var defaultSeniority = _seniorityDetailList.FirstOrDefault(x => x.IsSeniorityDefault);
                if (SetDefaultSeniority != null)
                {
                    if (defaultSeniority != null)
                    {
                        SetDefaultSeniority(_payScaleYearList.FirstOrDefault(x => x.Identifier == defaultSeniority.SeniorityId));
                    }
                    else
                    {
                        SetDefaultSeniority(null);
                    }
                }
            }

            IsColumnLoaded = true;
            // Loaded values are not treated as user edits, so a save made straight after loading
            // sends only cells whose default flag needs rewriting.
            ClearIsDirty();
            ClearIsBusy();
        }

        /// <summary>
        /// Columns are loaded before the detail query because PagedServiceLoaded builds the rows
        /// from Columns. Both steps use the current cancellation token.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token = default(CancellationToken))
        {
            AddIsBusy();
            await GetGridDetails(GetCurrentCancellationToken());
            GetPagedData();
            RemoveIsBusy();
        }

        /// <summary>
        /// No per-row validation is done, so every row passes.
        /// </summary>
        protected override bool ValidateItem(PayScaleYearLookupWrapperViewModel item, IDictionary<string, object> oldValues)
        {
            return true;
        }

        #region Cleanup/Dispose
        
        /// <summary>
        /// Releases the detail collection, the year list, the request object, the columns and the
        /// rows before base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_seniorityDetailList != null) { _seniorityDetailList.Cleanup(); _seniorityDetailList = null; }
            if (_payScaleYearList != null) { _payScaleYearList.Clear(); _payScaleYearList = null; }
            if (_refreshGridRequestObj != null) { _refreshGridRequestObj.Cleanup(); _refreshGridRequestObj = null; }
            if (_columns != null) { _columns.Cleanup(); _columns = null; }
            CleanupItems();
            base.Cleanup();
        }

        #endregion
    }
}
