/*
 * Presents generic component search results as a paged, scrollable list with edit, view, delete,
 * copy-to-vessel and copy-parent actions on the selected row. RefreshComponentMaintainer stores a
 * search request and calls Refresh. The GetItems override sends that stored request, with the page
 * request, to PMSLibraryService.SearchGenericComponents and wraps each result in a row view model.
 * Without a stored request no items load. Changing the selection notifies the SelectedItemChanged
 * listener and re-evaluates the five lazily built commands. Four of those commands also need a
 * module security key permission. Deletion runs after a confirm dialog, and OnComponentDeleted
 * fires on success.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.ComponentMaintainer;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation;
    using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    public class ComponentMaintainerScrollCollectionViewModel : BaseScrollCollection<GenericComponentSearchResponseViewModel>
    {
        #region Fields
        /// <summary>
        /// Invoked with true only after the service reports a successful deletion.
        /// </summary>
        public Action<bool>                                 OnComponentDeleted;
        /// <summary>
        /// Receives the new SelectedItem, which may be null.
        /// </summary>
        public Action<GenericComponentSearchResponseViewModel>          SelectedItemChanged;
        /// <summary>
        /// Holds the last non-null request passed to RefreshComponentMaintainer; while it is null,
        /// GetItems returns an empty result.
        /// </summary>
        private GenericComponentSearchRequest _searchCompomponentRequest;
        private RelayCommand _editCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _copyToVesselCommand;
        private RelayCommand _viewCommand;
        private RelayCommand _copyParentComponentCommand;
        #endregion Fields

        #region Properties
        public RelayCommand EditCommand
        {
            // Lazily created; RaiseCommandChanges only notifies commands that already exist.
            get { return _editCommand ?? (_editCommand = new RelayCommand(EditGenericComponent, CanEditGenericComponent)); }
            
        }

        public RelayCommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(DeleteGenericComponent, CanDeleteGenericComponent)); }

        }

        public RelayCommand CopyToVesselCommand
        {
            get { return _copyToVesselCommand ?? (_copyToVesselCommand = new RelayCommand(CopyToVessel, CanCopyToVessel)); }

        }

        public RelayCommand ViewCommand
        {
            get { return _viewCommand ?? (_viewCommand = new RelayCommand(ViewGenericComponent, CanViewGenericComponent)); }
           
        }

        public RelayCommand CopyParentComponentCommand
        {
            get { return _copyParentComponentCommand ?? (_copyParentComponentCommand = new RelayCommand(CopyParentComponent, CanCopyParentComponent)); }

        }
        #endregion

        #region Constructors
        public ComponentMaintainerScrollCollectionViewModel(INavigationContext navigationContext) : base(navigationContext, false)
        {

        }

        /// <summary>
        /// Parameterless constructor; it passes the design navigation context to the base class.
        /// </summary>
        public ComponentMaintainerScrollCollectionViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), false)
        {
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Converts a service page into a ScrollResult, copying TotalPages, TotalRecords, PageSize
        /// and PageNumber unchanged; for example, 3 results on page 2 of 5 give 3 row view models
        /// tagged page 2 of 5.
        /// </summary>
        protected override async Task<ScrollResult<List<GenericComponentSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_searchCompomponentRequest != null)
            {
                AddIsBusy();
                PagedResponse<List<GenericComponentSearchResponse>> result = null;
                // A cancelled search leaves result null, which falls through to the empty result
                // below.
                try
                {


                    result = await VMService.DataService.PMSLibraryService.SearchGenericComponents(_searchCompomponentRequest, request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null response or a null Result list gives the same empty result as a missing
                // search request.
                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new GenericComponentSearchResponseViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<GenericComponentSearchResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            return ScrollResult<List<GenericComponentSearchResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            if (SelectedItemChanged != null)
            {
                // The listener is notified before the commands re-evaluate, so it sees the new
                // selection first.
                SelectedItemChanged(SelectedItem);
            }
            RaiseCommandChanges();
        }
        #endregion Protected Methods

        #region Private Methods
        
        private void RaiseCommandChanges()
        {
            if(_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }

            if (_deleteCommand != null)
            {
                _deleteCommand.RaiseCanExecuteChanged();
            }

            if (_copyToVesselCommand != null)
            {
                _copyToVesselCommand.RaiseCanExecuteChanged();
            }

            if(_viewCommand != null)
            {
                _viewCommand.RaiseCanExecuteChanged();
            }

            if (_copyParentComponentCommand != null)
            {
                _copyParentComponentCommand.RaiseCanExecuteChanged();
            }
        }

        bool CanCopyToVessel()
        {
            // Copy to vessel needs both the module permission and a selected row.
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "EE0C3183-1F2E-42AF-8C33-656BF3A329E3").Permission && SelectedItem != null;
        }

        void CopyToVessel()
        {

            if(SelectedItem != null)
            {
                // The row's SystemAreaId is passed as PgrId and its PtrId as PtrId.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateComponentCopyToVesselView(NavigationContext, new PMSLibraryNavigationParameter() { PgrId = SelectedItem.SystemAreaId, PtrId = SelectedItem.PtrId });
            }
        }

        bool CanDeleteGenericComponent()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "4E791680-DF71-470C-84B0-941E0165C9A0").Permission && SelectedItem != null;
        }
        void DeleteGenericComponent()
        {
            var dialogParameters = new DialogParameters()
            {
                Content = "Are you sure you want to delete the selected item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (value) =>
                {
                    // Only a closing value equal to a boxed true starts the delete; false, null or
                    // any other value does nothing.
                    if (object.Equals(value, true))
                    {
                        // The deletion is started from the dialog callback and is not awaited
                        // there; DeleteComponentAsync sets its own busy state and shows its own
                        // alert.
                        _ = DeleteComponentAsync();
                    }

                }
            };
            VMService.DialogService.Confirm(dialogParameters);
        }

        async Task DeleteComponentAsync()
        {
            AddIsBusy();

            // Each delete gets a fresh cancellation token.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            // The id is read from SelectedItem before the await, so the call targets the row that
            // was selected when the delete started.
            var componentId = SelectedItem.PtrId;

            try
            {
                // A blank PtrId skips the service call, leaving response null, so no alert is
                // shown and no event is raised.
                if (!string.IsNullOrWhiteSpace(componentId))
                {
                    response = await VMService.DataService.PMSLibraryService.DeleteGenericComponent(componentId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // An unsuccessful or missing response shows nothing here and does not raise
            // OnComponentDeleted.
            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Component deleted successfully.");

                if (OnComponentDeleted != null)
                {
                    OnComponentDeleted(true);
                }
            };
        }


        bool CanEditGenericComponent()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "8B75BEE9-CAEC-4DBA-94A3-5828B065FED3").Permission && SelectedItem != null;
        }
        void EditGenericComponent()
        {
            if (SelectedItem != null)
            {
                // Edit and view build the same parameters except IsViewMode. ParentId takes this
                // collection's ID.
                var pageParams = new PMSLibraryNavigationParameter()
                {
                    PgrId = SelectedItem.SystemAreaId,
                    PtrId = SelectedItem.PtrId,
                    ParentComponentId = SelectedItem.PtrParentId,
                    ParentId = ID,
                    IsViewMode = false
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditComponent(pageParams);
            }
        }

        bool CanViewGenericComponent()
        {
            return SelectedItem != null;
        }
        void ViewGenericComponent()
        {
            if (SelectedItem != null)
            {
                var pageParams = new PMSLibraryNavigationParameter()
                {
                    PgrId = SelectedItem.SystemAreaId,
                    PtrId = SelectedItem.PtrId,
                    ParentComponentId = SelectedItem.PtrParentId,
                    ParentId = ID,
                    IsViewMode = true
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditComponent(pageParams);
            }
        }
        
        private bool CanCopyParentComponent()
        {
            // Copying a parent is offered only for a selected row whose PtrParentId is null, empty
            // or whitespace, and only with the module permission.
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "AD05BDDE-48A9-44DA-9D70-2FCB287CBB96").Permission && SelectedItem != null && string.IsNullOrWhiteSpace(SelectedItem.PtrParentId);
        }
        private void CopyParentComponent()
        {
             if (SelectedItem != null)
            {
                // Unlike edit and view, the row's PtrId is passed as ComponentId here.
                var pageParams = new PMSLibraryNavigationParameter()
                {
                    PgrId = SelectedItem.SystemAreaId,
                    ComponentId = SelectedItem.PtrId,
                    ParentComponentId = SelectedItem.PtrParentId,
                    ParentId = ID,
                    IsViewMode = true
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToCopyParentComponent(NavigationContext, pageParams);
            }
        }

        public void RefreshComponentMaintainer(GenericComponentSearchRequest parameters)
        {
            // Passing null keeps the previous request, so Refresh reruns the last search; for
            // example, a null after a search for request A reloads A.
            if (parameters != null)
            {
                _searchCompomponentRequest = parameters;
            }

            Refresh();
        }
      
        /// <summary>
        /// Dropping the request makes any later GetItems return an empty result. Nulling the
        /// commands makes their getters build new ones.
        /// </summary>
        public override void Cleanup()
        {
            if (_searchCompomponentRequest != null)
            {
                _searchCompomponentRequest = null;
            }

            _editCommand = null;
            _deleteCommand = null;
            _copyToVesselCommand = null;
            _viewCommand = null;
            _copyParentComponentCommand = null;
            base.Cleanup();
        }

        #endregion Private Methods
    }
}
