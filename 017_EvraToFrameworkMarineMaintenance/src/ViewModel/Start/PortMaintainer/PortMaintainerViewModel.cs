/*
 * Backs the port and location maintenance screen. It holds the filter lookups (countries, active
 * status, location types), the scrolling list of port details, and a menu with one add command per
 * vessel activity type. RefreshAsync loads in a fixed order: first a fresh details collection and
 * the add permission, then countries, then activity types. The activity types feed both the add
 * menu and the location type filter, and the details list is reloaded last. A messenger
 * registration on the "AddEditPort" token reloads that list whenever such a message arrives;
 * Cleanup removes the registration and clears the lists.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
    public class PortMaintainerViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Bindable flag; within this class it is only set, to false, in the constructor.
        /// </summary>
        private bool _isPortAdd;

        /// <summary>
        /// Activity types whose Type is "Type", kept from the last non-empty load; they are the
        /// source for both the add menu and LocationTypeList.
        /// </summary>
        private List<PosActivityType> _activityTypeList;

        /// <summary>
        /// Holds each menu Action created in GetLocationType; the list is replaced on every load.
        /// </summary>
        private List<Action> _addReportsCommands;


        #region Attributes

        private List<Lookup> _flags;
        private List<Lookup> _portStatusList;
        private List<Lookup> _locationTypeList;
        /// <summary>
        /// Replaced by a new instance on each RefreshAsync; it is null until the first refresh and
        /// again after Cleanup, which RefreshAddEditPort checks for.
        /// </summary>
        private PortDetailsScrollCollection _portDetailsList;
        #endregion

        #region Properties

        public bool IsPortAdd
        {
            get { return _isPortAdd; }

            set
            {
                Set(() => this.IsPortAdd, ref _isPortAdd, value);
            }
        }
        public List<Lookup> Flags
        {
            get { return _flags; }
            set
            {
                Set(() => this.Flags, ref _flags, value);
            }
        }
        public List<Lookup> PortStatusList
        {
            get { return _portStatusList; }
            set
            {
                Set(() => this.PortStatusList, ref _portStatusList, value);
            }
        }
        public List<Lookup> LocationTypeList
        {
            get { return _locationTypeList; }
            set
            {
                Set(() => this.LocationTypeList, ref _locationTypeList, value);
            }
        }
        public PortDetailsScrollCollection PortDetailsList
        {
            get { return _portDetailsList; }
            set
            {
                Set(() => this.PortDetailsList, ref _portDetailsList, value);
            }
        }


        /// <summary>
        /// Backing field written directly by GetLocationType, which then raises the
        /// LocationTypeMenuList change itself instead of going through the setter.
        /// </summary>
        private List<MenuItem> _loctionationTypeMenuList;


        public List<MenuItem> LocationTypeMenuList
        {
            get { return _loctionationTypeMenuList; }
            set
            {
                Set(() => this.LocationTypeMenuList, ref _loctionationTypeMenuList, value);
            }
        }
        #endregion

        public PortMaintainerViewModel()
            : base(Constant.PortLocationMaintainer, Constant.PortLocationMaintainer, new ResourceIcon("PortGeometry"))
        {
            // Registered before anything loads, so any later "AddEditPort" message reloads the
            // details list; the matching Unregister is in Cleanup.
            Messenger.Default.Register<bool>(this, "AddEditPort", RefreshAddEditPort);
            if (base.IsInDesignMode)
            {
                // Code runs in Blend --> create design time data.
                base.HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            }

            // A null Identifier on "All" stands for no status filter; the other two entries carry
            // Boolean.TrueString and Boolean.FalseString, that is "True" and "False".
            PortStatusList = new List<Lookup>()
                                 {
                                     new Lookup()
                                         {
                                             Identifier = null,
                                             Description = "All"
                                         },
                                     new Lookup()
                                         {
                                             Identifier = Boolean.TrueString,
                                             Description = "Active"
                                         },
                                     new Lookup()
                                         {
                                             Identifier = Boolean.FalseString,
                                             Description = "Inactive"
                                         }
                                 };
            this.IsPortAdd = false;
        }



        /// <summary>
        /// Runs when an add-menu item is chosen and passes that activity type to the find-port view
        /// through the shared navigation context.
        /// </summary>
        private void AddPortLocation(PosActivityType itemLocType)
        {
            base.VMService.ModuleNavigationService.MarineMaintenance.NavigateToFindPortView(base.NavigationContext, itemLocType);
        }



        /// <summary>
        /// Builds the location type filter: an "All" entry with a null Identifier, then one entry
        /// per activity type using Id as Identifier and Param1 as text. For example, two loaded
        /// types give three entries; with no types loaded only "All" is present.
        /// </summary>
        private void FillLocationTypeFilterList()
        {
            var locationTypeList = new List<Lookup>()
            {
                new Lookup()
                {
                    Identifier = null,
                    Description = "All"
                }
            };
            if (_activityTypeList == null)
            {
                LocationTypeList = locationTypeList;
                return;
            }
            foreach (var item in _activityTypeList)
            {
                locationTypeList.Add(new Lookup()
                {
                    Identifier = item.Id,
                    Description = item.Param1
                });
            }
            LocationTypeList = locationTypeList;
        }

        /// <summary>
        /// Releases the current token, which cancels any pending request, then asks for the country
        /// lookup with a new one. A cancellation is swallowed and leaves Flags as it was;
        /// RemoveIsBusy in finally keeps the busy count balanced either way.
        /// </summary>
        private async Task GetCountriesForLookup()
        {
            base.AddIsBusy();
            base.ReleaseCurrentCancelationToken();
            try
            {
                this.Flags = await base.VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, base.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            { }
            finally { base.RemoveIsBusy(); }
        }
        /// <summary>
        /// The message payload is ignored, so any "AddEditPort" message triggers a reload; nothing
        /// happens before the first RefreshAsync or after Cleanup.
        /// </summary>
        private void RefreshAddEditPort(bool canRefresh)
        {
            if (this.PortDetailsList != null)
            {
                this.PortDetailsList.Refresh();
            }
        }


        /// <summary>
        /// Loads vessel activity types with the caller's token and rebuilds the add menu. A
        /// cancelled request leaves activityList null, so the menu and command lists end up empty
        /// while _activityTypeList keeps its earlier content.
        /// </summary>
        private async Task GetLocationType(CancellationToken token)
        {
            List<PosActivityType> activityList = null;


            base.AddIsBusy();

            try
            {
                activityList = await VMService.DataService.VesselServiceCoreAPI.GetPosActivityType(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PosActivityTypeLookupCode.VesselActivityTypes, token);
            }
            catch (OperationCanceledException)
            { }
            finally { base.RemoveIsBusy(); }

            _loctionationTypeMenuList = new List<MenuItem>();
            _addReportsCommands = new List<Action>();
            if (activityList != null && activityList.Any())
            {
                // Only entries whose Type is the literal "Type" go into the menu and the filter.
                _activityTypeList = activityList.Where(x => x.Type == "Type").ToList();

                foreach (var itemLocType in _activityTypeList)
                {
                    var label = itemLocType.Id;
                    // foreach gives each iteration its own itemLocType, so every closure navigates
                    // with the type of its own menu item.
                    var itemRecordCommand = new Action(() =>
                    {
                        AddPortLocation(itemLocType);
                    });
                    _addReportsCommands.Add(itemRecordCommand);
                    var menu = new MenuItem
                    {
                        Command = new RelayCommand(itemRecordCommand),
                        ToolTip = itemLocType.Param1,
                        Label = itemLocType.Param1
                    };
                    _loctionationTypeMenuList.Add(menu);
                }
                // Raised only when activity types were returned.
                RaisePropertyChanged(() => this.LocationTypeMenuList);
            }
        }

        /// <summary>
        /// Order matters here. GetCountriesForLookup releases and replaces the current token
        /// itself, so a fresh token is created afterwards for GetLocationType.
        /// FillLocationTypeFilterList must then run after GetLocationType has set
        /// _activityTypeList.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // A new collection for this context; the Refresh at the end fetches the ports once the
            // filters are ready.
            this.PortDetailsList = new PortDetailsScrollCollection(this.NavigationContext);
            // The add permission is read again from the module's security key on every refresh.
            this.IsAddPortEnabled = base.VMService.ModuleService.GetSecurityKey("MarineMaintenance", "5089A026-40C5-410D-AAF9-4524D117F218").Permission;
            await this.GetCountriesForLookup();
            base.ReleaseCurrentCancelationToken();
            var token = base.CreateCurrentCancelationToken();
            await this.GetLocationType(token);
            FillLocationTypeFilterList();
            this.PortDetailsList.Refresh();
        }

        private bool _isAddPortEnabled;
        public bool IsAddPortEnabled
        {
            get
            {
                return _isAddPortEnabled;
            }

            set
            {
                Set(() => this.IsAddPortEnabled, ref _isAddPortEnabled, value);
            }
        }




        /// <summary>
        /// Unregisters first so that a later "AddEditPort" message no longer reaches this instance.
        /// Each lookup list is then cleared and dropped, and the details collection gets its own
        /// Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "AddEditPort", RefreshAddEditPort);

            if (_flags != null)
            {
                _flags.Clear();
                _flags = null;
            }

            if (_portStatusList != null)
            {
                _portStatusList.Clear();
                _portStatusList = null;
            }

            if (_portDetailsList != null)
            {
                _portDetailsList.Cleanup();
                _portDetailsList = null;
            }

            if (_locationTypeList != null)
            {
                _locationTypeList.Clear();
                _locationTypeList = null;
            }
            if (_activityTypeList != null) { _activityTypeList.Clear(); _activityTypeList = null; }

            base.Cleanup();
        }
    }
}
