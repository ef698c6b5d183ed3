using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Documents;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Documents
{
    /// <summary>
    /// Documents tab of the company maintainer: holds the document tabs and passes the company of
    /// its parameter down to them.
    /// </summary>
    public class CompanyMaintainerCommonDocumentsTabsViewModel : TabItemViewModel<CompanyMaintainerParameterWrapper>
    {
        #region Private Members

        /// <summary>
        /// _items
        /// </summary>
        private INavigationChildCollection _items;

        #endregion

        #region Public Members

        /// <summary>
        /// Gets the document tabs; they are created on first read.
        /// </summary>
        public INavigationChildCollection Items
        {
            get { return _items ?? (_items = new TabCollectionViewModel(NavigationContext, new CompanyMaintainerNewDocumentTabViewModel(NavigationContext))); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerCommonDocumentsTabsViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CompanyMaintainerCommonDocumentsTabsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "DOCUMENTS")
        {
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Refreshes the document tabs with the company and request of the parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            base.Refresh(parameter);
            Items.Refresh(new CompanyDocumentParameter
            {
                CompanyId = parameter == null || parameter.Entity == null ? null : parameter.Entity.CmpId,
                VettingRequestId = parameter == null || parameter.Entity == null ? null : parameter.Entity.VettingRequestId,
            });
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
