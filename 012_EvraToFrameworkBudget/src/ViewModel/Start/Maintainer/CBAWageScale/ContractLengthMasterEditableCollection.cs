/*
 * Loads vessel sub-types and rank categories from the accounts service and builds one grid column
 * per rank category. It then fills a grid with one row per vessel type, where each cell holds a
 * contract length. RefreshItems fetches both lookups concurrently and then, when the request
 * carries header and nationality ids, starts a ContractLengthDetailCollection refresh. That
 * collection's completion event runs PagedServiceLoaded, which rebuilds the rows and copies the
 * stored lengths into the cells. SaveMasterData turns the dirty cells into an XML string and sends
 * it inside the current request entity. The detail list, columns, vessel types and request object
 * are shared state among these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ContractLength;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale
{
    public class ContractLengthMasterEditableCollection : BaseEditableCollection<CbaWageGroupLookupWrapperViewModel>
    {
        #region  Public Properties

        /// <summary>
        /// Vessel sub-type lookups from the service; PagedServiceLoaded turns each one into a grid
        /// row, sorted by description.
        /// </summary>
        private List<Lookup> _listVesselType;
        public List<Lookup> ListVesselType
        {
            get
            {
                return _listVesselType;
            }
            set
            {
                Set(() => ListVesselType, ref _listVesselType, value);
            }
        }
        /// <summary>
        /// Stored contract-length details for the current request, recreated by each GetPagedData.
        /// Both cell filling and saving search it by sub-vessel id and rank category id.
        /// </summary>
        private ContractLengthDetailCollection _ContractLengthList;

        /// <summary>
        /// One column per rank category; every row wrapper receives this same collection.
        /// </summary>
        private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columns;
        public SpecialisedObservableCollection<BudgetCostsGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        /// <summary>
        /// Set to false while columns or rows are being rebuilt and back to true once they are
        /// ready.
        /// </summary>
        private bool _isColumnLoaded;
        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        /// <summary>
        /// Request whose HeaderId and NationalityId gate GetPagedData; its Entity is the object
        /// sent by SaveMasterData.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _refreshGridRequestObj;
        public MasterAssumptionRequestWrapperViewModel RefreshGridRequestObj
        {
            get { return _refreshGridRequestObj; }
            set { Set(() => RefreshGridRequestObj, ref _refreshGridRequestObj, value); }
        }

        #endregion

        #region  Constructor

        public ContractLengthMasterEditableCollection(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        #endregion
        #region  Public Methods
        #region  GenerateColumns

        /// <summary>
        /// Disposes any existing columns, then maps each rank to a column. The rank's Identifier
        /// becomes the column id, its upper-cased description the header (empty when null), and
        /// RankSequenceNumber the order. Null or empty input leaves Columns as an empty collection
        /// rather than null.
        /// </summary>
        private void GenerateColumns(List<MasterTableMappingResponse> ranks)
        {
            var newColumnsList = new SpecialisedObservableCollection<BudgetCostsGenericColumn>();
            IsColumnLoaded = false;
            if (Columns != null)
            {
                Columns.Cleanup();
                Columns = null;
            }

            if (ranks != null && ranks.Any())
            {
                newColumnsList =
                    new SpecialisedObservableCollection<BudgetCostsGenericColumn>(
                        ranks.Select(x => new BudgetCostsGenericColumn(NavigationContext)
                        {
                            Identifier = x.Identifier,
                            Header =
                                x.Description != null ? x.Description.ToUpper() : "",
                            HeaderStyle = "RoatatedHeaderTextStyle300",
                            ContentTemplate = "GenericBudgeContractLengthTemplate",
                            ContentEditTemplate = "GenericEditContractLengthTemplate",
                            SequenceNumber = x.RankSequenceNumber,
                            DataMemberBinding = "Columns[{0}].ContractLength"
                        })
                    );
            }
            Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(newColumnsList);
            IsColumnLoaded = true;
        }

        #endregion

        #region  GetVesselTypeAndRankList

        /// <summary>
        /// Runs both lookups at the same time; a cancellation is swallowed, so the refresh
        /// continues with whatever finished loading.
        /// </summary>
        private async Task GetVesselTypeAndRankList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                await Task.WhenAll(GetVesselTypes(token), GetRankElement(token));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region  GetVesselTypes

        /// <summary>
        /// Fetches SubVessel master entries for the ContractLengthToOperator module; on
        /// cancellation ListVesselType keeps its previous value.
        /// </summary>
        private async Task GetVesselTypes(CancellationToken token)
        {
            try
            {
                var masterTableMappingRequest = new MasterTableMappingRequest
                {
                    TableName = MasterMappingTablesEnum.SubVessel,
                    ModuleName = MasterTableMappingModule.ContractLengthToOperator
                };
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(
                    masterTableMappingRequest, token);

                ListVesselType = new List<Lookup>((result.Select(x => new Lookup
                {
                    Identifier = x.Identifier,
                    Description = x.Description

                }).ToList()));
            }
            catch (OperationCanceledException)
            {
            }
        }

        #endregion

        #region  GetRankElement

        /// <summary>
        /// Rank categories are fetched only while no columns exist, so the columns are built once
        /// and reused on later refreshes. A cancellation here reaches the Task.WhenAll in
        /// GetVesselTypeAndRankList, which catches it.
        /// </summary>
        private async Task GetRankElement(CancellationToken token)
        {
            if (Columns == null || (Columns != null && !Columns.Any()))
            {
                var masterTableMappingRequest = new MasterTableMappingRequest
                {
                    TableName = MasterMappingTablesEnum.RankCategory,
                    ModuleName = MasterTableMappingModule.ContractLengthToOperator
                };
                var rankCatgory = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(
                    masterTableMappingRequest, token);

                GenerateColumns(rankCatgory);
            }
        }

        #endregion

        #region  GetPagedData

        /// <summary>
        /// Replaces the detail collection with a fresh one subscribed to PagedServiceLoaded; the
        /// loaded data arrives through that event. If either id is blank, nothing is reloaded and
        /// the rows stay as they were.
        /// </summary>
        private void GetPagedData()
        {
            if (_refreshGridRequestObj != null &&
                !string.IsNullOrWhiteSpace(_refreshGridRequestObj.HeaderId) &&
                !string.IsNullOrWhiteSpace(_refreshGridRequestObj.NationalityId))
            {
                AddIsBusy();
                if (_ContractLengthList != null)
                {
                    _ContractLengthList.Cleanup();
                    _ContractLengthList = null;
                }
                if (_ContractLengthList == null)
                {
                    _ContractLengthList = new ContractLengthDetailCollection(NavigationContext);
                    _ContractLengthList.OnRefreshComplete += PagedServiceLoaded;
                }

                // MasterRequest must be assigned before Refresh so the load uses the current
                // header and nationality.
                _ContractLengthList.MasterRequest = _refreshGridRequestObj.Entity;
                _ContractLengthList.Refresh();
            }
        }
        #endregion

        #region SaveMasterData

        /// <summary>
        /// Writes the generated XML into the request entity's XmlResponse and then calls the save
        /// service. The result stays false if the call is cancelled.
        /// </summary>
        public async Task<bool> SaveMasterData(MasterAssumptionRequestWrapperViewModel parameter)
        {
            var result = false;

            var objSave = _refreshGridRequestObj.Entity;
            AddIsBusy();

            string xmlToInsert = GetXML();
            objSave.XmlResponse = xmlToInsert;

            try
            {
                result =
                    await
                        VMService.DataService.AccountsServiceCoreAPI.SaveCrwContractLenMstrAssmData(objSave,
                            GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return result;
        }

        /// <summary>
        /// Each dirty column of each row becomes one record. ContractLengthDetId comes from a
        /// stored detail that matches both the rank and the sub-vessel, or is null when there is no
        /// match. For example, a dirty cell for rank R2 on sub-vessel V1 with a stored detail D7
        /// produces ACT_ID D7; with no match, ACT_ID is empty.
        /// </summary>
        private string GetXML()
        {
            List<CrewContractLengthAssumDetail> saveRecords = new List<CrewContractLengthAssumDetail>();

            if (Items.Count > 0)
            {
                foreach (var item in Items)
                {
                    if (item != null && item.Columns != null && item.Columns.Any(x => x.IsDirty))
                    {
                        item.Columns.Where(x => x.IsDirty).ToList().ForEach(x => saveRecords.Add(
                            new CrewContractLengthAssumDetail
                            {
                                ContractLengthDetId = _ContractLengthList.Any(
                                    y =>
                                        y.RankCategoryId == x.Identifier &&
                                        y.SubVesselId == item.Entity.Identifier)
                                    ? _ContractLengthList.FirstOrDefault(
                                        y =>
                                            y.RankCategoryId == x.Identifier &&
                                            y.SubVesselId == item.Entity.Identifier).ContractLengthDetId
                                    : null,
                                RankCategoryId = x.Identifier,
                                ContractLength = x.ContractLength,
                                HeaderId = _refreshGridRequestObj != null && _refreshGridRequestObj.Entity != null
                                    ? _refreshGridRequestObj.Entity.HeaderId
                                    : null,
                                NationalityId = _refreshGridRequestObj != null && _refreshGridRequestObj.Entity != null
                                    ? _refreshGridRequestObj.Entity.NationalityId
                                    : null,
                                SubVesselId = item.Entity.Identifier
                            }));
                    }
                }
            }

            StringBuilder xmlString = new StringBuilder();
            // With no rows the result is an empty string; with rows but no dirty cells it is a
            // root element that holds no row elements.
            if (Items != null && Items.Any())
            {
                // Every value is wrapped in CDATA. A null detail id or a null ContractLength is
                // written as empty text.
                var root = new XElement("root", saveRecords.Select(obj => new XElement("row",
                    new XElement("ACT_ID", new XCData(obj.ContractLengthDetId != null ? obj.ContractLengthDetId : "")),
                    new XElement("CLH_ID", new XCData(obj.HeaderId)),
                    new XElement("CCA_ID", new XCData(obj.RankCategoryId)),
                    new XElement("VTY_ID", new XCData(obj.SubVesselId)),
                    new XElement("NAT_ID", new XCData(obj.NationalityId)),
                    new XElement("ContractLength", new XCData(obj.ContractLength.HasValue ? Convert.ToString(obj.ContractLength.Value) : ""))
                    )));

                xmlString.Append(root.ToString());
                
            }

            return xmlString.ToString();
        }
        #endregion
        /// <summary>
        /// Rebuilds the rows from the vessel types, then sets each cell to its stored
        /// ContractLength. A cell gets 0 when no stored detail matches or the stored length is
        /// null. IsInitialised is set only after the value is assigned.
        /// </summary>
        private void PagedServiceLoaded()
        {
            AddIsBusy();
            IsColumnLoaded = false;
            if (_listVesselType != null && _listVesselType.Any())
            {
                CleanupItems();
                ClearItems();
                // Rows are ordered by description, and each row's index is passed as a string.
                // Each row is built from the first lookup with the same description, so rows whose
                // descriptions repeat all receive that first lookup. Every row shares the Columns
                // collection.
                AddRange(new SpecialisedObservableCollection<CbaWageGroupLookupWrapperViewModel>((_listVesselType.OrderBy(x => x.Description).Select((u, i) => new CbaWageGroupLookupWrapperViewModel(_listVesselType.FirstOrDefault(x => x.Description == u.Description), Columns, Convert.ToString(i), NavigationContext, false)).ToList())));
            }


            if (_ContractLengthList != null && Items.Count > 0)
            {
                Items.ToList().ForEach(item =>
                {
                    item.Columns.ToList().ForEach(x =>
                    {
                        x.ContractLength = _ContractLengthList.Any(
                            y =>
                                y.SubVesselId == item.Entity.Identifier && y.RankCategoryId == x.Identifier)
                            ? _ContractLengthList.FirstOrDefault(
                                y =>
                                    y.SubVesselId == item.Entity.Identifier &&
                                    y.RankCategoryId == x.Identifier).ContractLength.GetValueOrDefault()
                            : 0;
                        x.IsInitialised = true;
                    });
                });
            }

            IsColumnLoaded = true;
            // Clears the busy state completely, covering the AddIsBusy calls made here and in
            // GetPagedData.
            ClearIsBusy();
        }

        /// <summary>
        /// Order matters: vessel types and columns must be loaded before GetPagedData, because
        /// PagedServiceLoaded builds the rows from _listVesselType and Columns.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            AddIsBusy();
            await GetVesselTypeAndRankList(token);
            GetPagedData();
            RemoveIsBusy();
        }

        #endregion
        #region  Cleanup
        /// <summary>
        /// Releases the vessel list, detail collection, request object and columns it owns. It sets
        /// the backing fields directly, so no property-change notifications are raised, and then
        /// cleans up the items and the base.
        /// </summary>
        public override void Cleanup()
        {
            if (_listVesselType != null)
            {
                _listVesselType.Clear();
                _listVesselType = null;
            }
            if (_ContractLengthList != null)
            {
                _ContractLengthList.Cleanup();
                _ContractLengthList = null;
            }
            if (_refreshGridRequestObj != null)
            {
                _refreshGridRequestObj.Cleanup();
                _refreshGridRequestObj = null;
            }
            if (_columns != null)
            {
                _columns.Cleanup();
                _columns = null;
            }
            CleanupItems();
            base.Cleanup();
        }
        #endregion
    }
}
