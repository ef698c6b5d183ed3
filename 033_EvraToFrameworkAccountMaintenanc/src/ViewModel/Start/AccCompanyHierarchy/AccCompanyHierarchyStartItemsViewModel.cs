/*
 * Side list of parent companies for the company hierarchy screen. GetItems fetches all parent
 * companies in one call, keeps them in AccCompanyParentCoys, and returns them as a single page of
 * view models. After each refresh, Collection_OnRefrehsComplete selects the company whose id last
 * arrived through the messenger token, or the first item otherwise. The add, edit and logs
 * commands only navigate to other screens. Delete asks for confirmation, calls the finance service
 * and reloads the list on success. Cleanup removes the refresh handler and the messenger
 * registration taken in the constructor.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase.AccCompanyHierarchy;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccCompanyHierarchy
{
    public class AccCompanyHierarchyStartItemsViewModel : SideListViewModel<AccCompanyResponseViewModel>
    {
        /// <summary>
        /// Company id last received through the messenger. It keeps its value across refreshes, so
        /// every later refresh selects that company again while it is still in the list.
        /// </summary>
        private string _receivedParentCoy = string.Empty;
        private List<AccCompanyResponseViewModel> data;

        private SpecialisedObservableCollection<AccCompanyResponse> _accCompanyParentCoys;
        public SpecialisedObservableCollection<AccCompanyResponse> AccCompanyParentCoys
        {
            get { return _accCompanyParentCoys; }
            set { Set(() => AccCompanyParentCoys, ref _accCompanyParentCoys, value); }
        }

        private RelayCommand _addParentCommand;
        public RelayCommand AddParentCommand
        {
            get { return _addParentCommand ?? (_addParentCommand = new RelayCommand(AddParent)); }
        }

        private RelayCommand<AccCompanyResponseViewModel> _editParentCommand;
        public RelayCommand<AccCompanyResponseViewModel> EditParentCommand
        {
            get { return _editParentCommand ?? (_editParentCommand = new RelayCommand<AccCompanyResponseViewModel>(EditParent)); }
        }

        private RelayCommand<string> _deleteParentCommand;
        public RelayCommand<string> DeleteParentCommand
        {
            get { return _deleteParentCommand ?? (_deleteParentCommand = new RelayCommand<string>(DeleteParent)); }
        }

        private RelayCommand<AccCompanyResponseViewModel> _logsCommand;
        public RelayCommand<AccCompanyResponseViewModel> LogsCommand
        {
            get { return _logsCommand ??
                    (_logsCommand = new RelayCommand<AccCompanyResponseViewModel>(ShowLogs)); }
        }

        public AccCompanyHierarchyStartItemsViewModel(INavigationContext context) : base(context)
        {
            // Both subscriptions are removed in Cleanup, so no further refresh events or messages
            // reach this instance after it is cleaned up.
            OnRefreshComplete += Collection_OnRefrehsComplete;
            // Any string sent with this token is treated as a parent company id, which is selected
            // after the list reloads.
            Messenger.Default.Register<string>(this, "AccCompnayHierarchyToken", RefreshTabs);
        }

        public override void Refresh(object parameter)
        {
            // The incoming argument is not used; the stored Parameter is passed on instead.
            base.Refresh(Parameter);
        }

        protected override async Task<ScrollResult<List<AccCompanyResponseViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            List<AccCompanyResponse> result = null;

            // The old collection is cleaned up and replaced before the request, so a failed or
            // cancelled call leaves an empty collection rather than stale companies.
            if (AccCompanyParentCoys != null)
            {
                AccCompanyParentCoys.Cleanup();
                AccCompanyParentCoys = null;
            }

            AccCompanyParentCoys = new SpecialisedObservableCollection<AccCompanyResponse>();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetAccCompanyHierarchyParentCoys(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A cancelled call leaves result null and yields the empty result.
            if (result != null)
            {
                AccCompanyParentCoys.AddRange(result);

                data = AccCompanyParentCoys.Select(x => new AccCompanyResponseViewModel(x, NavigationContext)).ToList();

                // The paging of request is ignored. Example: 12 parent companies give page 1 of 1
                // with 12 records and a page size of 12, so the list never asks for a second page.
                return new ScrollResult<List<AccCompanyResponseViewModel>>(data, 1, data.Count, data.Count, 1);
            }
            else
                return ScrollResult<List<AccCompanyResponseViewModel>>.EmptyResult();
        }

        private void AddParent()
        {
            // Add and edit open the same screen; add passes null where edit passes the chosen row.
            VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditAccCompanyHierarchy(NavigationContext, null);
        }

        private void EditParent(AccCompanyResponseViewModel selectedItem)
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditAccCompanyHierarchy(NavigationContext, selectedItem);
        }

        private void ShowLogs(AccCompanyResponseViewModel selectedItem)
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateCompanyHierarchyLogs(NavigationContext, selectedItem);
        }

        private void DeleteParent(string coyId)
        {
            // A blank id does nothing, and no confirmation is shown.
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                VMService.DialogService.Confirm("Are you sure you want to delete the parent coy?", async (canDelete) =>
                {
                    // The confirmation result is a nullable bool, and only true goes on to delete.
                    if (canDelete != null && canDelete.Value)
                    {
                        // Starting at false means a cancelled call shows the error message.
                        bool? result = false;
                        AddIsBusy();
                        try
                        {
                            result = await VMService.DataService.SSFinanceAPI.DeleteAccCompnayHierarchyParentCoy(coyId, CreateCurrentCancelationToken());
                        }
                        catch (OperationCanceledException) { }
                        finally { RemoveIsBusy(); }

                        if (result != null && result == true)
                        {
                            // Reloads the list. If _receivedParentCoy still holds the deleted id,
                            // the completion handler falls back to the first item.
                            Refresh();
                            VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Parent Coy Deleted Successfully.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "Parent Coy Delete Unsuccessfully.");
                        }
                    }
                });
            }
        }

        private void Collection_OnRefrehsComplete()
        {
            // Nothing is selected when the reloaded list is empty.
            if (Items != null && Items.Any())
            {
                // Example: after the message "C2", a list of C1, C2 and C3 selects C2; if C2 is
                // missing, C1 is selected.
                if (!string.IsNullOrWhiteSpace(_receivedParentCoy) &&
                    Items.Any(x => x.CoyId == _receivedParentCoy))
                {
                    SelectedItem = Items.FirstOrDefault(x => x.CoyId == _receivedParentCoy);
                }
                else
                {
                    SelectedItem = Items.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Stores the id before Refresh, so the completion handler can select it once loading
        /// finishes.
        /// </summary>
        private void RefreshTabs(string ParentSelectedCoy)
        {
            _receivedParentCoy = ParentSelectedCoy;
            Refresh();
        }

        public override void Cleanup()
        {
            if (_accCompanyParentCoys != null)
            {
                _accCompanyParentCoys.Cleanup();
                _accCompanyParentCoys = null;
            }

            _addParentCommand = null;
            _editParentCommand = null;
            _deleteParentCommand = null;
            _logsCommand = null;

            // The cached view models are dropped together with the commands and the collection.
            data = null;

            OnRefreshComplete -= Collection_OnRefrehsComplete;
            Messenger.Default.Unregister<string>(this, "AccCompnayHierarchyToken", RefreshTabs);

            base.Cleanup();
        }
    }
}
