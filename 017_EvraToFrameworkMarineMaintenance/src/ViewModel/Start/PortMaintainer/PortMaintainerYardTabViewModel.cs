/*
 * Drives a tab that lists the companies mapped to one port and lets the user add, edit, delete and
 * view the log of the yard detail linked to the selected company, together with that yard's
 * attachments. Refresh starts loading the company map for the port, and selecting a row stores its
 * yard id, rebuilds the attachment collection and loads the yard detail. Add and update open the
 * same dialog with OnUpdateYardDetail as its callback, and the _isAddMode flag set while building
 * the parameter decides what that callback reloads. After a change, a caller-supplied action
 * refreshes the main port list and RaiseCommandChange re-evaluates the four commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Port;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Patterns.Collection;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
    public class PortMaintainerYardTabViewModel : TabItemViewModel<String>
    {
        #region Properties
        /// <summary>
        /// Last yard id taken from a row selection or a dialog callback;
        /// GetMappedCompanydetailbyport uses it to reselect the matching row after a reload.
        /// </summary>
        private String _selectedYardId;

        /// <summary>
        /// Set by GetAddYardParameter (true) or GetUpdateYardParameter (false) just before the
        /// dialog opens, and read later by OnUpdateYardDetail to pick its branch.
        /// </summary>
        private bool _isAddMode;

        /// <summary>
        /// Supplied by the constructor and may be null; RefreshMainPortList checks it before
        /// calling.
        /// </summary>
        private Action _refreshMainPortListAction;

        /// <summary>
        /// Replaced as a whole on each load that returns rows; its selection handler is wired in
        /// GetMappedCompanydetailbyport, not here.
        /// </summary>
        private SpecialisedObservableCollection<CompanyPortMapResponseViewModel> _mapCompanyList;
        public SpecialisedObservableCollection<CompanyPortMapResponseViewModel> MapCompanayList
        {
            get
            {
                return _mapCompanyList;
            }
            set
            {
                this.Set(() => this.MapCompanayList, ref _mapCompanyList, value);
            }
        }

        /// <summary>
        /// Attachments of the current yard, rebuilt by InitialiseAttachments on every yard refresh.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                this.Set(() => this.Items, ref _items, value);
            }
        }

        /// <summary>
        /// Replaced by GetYardDetail on each load; it becomes an empty view model when there is no
        /// yard id or nothing was returned.
        /// </summary>
        private YardDetailViewModel _yard;
        public YardDetailViewModel Yard
        {
            get
            {
                return _yard;
            }
            set
            {
                this.Set(() => this.Yard, ref _yard, value);
            }
        }

        private PortDetailsViewModel _portDetail;
        public PortDetailsViewModel PortDetail
        {
            get
            {
                return _portDetail;
            }
            set
            {
                this.Set(() => this.PortDetail, ref _portDetail, value);
            }
        }

        /// <summary>
        /// Filled with "E" and "W" by Refresh.
        /// </summary>
        private List<String> _longitudeDirectionList;

        public List<String> LongitudeDirectionList
        {
            get
            {
                return _longitudeDirectionList;
            }
            set
            {
                this.Set(() => this.LongitudeDirectionList, ref _longitudeDirectionList, value);
            }
        }
        /// <summary>
        /// Filled with "N" and "S" by Refresh.
        /// </summary>
        private List<String> _latitudeDirectionList;

        public List<String> LatitudeDirectionList
        {
            get
            {
                return _latitudeDirectionList;
            }
            set
            {
                this.Set(() => this.LatitudeDirectionList, ref _latitudeDirectionList, value);
            }
        }

        private bool _isInViewMode;
        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                this.Set(() => this.IsInViewMode, ref _isInViewMode, value);
            }
        }

        private bool _canEditView = true;
        public bool CanEditView
        {
            get
            {
                return _canEditView;
            }
            set
            {
                this.Set(() => this.CanEditView, ref _canEditView, value);
            }
        }
        #endregion

        #region Commanads
        /// <summary>
        /// The commands are created lazily on first read, so RaiseCommandChange and Cleanup only
        /// touch those already created.
        /// </summary>
        private RelayCommand _addYardCommand;
        public RelayCommand AddYardCommand
        {
            get
            {
                return _addYardCommand ?? (_addYardCommand = new RelayCommand(AddYard, CanAdd));
            }
        }

        private RelayCommand _updateYardCommand;
        public RelayCommand UpdateYardCommand
        {
            get
            {
                return _updateYardCommand ?? (_updateYardCommand = new RelayCommand(UpdateYard, CanUpdateYard));
            }
        }

        private RelayCommand _deleteYardCommand;
        public RelayCommand DeleteYardCommand
        {
            get
            {
                return _deleteYardCommand ?? (_deleteYardCommand = new RelayCommand(DeleteYard, CanDeleteYard));
            }
        }

        private RelayCommand _viewYardLogCommand;
        public RelayCommand ViewYardLogCommand
        {
            get
            {
                return _viewYardLogCommand ?? (_viewYardLogCommand = new RelayCommand(ViewYardLog, CanViewYardLog));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The tab keeps the given port detail and cleans it up in Cleanup; its PortIdentifier must
        /// be non-blank for any company map to load.
        /// </summary>
        public PortMaintainerYardTabViewModel(INavigationContext context, PortDetailsViewModel portDetail, bool isInViewMode, Action refreshMainPortListAction)
            : base(context, "SHIP YARD", true, false)
        {
            this.PortDetail = portDetail;
            this.IsInViewMode = isInViewMode;
            this._refreshMainPortListAction = refreshMainPortListAction;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The parameter is not used; the company load is started without awaiting, so the
        /// direction lists are set before the load finishes.
        /// </summary>
        public override void Refresh(String parameter)
        {
            Task task = GetMappedCompanydetailbyport(GetCurrentCancellationToken());
            this.LatitudeDirectionList = new List<String>(new string[] { "N", "S" });
            this.LongitudeDirectionList = new List<String>(new string[] { "E", "W" });
        }

        private void InitialiseCompanyList()
        {

        }

        #region Commands
        /// <summary>
        /// Needs the permission plus a selected row with a non-blank CpoId; unlike delete it does
        /// not need a yard id on that row.
        /// </summary>
        private bool CanUpdateYard()
        {
            return VMService.ModuleService.GetSecurityKey(null, "72E18A57-8EE6-454B-8F30-E8F0D8705BA5").Permission &&
                      MapCompanayList != null &&
                      MapCompanayList.Any() &&
                      MapCompanayList.SelectedItem != null &&
                      !string.IsNullOrWhiteSpace(MapCompanayList.SelectedItem.CpoId);
        }
        private void UpdateYard()
        {
            VMService.ModuleNavigationService.Common.NavigateToAddEditYardDetailsDialog(this.NavigationContext, this.GetUpdateYardParameter());
        }

        /// <summary>
        /// With no selected row this returns a bare parameter with no callback and no selected
        /// company.
        /// </summary>
        private MarineMaintenanceParameter GetUpdateYardParameter()
        {
            if (MapCompanayList != null && MapCompanayList.Any() && MapCompanayList.SelectedItem != null)
            {
                _isAddMode = false;
                // IsEdit comes out true because _isAddMode was just set to false.
                return new MarineMaintenanceParameter
                {
                    IsEdit = !_isAddMode,
                    SelectedCompanyOnPort = MapCompanayList.SelectedItem.Entity,
                    SharedObject = this.PortDetail,
                    OnAddAction = this.OnUpdateYardDetail,
                };
            }
            return new MarineMaintenanceParameter();
        }

        /// <summary>
        /// Add depends only on the permission, not on any selection.
        /// </summary>
        private bool CanAdd()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "A10B253A-50F2-46DE-8C0D-F2D205F76F7B").Permission;
        }

        private void AddYard()
        {
            VMService.ModuleNavigationService.Common.NavigateToAddEditYardDetailsDialog(this.NavigationContext, this.GetAddYardParameter());
        }
        /// <summary>
        /// Deletion saves the yard with YrdDeleted set through the same save call as an edit; the
        /// dialog result must be an explicit true, so a null or false result does nothing.
        /// </summary>
        private void DeleteYard()
        {
            if (MapCompanayList != null && MapCompanayList.Any() && MapCompanayList.SelectedItem != null)
            {
                VMService.DialogService.Confirm("Are you sure you want to delete selected item?", (result) =>
                {
                    if (result.HasValue && result.Value)
                    {
                        this.Yard.YrdDeleted = true;
                        Task task = DeleteAsync();
                    }
                });
            }
        }

        /// <summary>
        /// Busy state is added and removed in a pair around the whole call. If the save throws,
        /// result stays null and the failure message is shown.
        /// </summary>
        private async Task DeleteAsync()
        {
            AddIsBusy();
            try
            {
                if (Yard != null && Yard.Entity != null)
                {
                    UpdateResponse<YardDetail> result = null;
                    try
                    {
                        result = await VMService.DataService.MaintainerService.SaveYardDetail(this.Yard.Entity, GetCurrentCancellationToken());
                    }
                    catch (Exception) { }
                    if (result != null && result.OperationSuccess)
                    {
                        //remove selection
                        if (MapCompanayList != null && MapCompanayList.Any() && MapCompanayList.SelectedItem != null)
                        {
                            // Clearing the row's yard id makes CanDeleteYard and CanViewYardLog
                            // false for that row.
                            MapCompanayList.SelectedItem.YrdId = null;
                        }
                        // The dirty flag is cleared before the yard detail is reloaded.
                        Yard.ClearIsDirty();
                        // A null id yields an empty yard and attachments with a null source id.
                        this.RefreshYardDetail(null);
                        this.RefreshMainPortList();
                        VMService.DialogService.AlertOnUI(MessageType.information, Messages.YardDeleteSuccessfully);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Failed, Messages.YardDeleteFailed);
                    }
                    // Runs after success and failure alike, so the command states match the row's
                    // updated yard id.
                    this.RaiseCommandChange();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Delete additionally needs a yard id on the selected row; a company with no yard cannot
        /// be deleted here.
        /// </summary>
        private bool CanDeleteYard()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "56F68405-0BC1-4B35-8A6B-FF3CEB6BF544").Permission &&
                   MapCompanayList != null && MapCompanayList.Any() && MapCompanayList.SelectedItem != null &&
                   !string.IsNullOrWhiteSpace(MapCompanayList.SelectedItem.YrdId);
        }

        /// <summary>
        /// Repeats the CanViewYardLog check so a direct call without a yard id does nothing.
        /// </summary>
        private void ViewYardLog()
        {
            if (MapCompanayList != null && MapCompanayList.Any() && MapCompanayList.SelectedItem != null
                && !string.IsNullOrWhiteSpace(MapCompanayList.SelectedItem.YrdId))
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToPortMaintainerYardDetailLogView(this.NavigationContext, MapCompanayList.SelectedItem.YrdId);
            }
        }
        private bool CanViewYardLog()
        {
            return MapCompanayList != null && MapCompanayList.Any() && MapCompanayList.SelectedItem != null
                && !string.IsNullOrWhiteSpace(MapCompanayList.SelectedItem.YrdId);
        }

        /// <summary>
        /// Add mode passes the ids of the companies already mapped; rows with CmpId "A" and "B"
        /// give ["A", "B"], and an empty or missing list gives null.
        /// </summary>
        private MarineMaintenanceParameter GetAddYardParameter()
        {
            _isAddMode = true;
            return new MarineMaintenanceParameter
            {
                IsEdit = !_isAddMode,
                SharedObject = this.PortDetail,
                OnAddAction = this.OnUpdateYardDetail,
                MapCompanyList = this.MapCompanayList != null && MapCompanayList.Any() ? MapCompanayList.Select(x => x.CmpId).ToList() : null,
            };
        }

        /// <summary>
        /// Dialog callback; only a string yard id is acted on, and anything else is ignored.
        /// </summary>
        private void OnUpdateYardDetail(object obj)
        {
            if (obj != null && obj is String)
            {
                // Stored before the reload so the add branch can reselect the row whose YrdId
                // matches the new yard.
                _selectedYardId = (String)obj;
                //make selected cmp yard id
                if (_isAddMode)
                {
                    //refresh company map as that will refresh yard id as well
                    Task task = GetMappedCompanydetailbyport(GetCurrentCancellationToken());
                }
                else
                {
                    // In edit mode the selected row is patched in place and only the yard detail
                    // is reloaded, without fetching the company map again.
                    if (MapCompanayList != null && MapCompanayList.SelectedItem != null)
                    {
                        MapCompanayList.SelectedItem.YrdId = _selectedYardId;
                    }
                    this.RefreshYardDetail(_selectedYardId);
                }
                // Runs in both modes after the branch has started its reload.
                this.RefreshMainPortList();
            }
        }
        private void RefreshMainPortList()
        {
            if (_refreshMainPortListAction != null)
            {
                _refreshMainPortListAction();
            }
        }
        /// <summary>
        /// A null selection leaves the current yard and attachments unchanged.
        /// </summary>
        private void OnMapCompanayListSelectChage(CompanyPortMapResponseViewModel model)
        {
            if (model != null)
            {
                _selectedYardId = model.YrdId;
                this.RefreshYardDetail(_selectedYardId);
            }
        }

        /// <summary>
        /// The attachments are rebuilt first, then the yard load is started without awaiting.
        /// </summary>
        private void RefreshYardDetail(String yrdId)
        {
            this.InitialiseAttachments(yrdId);

            var token = GetCurrentCancellationToken();
            var task = GetYardDetail(yrdId, token);
            // The command checks read only the company list, so they are raised without waiting
            // for the yard load.
            this.RaiseCommandChange();
        }
        /// <summary>
        /// Queries only when the port has a non-blank identifier; a cancelled call ends quietly.
        /// </summary>
        private async Task GetMappedCompanydetailbyport(CancellationToken token)
        {
            AddIsBusy();
            List<CompanyPortMapResponse> mapCompanies = null;
            try
            {
                if (_portDetail != null && !string.IsNullOrWhiteSpace(_portDetail.PortIdentifier))
                {
                    mapCompanies = await VMService.DataService.MaintainerService.GetMappedCompanyDetailByport(this.GetRequest(), token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty result keeps the previous list and selection as they were.
            if (mapCompanies != null && mapCompanies.Any())
            {
                this.MapCompanayList = new SpecialisedObservableCollection<CompanyPortMapResponseViewModel>(mapCompanies.Select(x => new CompanyPortMapResponseViewModel(x, NavigationContext)));
                // The handler is attached before SelectedItem is assigned below; keep that order
                // if the first selection should load its yard detail.
                this.MapCompanayList.OnSelectedItemChanged = this.OnMapCompanayListSelectChage;
                // Prefers the row matching the remembered yard id; if none matches, the first row
                // is selected.
                if (!string.IsNullOrWhiteSpace(_selectedYardId) && this.MapCompanayList.Any(x => x.YrdId == _selectedYardId))
                {
                    this.MapCompanayList.SelectedItem = this.MapCompanayList.First(x => x.YrdId == _selectedYardId);
                }
                else
                {
                    this.MapCompanayList.SelectedItem = this.MapCompanayList.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Called only after _portDetail and its PortIdentifier were checked; asks for shipyard and
        /// supplier companies only.
        /// </summary>
        private CompanyPortMapRequest GetRequest()
        {
            return new CompanyPortMapRequest
            {
                PortId = _portDetail.PortIdentifier,
                CompTypeList = new List<string> { EnumsHelper.GetKeyValue(CompanyTypeEnum.Shipyard), EnumsHelper.GetKeyValue(CompanyTypeEnum.Supplier) },
            };
        }

        /// <summary>
        /// Null checks are needed because each command exists only after its property was first
        /// read.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (_addYardCommand != null)
            {
                _addYardCommand.RaiseCanExecuteChanged();
            }
            if (_updateYardCommand != null)
            {
                _updateYardCommand.RaiseCanExecuteChanged();
            }
            if (_deleteYardCommand != null)
            {
                _deleteYardCommand.RaiseCanExecuteChanged();
            }
            if (_viewYardLogCommand != null)
            {
                _viewYardLogCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// A blank id skips the service call, and a cancelled call also leaves yardDetail null;
        /// both cases assign an empty YardDetailViewModel.
        /// </summary>
        private async Task GetYardDetail(String YrdId, CancellationToken token)
        {
            AddIsBusy();
            YardDetail yardDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(YrdId))
                {
                    yardDetail = await VMService.DataService.MaintainerService.GetYardDetail(YrdId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Yard is assigned after the finally block, so even a cancelled load replaces it.
            if (yardDetail != null)
            {
                Yard = new YardDetailViewModel(yardDetail, this.NavigationContext);
            }
            else
            {
                Yard = new YardDetailViewModel(this.NavigationContext);
            }
        }

        /// <summary>
        /// Items is set to null before the new collection, so the previous attachment collection is
        /// no longer exposed.
        /// </summary>
        private void InitialiseAttachments(String yardId)
        {
            this.Items = null;
            this.Items = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters
            {
                SourceId = yardId,
                DocumentSubModule = SubModule.PortMaintainerYardInformation,
                Category = DocumentCategory.PortMaintainerYard,
                EtxId = "METX00000001",
            });
            this.Items.Refresh();
        }
        #endregion

        #endregion

        #region Cleanup
        /// <summary>
        /// Drops the commands, cleans each company row before the list itself, and also cleans the
        /// port detail passed to the constructor before calling the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_addYardCommand != null)
            {
                _addYardCommand = null;
            }
            if (_updateYardCommand != null)
            {
                _updateYardCommand = null;
            }
            if (_deleteYardCommand != null)
            {
                _deleteYardCommand = null;
            }
            if (_viewYardLogCommand != null)
            {
                _viewYardLogCommand = null;
            }
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if (_yard != null)
            {
                _yard.Cleanup();
                _yard = null;
            }
            if (_mapCompanyList != null)
            {
                if (_mapCompanyList.Any())
                {
                    _mapCompanyList.ForEach(x => x.Cleanup());
                }
                _mapCompanyList.Cleanup();
                _mapCompanyList = null;
            }
            if (_latitudeDirectionList != null)
            {
                _latitudeDirectionList.Clear();
                _latitudeDirectionList = null;
            }
            if (_longitudeDirectionList != null)
            {
                _longitudeDirectionList.Clear();
                _longitudeDirectionList = null;
            }
            if (_portDetail != null)
            {
                _portDetail.Cleanup();
                _portDetail = null;
            }
            if (_refreshMainPortListAction != null)
            {
                _refreshMainPortListAction = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
