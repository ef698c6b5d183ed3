/*
 * Drives the maker maintainer start screen: it holds the scrolling maker list, the status filter
 * values and the country lookup, and turns user commands into calls on the marine maintenance
 * navigation service. Each refresh replaces the maker list with a new one filtered to Active and
 * reloads the countries under a new cancellation token. Adding a maker is a round trip: AddMaker
 * opens the find-maker view with this view model's ID, and AddEditMaker, registered on the
 * messenger under that same ID, opens the add/edit view for a maker name received as a string
 * message. Cleanup undoes that registration and drops the held lists and the add command.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class MakerMaintainerNavigationViewModel : BaseNavigationViewModel
    {
        #region private properties

        /// <summary>
        /// Replaced with a new instance on every refresh; the property goes through Set, so a
        /// change raises notification and the view rebinds to the new list.
        /// </summary>
        private MakerDetailScrollCollectionViewModel _makerDetailsList;
        private List<StatusType> _makerStatusList;
        private List<Lookup> _countryList;
        /// <summary>
        /// Created on the first read of AddMakerCommand and cached; Cleanup resets it to null, so a
        /// later read builds a fresh command.
        /// </summary>
        private RelayCommand _addMakerCommand;

        /// <summary>
        /// Each of these four commands takes the maker id as its string parameter and hands it to
        /// the matching navigation method; each is created on first read and then reused.
        /// </summary>
        private RelayCommand<string> _mappedSupplierCommand;
        private RelayCommand<string> _usageCommand;
        private RelayCommand<string> _modelCommand;
        private RelayCommand<string> _designerCommand;

        #endregion private properties

        #region public properties
        public MakerDetailScrollCollectionViewModel MakerDetailsList { get => _makerDetailsList; set => Set(() => MakerDetailsList, ref _makerDetailsList, value); }
        public List<StatusType> MakerStatusList { get => _makerStatusList; set => Set(() => MakerStatusList, ref _makerStatusList, value); }
        public List<Lookup> CountryList { get => _countryList; set => Set(() => CountryList, ref _countryList, value); }
        public RelayCommand AddMakerCommand
        {
            get
            {
                return _addMakerCommand ?? (_addMakerCommand = new RelayCommand(
                    AddMaker));
            }
        }

        public RelayCommand<string> MappedSupplierCommand
        {
            get
            {
                return _mappedSupplierCommand ?? (_mappedSupplierCommand = new RelayCommand<string>(NavigateToMappedSupplier));
            }
        }
        public RelayCommand<string> UsageCommand
        {
            get
            {
                return _usageCommand ?? (_usageCommand = new RelayCommand<string>(NavigateToUsage));
            }
        }
        public RelayCommand<string> ModelCommand
        {
            get
            {
                return _modelCommand ?? (_modelCommand = new RelayCommand<string>(NavigateToMappedModel));
            }
        }
        public RelayCommand<string> DesignerCommand
        {
            get
            {
                return _designerCommand ?? (_designerCommand = new RelayCommand<string>(NavigateToMappedDesigner));
            }
        }

        #endregion public properties

        public MakerMaintainerNavigationViewModel()
           : base("Maker Maintainer", "Maker Maintainer", new ResourceIcon("TwoCogGeometry"))
        {
            // Design time only: two sample makers give the designer rows to draw. At run time the
            // list stays null until RefreshAsync builds it.
            if (IsInDesignMode)
            {
                MakerDetailScrollCollectionViewModel detail = new MakerDetailScrollCollectionViewModel(NavigationContext.DesignContext());
                detail.Add(new MakerMaintainerDetailViewModel(new Contracts.Custom.MakerMaintainer.MakerMaintainerDetail() { CmpId = "221000018", MakerName = "CASSEN & PLATH", CntId = "AAB", CountryName = "Madeira", Telephone = "35191", Mobile = "", Email = "", UsageCount = 10, MappedModelCount = 10, MappedDesignerCount = 20, MappedSupplierCount = 30 }, NavigationContext.DesignContext()));
                detail.Add(new MakerMaintainerDetailViewModel(new Contracts.Custom.MakerMaintainer.MakerMaintainerDetail() { CmpId = "A_AR0000177", MakerName = "ALSTOM UK", CntId = "AAC", CountryName = "Canary Islands", Telephone = "35191", Mobile = "", Email = "", UsageCount = 10, MappedModelCount = 10, MappedDesignerCount = 20, MappedSupplierCount = 30 }, NavigationContext.DesignContext()));
                MakerDetailsList = detail;
            }
            // String messages sent with this view model's ID as token reach AddEditMaker. Cleanup
            // must unregister with the same message type, token and handler, or this instance
            // stays registered.
            Messenger.Default.Register<string>(this, ID, AddEditMaker);

            // Enum.GetValues returns every StatusType value, ordered by underlying value, so the
            // filter offers all statuses without a hand-kept list.
            MakerStatusList = Enum.GetValues(typeof(StatusType)).OfType<StatusType>().ToList();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A new list on each refresh discards earlier rows; its status is set to Active before
            // the country load starts.
            MakerDetailsList = new MakerDetailScrollCollectionViewModel(NavigationContext);
            MakerDetailsList.MakerStatus = StatusType.Active;
            // The current token is released before the next one is created, so each refresh's
            // country load runs under its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await GetCountries(token);

        }

        #region private methods

        /// <summary>
        /// The four navigation methods below differ only in the target view; each passes this
        /// view's navigation context and the maker id from the command parameter.
        /// </summary>
        private void NavigateToMappedSupplier(string makerId)
        {
            VMService.ModuleNavigationService.MarineMaintenance
                .NavigateToMappedSupplierNavigationView(NavigationContext, makerId);
        }

        private void NavigateToUsage(string makerId)
        {
            VMService.ModuleNavigationService.MarineMaintenance
                .NavigateToUsageListNavigationView(NavigationContext, makerId);
        }

        private void NavigateToMappedModel(string makerId)
        {
            VMService.ModuleNavigationService.MarineMaintenance
                .NavigateToMappedModelNavigationView(NavigationContext, makerId);
        }

        private void NavigateToMappedDesigner(string makerId)
        {
            VMService.ModuleNavigationService.MarineMaintenance
                .NavigateToMappedDesignerNavigationView(NavigationContext, makerId);
        }

        /// <summary>
        /// Handler for the messenger registration in the constructor: the received string becomes
        /// the maker name of the navigation parameter, and the add/edit view opens in this
        /// navigation context.
        /// </summary>
        private void AddEditMaker(string makerName)
        {
            PMSNavigationParameter param = new PMSNavigationParameter() { MakerName = makerName };
            VMService.ModuleNavigationService.MarineMaintenance
                .NavigateToAddEditMakerNavigationView(NavigationContext, param);
        }

        /// <summary>
        /// Passes ID, the same value this view model uses as its messenger token for AddEditMaker.
        /// </summary>
        private void AddMaker()
        {
            VMService.ModuleNavigationService.MarineMaintenance
                .NavigateToFindMakerNavigationView(NavigationContext, ID);
        }

        /// <summary>
        /// Busy state is added before the call and removed in finally, so it is released on
        /// success, cancellation or any other exception. A cancelled call is swallowed and leaves
        /// CountryList as it was; other exceptions still reach RefreshAsync.
        /// </summary>
        private async Task GetCountries(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, string.Empty, false, token);

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

        }

        #endregion private methods


        /// <summary>
        /// Unregistering comes first so AddEditMaker is no longer a messenger target, then the
        /// maker list is cleaned and the lists are cleared and dropped before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<string>(this, ID, AddEditMaker);
            if(_makerDetailsList !=null)
            {
                _makerDetailsList.Cleanup();
                _makerDetailsList = null;
            }
            if(_makerStatusList !=null)
            {
                _makerStatusList.Clear();
                _makerStatusList = null;
            }
            if(_countryList !=null)
            {
                _countryList.Clear();
                _countryList = null;
            }
            if(_addMakerCommand!=null)
            {
                _addMakerCommand = null;
            }
            base.Cleanup();
        }
    }
}
