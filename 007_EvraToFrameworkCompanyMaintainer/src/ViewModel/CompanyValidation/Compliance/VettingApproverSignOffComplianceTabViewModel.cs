/*
 * Acts as the "COMPLIANCE" parent tab of the sign-off page and holds two child tabs, vetting
 * documents and supporting documents, in a tab collection built on first use. Each non-null
 * Refresh stores the parameter, publishes a page URL naming the company and this tab, then passes
 * the same parameter down to the children. Selecting the tab again republishes that URL from the
 * stored parameter. Cleanup drops the stored callback and parameter.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using System;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class VettingApproverSignOffComplianceTabViewModel : TabItemViewModel<CompanyMaintainerParameterWrapper>
    {
        private Action<bool> _enableActionDependingOnResponsibility;
        private INavigationChildCollection _items;
        private CompanyMaintainerParameterWrapper _currentParameter;
        /// <summary>
        /// Built lazily, so the child tabs receive whatever callback the constructor stored; with
        /// the design-time constructor that callback is null.
        /// </summary>
        public INavigationChildCollection Items => _items ?? (_items = GetChildItems());

        public VettingApproverSignOffComplianceTabViewModel(INavigationContext context,Action<bool> enableActionDependingOnResponsibility) : base(context, "COMPLIANCE")
        {
            _enableActionDependingOnResponsibility = enableActionDependingOnResponsibility;
        }

        public VettingApproverSignOffComplianceTabViewModel() : base(NavigationContext.DesignContext(), "COMPLIANCE")
        {

        }

        /// <summary>
        /// Reads item.Entity.CmpId directly, so the caller must pass a parameter that has an
        /// Entity; OnSelected checks for one before calling.
        /// </summary>
        private void CallSetURL(CompanyMaintainerParameterWrapper item)
        {
            var param = new Dictionary<string, object>
            {
                { "IsCalledFromSignOffPage", item.IsCalledFromSignOffPage },
                { "CompanyId", item.Entity.CmpId },
                { "TabSelected", nameof(VettingApproverSignOffComplianceTabViewModel) }
            };
            var pageSourceParameters = new PageSourceParameters
            {
                NavigationDetails = new PageSourceNavigationDetails
                {
                    ModuleName = "CompanyMaintainer",
                    ViewName = "CompanyMaintainerStartView",
                    Param = param
                }
            };
            SetURL(pageSourceParameters);
        }

        private INavigationChildCollection GetChildItems()
        {
            // The vetting documents tab comes first and is the only child given the responsibility
            // callback.
            List<TabItemViewModel> childItems = new List<TabItemViewModel>()
            {
                new VettingApproverSignOffVettingDocumentsTabViewModel(NavigationContext, _enableActionDependingOnResponsibility),
                new VettingApproverSignOffSupportingDocumentsTabViewModel(NavigationContext),
            };

            return new TabCollectionViewModel(NavigationContext, childItems.ToArray());
        }

        public async override void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            if (parameter != null)
            {
                _currentParameter = parameter;
                CallSetURL(parameter);
                if (Items != null)
                    Items.Refresh(parameter);
            }
            base.Refresh(parameter);
        }

        protected override void OnSelected()
        {
            // Republishes only after Refresh has stored a parameter with an Entity; before any
            // Refresh, selecting the tab just runs the base behaviour.
            if (_currentParameter != null && _currentParameter.Entity != null)
            {
                CallSetURL(_currentParameter);
            }
            base.OnSelected();
        }

        public override void Cleanup()
        {
            _enableActionDependingOnResponsibility = null;
            _currentParameter = null;
            base.Cleanup();
        }
    }
}
