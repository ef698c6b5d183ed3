/*
 * Represents the compliance tab of the company maintainer, which holds two child tabs: one for
 * vetting documents and one for supporting documents. Refresh stores the parameter wrapper,
 * publishes a page URL that reopens the company maintainer start view on this tab, and forwards
 * the wrapper to the child tab collection. Selecting the tab publishes that URL again from the
 * stored wrapper. Cleanup tears the children down, so the next read of Items builds them again.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    /// <summary>
    /// Class CompanyMaintainerComplianceTabViewModel.
    /// </summary>
    public class CompanyMaintainerComplianceTabViewModel : TabItemViewModel<CompanyMaintainerParameterWrapper>
    {
        #region Private Property
        /// <summary>
        /// Holds the last non-null wrapper passed to Refresh; OnSelected reuses it to rebuild the
        /// URL.
        /// </summary>
        private CompanyMaintainerParameterWrapper _currentParameter;
        #endregion

        #region Public Property

        private INavigationChildCollection _items;
        public INavigationChildCollection Items
        {
            get
            {
                // The collection is built on first read and cached; Cleanup resets it to null, so
                // a later read creates fresh child tabs.
                return _items ?? (_items = GetChildItems());
            }
        }
        #endregion

        #region Interface Impl   

        public CompanyMaintainerComplianceTabViewModel(INavigationContext context) : base(context, "COMPLIANCE", false)
        {
        }

        public CompanyMaintainerComplianceTabViewModel() : base(NavigationContext.DesignContext(), "COMPLIANCE", false)
        {
        }

        #endregion
        #region Private Methods

        private void CallSetURL(CompanyMaintainerParameterWrapper item)
        {
            // TabSelected holds the runtime type name of this class. The method reads
            // item.Entity.CmpId, so the wrapper must carry an entity.
            var parameterDictionary = new Dictionary<string, object> {
                { "IsCalledFromSignOffPage", item.IsCalledFromSignOffPage},
                { "CompanyId", item.Entity.CmpId },
                {"TabSelected",this.GetType().Name }
            };

            SetURL(new PageSourceParameters
            {
                NavigationDetails = new PageSourceNavigationDetails
                {
                    ModuleName = "CompanyMaintainer",
                    ViewName = "CompanyMaintainerStartView",
                    Param = parameterDictionary
                }
            });
        }

        private INavigationChildCollection GetChildItems()
        {
            var items = new List<TabItemViewModel>();

            items.Add(new CompanyMaintainerVettingDocumentsTabViewModel(NavigationContext));
            items.Add(new CompanyMaintainerSupportingDocumentsTabViewModel(NavigationContext));

            // The child tabs are listed in this order: vetting documents, then supporting
            // documents.
            return new TabCollectionViewModel(NavigationContext, items.ToArray());
        }
        #endregion

        #region Public Method

        public override void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            // A null parameter is ignored entirely, which leaves any earlier wrapper and URL in
            // place.
            if (parameter != null)
            {
                _currentParameter = parameter;
                CallSetURL(parameter);

                if (Items != null)
                {
                    Items.Refresh(parameter);
                }
            }
        }

        protected override void OnSelected()
        {
            // The URL is published again only when Refresh has stored a wrapper with an entity;
            // before the first refresh, selection just defers to the base class.
            if (_currentParameter != null && _currentParameter.Entity != null)
            {
                CallSetURL(_currentParameter);
            }

            base.OnSelected();
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                // The children are cleaned up before the reference is dropped.
                _items.Cleanup();
                _items = null;
            }
            _currentParameter = null;
            base.Cleanup();
        }

        #endregion
    }
}
