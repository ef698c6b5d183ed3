using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

using EvraTo.Framework.Common.Model;

using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Documents
{
    /// <summary>
    /// Child tab showing the attachment collection for the vetting request taken from the refresh
    /// parameter.
    /// </summary>
    public class MDMValidatorDocumentTabViewModel : TabItemViewModel<CompanyDocumentParameter>
    {
        

        #region Property : Documents

        /// <summary>
        /// The private field to access the view model
        /// </summary>
        private DocumentCollectionViewModel _documents;

        /// <summary>
        /// Gets or Sets the Item found in the binding
        /// </summary>
        public DocumentCollectionViewModel Documents
        {
            get { return _documents; }
            set { Set(() => Documents, ref _documents, value); }
        }

        #endregion  // Documents


        #region Constructors
        /// <summary>
        /// The initialising constructor
        /// </summary>
        /// <param name="context">The navigation context</param>
        public MDMValidatorDocumentTabViewModel(INavigationContext context)
            : base(context, "VERSION 1", false)
        {



        }
        #endregion // Constructors
        #region Method : Initialise

        /// <summary>
        /// Initialise the view model
        /// </summary>
        public override void Initialise()
        {
            // The collection exists only after Initialise; Refresh before that does nothing
            // because of the null check.
            Documents = new DocumentCollectionViewModel(NavigationContext);
        }

        #endregion  // Initialise

        #region Method : Refresh  

        /// <summary>
        /// Refreshes the documents tab with the specified parameter
        /// </summary>
        /// <param name="parameter">The parameter to refresh with</param>
        public override void Refresh(CompanyDocumentParameter parameter)
        {
            if (Documents != null)
            {
                // A null parameter sets an empty id, so refresh and filtering run against an empty
                // vetting request id.
                Documents.VettingRequesId = parameter != null ? parameter.VettingRequestId : string.Empty;
                // Calls the collection's own refresh, which starts the service load for the id set
                // just above.
                Documents.Refresh();

            }
        }

        #endregion  // Refresh

        #region Method : Cleanup

        /// <summary>
        /// Cleanup the view model
        /// </summary>
        public override void Cleanup()
        {
            // Goes through the Documents setter so bound views see null after cleanup.
            if (Documents != null)
            {
                Documents.Cleanup();
                Documents = null;
            }


            base.Cleanup();
        }

        #endregion  // Cleanup
    }
}
