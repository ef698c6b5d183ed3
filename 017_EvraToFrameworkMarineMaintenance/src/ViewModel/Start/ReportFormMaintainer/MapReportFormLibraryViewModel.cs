using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ReportFormMaintainer
{
    /// <summary>
    /// View model for Map report form library
    /// </summary>
    public class MapReportFormLibraryViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        private string _systemAreaId;
        private string _parentId; //The parent screen viewmodel id
        private string _reportFormName;
        private MapReportFormsScrollCollection _reportForms;
        private List<MenuItem> _contextMenu;
        private List<SystemAreaHierarchyResponse> _systemAreaHierarchyList;
        private RelayCommand _viewReportFormsCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _saveCommand;
        #endregion

        #region Public Properties
        /// <summary>
        /// Report form name
        /// </summary>
        public string ReportFormName
        {
            get
            {
                return _reportFormName;
            }
            set
            {
                Set(() => ReportFormName, ref _reportFormName, value);
            }
        }

        /// <summary>
        /// Report form collection
        /// </summary>
        public MapReportFormsScrollCollection ReportForms
        {
            get
            {
                return _reportForms;
            }

            set
            {
                Set(() => ReportForms, ref _reportForms, value);
            }
        }

        /// <summary>
        /// Collection of menu items for context menu
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu ?? (_contextMenu = InitialiseContextMenu());
            }
        }

        /// <summary>
        /// System area hierarchy list
        /// </summary>
        public List<SystemAreaHierarchyResponse> SystemAreaHierarchyList
        {
            get
            {
                return _systemAreaHierarchyList;
            }
            set
            {
                Set(() => SystemAreaHierarchyList, ref _systemAreaHierarchyList, value);
            }
        }

        /// <summary>
        /// Open report form popup Command
        /// </summary>
        public RelayCommand ViewReportFormsCommand => _viewReportFormsCommand ?? (_viewReportFormsCommand = new RelayCommand(ViewReportForm, CanViewReportForm));

        /// <summary>
        /// Search command
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));

        /// <summary>
        /// Save Command
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion

        #region Constructor
        /// <summary>
        /// Map report form library view model constructor
        /// </summary>
        public MapReportFormLibraryViewModel() : base("Map Report Form", "Map Report Form")
        {
            if (IsInDesignMode)
            {
                ReportFormName = "Report Form Name";
                SystemAreaHierarchyList = new List<SystemAreaHierarchyResponse>() { new SystemAreaHierarchyResponse() { SystemArea = "MAIN PROPOLTION" }, new SystemAreaHierarchyResponse() { SystemArea = "SYSTEM AREA" } };
                ReportForms = new MapReportFormsScrollCollection();
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Asynchronous initialisation for this instance of class
        /// </summary>
        /// <param name="parameter">navigation parameters</param> 
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            await GetSystemAreaHierarchy();
            ReportForms = new MapReportFormsScrollCollection(NavigationContext, _systemAreaId, OnSelectedReportFormChanged) { OnRefreshComplete = OnAllDataLoaded };
            ReportForms.SetSearchParameters(_systemAreaId, ReportFormName);
        }

        /// <summary>
        /// Raise command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            _viewReportFormsCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Extracting parameters
        /// </summary>
        /// <param name="parameter">parameter could be one of several types or a unsupported type</param>
        private void ExtractParameters(object parameter)
        {
            if (parameter is PMSLibraryNavigationParameter systemAreaParameter)
            {
                _systemAreaId = systemAreaParameter.PgrId;
                _parentId = systemAreaParameter.ParentId;
            }
        }

        /// <summary>
        /// Initialise context menu
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>()
            {
                new MenuItem { Label = "View" , Command = ViewReportFormsCommand, Icon = new ResourceIcon( "ViewGeometry")}
            };
        }

        /// <summary>
        /// get system area hierarchy 
        /// </summary>
        private async Task GetSystemAreaHierarchy()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<SystemAreaHierarchyResponse> areaPathList = new List<SystemAreaHierarchyResponse>();
            try
            {
                //Get the SystemAreaHierarchyResponse using the systemAreaId
                if (!string.IsNullOrWhiteSpace(_systemAreaId))
                {
                    areaPathList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(_systemAreaId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (areaPathList != null && areaPathList.Any())
            {
                this.SystemAreaHierarchyList = areaPathList.OrderByDescending(x => x.Index).ToList();
            }
            else
            {
                this.SystemAreaHierarchyList = null;
            }
        }

        /// <summary>
        /// Execute Selection changed command
        /// </summary>
        public void OnSelectedReportFormChanged()
        {
            RaiseCommandChanges();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Check whether view selected item report form popup can be opened
        /// </summary>
        private bool CanViewReportForm()
        {
            return ReportForms?.Count(x => string.IsNullOrWhiteSpace(x.Entity.PgrId) && x.IsSelected) == 1;
        }

        /// <summary>
        /// Open report form popup
        /// </summary>
        private void ViewReportForm()
        {
            var param = new ReportFormParameters
            {
                GroupTable = DataServices.Shared.Enumerations.Common.FormGroupTable.ReportForms
            };

            if (ReportForms != null && ReportForms.SelectedItem != null)
            {
                param.GroupingId = ReportForms.SelectedItem.PjlId;
                param.IsDataMigrationRequired = ReportForms.SelectedItem.FormId == null ? true : false;
                param.FormId = ReportForms.SelectedItem.FormId;
                param.SystemAreaId = ReportForms.SelectedItem.PgrId;
            }

            //Open popup view
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToViewReportForm(NavigationContext, param);
        }

        /// <summary>
        /// Use search criteria to search for report forms
        /// </summary>
        private void Search()
        {
            if (ReportForms == null)
            {
                ReportForms = new MapReportFormsScrollCollection(NavigationContext, _systemAreaId, OnSelectedReportFormChanged) { OnRefreshComplete = OnAllDataLoaded };
            }

            ReportForms.SetSearchParameters(_systemAreaId, ReportFormName);
        }

        #region Save
        /// <summary>
        /// Check whether map form with system area can be completed
        /// </summary>
        private bool CanSave()
        {
            return ReportForms?.Count(x => string.IsNullOrWhiteSpace(x.Entity.PgrId) && x.IsSelected) > 0;
        }

        /// <summary>
        /// Save report forms with system area
        /// </summary>
        private void Save()
        {
            var saveTask = SaveReportForm();
        }

        /// <summary>
        /// Map the selected report forms to the system area and close on success
        /// </summary>
        private async Task SaveReportForm()
        {
            AddIsBusy();
            var saveSuccess = await ReportForms.Save();
            if (saveSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report forms mapped successfully.");
                CloseAfterSave();

                //Send message to parent view model for refreshing the view
                Messenger.Default.Send(true, _parentId);
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Execute custom actions after all the data is loaded on refresh or refresh-next  
        /// </summary>
        private void OnAllDataLoaded()
        {
            ReportForms?.OnAllDataLoaded();
        }
        #endregion

        /// <summary>
        /// Release resources
        /// </summary>
        public override void Cleanup()
        {
            if (ReportForms != null)
            {
                ReportForms.Cleanup();
                ReportForms = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (SystemAreaHierarchyList != null)
            {
                SystemAreaHierarchyList.Clear();
                SystemAreaHierarchyList = null;
            }

            _viewReportFormsCommand = null;
            _searchCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
