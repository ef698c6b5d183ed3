/*
 * Drives the Chase Maintainer screen: a tab collection holding a details tab and a logs tab, an
 * actions menu, and the chase start time detail loaded from the purchasing API. A module security
 * key, read once in the constructor, decides both whether the actions menu has the "Chase
 * Schedule" entry and what the details tab is given as its control flag. Refresh reloads the tabs
 * and starts a new detail fetch without awaiting it. The schedule dialog receives RefreshDetail
 * under "ActionToBePerformed", so saving there refreshes this screen through Refresh.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.ChaseMaintainer
{
    public class ChaseMaintainerViewModel : BaseNavigationViewModel
    {
        #region | private fields |

        private bool _hasChaseMaintainerControl;
        private INavigationChildCollection _items;
        /// <summary>
        /// Starts as an empty detail from the constructor and is replaced only when a fetch returns
        /// data.
        /// </summary>
        private ChaseStartTimeDetailResponseViewModel _chaseStartTimeDetail;
        #endregion

        #region | public properties |
        public bool HasChaseMaintainerControl
        {
            get
            {
                return _hasChaseMaintainerControl;
            }
            set
            {
                Set(() => HasChaseMaintainerControl, ref _hasChaseMaintainerControl, value);
            }
        }
         
        public INavigationChildCollection Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }
        public ChaseStartTimeDetailResponseViewModel ChaseStartTimeDetail
        {
            get
            {
                return _chaseStartTimeDetail;
            }
            set
            {
                Set(() => ChaseStartTimeDetail, ref _chaseStartTimeDetail, value);
            }
        }
        #endregion

        #region | Private members |
        private MenuItem _actions;

        public MenuItem Actions
        {
            // Built lazily on first read; the permission is already set by then, because the
            // constructor reads it.
            get { return _actions ?? (_actions = GetAction()); }
        }
        #endregion

        #region | constructor |
        public ChaseMaintainerViewModel()
            : base("Chase Maintainer", "Chase Maintainer", new ResourceIcon("ChaseGeometry"))
        {
            ChaseStartTimeDetail = new ChaseStartTimeDetailResponseViewModel(NavigationContext);
            // Read once; later changes to the permission are not picked up until the view model is
            // recreated.
            _hasChaseMaintainerControl = VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "770DD171-413F-473A-A158-99A520A14550").Permission;
        }

        #endregion

        #region | private methods |



        #region | base methods |

        protected override void Initialise()
        {
            Items = GetChildItems();
        }

        protected override void Refresh(object parameter)
        {
            if (Items != null)
            {
                Items.Refresh(null);
            }

            // Not awaited, so Refresh returns before the detail arrives; the property setter
            // notifies the view when it does.
            Task download = GetChaseStartDetail();
        }
        #endregion

        #region | private methods |

        private MenuItem GetAction()
        {
            MenuItem action = new MenuItem();
            List<MenuItem> items = new System.Collections.Generic.List<MenuItem>();

            // Without the permission the returned menu item has no children.
            if (_hasChaseMaintainerControl)
            {
                action.Items.Add(new MenuItem("Chase Schedule", "Chase Schedule", "ChangeDueDateGeometry", new RelayCommand(NavigateChaseSchedule))
                {
                    DisplaySize = DisplaySize.WrapOnly
                });
            }

            return action;
        }

        public async Task GetChaseStartDetail()
        {
            ChaseStartTimeDetailResponse ChaseStartEntity = null;
            AddIsBusy();

            // The previous token is released and a new one created before each call, so each fetch
            // runs with its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                ChaseStartEntity = await VMService.DataService.SSVesselPurchasingAPI.GetChaseStartTimeDetail(token);
            }
            catch (System.OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                // Runs on success, cancellation or any other exception, so the busy count set by
                // AddIsBusy is always released.
                RemoveIsBusy();
            }

            if (ChaseStartEntity != null)
            {
                ChaseStartTimeDetail = new ChaseStartTimeDetailResponseViewModel(ChaseStartEntity, NavigationContext);
            }
        }

        private INavigationChildCollection GetChildItems()
        {
            List<TabItemViewModel> components = new List<TabItemViewModel>();
            // RefreshDetail is handed to the details tab so that it can ask for the whole screen
            // to reload.
            components.Add(new ChaseMaintainerDetailsTabViewModel(NavigationContext, _hasChaseMaintainerControl, RefreshDetail));
            components.Add(new ChaseMaintainerLogsTabViewModel(NavigationContext));

            return new TabCollectionViewModel(NavigationContext, components.ToArray());
        }
        #endregion

        #endregion

        #region | public methods |

        public void NavigateChaseSchedule()
        {
            Dictionary<string, object> parameter = new Dictionary<string, object>();
            // The dialog's Refresh looks for exactly this key and calls the action after a
            // successful save.
            parameter.Add("ActionToBePerformed", new System.Action(RefreshDetail));
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateChaseScheduleDialog(this.NavigationContext, parameter);
        }

        /// <summary>
        /// Delegates to Refresh with no parameter: reloads the tabs and fetches the detail again.
        /// </summary>
        public void RefreshDetail()
        {
            Refresh(null);
        }

        /// <summary>
        /// Each owned object is released and its field nulled; base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_chaseStartTimeDetail != null)
            {
                _chaseStartTimeDetail = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
