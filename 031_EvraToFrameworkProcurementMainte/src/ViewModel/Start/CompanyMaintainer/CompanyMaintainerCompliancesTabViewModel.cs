/*
 * Hosts the compliance tab of the company maintainer, whose content is a tab collection holding a
 * federate tab and a new-compliance tab. When the parameter carries an entity, Refresh remembers
 * it, publishes a page URL for it and selects the sub tab named in the entity. It then refreshes
 * the children with the parameter. Selecting this tab again republishes the URL from the
 * remembered parameter, and Cleanup releases both the children and that parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CompanyMaintainerCompliancesTabViewModel : TabItemViewModel<CompanyMaintainerParameterWrapper>
    {

        #region Private Fields
        CompanyMaintainerParameterWrapper _currentParameter;
        private INavigationChildCollection _items;
        #endregion

        #region Public Properties

        public INavigationChildCollection Items
        {
            get { return _items ?? (_items = GetChildItems()); }
        }

        #endregion

        #region Constructor

        public CompanyMaintainerCompliancesTabViewModel(INavigationContext navigationContext) : base(navigationContext, "COMPLIANCE", false)
        {

        }

        #endregion

        /// <summary>
        /// The parameter must not be null, since Entity is read from it. A parameter without an
        /// entity still reaches the children, but it does not replace the remembered one or change
        /// the URL.
        /// </summary>
        public override void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            if (Items != null)
            {
                if (parameter.Entity != null)
                {
                    _currentParameter = parameter;
                    CallSetURL(parameter);
                    SetSubTab(parameter.Entity.SubTabSelected);
                    
                }

                Items.Refresh(parameter);
            }

        }

        /// <summary>
        /// Uses the last parameter that had an entity, so the URL matches the company shown even
        /// when the tab is reselected without a refresh.
        /// </summary>
        protected override void OnSelected()
        {
            if (_currentParameter != null && _currentParameter.Entity != null)
            {
                CallSetURL(_currentParameter);
            }

            base.OnSelected();
        }

        private void CallSetURL(CompanyMaintainerParameterWrapper item)
        {
            // One flag picks both module and view. True gives the CompanyMaintainer module with
            // CompanyMaintainerStartView; false gives ProcurementMaintenance with NavItemView.
            string id = item.IsFromCompanyMaintainer ? "CompanyMaintainer" : "ProcurementMaintenance";
            string view = item.IsFromCompanyMaintainer ? "CompanyMaintainerStartView" : "NavItemView";

            // TabSelected records this class's own type name,
            // CompanyMaintainerCompliancesTabViewModel, alongside the company id and the sign-off
            // flag.
            var dict = new Dictionary<string, object>()
            {
                  { "IsCalledFromSignOffPage", item.IsCalledFromSignOffPage }
                , { "CompanyId" , item.Entity.CmpId }
                , {"TabSelected" , $"{GetType().Name}" },
            };

            SetURL(
                new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName= id,
                        ViewName= view,
                        Param = dict,
                    }
                });
        }
        #region Private Methods

        private INavigationChildCollection GetChildItems()
        {
            var items = new List<TabItemViewModel>();

            items.Add(new CompanyMaintainerFederateTabViewModel(NavigationContext));
            items.Add(new CompanyMaintainerNewComplianceTabViewModel(NavigationContext));

            return new TabCollectionViewModel(NavigationContext, items.ToArray());
        }

        private void SetSubTab(string subTab)
        {
            if (!string.IsNullOrWhiteSpace(subTab)) 
            {
                TabCollectionViewModel tabCollection = Items as TabCollectionViewModel;
                if (tabCollection != null)
                {
                    // Matching is by exact type name, so a subTab of
                    // CompanyMaintainerNewComplianceTabViewModel selects the second child. An
                    // unknown name or a blank value leaves the selection as it was.
                    var selectedItem = tabCollection.FirstOrDefault(x => x.GetType().Name == subTab.ToString()) as TabItemViewModel;
                    if (selectedItem != null)
                    {
                        selectedItem.IsSelected = true;
                    }
                }
            }
        }

        #endregion


        #region Memory Management

        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            _currentParameter = null;
            base.Cleanup();
        }

        #endregion

    }
}
