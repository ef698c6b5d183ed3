/*
 * Loads a crew member's contact history from the crewing data service and shows it beside a fixed
 * list of recent update entries. Initialised cancels any earlier load and fetches contacts under a
 * fresh token while the view is marked busy. It then rebuilds the update list. It runs from the
 * constructor, as the callback handed to the add-contact dialog navigation, and whenever an
 * EntityChangedMessage for CrewContactedDetail arrives on the default messenger. Navigation to the
 * contact history tab is raised as an event carrying the crew id and is gated by two security
 * permissions. Cleanup unregisters from the messenger and drops the lists and commands.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    public class ContactAndUpdatesViewModel : BaseViewModel
    {
        #region Private member variable

        private List<DummyEntityForProposePlannedCrew> _updateList;
        private List<CrewContactedDetailViewModel> _contactList;
        /// <summary>
        /// Set only by the parameterised constructor; the design-time constructor leaves it null,
        /// so the add-contact command does nothing there.
        /// </summary>
        private string _crewId;
        private RelayCommand _openAddContactDialogueCommand;
        #endregion

        #region Public Proeprties

        /// <summary>
        /// This event is raised to navigate to crew contact details tab in parent view model
        /// </summary>
        public event EventHandler<string> NavigateToCrewContactHistoryTabEvent;
        #endregion

        public List<DummyEntityForProposePlannedCrew> UpdateList
        {
            get { return _updateList; }
            set
            {
                Set(() => UpdateList, ref _updateList, value);
            }
        }
        public List<CrewContactedDetailViewModel> ContactList
        {
            get { return _contactList; }
            set
            {
                Set(() => ContactList, ref _contactList, value);
            }
        }

        /// <summary>
        /// Created on first read and reused afterwards, so bindings always see the same command
        /// instance until Cleanup drops it.
        /// </summary>
        public RelayCommand OpenAddContactcDialogueCommand
        {
            get
            {
                return _openAddContactDialogueCommand
                    ?? (_openAddContactDialogueCommand = new RelayCommand(OpenAddContactDialogue));
            }
        }
        private RelayCommand _navigateCrewContactTabCommand;

        public RelayCommand NavigateCrewContactTabCommand
        {
            get
            {
                // The can-execute predicate lets the view disable the command whenever either
                // security permission is missing.
                return _navigateCrewContactTabCommand ?? (_navigateCrewContactTabCommand = new RelayCommand(NavigateToCrewContactTabView,CanNavigateToCrewContactTabView));
            }
        }

        public ContactAndUpdatesViewModel()
        {
            // Design-time load with an empty crew id, passed straight to the contact fetch.
            if (IsInDesignMode)
            {
                Initialised("");
            }

        }
        public ContactAndUpdatesViewModel(Framework.Common.Services.INavigationContext navigationContext,string crewId):base(navigationContext)
        {
            _crewId = crewId;
            Initialised(crewId);


            // The handler ignores the message content, so every contacted-detail change message
            // reloads this crew's contacts; Cleanup unregisters the same handler.
            Messenger.Default.Register<EntityChangedMessage<CrewContactedDetail>>(this, EntityUpdated);
        }

        private bool CanNavigateToCrewContactTabView()
        {
            // Both security keys must grant permission; if either one does not, tab navigation is
            // refused.
            return VMService.ModuleService.GetSecurityKey("Crew", "633F8232-61E0-4B56-95EF-254BDC59BB7D").Permission &&
                VMService.ModuleService.GetSecurityKey("Crew", "9AB41A33-0834-410F-AE71-6846AB2975EB").Permission;

        }
        private void NavigateToCrewContactTabView()
        {
            // Rechecks the permissions so the event is not raised even when the command is
            // executed without its can-execute state being consulted.
            if(CanNavigateToCrewContactTabView())
            {
                // With no subscriber nothing happens; a subscriber receives the stored crew id,
                // which can be null for a design-time instance.
                if(NavigateToCrewContactHistoryTabEvent!=null)
                {
                    NavigateToCrewContactHistoryTabEvent.Invoke(this,_crewId);
                }

                
            }
        }
        public void OpenAddContactDialogue()
        {
            // A blank crew id opens no dialog; Refresh is handed to the navigation service as the
            // callback for reloading this view model.
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(this.NavigationContext, _crewId, Refresh);
            }

        }

        private void Refresh()
        {
            Initialised(_crewId);
        }
        /// <summary>
        /// Releasing the previous token first means an overlapping refresh cancels the running
        /// fetch; that cancellation is swallowed and busy is still removed afterwards.
        /// </summary>
        private async void Initialised(string crewId)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            this.AddIsBusy();

            Task[] tasks = { GetContactDetails(crewId, token) };

            try
            {
                await Task.WhenAll(tasks);
            }
            catch (OperationCanceledException)
            {
              
            }

            this.RemoveIsBusy();
            // Runs after the wait even when the fetch was cancelled, so the update list is rebuilt
            // on every call.
            GetUpdatesDetails();
        }

        private void GetUpdatesDetails()
        {
            // A new list is assigned on each call, so repeated refreshes replace the rows instead
            // of adding to them.
            this.UpdateList = new List<DummyEntityForProposePlannedCrew>() { new DummyEntityForProposePlannedCrew()
                        {
                            DocumentType = "Document Added",
                            DocumentOn = System.DateTime.Now.AddDays(10),
                            DocumentName = "Advanced Fire Fighting",
                            DocumentBy = "Local System Admin"
                        },
                            new DummyEntityForProposePlannedCrew()
                        {
                            DocumentType = "NOK Added",
                            DocumentOn = System.DateTime.Now.AddDays(11),
                            DocumentName = "Mary Roe",
                            DocumentBy = "Roe,Peter James"
                        },
                    new DummyEntityForProposePlannedCrew()
                        {
                            DocumentType = "NOK Added",
                            DocumentOn = System.DateTime.Now.AddDays(11),
                            DocumentName = "Mary Roe",
                            DocumentBy = "Roe,Peter James"
                        },
                        new DummyEntityForProposePlannedCrew()
                        {
                            DocumentType = "NOK Added",
                            DocumentOn = System.DateTime.Now.AddDays(11),
                            DocumentName = "Mary Roe",
                            DocumentBy = "Roe,Peter James"
                        },
        };
        }


        /// <summary>
        /// Reloads the contacts for the stored crew id, whichever entity the message refers to.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewContactedDetail> message)
        {
            Refresh();
        }

        private async System.Threading.Tasks.Task GetContactDetails(string crewId, CancellationToken token)
        {
            // The token lets a newer Initialised call cancel this fetch before its results are
            // applied.
            List<CrewContactedDetail> data = await VMService.DataService.CrewingDataserviceAPI.GetCrewContactedDetail(crewId, 18, token);


            if (data != null && data.Any())
            {
                // Each returned record is wrapped in its own CrewContactedDetailViewModel sharing
                // this navigation context.
                this.ContactList = data.Select(x => new CrewContactedDetailViewModel(x, this.NavigationContext)).ToList();
            }
            else
            {
                // Null or empty results clear and drop the list, so the view shows no contacts
                // rather than stale ones from a previous load.
                if (ContactList != null)
                {
                    ContactList.Clear();
                    ContactList = null;
                }
            }
        }
        public override void Cleanup()
        {
            // Unregisters first so no change message can start a reload while the lists are being
            // torn down.
            Messenger.Default.Unregister<EntityChangedMessage<CrewContactedDetail>>(this, EntityUpdated);

            if (_updateList != null)
            {
                _updateList.Clear();
                _updateList = null;
            }
            if (_contactList != null)
            {
                _contactList.Clear();
                _contactList = null;
            }
            if(_openAddContactDialogueCommand!=null)
            {
                _openAddContactDialogueCommand = null;
            }
            _navigateCrewContactTabCommand = null;
            base.Cleanup();
        }
    }
}
