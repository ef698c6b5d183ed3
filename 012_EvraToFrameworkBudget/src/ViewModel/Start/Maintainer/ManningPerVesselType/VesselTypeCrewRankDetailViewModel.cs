/*
 * Shows and edits a minimum safe manning grid, with one row per vessel type
 * (ComplementAssumptionWrapperViewModel) and one cell per crew rank column
 * (AssumptionGenericColumn), and saves or exports it. Refresh copies the header passed in into
 * SearchData, then rebuilds ManningPerVesselCollection and wires its change events back to this
 * view model. AddOrRemoveVesselTypeCrewRank opens a picker and hands it _getData; when the picker
 * calls back, RefreshManningPerVesselTypeCollection uses the stored title to add either rows or
 * columns. Each cell edit calls ChangeStatus, which marks the tab dirty and re-queries the
 * commands. Save turns dirty cells and new rows and columns into three XML strings sent in one
 * service call. Export writes the rows to a file through the grid held by a static attached
 * property.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml.Linq;
using Telerik.Charting;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ManningPerVesselType
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    /// <summary>
    /// Details tab for the minimum safe manning per vessel type and crew rank.
    /// </summary>
    public class VesselTypeCrewRankDetailViewModel : TabItemViewModel
    {

        #region Field
        /// <summary>
        /// Bound to the add/remove drop-down; AddOrRemoveVesselTypeCrewRank sets it false so the
        /// drop-down closes before the picker opens.
        /// </summary>
        private bool _isDropDownOpen;
        /// <summary>
        /// Filter values for the loaded header; Refresh fills it, the collection searches with it,
        /// and Export uses it for the file name and the sheet's filter rows.
        /// </summary>
        private BudgetMaintainerHeaderDetailViewModel _searchData;
        private ManningPerVesselTypeCollectionViewModel _manningPerVesselCollection;
        /// <summary>
        /// Argument of the last AddOrRemoveVesselTypeCrewRank call; when the picker calls back,
        /// RefreshManningPerVesselTypeCollection compares it to the vessel-type description to
        /// choose between adding rows and adding columns.
        /// </summary>
        private string title;
        /// <summary>
        /// Callback handed to the picker under "ManningPerVesselAction"; the constructor points it
        /// at RefreshManningPerVesselTypeCollection and Cleanup drops it.
        /// </summary>
        private Action<List<BudgetDetailLookupExtension>> _getData;
        /// <summary>
        /// Constructor parameter as a header view model, or null if it was another type;
        /// CreateListToInsertOrDelete takes the HeaderId of inserted details from here, not from
        /// SearchData.
        /// </summary>
        public BudgetMaintainerHeaderDetailViewModel headerDetails;
        private bool _canEditDetails;
        /// <summary>
        /// Supplied by the owner and invoked only after a save reports success.
        /// </summary>
        private Action _tabRefresh;
        /// <summary>
        /// Copied from the header in Refresh and passed to the crew-rank picker as "RankCategory".
        /// </summary>
        private string _rankCategoryId;
        private bool _hasRightsToShow;
        #endregion

        #region Input Properties

        /// <summary>
        /// Two-way state of the drop-down; the setter raises PropertyChanged only when the value
        /// changes.
        /// </summary>
        public bool IsDropDownOpen
        {
            get
            {
                return _isDropDownOpen;
            }

            set
            {
                Set(() => IsDropDownOpen, ref _isDropDownOpen, value);

            }
        }

        /// <summary>
        /// Replaced whole in Initialise and then updated field by field in Refresh, so bindings to
        /// its properties keep working across reloads.
        /// </summary>
        public BudgetMaintainerHeaderDetailViewModel SearchData
        {
            get
            {
                return _searchData;
            }

            set
            {
                Set(() => SearchData, ref _searchData, value);

            }
        }

        /// <summary>
        /// Replaced on every Refresh; the setter raises PropertyChanged so the grid rebinds to the
        /// new collection.
        /// </summary>
        public ManningPerVesselTypeCollectionViewModel ManningPerVesselCollection
        {
            get
            {
                return _manningPerVesselCollection;
            }

            set
            {
                Set(() => ManningPerVesselCollection, ref _manningPerVesselCollection, value);

            }
        }

        /// <summary>
        /// Edit right read once in the constructor; nothing in this class updates it later.
        /// </summary>
        public bool CanEditDetails
        {
            get
            {
                return _canEditDetails;
            }

            set
            {
                Set(() => CanEditDetails, ref _canEditDetails, value);
            }
        }

        /// <summary>
        /// Set in Initialise when the user holds either of two view security keys.
        /// </summary>
        public bool HasRightsToShow
        {
            get
            {
                return _hasRightsToShow;
            }

            set
            {
                Set(() => HasRightsToShow, ref _hasRightsToShow, value);
            }
        }

        /// <summary>
        /// Attached property registered under the name "DataGrid" with this type as owner; setting
        /// it on an element runs OnDataGridChanged, which is how Export gets hold of the grid
        /// control.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(EvraTo.Framework.Resource.Controls.VGridView), typeof(VesselTypeCrewRankDetailViewModel),
            new FrameworkPropertyMetadata(OnDataGridChanged));

        /// <summary>
        /// Shared by all instances, so it holds the grid from the most recent change of the
        /// attached property, whichever tab set it.
        /// </summary>
        private static EvraTo.Framework.Resource.Controls.VGridView _dataGrid = null;

        public static void SetDataGrid(DependencyObject element, EvraTo.Framework.Resource.Controls.VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        public static EvraTo.Framework.Resource.Controls.VGridView GetDataGrid(DependencyObject element)
        {
            return (EvraTo.Framework.Resource.Controls.VGridView)element.GetValue(VGridViewProperty);
        }

        // Callback
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element the property was attached to, not args.NewValue; if that element
            // is not a VGridView, _dataGrid becomes null.
            _dataGrid = obj as EvraTo.Framework.Resource.Controls.VGridView;
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Creates the details tab for the given header.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        /// <param name="tabRefresh"></param>
        public VesselTypeCrewRankDetailViewModel(INavigationContext context, object parameter, Action tabRefresh)
         : base(context, "DETAILS", true)
        {
            // Set before anything can open the picker, so the picker always gets a callback into
            // this instance.
            _getData = RefreshManningPerVesselTypeCollection;
            _tabRefresh = tabRefresh;
            if (parameter != null)
            {
                // The as-cast leaves headerDetails null when the parameter is some other type.
                headerDetails = parameter as BudgetMaintainerHeaderDetailViewModel;
            }
            // Taken from the Budget module's security service; CanEditDetails stays as read here
            // for the life of the tab.
            CanEditDetails = VMService.ModuleService.GetSecurityKey("Budget", "E321BD87-E06A-491D-9E00-F724988F0957").Permission;
        }

        /// <summary>
        /// Design Time constructor
        /// </summary>
        public VesselTypeCrewRankDetailViewModel() { }
        #endregion

        #region Commands

        #region Save Command

        private RelayCommand _saveCommand;

        /// <summary>
        /// Provides access to the Save Command.
        /// If the relay command does not exist it will create a new RelayCommand
        /// and bind it to the Save and CanSave method.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access and cached; Cleanup nulls the field, so a later access
                // builds a new command.
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(
                        Save,
                        CanSave)
                    );
            }
        }
        #endregion

        #region Cancel Command

        private RelayCommand _cancelCommand;

        /// <summary>
        /// Provides access to the Cancel Command.
        /// If the relay command does not exist it will create a new RelayCommand
        /// and bind it to the Cancel and CanCancel method.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // Cached in the same way as SaveCommand; CanCancel also blocks cancelling while
                // the tab is busy.
                return _cancelCommand ??
                    (_cancelCommand = new RelayCommand(
                        Cancel,
                        CanCancel)
                        );
            }
        }
        #endregion

        #region AddOrRemoveVesselTypeCrewRank Command

        private RelayCommand<string> _addOrRemoveVesselTypeCrewRankCommand;

        /// <summary>
        /// Provides access to the AddOrRemoveVesselTypeCrewRank Command.
        /// If the relay command does not exist it will create a new RelayCommand
        /// and bind it to the AddOrRemoveVesselTypeCrewRank and CanAddOrRemoveVesselTypeCrewRank method.
        /// </summary>
        public RelayCommand<string> AddOrRemoveVesselTypeCrewRankCommand
        {
            get
            {
                // The string argument comes from the view and chooses vessel type or crew rank;
                // CanAddOrRemoveVesselTypeCrewRank accepts every value.
                return _addOrRemoveVesselTypeCrewRankCommand ??
                    (_addOrRemoveVesselTypeCrewRankCommand = new RelayCommand<string>(
                        AddOrRemoveVesselTypeCrewRank,
                        CanAddOrRemoveVesselTypeCrewRank)
                    );
            }
        }
        #endregion

        #region Export Command 
        private RelayCommand _exportCommand;

        public RelayCommand ExportCommand
        {
            get
            {
                // Enabled through CanExportGrid, which RaiseCommandChanges and the collection's
                // CollectionChanged handler both re-query.
                return _exportCommand ??
                    (_exportCommand = new RelayCommand(
                        ExportGrid,
                        CanExportGrid)
                        );
            }
        }

        private bool CanExportGrid()
        {
            // Export is possible only once rows are loaded; an empty or null collection disables
            // it.
            return (ManningPerVesselCollection != null && ManningPerVesselCollection.Any());
        }

        private void ExportGrid()
        {
            if (ManningPerVesselCollection != null && ManningPerVesselCollection.Any())
            {
                // Passes the collection's ItemsUnFiltered list rather than the collection itself
                // as the rows to write.
                Export(ManningPerVesselCollection.ItemsUnFiltered.ToList());
            }
        }

        private void Export(List<ComplementAssumptionWrapperViewModel> FilteredBudgetDetailsList)
        {
            string fileName = "";

            // Example: RankCategoryDescription "Deck: A" with an effective date gives
            // "MinimumSafeManning_Deck A_<year>_" once the colon, which is not allowed in file
            // names, is removed; without both values the plain prefix is used.
            if (SearchData != null && !string.IsNullOrWhiteSpace(SearchData.RankCategoryDescription) && SearchData.EffectiveFrom.HasValue)
            {
                fileName = ("MinimumSafeManning_" + SearchData.RankCategoryDescription + "_" + SearchData.EffectiveFrom.GetValueOrDefault().Year.ToString() + "_");
                // Splitting on every invalid file-name character and joining with no separator
                // deletes those characters from the name.
                fileName = String.Join("", fileName.Split(Path.GetInvalidFileNameChars()));
            }
            else
            {
                fileName = "MinimumSafeManning_";
            }

            // ShowFileDialog gets the grid, the suggested name, the rows and AddFilterData as a
            // callback that writes the filter block into the sheet.
            var result = CommonActions.ShowFileDialog(_dataGrid, fileName, FilteredBudgetDetailsList, AddFilterData);

            // The result is a nullable bool: true shows success, false shows failure, and null
            // shows no message at all.
            if (result == true)
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, "Data exported succesfully");
            }
            else if (result == false)
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Data export failed");
            }
        }

        /// <summary>
        /// Writes one labelled row per filter that has a value, starting at rowIndex, and returns
        /// the next free row. Example: rowIndex 0 with both values writes rows 0 and 1 and returns
        /// 2; with neither value it writes nothing and returns 0.
        /// </summary>
        private int AddFilterData(Workbook workbook, Worksheet worksheet, int rowIndex)
        {
            // A custom style named "StyleBold" is added to the workbook; the cells below refer to
            // it by that name.
            Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyle firstCellStyle = workbook.Styles.Add("StyleBold", CellStyleCategory.Custom, true);
            // SetBold returns the style, so the result is assigned back before the cells use it.
            firstCellStyle = CommonActions.SetBold(firstCellStyle);

            if (SearchData != null)
            {
                if (!string.IsNullOrWhiteSpace(SearchData.RankCategoryDescription))
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Rank Category");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(SearchData.RankCategoryDescription);

                    rowIndex++;
                }

                if (SearchData.EffectiveFrom.HasValue)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Year");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    // Only the year of EffectiveFrom is written, as a number.
                    worksheet.Cells[rowIndex, 1].SetValue(SearchData.EffectiveFrom.Value.Year);

                    rowIndex++;
                }
            }

            return rowIndex;
        }
        #endregion

        #endregion

        #region Private Methods

        /// <summary>
        /// Called to Refresh Manning Per Vessel Collection data after coming back from Add vessel type or crew rank
        /// </summary>
        /// <param name="vesselTypeOrRankChangeList"></param>
        private void RefreshManningPerVesselTypeCollection(List<BudgetDetailLookupExtension> vesselTypeOrRankChangeList)
        {
            // Picker callbacks that arrive before any data is loaded are ignored.
            if (ManningPerVesselCollection != null)
            {
                // Rows are added only when the picker was opened for vessel types and returned a
                // non-empty list; every other case, crew ranks included, goes to the column
                // branch.
                if (title.Equals(EnumsHelper.GetDescription(EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.ManningPerVesselTyeCrewRank.VesselType)) && vesselTypeOrRankChangeList != null && vesselTypeOrRankChangeList.Any())
                {
                    CreateRowOfSelectedVesselType(vesselTypeOrRankChangeList);
                }
                else
                {
                    if (ManningPerVesselCollection.ColumnList != null)
                    {
                        // New columns are added to ColumnList and a matching cell is added to each
                        // row before the list is reassigned below.
                        CreateColumnOfSelectedCrewRank(vesselTypeOrRankChangeList);
                        // Swapping in an empty collection and then the original gives ColumnList
                        // two distinct assignments, so bindings watching the property see a new
                        // value even though the final instance is unchanged.
                        var temp = ManningPerVesselCollection.ColumnList;
                        this.ManningPerVesselCollection.ColumnList = new SpecialisedObservableCollection<AssumptionGenericColumn>();
                        this.ManningPerVesselCollection.ColumnList = temp;
                    }
                }
            }
        }

        /// <summary>
        /// Called to remove corresponding data of unselected crew rank
        /// </summary>
        /// <param name="vesselTypeOrRankChangeList"></param>
        private void RemoveColumnOfUnselectedCrewRank(SpecialisedObservableCollection<BudgetDetailLookupExtension> vesselTypeOrRankChangeList)
        {
            List<BudgetDetailLookupExtension> unSelectedVesselTypeOrRankList = vesselTypeOrRankChangeList.Where(x => x.IsSelected == false)?.ToList();
            if (unSelectedVesselTypeOrRankList != null && unSelectedVesselTypeOrRankList.Any())
            {
                var listToRemove = unSelectedVesselTypeOrRankList.Where(crewRank => ManningPerVesselCollection.ColumnList.Any(x => x.RankId == crewRank.Entity.Identifier)).ToList();

                foreach (var item in listToRemove)
                {
                    ManningPerVesselCollection.ColumnList.Remove(ManningPerVesselCollection.ColumnList.Where(x => x.RankId.Equals(item.Entity.Identifier))
                        .FirstOrDefault());
                }
            }
        }

        /// <summary>
        /// Called to create a new column for selected crew rank
        /// </summary>
        /// <param name="vesselTypeOrRankChangeList"></param>
        private void CreateColumnOfSelectedCrewRank(List<BudgetDetailLookupExtension> vesselTypeOrRankChangeList)
        {
            // Counter shared by every rank added in this call and not reset per rank. Example: two
            // ranks and three rows give cells RowIdentifier 0, 1, 2 and then 3, 4, 5.
            int rowIndex = 0;
            List<BudgetDetailLookupExtension> selectedVesselTypeOrRankList = vesselTypeOrRankChangeList.Where(x => x.IsSelected == true)?.ToList();
            if (selectedVesselTypeOrRankList != null && selectedVesselTypeOrRankList.Any())
            {
                // Every rank the picker marked selected gets a new column and a cell in each row.
                List<BudgetDetailLookupExtension> listToInsert = selectedVesselTypeOrRankList.Select(crewRank => crewRank).ToList();
                foreach (var item in listToInsert)
                {
                    AssumptionGenericColumn columnRankWrapper = new AssumptionGenericColumn(NavigationContext)
                    {
                        Identifier = Convert.ToString(ManningPerVesselCollection.ColumnList.Count()),
                        RankId = item.Entity.Identifier,
                        Header = item.Entity.Description.ToUpper(),
                        HeaderGroupText = item.Entity.Description.ToUpper(),
                        HeaderStyle = "ManningPerVesselHeaderTextStyle",
                        ContentTemplate = "GenericBudgetManningPerVesselTemplate",
                        ContentEditTemplate = "GenericBudgetManningPerVesselTemplate",
                        IsNewlyAdded = true,
                        IsInitialised = true,
                        ApplyValueChangedAction = ChangeStatus,
                    };
                    // The header column is added first; each row's new cell then reuses its
                    // Identifier so the cells line up under it.
                    ManningPerVesselCollection.ColumnList.Add(columnRankWrapper);

                    // Each new cell carries its row's vessel type, so Save can build insert
                    // details from the cell alone.
                    foreach (var colDetail in ManningPerVesselCollection)
                    {
                        AssumptionGenericColumn colDetailWrapper = new AssumptionGenericColumn(NavigationContext)
                        {
                            Identifier = columnRankWrapper.Identifier,
                            RankId = item.Entity.Identifier,
                            Header = item.Entity.Description.ToUpper(),
                            HeaderGroupText = item.Entity.Description.ToUpper(),
                            HeaderStyle = "ManningPerVesselHeaderTextStyle",
                            ContentTemplate = "GenericBudgetManningPerVesselTemplate",
                            ContentEditTemplate = "GenericBudgetManningPerVesselTemplate",
                            IsNewlyAdded = true,
                            IsInitialised = true,
                            RowIdentifier = rowIndex.ToString(),
                            ApplyValueChangedAction = ChangeStatus,
                            VesselTypeId = colDetail.VesselTypeId
                        };
                        // Cleared on each row that gets a new cell, as
                        // CreateRowOfSelectedVesselType also does for new rows.
                        colDetail.initialLoaded = false;
                        colDetail.Columns.Add(colDetailWrapper);

                        rowIndex++;
                    }
                }
            }

        }

        /// <summary>
        /// Called to remove corresponding data of unselected vessel type
        /// </summary>
        /// <param name="vesselTypeOrRankChangeList"></param>
        private void RemoveRowOfUnselectedVesselType(SpecialisedObservableCollection<BudgetDetailLookupExtension> vesselTypeOrRankChangeList)
        {
            List<BudgetDetailLookupExtension> unSelectedVesselTypeOrRankList = vesselTypeOrRankChangeList.Where(x => x.IsSelected == false)?.ToList();
            if (unSelectedVesselTypeOrRankList != null && unSelectedVesselTypeOrRankList.Any())
            {
                var listToRemove = unSelectedVesselTypeOrRankList.Where(vestype => ManningPerVesselCollection.Any(x => x.VesselTypeId == vestype.Entity.Identifier)).ToList();

                foreach (var item in listToRemove)
                {
                    ManningPerVesselCollection.Remove(ManningPerVesselCollection.Where(x => x.VesselTypeId.Equals(item.Entity.Identifier))
                        .FirstOrDefault());
                }
            }
        }
        /// <summary>
        /// Called to create new rows of selected vessel type 
        /// </summary>
        /// <param name="vesselTypeOrRankChangeList"></param>
        private void CreateRowOfSelectedVesselType(List<BudgetDetailLookupExtension> vesselTypeOrRankChangeList)
        {
            List<BudgetDetailLookupExtension> selectedVesselTypeOrRankList = vesselTypeOrRankChangeList.Where(x => x.IsSelected == true)?.ToList();
            if (selectedVesselTypeOrRankList != null && selectedVesselTypeOrRankList.Any())
            {
                // Vessel types that already have a row are skipped, so the same vessel type does
                // not get a second row.
                var listToInsert = selectedVesselTypeOrRankList.Where(vestype => !ManningPerVesselCollection.Any(x => x.VesselTypeId == vestype.Entity.Identifier)).ToList();
                foreach (var item in listToInsert)
                {
                    BudgetMaintainerHeaderDetailViewModel headerDetail = new BudgetMaintainerHeaderDetailViewModel(NavigationContext, false);
                    if (Parameter != null)
                    {
                        headerDetail.Description = (Parameter as BudgetMaintainerHeaderDetailViewModel).Entity.Description;
                        headerDetail.EffectiveFrom = (Parameter as BudgetMaintainerHeaderDetailViewModel).Entity.EffectiveFrom;
                        headerDetail.HeaderId = (Parameter as BudgetMaintainerHeaderDetailViewModel).Entity.HeaderId;
                    }
                    // Count is read before the Add, so each new row gets the next number: with
                    // three rows the first added is "4", the next "5". The cells copy every
                    // existing column and share that row identifier.
                    ComplementAssumptionWrapperViewModel data = new ComplementAssumptionWrapperViewModel(NavigationContext, ManningPerVesselCollection.ColumnList, Convert.ToString(ManningPerVesselCollection.Count() + 1), item.Entity.Identifier)
                    {
                        Columns = new SpecialisedObservableCollection<AssumptionGenericColumn>(
                        ManningPerVesselCollection.ColumnList.Select(x => new AssumptionGenericColumn(NavigationContext)
                        {
                            Identifier = x.Identifier,
                            Header = x.Header,
                            RowIdentifier = Convert.ToString(ManningPerVesselCollection.Count() + 1),
                            HeaderGroupText = x.HeaderGroupText,
                            HeaderGroupName = x.HeaderGroupName,
                            RankId = x.RankId,
                            VesselTypeId = item.Entity.Identifier,
                            ApplyValueChangedAction = ChangeStatus,
                            IsNewlyAdded = true,
                            IsInitialised = true
                        })),
                        VesselType = item.Entity.Description,
                        VesselTypeId = item.Entity.Identifier,
                    };
                    // The vessel type is written both to the wrapper and to its entity.
                    data.Entity.VesselTypeId = item.Entity.Identifier;
                    // Save reports rows with IsNewlyAdded under the short code "VTY"; ClearDirty
                    // resets the flag after a successful save.
                    data.IsNewlyAdded = true;
                    data.initialLoaded = false;
                    data.AddIsDirty();
                    // Adding raises CollectionChanged, which re-queries the Export command.
                    ManningPerVesselCollection.Add(data);
                }
            }
        }
        /// <summary>
        /// Value-changed callback given to every cell and column created here: it marks this view
        /// model dirty and re-queries Save, Cancel and Export.
        /// </summary>
        private void ChangeStatus()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Called to Save Data
        /// </summary>
        private async void Save()
        {
            // Busy is released in the finally block after the call, or in the else branch when
            // there is nothing to send.
            ManningPerVesselCollection.AddIsBusy();
            List<ComplementAssumptionDetail> listToDelete = new List<ComplementAssumptionDetail>();
            List<ComplementAssumptionDetail> listToInsert = new List<ComplementAssumptionDetail>();
            // Dirty cells are collected from every row; the tests below decide whether each is
            // deleted, inserted or left out.
            List<AssumptionGenericColumn> dirtyCellList = ManningPerVesselCollection.SelectMany(x => x.Columns.Where(y => y.IsDirty)).ToList();
            List<Lookup> newlyAddedData = new List<Lookup>();
            string deleteXML = string.Empty;
            string insertXML = string.Empty;
            string insertVesselTypeCrewRanks = string.Empty;
            // When no cell is dirty and no row or column was added, nothing is sent, dirty flags
            // stay as they are, and the tab is not refreshed.
            if ((dirtyCellList != null && dirtyCellList.Any()) || ManningPerVesselCollection.Any(x => x.IsNewlyAdded) || (ManningPerVesselCollection.ColumnList != null && ManningPerVesselCollection.ColumnList.Any(x => x.IsNewlyAdded)))
            {

                foreach (var cell in dirtyCellList)
                {
                    // A dirty cell with an Id that is now unselected is deleted by that Id; a
                    // dirty cell without an Id that is now selected is inserted. A dirty cell that
                    // matches neither case is in neither list.
                    if (cell.IsDirty && cell.Id != null && !cell.IsSelected)
                    {
                        listToDelete.Add(CreateListToInsertOrDelete(cell));
                    }
                    if (cell.IsDirty && cell.Id == null && cell.IsSelected)
                    {
                        listToInsert.Add(CreateListToInsertOrDelete(cell));
                    }
                }
                // An empty string is what the request carries for a part with nothing to send.
                deleteXML = string.Empty;
                insertXML = string.Empty;
                if (listToDelete != null && listToDelete.Any())
                {
                    deleteXML = GetXmlToDeleteMapping(listToDelete);
                }
                if (listToInsert != null && listToInsert.Any())
                {
                    insertXML = GetXmlToInsertMapping(listToInsert);
                }

                // Each new row becomes a lookup with its vessel type Id and the short code "VTY".
                var vesselInserted = ManningPerVesselCollection.Where(x => x.IsNewlyAdded).ToList();
                foreach (var data in vesselInserted)
                {
                    Lookup objAdd = new Lookup();
                    objAdd.Identifier = data.VesselTypeId;
                    objAdd.Description = "VTY";
                    newlyAddedData.Add(objAdd);
                }

                // A new column is reported with the short code "RNK" only when its rank is not
                // already in CrewRankList; the other new columns still get cell inserts but no
                // rank entry.
                var rankInserted = ManningPerVesselCollection.ColumnList.Where(x => x.IsNewlyAdded && !(ManningPerVesselCollection.CrewRankList.Select(y => y.Identifier).ToList()).Contains(x.RankId)).ToList();
                foreach (var data in rankInserted)
                {
                    Lookup objAdd = new Lookup();
                    objAdd.Identifier = data.RankId;
                    objAdd.Description = "RNK";
                    newlyAddedData.Add(objAdd);
                }

                if (newlyAddedData != null && newlyAddedData.Any())
                {
                    insertVesselTypeCrewRanks = GetXmlToInsertVesselTypeCrewRank(newlyAddedData);
                }


                // The previous cancellation token is released before a new one is created for this
                // call.
                ReleaseCurrentCancelationToken();

                BudgetResultSetDescription? result = null;
                try
                {
                    // Deletes, inserts and new vessel types or ranks go in one request. If it is
                    // cancelled, the exception is swallowed, result stays null and the generic
                    // error message is shown.
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveMinimumSafeManningMapping(new SaveMinimumSafeManningMappingRequest { XmlToDelete = deleteXML, XmlToInsert = insertXML, XmlToInsertVesselTypeCrewRank = insertVesselTypeCrewRanks }, CreateCurrentCancelationToken());

                }
                catch (OperationCanceledException) { }
                finally { ManningPerVesselCollection.RemoveIsBusy(); }

                if (result != null)
                {

                    // Any other value appends that value's description to the error message.
                    if (result.Equals(BudgetResultSetDescription.Success))
                    {
                        VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, "Changes saved successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "There is some problem saving your changes. Please try again later. " + EnumsHelper.GetDescription(result.Value));
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "There is some problem saving your changes. Please try again later.");
                }
                // Dirty state is cleared and the tab refreshed only after a successful save, so
                // unsaved edits stay on the screen when the save fails.
                if (result == BudgetResultSetDescription.Success)
                {
                    ClearDirty();
                    if (_tabRefresh != null)
                        _tabRefresh();
                }
            }
            else
            {
                ManningPerVesselCollection.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Resets dirty and new-row or new-column flags on every level: rows, the collection, the
        /// column headers, each row's cells, and finally the navigation context. A later Save then
        /// does not send these items again as new.
        /// </summary>
        private void ClearDirty()
        {
            if (ManningPerVesselCollection != null)
            {
                // ToList takes a copy, so the loop does not run over the live collection.
                ManningPerVesselCollection.ToList().ForEach(x =>
                {
                    x.ClearIsDirty();
                    x.IsNewlyAdded = false;
                });

                ManningPerVesselCollection.ClearIsDirty();

                if (ManningPerVesselCollection.ColumnList != null)
                {
                    ManningPerVesselCollection.ColumnList.ToList().ForEach(x =>
                    {
                        x.ClearIsDirty();
                        x.IsNewlyAdded = false;
                    });
                }

                ManningPerVesselCollection.ToList().ForEach(x => x.Columns.ToList().ForEach(y =>
                {
                    y.ClearIsDirty();
                    y.IsNewlyAdded = false;
                }));
            }
            // Clearing the navigation context is what turns CanSave and CanCancel false again.
            NavigationContext.ClearIsDirty();
        }

        /// <summary>
        /// Builds one row per detail holding only its Id. Example: Id "42" gives a root element
        /// holding one row with COD_Id wrapped in CDATA; CDATA keeps the value's characters as they
        /// are instead of escaping them.
        /// </summary>
        private string GetXmlToDeleteMapping(List<ComplementAssumptionDetail> crewComplementDetailList)
        {
            System.Text.StringBuilder root = new System.Text.StringBuilder();

            var xmlRoot = new XElement("root",
                                     from li in crewComplementDetailList
                                     select new XElement(
                                                         "row",
                                                            new XElement("COD_Id", new XCData(li.ComplementDetailid)))
                                                         );
            // The StringBuilder only wraps the result; the returned text is the same as
            // xmlRoot.ToString(), which indents the elements.
            root.Append(xmlRoot.ToString());

            return root.ToString();
        }

        private string GetXmlToInsertMapping(List<ComplementAssumptionDetail> crewComplementDetailList)
        {
            System.Text.StringBuilder root = new System.Text.StringBuilder();

            // Each row holds the header, rank and vessel type Ids in COH_Id, RNK_Id and VES_Id,
            // all as CDATA.
            var xmlRoot = new XElement("root",
                                     from li in crewComplementDetailList
                                     select new XElement(
                                                         "row",
                                                            new XElement("COH_Id", new XCData(li.HeaderId)),
                                                            new XElement("RNK_Id", new XCData(li.RankId)),
                                                            new XElement("VES_Id", new XCData(li.VesselTypeId))
                                                                              ));
            root.Append(xmlRoot.ToString());

            return root.ToString();
        }


        private string GetXmlToInsertVesselTypeCrewRank(List<Lookup> listToInsertVesselTypeCrewRank)
        {
            System.Text.StringBuilder root = new System.Text.StringBuilder();

            // Each row holds an Id and the short code ("VTY" or "RNK") that Save put in the
            // lookup's Description.
            var xmlRoot = new XElement("root",
                                     from li in listToInsertVesselTypeCrewRank
                                     select new XElement(
                                                         "row",
                                                            new XElement("Id", new XCData(li.Identifier)),
                                                            new XElement("ShortCode", new XCData(li.Description))
                                                                              ));
            root.Append(xmlRoot.ToString());

            return root.ToString();
        }

        /// <summary>
        /// Copies a cell's rank, vessel type and Id into a detail, and takes the header Id from
        /// headerDetails, the constructor parameter; a null cell gives an empty detail.
        /// </summary>
        private ComplementAssumptionDetail CreateListToInsertOrDelete(AssumptionGenericColumn filteredList)
        {
            ComplementAssumptionDetail obj = new ComplementAssumptionDetail();
            if (filteredList != null)
            {
                obj.RankId = filteredList.RankId;
                obj.VesselTypeId = filteredList.VesselTypeId;
                obj.ComplementDetailid = filteredList.Id;
                obj.HeaderId = headerDetails != null && headerDetails.HeaderId != null ? headerDetails.HeaderId : null;
            }
            return obj;
        }
        /// <summary>
        /// Validates if we can save
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Save follows only the navigation context's dirty flag, while Cancel also waits for
            // the tab to stop being busy.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Called to Cancel
        /// </summary>
        private void Cancel()
        {
            // Reloading from the original parameter rebuilds the collection and clears all dirty
            // state, so any unsaved edits are thrown away.
            Refresh(Parameter);
        }

        /// <summary>
        /// Validates if we can cancel
        /// </summary>
        /// <returns></returns>
        private bool CanCancel()
        {
            return NavigationContext != null && NavigationContext.IsDirty && !IsBusy;
        }

        /// <summary>
        /// Called to add/remove vessel type or crew rank
        /// </summary>
        /// <param name="vesselTypeOrCrewRank"></param>
        private void AddOrRemoveVesselTypeCrewRank(string vesselTypeOrCrewRank)
        {
            IsDropDownOpen = false;
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Only the exact vessel-type description opens the vessel-type picker; any other
            // value, null included, opens the crew-rank picker.
            if (!string.IsNullOrWhiteSpace(vesselTypeOrCrewRank) && vesselTypeOrCrewRank.Equals(EnumsHelper.GetDescription(EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.ManningPerVesselTyeCrewRank.VesselType)))
            {
                parameters.Add("Title", EnumsHelper.GetDescription(EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.ManningPerVesselTyeCrewRank.VesselType));
                List<string> vesselList = new List<string>();
                if (ManningPerVesselCollection != null && ManningPerVesselCollection.Any())
                {
                    vesselList.AddRange(ManningPerVesselCollection.Select(x => x.VesselTypeId).ToList());
                    // The current vessel type Ids go to the picker only when rows exist; with no
                    // rows the key is left out.
                    parameters.Add("VesselSubTypeOrCrewRankList", vesselList);
                }
            }
            else
            {
                parameters.Add("Title", EnumsHelper.GetDescription(EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.ManningPerVesselTyeCrewRank.CrewRank));
                List<string> crewRankList = new List<string>();
                if (ManningPerVesselCollection != null && ManningPerVesselCollection.ColumnList != null && ManningPerVesselCollection.ColumnList.Any())
                {
                    crewRankList.AddRange(ManningPerVesselCollection.ColumnList.Select(x => x.RankId).ToList());
                    // With no columns, neither the current rank list nor the rank category is
                    // passed to the picker.
                    parameters.Add("VesselSubTypeOrCrewRankList", crewRankList);
                    parameters.Add("RankCategory", _rankCategoryId);
                }
            }
            // Stored as passed, so the callback compares it with the same text that chose the
            // branch here.
            this.title = vesselTypeOrCrewRank;
            // The picker gets _getData, which runs RefreshManningPerVesselTypeCollection against
            // this instance.
            parameters.Add("ManningPerVesselAction", _getData);
            VMService.ModuleNavigationService.Budget.NavigateAddVesselTypeAndRank(NavigationContext, parameters);
        }

        private bool CanAddOrRemoveVesselTypeCrewRank(string vesselTypeOrCrewRank)
        {
            // The add/remove action is never disabled.
            return true;
        }

        /// <summary>
        /// Raise command changes
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Called from ChangeStatus and, through parentRaiseCommandChanges, from the
            // collection, so each change re-evaluates all three commands.
            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();

            if (CancelCommand != null)
                CancelCommand.RaiseCanExecuteChanged();

            if (ExportCommand != null)
                ExportCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Adding or removing rows only affects whether Export is available, so only that command
        /// is re-queried.
        /// </summary>
        private void ManningPerVesselCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
        #region IInitialise Methods & Data Load

        /// <summary>
        /// Sets up the search data and the view rights.
        /// </summary>
        public override void Initialise()
        {
            // SearchData is created before base.Initialise runs and is filled later by Refresh.
            SearchData = new BudgetMaintainerHeaderDetailViewModel(NavigationContext, false);
            // View rights are granted if either of the two security keys allows it.
            HasRightsToShow = VMService.ModuleService.GetSecurityKey("Budget", "3D0B4CA9-5594-403F-9AA1-3B47725CBA05").Permission || VMService.ModuleService.GetSecurityKey("Budget", "8CB67AE7-91D3-4566-819C-43F96DAFFA80").Permission;
            base.Initialise();
        }
        /// <summary>
        /// Reloads the manning data for the given header.
        /// </summary>
        public override void Refresh(object parameter)
        {
            // A non-null parameter that is not a header view model leaves SearchData as it was.
            BudgetMaintainerHeaderDetailViewModel headerDetailViewModel = parameter as BudgetMaintainerHeaderDetailViewModel;
            if (parameter != null)
            {
                if (SearchData != null && headerDetailViewModel != null)
                {
                    SearchData.Description = headerDetailViewModel.Description;
                    SearchData.EffectiveFrom = headerDetailViewModel.EffectiveFrom;
                    SearchData.HeaderId = headerDetailViewModel.HeaderId;
                    SearchData.RankCategoryId = headerDetailViewModel.RankCategoryId;
                    _rankCategoryId = headerDetailViewModel.RankCategoryId;
                    SearchData.RankCategoryDescription = headerDetailViewModel.RankCategoryDescription;
                }

            }
            else
            {
                if (SearchData != null)
                {
                    // With no parameter the header fields are cleared, so the reload has no header
                    // to search on.
                    SearchData.Description = null;
                    SearchData.EffectiveFrom = null;
                    SearchData.HeaderId = null;
                    SearchData.RankCategoryId = null;
                }

            }
            // The old collection is cleaned up first. The new one is wired to CollectionChanged,
            // the search data and parentRaiseCommandChanges before its Refresh, so its load
            // already reports changes here.
            AddIsBusy();
            if (ManningPerVesselCollection != null)
            {
                ManningPerVesselCollection.Cleanup();
                ManningPerVesselCollection = null;
            }

            ManningPerVesselCollection = new ManningPerVesselTypeCollectionViewModel(NavigationContext);
            ManningPerVesselCollection.CollectionChanged += ManningPerVesselCollection_CollectionChanged;
            ManningPerVesselCollection.SetSearchParameter(SearchData);
            ManningPerVesselCollection.parentRaiseCommandChanges = RaiseCommandChanges;
            ManningPerVesselCollection.Refresh();
            // Cleared after loading so that freshly loaded data does not enable Save or Cancel.
            ClearDirty();
            RaiseCommandChanges();
            RemoveIsBusy();
        }

        /// <summary>
        /// The handler is removed through the property and the rest through the backing fields.
        /// Dropping the callbacks and commands leaves no references from here back into the picker
        /// or the view, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_manningPerVesselCollection != null)
            {
                ManningPerVesselCollection.CollectionChanged -= ManningPerVesselCollection_CollectionChanged;
                _manningPerVesselCollection.Cleanup();
                _manningPerVesselCollection = null;
            }
            if (headerDetails != null)
            {
                headerDetails = null;
            }
            if (_searchData != null)
            {
                _searchData.Cleanup();
                _searchData = null;
            }
            _tabRefresh = null;
            _getData = null;
            _saveCommand = null;
            _cancelCommand = null;
            _addOrRemoveVesselTypeCrewRankCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
