/*
 * Shows a list of inspection types from a search, and lets the user open one for viewing or
 * editing, or deactivate it. The search request arrives through SetParameters and is used by each
 * Refresh, which turns every response into a numbered row view model. View and Edit both navigate
 * to the add/edit inspection type screen with the selected row's VrpId; only the IsInViewMode flag
 * differs. Deactivation asks for confirmation first, marks the row inactive before calling the
 * service, then reloads the list on success or restores the row on failure.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class InspectionTypeCollection : BaseEntityCollection<InspectionTypeSearchResponseViewModel>
    {
        /// <summary>
        /// Null until SetParameters is called; while it is null, Refresh makes no service call and
        /// adds no rows.
        /// </summary>
        private InspectionTypeSearchRequest _searchRequest;

        /// <summary>
        /// Copied to every row built by Refresh and into every navigation parameter.
        /// </summary>
        private readonly bool _vesselMappingEnabled;
        /// <summary>
        /// Created on first access; enabled only while the selected row is still active.
        /// </summary>
        public RelayCommand DeActivateCommand =>
            _deActivateCommand ?? (_deActivateCommand = new RelayCommand(DeActivate, CanDeActivate));
        private RelayCommand _deActivateCommand;
        public RelayCommand ViewCommand =>
            _viewCommand ?? (_viewCommand = new RelayCommand(ViewInspection, CanView));

        private RelayCommand _viewCommand;

        /// <summary>
        /// Runtime constructor; vesselMappingEnabled is fixed for the life of the collection.
        /// </summary>
        public InspectionTypeCollection(INavigationContext context, bool vesselMappingEnabled) : base(context)
        {
            _vesselMappingEnabled = vesselMappingEnabled;
        }

        /// <summary>
        /// Design-time constructor: it adds one sample row, and only when running in a designer.
        /// </summary>
        public InspectionTypeCollection() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
                Add(new InspectionTypeSearchResponseViewModel(new InspectionTypeSearchResponse()
                {
                    ApplicableForId="ALL",
                    ApplicableForName= "All Vessels",
                    CategoryId=0,
                    CategoryName="Inspection",
                    InspectionName="Return goods",
                    IntervalMonths= 10,
                    IsActive=true,
                    TypeId=1,
                    TypeName="Intenal",
                    VrpId="65"
                },NavigationContext));
        }

        /// <summary>
        /// Wraps the fetch in AddIsBusy/RemoveIsBusy so the busy count drops even if the call
        /// throws. A cancellation is swallowed and leaves result null, so nothing is added.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            AddIsBusy();
            List<InspectionTypeSearchResponse> result = null;

            try
            {
                if (_searchRequest != null)
                    result = await VMService.DataService.MaintainerService.SearchInspectionTypeList(_searchRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty, null or cancelled result adds no rows.
            if (result != null && result.Any())
            {
                // The Select runs once inside AddRange, and the prefix increment numbers rows from
                // 1 in result order: three results get TemplateNumber 1, 2 and 3.
                int count = 0;
                AddRange(result.Select((i) => new InspectionTypeSearchResponseViewModel(i, NavigationContext, false)
                {
                    TemplateNumber = ++count,
                    VesselMappingEnabled = _vesselMappingEnabled
                }));
            }
        }

        protected override bool CanEdit()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Edit mode: IsInViewMode is left unset, and a null VrpId becomes an empty string.
        /// </summary>
        protected override void ExecuteEdit(InspectionTypeSearchResponseViewModel item)
        {
            if(item!=null)
            {
                var parameters = new MarineMaintenanceParameter
                {
                    ParentId = ID,
                    VrpId = item?.VrpId ?? string.Empty,
                    VesselMappingEnabled = _vesselMappingEnabled,
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditInspectionType(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Only commands that already exist are notified, so raising changes never creates a
        /// command.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_viewCommand != null)
                ViewCommand.RaiseCanExecuteChanged();
            if (_deActivateCommand != null)
                DeActivateCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        private void InitialiseSearchRequest()
        {
            if (_searchRequest == null)
                _searchRequest = new InspectionTypeSearchRequest
                {
                    CategoryId = -1,
                    StatusId = -1,
                    TypeId = -1
                };
        }
        /// <summary>
        /// Replaces the request outright; the new criteria apply from the next Refresh.
        /// </summary>
        public void SetParameters(InspectionTypeSearchRequest searchParameters)
        {
            _searchRequest = searchParameters;
        }
        private bool CanView()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Same navigation as ExecuteEdit, but it opens the screen read-only through IsInViewMode.
        /// </summary>
        private void ViewInspection()
        {
            if (SelectedItem != null)
            {
                var parameters = new MarineMaintenanceParameter
                {
                    ParentId = ID,
                    VrpId = SelectedItem.VrpId,
                    IsInViewMode = true,
                    VesselMappingEnabled = _vesselMappingEnabled,
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditInspectionType(NavigationContext, parameters);
                
            }
        }

        private bool CanDeActivate()
        {
            return SelectedItem != null && SelectedItem.IsActive;
        }

        /// <summary>
        /// Only shows the dialog; the actual work starts in OnDeactivateConfirmationClosed.
        /// </summary>
        private void DeActivate()
        {
            VMService.DialogService.Confirm(new DialogParameters
            {
                Closed = OnDeactivateConfirmationClosed,
                Content = "Are you sure you want to deactivate selected inspection type?",
                OkButtonContent = "Yes",
                CancelButtonContent = "No"
            });
        }

        private void OnDeactivateConfirmationClosed(bool? shouldDeactivate)
        {
            // Only an explicit Yes (true) proceeds; false or a dismissed dialog (null) does
            // nothing. The task is started and not awaited.
            if (shouldDeactivate is true)
                _ = DeActivateAsync();
        }

        private async Task DeActivateAsync()
        {
            AddIsBusy();
            // Cancels any earlier pending operation before a fresh token is made for this update.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<bool> result = null;

            // The row is marked inactive before the server answers, and is marked active again
            // if the update fails or is cancelled.
            var item = SelectedItem;
            if (item != null)
                item.IsActive = false;

            try
            {
                // With no selection or no Entity, result stays null, and the code falls into the
                // failure branch below.
                if (SelectedItem != null && SelectedItem.Entity != null)
                {
                    result = await VMService.DataService.MaintainerService.UpdateMaintainerTypeActivation(SelectedItem.Entity, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // On success the list is reloaded from the server. On any other outcome, including
            // cancellation, the optimistic change is undone and the commands are re-evaluated so
            // Deactivate is enabled again.
            if (result != null && result.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Inspection type deactivated successfully.");
                Refresh();
            }
            else
            {
                if (item != null)
                    item.IsActive = true;
                RaiseCommandChanges();
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to deactivate inspection type.");
            }
        }
        /// <summary>
        /// Drops the cached commands; a later getter access would create new ones.
        /// </summary>
        public override void Cleanup()
        {
            _viewCommand = null;
            _deActivateCommand = null;
            base.Cleanup();
        }
    }
}
