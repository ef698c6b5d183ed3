/*
 * Lets the user move a report form to a different category node in a tree. RefreshAsync reads the
 * ids from a PMSLibraryNavigationParameter and loads the system area path for the current group
 * id. It then builds a tree with a single root "All" node and selects it, and every change of
 * selection loads that node's children. SaveCommand is enabled only for a node carrying a
 * CategoryId or SyaId. Save refuses SyaId nodes and the current group; otherwise it sends a
 * reassign request, and on success it broadcasts true under the parent id token and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ReportFormMaintainer
{
    public class ReassignReportFormViewModel : BaseNavigationViewModel
    {
        #region Fileds

        /// <summary>
        /// These three ids are assigned only in ExtractParameters. _pgrId is both the key for the
        /// hierarchy lookup and the group that Save compares the selected node against.
        /// </summary>
        private string _pjlId = null;
        private string _pgrId = null;
        private string _parentId = null;

        private List<SystemAreaHierarchyResponse> _systemAreaHierarchyList = null;
        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent = null;
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent = null;
        private string _mappedFormName = null;
        #endregion
        #region Properties
        public List<SystemAreaHierarchyResponse> SystemAreaHierarchyList
        {
            get { return _systemAreaHierarchyList; }
            set { Set(() => SystemAreaHierarchyList, ref _systemAreaHierarchyList, value); }
        }

        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get { return _categoryComponent; }
            set { Set(() => CategoryComponent, ref _categoryComponent, value); }
        }
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get { return _selectedCategoryComponent; }
            // Set returns true only when the value actually changes, so reassigning the same node
            // does not reload its children. The child load is started without being awaited.
            set { if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value)) _ = GetChildComponents(); }
        }
        public string MappedFormName
        {
            get { return _mappedFormName; }
            set { Set(() => MappedFormName, ref _mappedFormName, value); }
        }

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            // Created on first access; CanSave is re-evaluated only when RaiseCommandChanges calls
            // RaiseCanExecuteChanged.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion
        #region Constructor
        public ReassignReportFormViewModel() : base("Reassign Report Form", "Reassign Report Form")
        {
            // Sample tree and hierarchy for the designer only; at runtime these stay null until
            // RefreshAsync fills them.
            if (IsInDesignMode)
            {
                var navigationContext = NavigationContext.DesignContext();

                CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(navigationContext);

                var category1 = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse { Name = "All" }, navigationContext);
                category1.ChildCategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>
                {
                    new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse{ Name = "Category1"}, navigationContext),
                    new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse{ Name = "Category2", ComponentId= "GLAS000001"}, navigationContext)
                };

                CategoryComponent.Add(category1);

                SystemAreaHierarchyList = new List<SystemAreaHierarchyResponse>
                {
                    new SystemAreaHierarchyResponse { SystemArea = "MAIN PROPOLTION" },
                    new SystemAreaHierarchyResponse { SystemArea = "SYSTEM AREA" }
                };
                MappedFormName = "Mapped Form Name";
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// The order matters: parameters must be extracted first because GetSystemAreaHierarchy
        /// reads _pgrId, and the tree is rebuilt only after the hierarchy has been awaited.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            await GetSystemAreaHierarchy();

            InitialiseCategoryComponent();
        }
        private bool _isInitialLoad = false;
        public override void RaiseCommandChanges()
        {
            SaveCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the ids as they were (null on first load), so the
            // hierarchy call is skipped and Save compares nodes against null.
            if (parameter is PMSLibraryNavigationParameter pmsLibraryParameter)
            {
                _parentId = pmsLibraryParameter.ParentId;
                _pgrId = pmsLibraryParameter.PgrId;
                _pjlId = pmsLibraryParameter.PjlId;
                MappedFormName = pmsLibraryParameter.ReportFormName;
            }
        }

        private void InitialiseCategoryComponent()
        {
            // A new collection replaces the previous one on each refresh. Its only item is a fresh
            // root node.
            var category = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse { Name = "All" }, NavigationContext, true);
            CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(NavigationContext);
            CategoryComponent.CleanupItems();
            CategoryComponent.Clear();
            CategoryComponent.Add(category);
            // The root is a new instance, so the setter sees a change and triggers
            // GetChildComponents for it.
            SelectedCategoryComponent = CategoryComponent.FirstOrDefault();
        }

        private async Task GetSystemAreaHierarchy()
        {
            // The busy counter raised here is balanced in the finally block. The previous token is
            // released before a new one is created for this call.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<SystemAreaHierarchyResponse> areaPathList = null;

            try
            {
                // A blank group id skips the service call, which leaves areaPathList null.
                if (!string.IsNullOrWhiteSpace(_pgrId))
                {
                    areaPathList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(_pgrId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Items are ordered by Index descending, e.g. indexes 0, 1, 2 become 2, 1, 0. An
            // empty, skipped or cancelled result sets the list to null.
            if (areaPathList != null && areaPathList.Any())
            {
                SystemAreaHierarchyList = areaPathList.OrderByDescending(x => x.Index).ToList();
            }
            else
            {
                SystemAreaHierarchyList = null;
            }
        }

        private async Task GetChildComponents()
        {
            if (SelectedCategoryComponent != null)
            {
                // Reuses the current token instead of creating one, so this load does not release
                // the token of a running hierarchy request.
                var token = GetCurrentCancellationToken();
                await Task.WhenAll(SelectedCategoryComponent.RefreshSystemAreaTreeForJobMaintainer(token));
                // Children can change what the selected node offers, so CanSave is re-evaluated
                // once they are loaded.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Example: a node with only ComponentId set passes the first group but fails the second,
        /// so Save stays disabled. A node with only CategoryId set passes both groups.
        /// </summary>
        private bool CanSave()
        {
            // Saving needs a selected node that carries a non-blank category id or system area id;
            // which kind it is gets checked in Save.
            return SelectedCategoryComponent!= null
                && (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId)
                || !string.IsNullOrWhiteSpace(SelectedCategoryComponent.CategoryId)
                || !string.IsNullOrWhiteSpace(SelectedCategoryComponent.ParentId)
                || !string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
                && (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.CategoryId)
                || !string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId));
        }
        private void Save()
        {
            // SyaId is checked first, so a node carrying both SyaId and CategoryId is refused as
            // top level.
            if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, "Report form cannot be added to the top level.");
            }
            else if (SelectedCategoryComponent.CategoryId == _pgrId)
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Information, "Report form already mapped to the selected system area.");
            }
            else
            {
                // Started without awaiting; the result is handled inside ReassignAsync.
                _ = ReassignAsync();
            }
        }
        private async Task ReassignAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            UpdateResponse<EvraTo.Contracts.Custom.PMSLibrary.ReportFormLibrary> response = null;
            // The form identified by _pjlId is assigned the selected node's CategoryId as its new
            // PgrId.
            var request = new EvraTo.Contracts.Custom.PMSLibrary.ReportFormLibrary
            {
                PjlId = _pjlId,
                PgrId = SelectedCategoryComponent.CategoryId,
            };

            try
            {
                response = await VMService.DataService.PMSLibraryService.ReassignReportForm(request, false, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled call leaves response null, and neither that nor a failed operation shows
            // a message or closes the view.
            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Success, "Report form reassign successfully.");
                // The bool is sent with _parentId as the token, so only recipients registered for
                // that token receive it, before the view closes.
                Messenger.Default.Send(true, _parentId);
                CloseAfterSave();
            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
        #endregion
    }
}
