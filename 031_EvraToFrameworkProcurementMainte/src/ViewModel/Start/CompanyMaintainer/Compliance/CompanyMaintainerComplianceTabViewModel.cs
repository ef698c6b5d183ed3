/*
 * Hosts three compliance sub-tabs (HSEQ, procurement, finance) in a tab collection built on first
 * access to Items. Refresh keeps the latest non-null parameter, publishes a page URL from it and
 * then passes the parameter, even when null, to every sub-tab. Selecting the tab publishes the URL
 * again from the stored parameter, so the page address follows the visible tab. Cleanup releases
 * the collection and nulls it, so a later access to Items builds a fresh one.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Compliance
{
    public class CompanyMaintainerComplianceTabViewModel : TabItemViewModel<CompanyMaintainerParameterWrapper>
    {
        /// <summary>
        /// Built lazily; because Cleanup sets _items to null, touching Items after Cleanup creates
        /// new sub-tab instances.
        /// </summary>
        public INavigationChildCollection Items => _items ?? (_items = GetChildItems());

        public CompanyMaintainerComplianceTabViewModel(INavigationContext context) : base(context, "VERSION 1", false)
        {
        }

        public CompanyMaintainerComplianceTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(),
                                                                    "COMPLIANCE", false)
        {
            if (IsInDesignMode)
            {
                // In design mode the sub-tabs use their parameterless constructors, and the first
                // tab is marked selected after all tabs are deselected, so exactly one tab is
                // selected.
                _items = new TabCollectionViewModel(NavigationContext, new HSEQComplianceSubTabViewModel(),
                                                    new ProcurementComplianceSubTabViewModel(),
                                                    new FinanceComplianceSubTabViewModel());
                RaisePropertyChanged(() => Items);
                ((TabCollectionViewModel)Items).ToList().ForEach(x => x.IsSelected = false);
                ((TabCollectionViewModel)Items).FirstOrDefault().IsSelected = true;
            }
        }

        public override void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            if (Items != null)
            {
                if (parameter != null)
                {
                    // Stored for OnSelected, which reuses it to publish the URL again when the
                    // user comes back to this tab.
                    _currentParameter = parameter;
                    CallSetURL(parameter);
                }
                // Runs whether or not parameter is null, so sub-tabs get a null refresh while the
                // stored parameter stays unchanged.
                Items.Refresh(parameter);
            }
        }

        protected override void OnSelected()
        {
            // Entity is checked because CallSetURL reads Entity.CmpId; before any non-null
            // Refresh, selecting the tab publishes no URL.
            if (_currentParameter != null && _currentParameter.Entity != null)
            {
                CallSetURL(_currentParameter);
            }

            base.OnSelected();
        }

        /// <summary>
        /// Requires item.Entity to be non-null, since CmpId is read from it when the parameter
        /// dictionary is built.
        /// </summary>
        private void CallSetURL(CompanyMaintainerParameterWrapper item)
        {
            // For example, IsFromCompanyMaintainer true gives
            // "CompanyMaintainer"/"CompanyMaintainerStartView", and false gives
            // "ProcurementMaintenance"/"NavItemView".
            var module = item.IsFromCompanyMaintainer
                ? "CompanyMaintainer"
                : "ProcurementMaintenance";
            var view = item.IsFromCompanyMaintainer
                ? "CompanyMaintainerStartView"
                : "NavItemView";

            // The company id and tab names go into the URL so the target view can reopen this
            // company on this tab.
            var parameters = new Dictionary<string, object>()
                             {
                                 {"IsCalledFromSignOffPage", item.IsCalledFromSignOffPage},
                                 {"CompanyId", item.Entity.CmpId},
                                 {"TabSelected", "CompanyMaintainerCompliancesTabViewModel"},
                                 {"SubTabSelected", "CompanyMaintainerComplianceTabViewModel"}
                             };
            SetURL(new PageSourceParameters()
                   {
                       NavigationDetails = new PageSourceNavigationDetails()
                                           {
                                               ModuleName = module,
                                               ViewName = view,
                                               Param = parameters
                                           }
                   });
        }

        private INavigationChildCollection GetChildItems()
        {
            return new TabCollectionViewModel(NavigationContext, new HSEQComplianceSubTabViewModel(NavigationContext),
                                              new ProcurementComplianceSubTabViewModel(NavigationContext),
                                              new FinanceComplianceSubTabViewModel(NavigationContext));
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                ((ICleanup)_items).Cleanup();
                // Nulled after cleanup so the disposed collection is never handed out again.
                _items = null;
            }
            base.Cleanup();
        }

        private CompanyMaintainerParameterWrapper _currentParameter;
        private INavigationChildCollection _items;
    }
}
