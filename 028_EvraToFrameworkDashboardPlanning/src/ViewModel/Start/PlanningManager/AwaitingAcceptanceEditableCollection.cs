/*
 * Loads crew records awaiting mobilisation acceptance for a planning pool or CMP cell, wraps each
 * in an editable view model, and saves the accepted ones in a single request. SetDetails supplies
 * the ids that RefreshItems depends on. RefreshItems first loads the coordinator lookup for the
 * pool and then fetches the detail rows. The accept command is enabled only while the navigation
 * context is dirty, and its state is re-evaluated from that context's IsDirtyChanged event.
 * Accepting validates every row and asks for confirmation. It then sends the rows that have a
 * responsible person, clears dirty flags, broadcasts a change message and refreshes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common;
using GalaSoft.MvvmLight.Ioc;
using EvraTo.DataServices.Shared.Contracts.Crew;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public class AwaitingAcceptanceEditableCollection : BaseEditableCollection<CrewAwaitingAcceptanceDetailsViewModel>
    {
        string _cmpCellId = null;
        private string _crewPoolId = null;
        /// <summary>
        /// Reset to false at the start of each refresh and set true only when that refresh returned
        /// at least one record.
        /// </summary>
        private bool _isAllDataLoaded = false;
        public bool IsAllDataLoaded
        {
            get { return _isAllDataLoaded; }
            set
            {
                Set(() => IsAllDataLoaded, ref _isAllDataLoaded, value);
            }
        }
        private List<Lookup> _coordinatorList;
        public List<Lookup> CoordinatorList
        {
            get { return _coordinatorList; }
            set
            {
                Set(() => CoordinatorList, ref _coordinatorList, value);
            }
        }
        /// <summary>
        /// The subscription keeps AcceptCommand's enabled state in step with the context's dirty
        /// flag; Cleanup removes it again.
        /// </summary>
        public AwaitingAcceptanceEditableCollection(INavigationContext navigationContext) : base(navigationContext)
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
            }
        }
        public override async Task RefreshItems(CancellationToken token)
        {
            // GetCoordinators swaps the collection's cancellation token itself, so the token is
            // replaced a second time below before the details call.
            await GetCoordinators();
            List<CrewAwaitingAcceptanceDetails> CrewAwaitingAcceptanceDetailsList = new List<CrewAwaitingAcceptanceDetails>();
            IsAllDataLoaded = false;
            AddIsBusy();
            try
            {
                // With neither id set there is nothing to query. The finally block still runs, so
                // the busy count stays balanced and IsAllDataLoaded stays false.
                if (_crewPoolId == null && _cmpCellId == null)
                {
                    return;
                }
                var request = new CrewAwaitingAcceptanceDetailsRequest();
                request.MobilisationCellId = null;
                request.PlanningCellId = _crewPoolId;
                request.CmpCellId = _cmpCellId;
                // The token argument is discarded: the previous current token is released and the
                // details call uses the collection's new current token.
                ReleaseCurrentCancelationToken();
                token = GetCurrentCancellationToken();
                CrewAwaitingAcceptanceDetailsList = await VMService.DataService.CrewingDataserviceAPI.GetCrewAwaitingAcceptanceDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // After a cancelled or empty fetch the list is still the empty one created above, so
            // no rows are added.
            if (CrewAwaitingAcceptanceDetailsList != null && CrewAwaitingAcceptanceDetailsList.Any())
            {
                AddRange(CrewAwaitingAcceptanceDetailsList.Select(x => new CrewAwaitingAcceptanceDetailsViewModel(x, NavigationContext, true, true)));
                IsAllDataLoaded = true;
            }
        }
        /// <summary>
        /// A null item counts as invalid.
        /// </summary>
        protected override bool ValidateItem(CrewAwaitingAcceptanceDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            return item != null && item.Validate();
        }
        /// <summary>
        /// Nulling the command means a later read of AcceptCommand builds a new one.
        /// </summary>
        public override void Cleanup()
        {
            _acceptCommand = null;
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
            }
            if (CoordinatorList != null)
            {
                CoordinatorList.Clear();
                CoordinatorList = null;
            }
        }

        private RelayCommand _acceptCommand = null;
        public RelayCommand AcceptCommand
        {
            get
            {
                // Created lazily on first read and reused afterwards.
                return _acceptCommand ?? (_acceptCommand = new RelayCommand(Accept, CanAccept));
            }
        }


        /// <summary>
        /// A null parameter keeps the ids from the previous call.
        /// </summary>
        public void SetDetails(TabRefreshParameter parameter)
        {
            if (parameter != null)
            {
                _crewPoolId = parameter.PlanningPoolId;
                _cmpCellId = parameter.CMPCellId;
            }
        }
        /// <summary>
        /// Enablement follows the navigation context's dirty flag, not the state of individual
        /// rows.
        /// </summary>
        private bool CanAccept()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        private void Accept()
        {
            // An empty collection or any invalid row makes the command do nothing, with no message
            // shown.
            if (this.Any() && this.All(x => x.Validate()))
            {
                VMService.DialogService.Confirm("Note: Only those records having responsible for mobilisation and est. readiness will be accepted.\nAre you sure you want to continue?", async obj =>
                {
                    // The dialog result is a nullable bool; only an explicit true proceeds, while
                    // false or null ends the action.
                    if (obj.HasValue && obj.Value)
                    {
                        await ExecuteAccept();
                    }
                });
            }
        }
        private async Task ExecuteAccept()
        {

            // Rows without MobilisedById are dropped here without notice, as the confirmation text
            // warns.
            var saveMobilisationAcceptanceRequestList = this.Where(x => !string.IsNullOrWhiteSpace(x.MobilisedById))
                           .Select(x => new SaveMobilisationAcceptanceRequest
                           {
                               ExtId = x.ExtId,
                               ServiceId = x.ServiceId,
                               MobilisedById = x.MobilisedById,
                               CrewReadyOn = x.CrewReadyOn,
                           }).ToList();

            bool isSaved = false;
            if (saveMobilisationAcceptanceRequestList != null && saveMobilisationAcceptanceRequestList.Any())
            {
                AddIsBusy();
                try
                {
                    isSaved = await VMService.DataService.CrewingDataserviceAPI.SaveMOAcceptanceDetails(
                        new EvraTo.Framework.Common.Model.Crew.SaveMOAcceptanceDetailsRequest
                        {
                            ListSaveMobilisationAcceptanceRequest = saveMobilisationAcceptanceRequestList,
                            ServiceLOCDetail = null
                        }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                // No qualifying rows counts as success. For example, three edited rows all lacking
                // MobilisedById make no service call but still clear dirty flags, show the success
                // alert and refresh.
                isSaved = true;
            }


            if (isSaved)
            {
                if (this.Any())
                {
                    // Every dirty row is cleared, including rows that were skipped for lacking
                    // MobilisedById.
                    this.Where(x => x.IsDirty).ToList().ForEach(x => x.ClearIsDirty());
                }
                VMService.DialogService.AlertOnUI(MessageType.Information, "Details saved successfully.");
                // The payload is an empty request; listeners can identify the change only by its
                // type and the context ID, which is an empty string when there is no context.
                Messenger.Default.Send(new EntityChangedMessage<SaveMobilisationAcceptanceRequest>(new SaveMobilisationAcceptanceRequest(), ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "An error occured while saving the data.");
            }
        }
        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }


        protected override void RaiseCommandChanges()
        {
            // Reading AcceptCommand creates the command when needed, so this check always passes.
            if (AcceptCommand != null)
            {
                AcceptCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Only the pool id is used. A CMP cell alone, a cancelled call or an empty result leaves
        /// the existing CoordinatorList unchanged.
        /// </summary>
        private async Task GetCoordinators()
        {
            List<Lookup> crewPoolMembers = null;
            if (_crewPoolId != null)
            {
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    System.Threading.CancellationToken token = GetCurrentCancellationToken();
                    crewPoolMembers = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolMembersByPoolID(_crewPoolId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (crewPoolMembers != null && crewPoolMembers.Any())
                {
                    CoordinatorList = crewPoolMembers.ToList();
                }
            }
        }
    }

}
