/*
 * Hosts the PO Text Maintainer screen. Initialise builds a two-tab collection, with the vessel tab
 * selected and listed before the entity tab, refreshes both, and builds the Manage menu. Each add
 * entry in that menu appears only when its module security key grants permission, and each opens
 * the add/edit view with the Vessel or Entity company type. That company type later decides which
 * tab the add/edit view tells to reload after a save. Cleanup releases the tabs and the commands.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ProcurementMaintenance;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Accounts;


namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.POTextMaintainer
{
    public class PurchOrderTextNavigationViewModel : BaseNavigationViewModel
    {
        #region | Fields |
        private INavigationChildCollection _tabItems;
        private MenuItem _poTextAction;
        private MenuItem _manage;
        private RelayCommand _addCommand;
        private RelayCommand _addEntityCommand;

        #endregion

        #region | Constructor |

        public PurchOrderTextNavigationViewModel()
            : base("PO Text Maintainer", "PO Text Maintainer", new ResourceIcon("POTextMaintainer"))
        {

        }
        #endregion | Constructor |

        #region | Public Properties |

        public INavigationChildCollection TabItems
        {
            get => _tabItems;
            // The setter is private, so only Initialise supplies the collection.
            private set => Set(() => TabItems, ref _tabItems, value);
        }

        public MenuItem POTextAction
        {
            get => _poTextAction;
            set => Set(() => POTextAction, ref _poTextAction, value);
        }

        public MenuItem Manage
        {
            get => _manage;
            set => Set(() => Manage, ref _manage, value);
        }
        public RelayCommand AddCommand
        {
            // Both add commands are built lazily with no CanExecute check, so they are always
            // enabled once shown. Access is limited instead by whether CreateManage puts them in
            // the menu.
            get => _addCommand ?? (_addCommand = new RelayCommand(AddPOText));
        }

        public RelayCommand AddEntityCommand
        {
            get => _addEntityCommand ?? (_addEntityCommand = new RelayCommand(AddEntityPOText));
        }
        #endregion | Public Properties |

        #region   | Initialise & Create Methods |
        /// <summary>
        /// Returns a non-null MenuItem in every case. When neither permission is granted, its Items
        /// stay empty and no Add button appears.
        /// </summary>
        private MenuItem CreateManage()
        {
            MenuItem ret1 = new MenuItem();
            List<MenuItem> subManageList = new List<MenuItem>();

            // Each entry is checked against its own security key, so a user may see one add
            // option, both, or neither.
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "A160A7EF-459B-4329-99D5-FF556FBA9A66").Permission)
            {
                MenuItem addVesselPOText = new MenuItem("Add Vessel PO Text", "Add PO Text", "PlusGeometry", AddCommand);
                subManageList.Add(addVesselPOText);

            }
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "82EB82AF-07F1-4890-AFF7-0D68777842C7").Permission)
            {
                MenuItem addEntityPOText = new MenuItem("Add Entity PO Text", "Add Entity PO Text", "PlusGeometry", AddEntityCommand);
                subManageList.Add(addEntityPOText);

            }
            // The dropdown is created only when at least one entry passed its check, which avoids
            // an Add button with nothing under it.
            if (subManageList.Any())
            {
                ret1.Items.Add(new MenuItemDropDownButton("Add", "PlusGeometry",
                    subManageList.ToArray())
                { DisplaySize = DisplaySize.Large });
            }

            return ret1;
        }

        protected override void Initialise()
        {
            // Starts from an empty tab array, then adds the tabs in display order. The vessel tab
            // is marked selected so it is the one shown first.
            TabItems = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { });
            TabItems.Add(new POVesselTextTabViewModel(NavigationContext) { IsSelected = true });
            TabItems.Add(new POEntityTextTabViewModel(NavigationContext));
            // Refreshes the tab collection with a null parameter immediately after both tabs are
            // added.
            TabItems.Refresh(null);

            // Built after the tabs, and before the base initialisation runs.
            Manage = CreateManage();
            base.Initialise();
        }

        #endregion | Initialise & Create Methods |            

        #region |   Cleanup |

        /// <summary>
        /// Releases the action menu item and the tab collection when present. The tab collection's
        /// cleanup is the call expected to reach each tab's messenger unregistration.
        /// </summary>
        public override void Cleanup()
        {
            if (_poTextAction != null)
            {
                _poTextAction.Cleanup();
                _poTextAction = null;
            }
            if (_tabItems != null)
            {
                _tabItems.Cleanup();
                _tabItems = null;
            }
            // Clearing the lazy command fields means any later access builds new commands.
            _addCommand = null;
            _addEntityCommand = null;
            base.Cleanup();
        }

        #endregion |   Cleanup |

        #region | Command Methods |
        /// <summary>
        /// Navigates with a null second argument and false, together with the Vessel company type.
        /// A save made from the resulting form therefore uses the vessel tab's token.
        /// </summary>
        private void AddPOText()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateAddEditPOTextView(NavigationContext, null, false, AccountingCompanyType.Vessel);
        }

        /// <summary>
        /// Same navigation as AddPOText, but with the Entity company type, which routes the
        /// post-save refresh to the entity tab.
        /// </summary>
        private void AddEntityPOText()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateAddEditPOTextView(NavigationContext, null, false, AccountingCompanyType.Entity);
        }

        #endregion | Command Methods |

    }
}
