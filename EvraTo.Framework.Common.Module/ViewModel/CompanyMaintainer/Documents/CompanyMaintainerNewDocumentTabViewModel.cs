using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Documents;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Documents
{
    /// <summary>
    /// Shipsure documents tab: the documents held in ShipSure for the company of the parameter.
    /// </summary>
    public class CompanyMaintainerNewDocumentTabViewModel : TabItemViewModel<CompanyDocumentParameter>
    {
        #region Private Members

        /// <summary>
        /// _documents
        /// </summary>
        private List<CompanyCertificateDocumentDetail> _documents;

        #endregion

        #region Public Members

        /// <summary>
        /// Gets or sets the company's documents.
        /// </summary>
        public List<CompanyCertificateDocumentDetail> Documents
        {
            get
            {
                return _documents;
            }
            set
            {
                Set(() => Documents, ref _documents, value);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerNewDocumentTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CompanyMaintainerNewDocumentTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "SHIPSURE DOCUMENTS")
        {
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Loads the documents of the parameter's company; without a company the tab is cleared.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async void Refresh(CompanyDocumentParameter parameter)
        {
            base.Refresh(parameter);
            Documents = null;

            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.CompanyId))
            {
                AddIsBusy();
                try
                {
                    Documents = await VMService.DataService.ShipsureMaintainerService.GetDocumentListForMDM(parameter.CompanyId);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            Documents = null;
            base.Cleanup();
        }

        #endregion
    }
}
