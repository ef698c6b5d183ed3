/*
 * Manages the details tab of the travel airfare assumption maintainer. It holds an editable
 * collection of rows keyed by identifier and exposes save, cancel, add-nationalities and export
 * commands. Refresh discards any existing collection and builds a new one on the navigation
 * context. When it is given a request wrapper, it stores that wrapper on the collection, reloads
 * the items and re-queries the commands. Save and cancel are enabled only while the navigation
 * context is dirty, and Initialise connects that state through the IsDirtyChanged event. Chosen
 * nationalities come back from a separate view through a stored callback that appends new rows,
 * and export writes every unfiltered row through a shared file dialog helper.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView.Export;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.Budget;
using static EvraTo.Framework.Budget.ViewModel.Data.MasterTableMappingResponseWrapperViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.TravelAirfare
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    public class TravelAirfareDetailTabViewModel : TabItemViewModel
    {
        #region Private
        /// <summary>
        /// Called after a successful save instead of reloading this tab. It is null when the
        /// creator passes none.
        /// </summary>
        private Action _refreshParentAction;
        /// <summary>
        /// Callback handed to the add-nationalities view so its selection can come back here. The
        /// constructor sets it to AddNationalitesToGrid and Cleanup clears it.
        /// </summary>
        private Action<SpecialisedObservableCollection<BudgetDetailLookupExtension>> _getNewlyAddedData;
        private BudgetMaintainerHeaderDetailViewModel _budgetMaintainerHeaderDetail;
        private bool _canEditDetails;
        private bool _isNoteVisible;
        /// <summary>
        /// Replaced completely on every Refresh. Its CollectionChanged event is subscribed so
        /// export availability follows whether it holds rows.
        /// </summary>
        private TravelAirfareMasterAssumptionEditableCollection _TravelAirfareDetailCollection;

        #endregion

        #region Public

        /// <summary>
        /// Read once from the module security service in the constructor and not re-evaluated
        /// afterwards.
        /// </summary>
        public bool CanEditDetails
        {
            get { return _canEditDetails; }
            set { Set(() => CanEditDetails, ref _canEditDetails, value); }
        }
        /// <summary>
        /// Set to true in Initialise.
        /// </summary>
        public bool IsNoteVisible
        {
            get { return _isNoteVisible; }
            set { Set(() => IsNoteVisible, ref _isNoteVisible, value); }
        }     
        public TravelAirfareMasterAssumptionEditableCollection TravelAirfareDetailCollection
        {
            get { return _TravelAirfareDetailCollection; }
            set { Set(() => TravelAirfareDetailCollection, ref _TravelAirfareDetailCollection, value); }
        }
        #endregion

        #region Attached Properties
        /// <summary>
        /// Attached property that lets the view register its grid. The change callback stores the
        /// element the property is set on, cast to VGridView, in a static field.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(TravelAirfareDetailTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

        /// <summary>
        /// Static, so the grid registered last is shared by every instance of this view model.
        /// Export passes it to the file dialog helper.
        /// </summary>
        private static VGridView _dataGrid = null;

        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            _dataGrid = obj as VGridView;
        }

        #endregion
        #region Constructor
        public TravelAirfareDetailTabViewModel(INavigationContext navigationContext, Action refreshParentAction) : base(navigationContext, "DETAILS", true)
        {
            CanEditDetails = VMService.ModuleService.GetSecurityKey("Budget", "D5E0BA34-D9FD-465D-93D5-714ABCB7D9FE").Permission;
            _refreshParentAction = refreshParentAction;
            _getNewlyAddedData = AddNationalitesToGrid;
        }

        /// <summary>
        /// Builds the tab with no navigation context. CanSave and CanCancelAction then stay false,
        /// and Initialise skips the dirty-event wiring.
        /// </summary>
        public TravelAirfareDetailTabViewModel() : base(null, "DETAILS", true) { }
        #endregion

        #region Commands
        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access and then cached. Cleanup nulls the backing field, so the next
        /// access builds a fresh command.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Save, CanSave));
            }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand _cancelCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                    ?? (_cancelCommand = new GalaSoft.MvvmLight.Command.RelayCommand(CancelAction, CanCancelAction));
            }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand _AddNationalitiesCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand AddNationalitiesCommand
        {
            get
            {
                return _AddNationalitiesCommand
                    ?? (_AddNationalitiesCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddNationalities, CanAddNationalities));
            }
        }

        #region CommandAction
        private bool CanSave()
        {
            return (NavigationContext != null && NavigationContext.IsDirty);
        }
		
        /// <summary>
        /// When the save succeeds, the parent action takes over reloading if one was supplied;
        /// otherwise this tab reloads from its last Parameter. A failed save only shows an alert
        /// and leaves the edits in place. With no collection loaded, nothing happens.
        /// </summary>
        private async void Save()
        {
            if (TravelAirfareDetailCollection != null)
            {
                bool saveResponse = await TravelAirfareDetailCollection.SaveMasterData();
                if (saveResponse)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");
                    if (_refreshParentAction != null)
                    {
                        _refreshParentAction();
                    }
                    else {
                        Refresh(Parameter);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
                }
            }
        }
		
        /// <summary>
        /// Uses the same rule as CanSave, so cancel is offered only when there is something to
        /// discard.
        /// </summary>
        private bool CanCancelAction()
        {
            return (NavigationContext != null && NavigationContext.IsDirty);
        }
        /// <summary>
        /// Discards edits by rebuilding the whole collection from the stored parameter rather than
        /// reverting rows one at a time.
        /// </summary>
        private void CancelAction()
        {
            Refresh(Parameter);
        }
		
        /// <summary>
        /// Columns must be loaded because each added row is built against the collection's column
        /// set.
        /// </summary>
        private bool CanAddNationalities()
        {
            return (TravelAirfareDetailCollection != null && TravelAirfareDetailCollection.Columns != null && TravelAirfareDetailCollection.Columns.Any());
        }
		
        /// <summary>
        /// Passes the identifiers of every existing row, including filtered ones, to the add view.
        /// The list is empty when nothing is loaded.
        /// </summary>
        private void AddNationalities()
        {
            List<string> NationalityId = new List<string>();
            NationalityId = (TravelAirfareDetailCollection != null && TravelAirfareDetailCollection.ItemsUnFiltered != null) ? TravelAirfareDetailCollection.ItemsUnFiltered.Select(x => x.Identifier).ToList() : new List<string>();
            VMService.ModuleNavigationService.Budget.NavigateAddNationalitiesView(NavigationContext, NationalityId, _getNewlyAddedData);
        }
        #endregion
        #endregion
        #region ExportCommand
        private GalaSoft.MvvmLight.Command.RelayCommand _exportCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand
                    ?? (_exportCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ExportGrid, CanExportGrid));
            }
        }

        /// <summary>
        /// Refreshed by the collection change handler, so the button follows rows being added or
        /// removed.
        /// </summary>
        private bool CanExportGrid()
        {
            return (TravelAirfareDetailCollection != null && TravelAirfareDetailCollection.Any());
        }

        private void ExportGrid()
        {
            if (TravelAirfareDetailCollection != null && TravelAirfareDetailCollection.Any())
            {
                // Exports ItemsUnFiltered, so rows hidden by a grid filter are still written.
                Export(TravelAirfareDetailCollection.ItemsUnFiltered.ToList());
            }
        }

        /// <summary>
        /// The Header from the request goes into the file name, and characters that are invalid in
        /// file names are removed by splitting on them and joining the pieces. For example, a
        /// Header of "FY/1" becomes "TravelAirfareAssumptionData_FY1_".
        /// </summary>
        private void Export(List<MasterTableMappingResponseWrapperViewModel> FilteredBudgetDetailsList)
        {
            string fileName = "";
            if (TravelAirfareDetailCollection != null && TravelAirfareDetailCollection.Any() && TravelAirfareDetailCollection.RefreshGridRequestObj != null)
            {
                fileName = "TravelAirfareAssumptionData_" + TravelAirfareDetailCollection.RefreshGridRequestObj.Header + "_";
                fileName = string.Join("", fileName.Split(Path.GetInvalidFileNameChars()));
            }
            else
            {
                fileName = "TravelAirfareAssumptionData_";
            }
            // AddFilterData is passed as a callback so the helper can write header rows into the
            // exported sheet. The true and false results each show their own alert.
            var exportResult = CommonActions.ShowFileDialog(_dataGrid, fileName, FilteredBudgetDetailsList.ToList(), AddFilterData);
            if (exportResult == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
            }
            else if (exportResult == false)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data export failed");
            }
        }
        /// <summary>
        /// Writes a bold "Year" label and the request's Header into the row at rowIndex, then
        /// returns the next free row. With rowIndex 0 and a Header set, it fills row 0 and returns
        /// 1. With no request or no Header, rowIndex comes back unchanged.
        /// </summary>
        private int AddFilterData(Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook, Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, int rowIndex)
        {
            MasterAssumptionRequestWrapperViewModel oRefreshFilterObj = null;
            // Registers a named style on the workbook. The same name is then applied to the label
            // cell below.
            var style = workbook.Styles.Add("StyleBold", CellStyleCategory.Custom);
            style = CommonActions.SetBold(style);
            if (TravelAirfareDetailCollection != null && TravelAirfareDetailCollection.Any() && TravelAirfareDetailCollection.RefreshGridRequestObj != null)
            {
                oRefreshFilterObj = TravelAirfareDetailCollection.RefreshGridRequestObj;
            }
            if (oRefreshFilterObj != null)
            {
                if (oRefreshFilterObj.Header != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Year");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(oRefreshFilterObj.Header);
                    rowIndex++;
                }
            }

            return rowIndex;
        }
        #endregion
        #region Private methods
        /// <summary>
        /// The CanExecute checks of Save, Cancel and AddNationalities read dirty state and loaded
        /// columns, which change outside the commands. They must therefore be re-raised after dirty
        /// changes and reloads. Export is handled separately by the collection change handler.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            { SaveCommand.RaiseCanExecuteChanged(); }

            if (CancelCommand != null)
            { CancelCommand.RaiseCanExecuteChanged(); }

            if (AddNationalitiesCommand != null)
            { AddNationalitiesCommand.RaiseCanExecuteChanged(); }
        }
		
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }
		
        /// <summary>
        /// Keeps only returned entities whose Identifier is not already a row, wraps each as a new
        /// row on the current columns, marks its cells initialised and appends it. Each wrapper
        /// receives columnCount plus its position as a string, so 5 columns and two new entries
        /// give "5" and "6". If nothing new remains, including when every selected entry already
        /// exists, an error alert is shown. The busy counter is released on both paths.
        /// </summary>
        private void AddNationalitesToGrid(SpecialisedObservableCollection<BudgetDetailLookupExtension> nationalitiesList)
        {
            if (TravelAirfareDetailCollection != null && TravelAirfareDetailCollection.ItemsUnFiltered != null && TravelAirfareDetailCollection.Columns != null)
            {
                TravelAirfareDetailCollection.AddIsBusy();
                int columnCount = TravelAirfareDetailCollection.Columns.Count();
                var newNationalites = nationalitiesList.Where(x => x.Entity != null && !TravelAirfareDetailCollection.ItemsUnFiltered.Select(y => y.Identifier).Contains(x.Entity.Identifier)).Select(x => new MasterTableMappingResponse() { Description = x.Entity.Description, Identifier = x.Entity.Identifier }).ToList();
                if (newNationalites != null && newNationalites.Any())
                {
                    var insertedNationalities = new SpecialisedObservableCollection<MasterTableMappingResponseWrapperViewModel>(newNationalites.Select((u, i) => new MasterTableMappingResponseWrapperViewModel(newNationalites.FirstOrDefault(x => x == u), TravelAirfareDetailCollection.Columns, Convert.ToString(columnCount + i), NavigationContext, false)));
                    if (insertedNationalities != null && insertedNationalities.Any())
                    {
                        insertedNationalities.Where(x => x.Columns != null).ToList().ForEach(x => x.Columns.ToList().ForEach(y => y.IsInitialised = true));
                        TravelAirfareDetailCollection.AddRange(insertedNationalities);
                    }
                    TravelAirfareDetailCollection.RemoveIsBusy();
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Nationality(ies) added successfully.");
                }
                else
                {
                    TravelAirfareDetailCollection.RemoveIsBusy();
                    VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Export depends on the collection having items, so its availability is re-queried on
        /// every change.
        /// </summary>
        private void TravelAirfareDetailCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
        #region Base Overrides
        /// <summary>
        /// Unsubscribing before subscribing keeps a single handler attached even if Initialise runs
        /// more than once.
        /// </summary>
        public override void Initialise()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
            IsNoteVisible = true;
            base.Initialise();
        }
        /// <summary>
        /// The old collection is cleaned up and a new one is built, so CollectionChanged is
        /// attached to each new instance here. Items load only when the parameter is a
        /// MasterAssumptionRequestWrapperViewModel; otherwise the new collection stays empty. The
        /// busy state brackets the awaited load, and base.Refresh runs only after it completes.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if (TravelAirfareDetailCollection != null)
            {
                TravelAirfareDetailCollection.Cleanup();
                TravelAirfareDetailCollection = null;
            }

            if (TravelAirfareDetailCollection == null)
            {
                TravelAirfareDetailCollection = new TravelAirfareMasterAssumptionEditableCollection(NavigationContext);
                TravelAirfareDetailCollection.CollectionChanged += TravelAirfareDetailCollection_CollectionChanged;
            }
            TravelAirfareDetailCollection.AddIsBusy();
            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {
                TravelAirfareDetailCollection.RefreshGridRequestObj = parameter as MasterAssumptionRequestWrapperViewModel;
                await TravelAirfareDetailCollection.RefreshItems(GetCurrentCancellationToken());
                RaiseCommandChanges();
            }
            TravelAirfareDetailCollection.RemoveIsBusy();
            base.Refresh(parameter);
        }
        /// <summary>
        /// Detaches both event subscriptions before releasing the collection, and drops the cached
        /// commands. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }
            if (_getNewlyAddedData != null)
            { _getNewlyAddedData = null; }

            if (_budgetMaintainerHeaderDetail != null)
            { _budgetMaintainerHeaderDetail.Cleanup(); _budgetMaintainerHeaderDetail = null; }

            if (TravelAirfareDetailCollection != null)
            {
                TravelAirfareDetailCollection.CollectionChanged -= TravelAirfareDetailCollection_CollectionChanged;
                TravelAirfareDetailCollection.Cleanup();
                TravelAirfareDetailCollection = null;
            }
            _saveCommand = null;
            _cancelCommand = null;
            _AddNationalitiesCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
