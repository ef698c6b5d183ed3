/*
 * Creates or edits a region belonging to a continent. RefreshAsync loads the continent list, reads
 * RegionId and ParentId, builds RegionDetails (filled in when an id is given, blank otherwise),
 * subscribes to its property changes and sets the titles. Selecting a continent writes its name
 * and id into RegionDetails. Every change to RegionDetails re-evaluates the save command, which is
 * enabled only while RegionDetails is dirty. Saving validates, shows a success alert, clears the
 * dirty flags, sends a copy of the region to the opener on the _parentId token and closes the
 * view.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    /// <summary>
    /// <see cref="BaseNavigationViewModel"/>
    /// </summary>
    public class AddEditRegionsViewModel : BaseNavigationViewModel
    {
        #region Private Data Members

        /// <summary>
        /// Messenger token from the "ParentId" parameter, used when sending the saved region.
        /// </summary>
        private string _parentId;
        private Lookup _selectedContinent;
        private List<Lookup> _countinents;
        private RegionDummyEntityViewModel _regionDetails;
        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties

        public Lookup SelectedContinent
        {
            get { return _selectedContinent; }
            set {
                // Set returns true only when the value changes, so selecting the same continent
                // again copies nothing; a selection made while RegionDetails is null is not copied
                // later.
                if(Set(() => SelectedContinent, ref _selectedContinent, value))
                {
                    if(SelectedContinent != null && RegionDetails != null)
                    {
                        // For example, selecting the lookup with Description "Europe" and
                        // Identifier "C3" sets CountinentName to "Europe" and CountinentId to
                        // "C3".
                        RegionDetails.CountinentName = SelectedContinent.Description;
                        RegionDetails.CountinentId = SelectedContinent.Identifier;
                    }
                }
            }
        }

        public List<Lookup> Countinents
        {
            get { return _countinents; }
            set { Set(() => Countinents, ref _countinents, value); }
        }

        public RegionDummyEntityViewModel RegionDetails
        {
            get { return _regionDetails; }
            set { Set(() => RegionDetails, ref _regionDetails, value); }
        }

        public RelayCommand SaveCommand
        {
            // Created lazily; RaiseCommandChanges checks the field first, so notifying never
            // creates it.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveRegionDetails, CanSaveRegionDetails)); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditRegionsViewModel"/> class.
        /// </summary>
        public AddEditRegionsViewModel() : base("", "")
        {
            // In the designer, a design navigation context is hooked so the view model has a
            // context to work with.
            if (IsInDesignMode)
            {
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        #endregion
        
        #region Private Methods

        /// <summary>
        /// Disabled until RegionDetails exists and has unsaved changes.
        /// </summary>
        private bool CanSaveRegionDetails()
        {
            return RegionDetails != null && RegionDetails.IsDirty;
        }

        private void SaveRegionDetails()
        {
            SaveRegionDetailsAsync();
        }

        /// <summary>
        /// Runs synchronously; a null region or a failed validation does nothing and keeps the view
        /// open.
        /// </summary>
        private void SaveRegionDetailsAsync()
        {
            //validating the form
            if (_regionDetails != null && _regionDetails.Validate())
            {
                AddIsBusy();
                try
                {
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                //Show the success message
                VMService.DialogService.AlertOnUI(MessageType.Success, "Region saved successfully.");
                // Both the region's and the view's dirty state are cleared once the save is
                // reported.
                RegionDetails.ClearIsDirty();
                ClearIsDirty();

                // A new instance with the four fields copied is sent, so the receiver holds an
                // object separate from RegionDetails, which Cleanup later cleans up.
                Messenger.Default.Send(new RegionDummyEntityViewModel
                {
                   CountinentName = RegionDetails.CountinentName,
                   CountinentId = RegionDetails.CountinentId,
                   RegionName = RegionDetails.RegionName,
                   RegionId = RegionDetails.RegionId
                }, _parentId);

                //Go back to the list
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Any property change on the region re-evaluates SaveCommand through CanSaveRegionDetails.
        /// </summary>
        private void SelectedRegion_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }
        #endregion

        #region Protected Methods
      
        
        /// <summary>
        /// An earlier token is released before a new one is created; Countinents is set to five
        /// fixed entries, C1 to C5, only after the lookup call completes, and a cancelled call
        /// leaves it unchanged.
        /// </summary>
        private async Task GetContinentsList()
        {
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                var CountriesData = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
                List<Lookup> CountinentsData = new List<Lookup>();
                CountinentsData.Add(new Lookup { Description = "Asia", Identifier = "C1" });
                CountinentsData.Add(new Lookup { Description = "Oceania", Identifier = "C2" });
                CountinentsData.Add(new Lookup { Description = "Europe", Identifier = "C3" });
                CountinentsData.Add(new Lookup { Description = "Africa", Identifier = "C4" });
                CountinentsData.Add(new Lookup { Description = "Americas", Identifier = "C5" });
                Countinents = CountinentsData;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Determines whether this instance can be closed.
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Closing is refused while a busy operation is in progress.
            return !IsBusy;
        }
        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter changes nothing; otherwise it must be a dictionary holding both
            // "RegionId" and "ParentId", or the cast or the indexer fails.
            if (parameter != null)
            {
                await GetContinentsList();
                //Extract Parameter values
                var parameterDictionary = parameter as Dictionary<string, object>;
                // A value that is not a string becomes null here and selects add mode.
                string regionId = parameterDictionary["RegionId"] as string;
                _parentId = Convert.ToString(parameterDictionary["ParentId"]);

                //Setting up the region details
                if (!string.IsNullOrWhiteSpace(regionId))
                {
                    RegionDummyEntityViewModel result = null;
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    System.Threading.CancellationToken token = CreateCurrentCancelationToken();
                    try
                    {
                        // An id produces a region with the fixed name "South Asia" and continent
                        // "C1"; SelectedContinent is not set from it.
                        result = new RegionDummyEntityViewModel(new RegionDetails(), NavigationContext)
                        {
                            RegionName = "South Asia",
                            RegionId = regionId,
                            CountinentId = "C1"
                        };
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    RemoveIsBusy();

                    if (result != null)
                    {
                        RegionDetails = result;
                    }
                }
                else
                {
                    RegionDetails = new RegionDummyEntityViewModel(new RegionDetails(), NavigationContext);
                }

                // Runs for both branches. The property-change subscription added next drives the
                // save command, and Cleanup removes it.
                RegionDetails.SetStartMarkDirty();

                //Register the event
                RegionDetails.PropertyChanged += SelectedRegion_PropertyChanged;
                // A blank id gives "Add Region" as both title and description; any other id gives
                // "Edit Region".
                Title = string.IsNullOrWhiteSpace(regionId) ? "Add Region" : "Edit Region";
                Description = string.IsNullOrWhiteSpace(regionId) ? "Add Region" : "Edit Region";
            }
           
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The handler is removed before the region is cleaned up, so that cleanup cannot
            // re-evaluate the command.
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (RegionDetails != null)
            {
                RegionDetails.PropertyChanged -= SelectedRegion_PropertyChanged;
                RegionDetails.Cleanup();
                RegionDetails = null;
            }
            if (_selectedContinent != null)
            {
                _selectedContinent = null;
            }
            if (_countinents != null)
            {
                _countinents.Clear();
                _countinents = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
