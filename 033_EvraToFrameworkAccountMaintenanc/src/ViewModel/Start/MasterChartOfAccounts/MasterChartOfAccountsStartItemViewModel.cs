/*
 * Builds the detail pane for a selected master chart. It holds a tab collection made of the chart
 * tab, which is selected first, and the audit tab. It also holds an action menu whose one entry
 * opens the account library list. The menu is created the first time AccountLibrary is read. Its
 * single item exists only if a module permission check passes at that moment; otherwise the
 * collection is empty. Cleanup releases the menu and the command, so later reads rebuild them.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System.Collections.Generic;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts
{
    public class MasterChartOfAccountsStartItemViewModel : DetailViewModel
    {
        private SpecialisedObservableCollection<MenuItem> _accountLibrary;
        private RelayCommand _accountLibraryCommand;

        public SpecialisedObservableCollection<MenuItem> AccountLibrary
        {
            // Created once; the permission is not checked again on later reads until Cleanup
            // clears the field.
            get { return _accountLibrary ?? (_accountLibrary = new SpecialisedObservableCollection<MenuItem>(GetAccountLibraryAction())); }

        }
        public RelayCommand AccountLibraryCommand
        {
            get { return _accountLibraryCommand ?? (_accountLibraryCommand = new RelayCommand(GetAccountLibrary)); }
        }

        public MasterChartOfAccountsStartItemViewModel(Common.Services.INavigationContext context) : base(context)
        {

        }
        
        /// <summary>
        /// The parameterless constructor uses the design-time navigation context.
        /// </summary>
        public MasterChartOfAccountsStartItemViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {

        }

        public override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        public override void Initialise()
        {
            base.Initialise();
        }

        protected override INavigationChildCollection InitialiseItems()
        {
            // Both tabs get this pane's navigation context, and IsSelected on the chart tab makes
            // it the tab shown first.
            return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                new MasterChartTabViewModel(NavigationContext) { IsSelected = true },
                new MasterChartAuditTabViewModel(NavigationContext)
            });
        }

        private List<MenuItem> GetAccountLibraryAction()
        {
            // When the check fails, an empty list is returned rather than null, so the collection
            // constructor always receives a list.
            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "52D38085-FE32-4517-BB53-4807FA007C1E").Permission == true)
            {

                return new List<MenuItem>
                {
                    new MenuItem
                    {
                        Label = WordingLocalisation.Basic_Account_Library,
                        ToolTip = WordingLocalisation.Basic_Account_Library,
                        Icon = BaseIconViewModel.AccountLibraryGeometry,
                        Command = AccountLibraryCommand,
                        DisplaySize = DisplaySize.Both
                    },
                };
            }else
            {
                return new List<MenuItem>();
            }
        }

        private void GetAccountLibrary()
        {
            // Opens the account library list view through the module navigation service, passing
            // this pane's navigation context.
            VMService.ModuleNavigationService.AccountMaintenance.AccountLibraryListView(NavigationContext);
        }

        public override void Cleanup()
        {
            if (_accountLibrary != null)
            {
                // The collection is cleaned before its field is nulled, and the command is dropped
                // too, so a later read of AccountLibrary builds a fresh menu bound to a fresh
                // command.
                _accountLibrary.Cleanup();
                _accountLibrary = null;
            }

            _accountLibraryCommand = null;
            base.Cleanup();
        }
    }
}
