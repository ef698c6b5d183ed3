/*
 * Drives a dialog that adds, edits or views one foreign address of a crew member. Refresh reads a
 * parameter dictionary and either wraps the address it was given in a new
 * CrewAddressDetailsViewModel or creates an empty one for the crew id. It then sets the title,
 * loads the foreign language list and points the address's selected language at the matching item
 * of that new list. Property changes on the address re-evaluate SaveCommand, which stays enabled
 * while the address's navigation context is dirty. Save hands the work to the address view model
 * and closes the dialog once it reports success. Closing with a dirty address broadcasts a refresh
 * message to the parent context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal.PersonalDetailsLocalDialogs
{
    public class AddEditForeignAddressViewModel : BaseNavigationViewModel
    {
        #region Private variables

        /// <summary>
        /// Crew id taken from the "CrewId" parameter and given to a newly created address.
        /// </summary>
        private string _crewId;
        private string _crewAddressId;
        private List<Lookup> _languages;
        private CrewAddressDetailsViewModel _crewAddress;
        private bool _isInViewMode;

        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties

        public List<Lookup> Languages
        {
            get
            {
                return _languages;
            }
            set
            {
                Set(() => Languages, ref _languages, value);
            }
        }

        /// <summary>
        /// Replaced on every Refresh that has a parameter. The dialog subscribes to its
        /// PropertyChanged, and Cleanup unsubscribes.
        /// </summary>
        public CrewAddressDetailsViewModel CrewAddress
        {
            get
            {
                return _crewAddress;
            }
            set
            {
                Set(() => CrewAddress, ref _crewAddress, value);
            }
        }

        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }

        /// <summary>
        /// Created on first access. Its enabled state is re-queried through RaiseCommandChanges,
        /// which runs on every address property change.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        /// <summary>
        /// The base titles are placeholders. Refresh replaces Title with Add, Edit or View text.
        /// </summary>
        public AddEditForeignAddressViewModel() : base("Add Address", "Add Address", null)
        {
            // Fills the address with sample values so the designer shows a populated form.
            if (this.IsInDesignMode)
            {
                CrewAddress = new CrewAddressDetailsViewModel(NavigationContext);

                CrewAddress.AddAddLine1N = "12 Sample Tower";
                CrewAddress.AddAddLine2N = "Sample Point";
                CrewAddress.AddAddLine3N = "Mumbai";
                CrewAddress.AddTownN = "Mumbai";
                CrewAddress.AddRegionN = "Region";
                CrewAddress.AddCountry = "India";
                CrewAddress.AddPostCodeN = "000000";
                CrewAddress.AddPhoneNoN = "+0000000";
                CrewAddress.AddCommentsN = "Check design time data";
            }
            
            Closed += AddressDialogViewModel_Closed;
        }

        #region Protected Methods

        /// <summary>
        /// Cancels any earlier request through the shared token before starting a new one. A
        /// cancelled request leaves Languages as it was, which after Refresh is an empty list. The
        /// busy counter is released in finally, so it stays balanced on any outcome.
        /// </summary>
        async Task GetLanguagesList()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            try
            {
                Languages = await VMService.DataService.CrewingDataserviceAPI.GetForeignLanguages(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void CrewAddress_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Relies on the dirty flag of the address's navigation context, not on the address itself.
        /// Before the first Refresh CrewAddress is null, so the command is disabled.
        /// </summary>
        protected bool CanSave()
        {
            return CrewAddress != null
                && CrewAddress.NavigationContext != null
                && CrewAddress.NavigationContext.IsDirty;
        }

        protected async void Save()
        {
            AddIsBusy();

            // Attached before Save is awaited, so the result event is heard. The dialog closes
            // only when the event reports true.
            CrewAddress.SaveExecuted += (object sender, EventArgs<bool> e) =>
            {
                if (e.Data)
                    CloseAfterSave();
            };

            CrewAddress.IsFromPersonalDetailsLocal = true;
            await CrewAddress.Save();
            RemoveIsBusy();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Sends a placeholder CrewAddressDetails with ChangeTypes.Refresh, addressed to the parent
        /// context id. When there is no parent context the id is an empty string.
        /// </summary>
        void AddressDialogViewModel_Closed(object sender, EventArgs e)
        {
            if (CrewAddress != null && CrewAddress.IsDirty)
            {
                Messenger.Default.Send(
                        new EntityChangedMessage<Framework.Common.Model.Crew.CrewAddressDetails>
                            (new Framework.Common.Model.Crew.CrewAddressDetails(), ChangeTypes.Refresh
                            , (NavigationContext != null && NavigationContext.ParentNavigationContext != null) ?
                            NavigationContext.ParentNavigationContext.ID : string.Empty));
            }
        }

        /// <summary>
        /// Expects a dictionary with "CrewId", "Entity" and "IsInViewMode". A null "Entity" means
        /// add mode.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, Object> parameterDictionary = parameter as Dictionary<string, Object>;
                _crewId = parameterDictionary["CrewId"] as string;
                var crewAddressMaster = parameterDictionary["Entity"] as CrewAddressDetailsViewModel;
                IsInViewMode = (bool)parameterDictionary["IsInViewMode"];
                // Set to an empty list before the await, so bindings see an empty list rather than
                // null while loading.
                Languages = new List<Lookup>();

                if (crewAddressMaster != null)
                {
                    CrewAddress = new CrewAddressDetailsViewModel(crewAddressMaster.Entity, NavigationContext, false);
                    // Keeps the CadId of the first entry in the entity's CrewAddresses.
                    _crewAddressId = CrewAddress.Entity.CrewAddresses.FirstOrDefault().CadId;
                    Title = "Edit Foreign Address";
                }
                else
                {
                    CrewAddress = new CrewAddressDetailsViewModel(NavigationContext);
                    CrewAddress.CrewId = _crewId;
                    // A new address starts with an empty CrewAddresses list.
                    CrewAddress.Entity.CrewAddresses = new List<Framework.Common.Model.Crew.CrewAddresses>();
                    Title = "Add Foreign Address";
                }

                // View mode overrides both the Add and the Edit title.
                if (IsInViewMode)
                {
                    Title = "View Foreign Address";
                }

                await GetLanguagesList();

                if (crewAddressMaster != null && CrewAddress != null)
                {
                    // Languages is a freshly loaded list, so the old selection is matched by
                    // Identifier and not by reference. If the list is empty, was not loaded, or
                    // has no match, the selection becomes null.
                    CrewAddress.SelectedLanguage = Languages != null && Languages.Any() && crewAddressMaster.SelectedLanguage != null ? (Languages.FirstOrDefault(x => x.Identifier == crewAddressMaster.SelectedLanguage.Identifier)) : null;
                }

                if (CrewAddress != null)
                {
                    // Subscribed last, after the address and its language are set.
                    // SetStartMarkDirty is likewise called only after those assignments.
                    CrewAddress.PropertyChanged += CrewAddress_PropertyChanged;
                    CrewAddress.SetStartMarkDirty();
                }
            }

            // Runs whether or not a parameter was supplied.
            base.Refresh(parameter);
        }

        #endregion

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                // Makes the view call CanSave again.
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Detaches the PropertyChanged handler before cleaning the address, then clears and drops
        /// the language list and the command.
        /// </summary>
        public override void Cleanup()
        {
            if (_languages != null)
            {
                _languages.Clear();
                _languages = null;
            }

            if (_crewAddress != null)
            {
                _crewAddress.PropertyChanged -= CrewAddress_PropertyChanged;
                _crewAddress.Cleanup();
                _crewAddress = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }
    }
}
