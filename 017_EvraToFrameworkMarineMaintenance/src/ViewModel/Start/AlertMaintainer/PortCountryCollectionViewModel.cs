/*
 * Keeps an alert's mixed list of country rows and port rows, picked through the country and port
 * dialogs of the port planning module. The dialogs are opened with this collection's ID as
 * ParentId. Picked items come back as Messenger messages, List<CountryList> or List<PortDetail>,
 * which are registered under that same ID as token. Each batch is merged without duplicates of the
 * same kind, marks the entity dirty and calls the owner's OnItemAdded delegate. Removal asks for
 * confirmation first and then removes SelectedItems, and Cleanup undoes the Messenger
 * registrations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PortPlanning;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.PortPlanning;
using EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance.AlertMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer
{
    public class PortCountryCollectionViewModel : BaseEntityCollection<CountryPortResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Owner hook called after rows are added or removed; Cleanup sets it to null.
        /// </summary>
        public Action OnItemAdded;

        private RelayCommand _addCountryCommand;
        private RelayCommand _addPortCommand;
        private RelayCommand _removeCommand;

        #endregion

        #region Properties

        public RelayCommand AddCountryCommand => _addCountryCommand ?? (_addCountryCommand = new RelayCommand(AddCountry, CanAddCountry));
        public RelayCommand AddPortCommand => _addPortCommand ?? (_addPortCommand = new RelayCommand(AddPort, CanAddPort));
        public RelayCommand RemoveCommand => _removeCommand ?? (_removeCommand = new RelayCommand(Remove, CanRemove));

        #endregion

        public PortCountryCollectionViewModel(INavigationContext context) : base(context)
        {
            // The ID token limits delivery to messages sent with this instance's ID. Each
            // registration must be matched by the Unregister calls in Cleanup.
            Messenger.Default.Register<List<CountryList>>(this, ID, AddCountries);
            Messenger.Default.Register<List<PortDetail>>(this, ID, AddPorts);
        }

        /// <summary>
        /// Only the remove command's state is refreshed here, because both add commands are always
        /// enabled.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_removeCommand != null)
            {
                RemoveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        protected override void OnSelectedItemsChanged(System.Collections.IEnumerable items)
        {
            RaiseCommandChanges();
            base.OnSelectedItemsChanged(items);
        }

        #region Remove
        private void RaiseOnItemAdded()
        {
            if (OnItemAdded != null)
            {
                OnItemAdded();
            }
        }
        
        private void OnSelectionChanged()
        {
            RaiseCommandChanges();
        }
        
        private bool CanRemove()
        {
            // Enabled as soon as any row reports IsSelected, with no distinction between country
            // rows and port rows.
            return Items != null && Items.Any(country => country.IsSelected);
        }

        private void Remove()
        {
            // Only opens the confirmation dialog; the actual removal happens in
            // OnConfirmationClosed.
            VMService.DialogService.Confirm(GetRemoveCountriesDialog());
        }

        private DialogParameters GetRemoveCountriesDialog()
        {
            return new DialogParameters
            {
                CancelButtonContent = "No",
                Closed = OnConfirmationClosed,
                Content = "Are you sure you want to remove selected records?",
                OkButtonContent = "Yes",
            };
        }

        private void OnConfirmationClosed(bool? shouldRemove)
        {
            // Only an explicit "Yes" (true) removes rows; false or null leaves the list unchanged.
            if (shouldRemove == true && SelectedItems != null)
            {
                RemoveRange(SelectedItems);
                AddIsDirty();
                RaiseOnItemAdded();
            }
        }
        #endregion
        
        #region Port

        private bool CanAddPort()
        {
            return true;
        }

        private void AddPort()
        {
            VMService.ModuleNavigationService.PortPlanning.NavigateAddPortsDialog(NavigationContext, GetAddPortParameters());
        }

        /// <summary>
        /// Duplicates are checked only among port rows, by PortId against PortIdentifier, so a port
        /// is still added when its country already has a country row. Dirty marking and the owner
        /// hook run for any non-empty batch, even if every port was already present.
        /// </summary>
        private void AddPorts(List<PortDetail> selectedPorts)
        {
            if (selectedPorts != null && selectedPorts.Any())
            {
                foreach (var selectedPort in selectedPorts)
                {
                    if (!this.Any(port => port.IsPort && port.PortId == selectedPort.PortIdentifier))
                    {
                        var port = new CountryPortResponseViewModel(new CountryPortResponse
                        {
                            CountryId = selectedPort.CountryCode,
                            CountryName = selectedPort.CountryName,
                            Continent = selectedPort.Continent,
                            WorldRegion = selectedPort.WorldRegion,
                            PortId = selectedPort.PortIdentifier,
                            IsPort = true,
                            IsCountry = false,
                            PortName = selectedPort.PortName,
                        }, NavigationContext);

                        port.SelectionChanged = new Action(OnSelectionChanged);
                        // Only a true PortAlertAdded sets HasPortAlert.
                        port.HasPortAlert = selectedPort.PortAlertAdded == true;
                        Add(port);
                    }
                }
                
                AddIsDirty();
                RaiseOnItemAdded();
            }
        }
        #endregion

        #region Country

        /// <summary>
        /// When new countries are actually added, the owner hook runs twice: once inside
        /// AddNewCountries and again here.
        /// </summary>
        private void AddCountries(List<CountryList> selectedCountries)
        {
            if (selectedCountries != null && selectedCountries.Any())
            {
                AddNewCountries(selectedCountries);
                RaiseOnItemAdded();
            }
        }
        private void AddNewCountries(List<CountryList> selectedCountries)
        {
            // Country rows are matched by CountryId against other country rows only. For example,
            // with a country row for X and a port row in Y, selecting X and Y adds just Y as a
            // country row.
            if (Items != null && selectedCountries != null && selectedCountries.Any(selectedCountry => !Items.Any(country => !country.IsPort && country.CountryId == selectedCountry.CountryId)))
            {
                var newCountries = selectedCountries.Where(selectedCountry => !Items.Any(country => !country.IsPort && country.CountryId == selectedCountry.CountryId)).ToList();

                // The Select is lazy, so each row view model is built and wired as AddRange
                // enumerates it.
                AddRange(newCountries.Select(nc =>
                {
                    var country = new CountryPortResponseViewModel(new CountryPortResponse
                    {
                        CountryId = nc.CountryId,
                        CountryName = nc.CountryName,
                        Continent = nc.Continent,
                        WorldRegion = nc.WorldRegion,
                        PortId = nc.PortId,
                        IsPort = false,
                        IsCountry = true,
                        PortName = nc.PortName,
                        NoOfPortText = nc.NoOfPortText,
                        NumberOfPorts = nc.NumberOfPorts,
                    }, NavigationContext);

                    country.SelectionChanged = new Action(OnSelectionChanged);
                    // Country rows start in view mode; port rows are left at their default.
                    country.IsInViewMode = true;
                    
                    return country;
                }));

                AddIsDirty();
                RaiseOnItemAdded();
            }
        }

        #endregion

        #region Add Country
        /// <summary>
        /// ParentId carries this collection's ID, the same token used for the Messenger
        /// registrations.
        /// </summary>
        private Dictionary<string, object> GetAddPortParameters()
        {
            return new Dictionary<string, object>()
            {
                { "ParentId", ID }
            };
        }

        private bool CanAddCountry()
        {
            return true;
        }

        private void AddCountry()
        {
            VMService.ModuleNavigationService.PortPlanning.NavigateAddCountriesDialog(NavigationContext, GetAddCountriesParameters());
        }

        private Dictionary<string, object> GetAddCountriesParameters()
        {
            return new Dictionary<string, object>()
            {
                { "ParentId", ID },
                { "SelectedCountries", GetSelectedCountries() }
            };
        }

        private List<string> GetSelectedCountries()
        {
            if (Items != null && Items.Any())
            {
                var countries = new List<string>();
                return countries;
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Unregisters both handlers with the same token and methods used in the constructor, so
        /// later messages no longer reach this instance.
        /// </summary>
        public override void Cleanup()
        {
            _addCountryCommand = null;
            _removeCommand = null;
            _addPortCommand = null;
            OnItemAdded = null;
            Messenger.Default.Unregister<List<CountryList>>(this, ID, AddCountries);
            Messenger.Default.Unregister<List<PortDetail>>(this, ID, AddPorts);
            base.Cleanup();
        }
    }
}
