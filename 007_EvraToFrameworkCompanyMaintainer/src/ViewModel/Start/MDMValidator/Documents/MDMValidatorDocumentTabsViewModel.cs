/*
 * Builds a documents tab whose two child tabs, a company-maintainer document tab and an MDM
 * validator document tab, live in one tab collection that is created the first time Items is read.
 * Refresh turns the wrapper's company entity into a CompanyDocumentParameter and passes it to that
 * collection, which refreshes the child tabs. Cleanup cleans up the collection and drops it, so a
 * later read of Items builds a new one.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Documents;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Documents
{
    public class MDMValidatorDocumentTabsViewModel : TabItemViewModel<MDMValidatorCompanyEntityWrapper>
    {
       

        #region Fields

        private INavigationChildCollection _items;

        #endregion  // Fields


        #region Properties : Items

        public INavigationChildCollection Items
        {
            // Lazy creation: the first read of Items, or the first read after Cleanup has set the
            // field to null, calls GetChildItems and keeps its result.
            get { return _items ?? (_items = GetChildItems()); }
        }

        #endregion  // Items

        #region Constructors
        /// <summary>
        /// The initialising constructor
        /// </summary>
        /// <param name="context">The navigation context</param>
        public MDMValidatorDocumentTabsViewModel(INavigationContext context)
            : base(context, "DOCUMENTS", false)
        {

        }
        #endregion // Constructors
        #region Methods

        /// <summary>
        /// Refreshes the tab items
        /// </summary>
        /// <param name="parameter">The parameter to refresh with</param>
        public override void Refresh(MDMValidatorCompanyEntityWrapper parameter)
        {
            // Reading Items here is what builds the child tabs if no earlier code has read it.
            if (Items != null)
            {
                // If the parameter or its Entity is null, VixId, CompanyId and VettingRequestId
                // are all null, but IsFromMDMValidator is still true and the refresh still goes to
                // the children.
                CompanyDocumentParameter value = new CompanyDocumentParameter
                {
                    VixId = parameter == null || parameter.Entity == null ? null : parameter.Entity.VixId,
                    CompanyId = parameter == null || parameter.Entity == null ? null : parameter.Entity.CmpId,
                    VettingRequestId = parameter == null || parameter.Entity == null ? null : parameter.Entity.VettingRequestId,
                    IsFromMDMValidator = true,
                };

                // To initiate refresh.
                Items.Refresh(value);
            }
        }

        /// <summary>
        /// Gets the child item view models
        /// </summary>
        /// <returns></returns>
        private INavigationChildCollection GetChildItems()
        {
            // The array is handed to the tab collection in the order the tabs are added below.
            List<TabItemViewModel> tabItems = new List<TabItemViewModel>();

            tabItems.Add(new CompanyMaintainerNewDocumentTabViewModel(NavigationContext));          //Shipsure Documents
            tabItems.Add(new MDMValidatorDocumentTabViewModel(NavigationContext));

            return new TabCollectionViewModel(NavigationContext, tabItems.ToArray());
        }
        #endregion  // Methods




        #region Method : Cleanup

        /// <summary>
        /// Cleansup any resources
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                // The children are cleaned up before base.Cleanup runs, and the field is cleared
                // so no cleaned-up collection is reused.
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }

        #endregion  // Cleanup
    }
}
