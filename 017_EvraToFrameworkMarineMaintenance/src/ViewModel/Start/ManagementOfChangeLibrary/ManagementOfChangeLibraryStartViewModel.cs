/*
 * Drives the Management of Change library start page. It loads the library collection on refresh,
 * offers an Add menu action gated by a security permission, and reloads the list on request.
 * Refresh builds a new MOCLibraryDetailCollection and refreshes it at once. RefreshCommand and
 * every bool message on the "RefreshMOCLList" token reload that same collection. The Add menu item
 * is bound to AddMOCLTemplateCommand, which opens the add dialog with a new parameter object.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary
{
    public class ManagementOfChangeLibraryStartViewModel : BaseNavigationViewModel
    {
        private MenuItemGroup _addActionGroup;
        private RelayCommand _addMOCLTemplateCommand;
        private RelayCommand _refreshCommand;
        private MOCLibraryDetailCollection _detailCollection;


        #region Properties
        public MenuItemGroup AddActionGroup
        {
            // Built lazily on first read. CreateAddActionGroup stores the group in the field
            // itself as well as returning it.
            get { return _addActionGroup ?? (_addActionGroup = CreateAddActionGroup()); }
        }

        public MOCLibraryDetailCollection DetailCollection
        {
            get { return _detailCollection; }
            set { Set(() => DetailCollection, ref _detailCollection, value); }
        }
        #endregion

        public RelayCommand AddMOCLTemplateCommand
        {
            // Enabled only while the module service grants the permission tied to the key in
            // CanNavigateToAddTemplateView.
            get { return _addMOCLTemplateCommand ?? (_addMOCLTemplateCommand = new RelayCommand(NavigateAddMOCLDailogView, CanNavigateToAddTemplateView)); }
        }

        public RelayCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshDetails)); }
        }


        public ManagementOfChangeLibraryStartViewModel() : base("Management Of Change Library", "Management Of Change Library", new ResourceIcon("ManagementOfChangeGeometry"))        {
            // Stays registered for the page's lifetime; Cleanup removes it.
            Messenger.Default.Register<bool>(this, "RefreshMOCLList", RefreshList);

        }

        protected override void Refresh(object parameter)
        {

            DetailCollection = new MOCLibraryDetailCollection(NavigationContext);
            // Loaded at once, unlike the designer pages, which leave their rows to a search.
            DetailCollection.Refresh();

        }

        private void RefreshDetails()
        {
            // Guards against refresh requests that arrive before Refresh has built the collection
            // or after Cleanup has dropped it.
            if (DetailCollection != null)
            {
                DetailCollection.Refresh();
            }
        }

        private void RefreshList(bool obj)
        {
            // The bool value is ignored, so any message on this token reloads the list.
            RefreshDetails();
        }
        #region Private Methods
        private MenuItemGroup CreateAddActionGroup()
        {
            _addActionGroup = new MenuItemGroup("");
            // Bound to AddMOCLTemplateCommand, so the menu item's enabled state follows that
            // command's permission check.
            MenuItem addMenuItem = new MenuItem("Add", "Add", "PlusGeometry", AddMOCLTemplateCommand) { DisplaySize = DisplaySize.Large };
            _addActionGroup.Items.Add(addMenuItem);
            return _addActionGroup;
        }

        /// <summary>
        /// Reads the MarineMaintenance permission for this key afresh each time the command's
        /// CanExecute is queried.
        /// </summary>
        private bool CanNavigateToAddTemplateView()
        {
            // Security Checkpoint
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "A118FDE4-CC97-4D4A-A884-55D1925C60E6").Permission;
        }

        private void NavigateAddMOCLDailogView()
        {
            // Each add gets a fresh parameter object holding its default values.
            var param = new ManagementOfChangeLibraryParameter();
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddMOCLDailogView(NavigationContext, param);
        }

        #endregion
        public override void Cleanup()
        {
            // Unregistered before the collection is cleaned up, so a late message cannot reload a
            // collection during teardown.
            Messenger.Default.Unregister<bool>(this, "RefreshMOCLList", RefreshList);
            _addMOCLTemplateCommand = null;
            _refreshCommand = null;
            if (DetailCollection != null)
            {
                DetailCollection.Cleanup();
                DetailCollection = null;
            }
            base.Cleanup();
        }
    }
}
