/*
 * Backs an attachments dialog for an order line. Refresh unpacks a ViewDocumentsParameters object
 * into the ids, the attachment parameters and a template view model. When the caller supplies
 * preloaded attachments, they are shown as given and no load happens. Otherwise the attachment
 * collection is built once from the navigation context and the stored attachment parameters, and
 * is then refreshed on every call.
 */
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses
{
    public class EntityOrderLineAttachmentDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Copied from Parameters and used only when the attachment collection is first created.
        /// </summary>
        private Framework.Common.ModuleNavigation.Common.AttachmentParameters _attachmentsParameters;
        private string _sourceId;
        private string _parentId;

        private ViewDocumentsParameters _parameters;
        private DocumentDetailCollectionViewModel _attachments;
        /// <summary>
        /// Taken from the parameters unchanged, so the dialog can show content supplied by the
        /// caller.
        /// </summary>
        private BaseViewModel _templateViewModel;

        #endregion Fields
        #region Properties

        #region Parameters
        public ViewDocumentsParameters Parameters
        {
            get { return _parameters; }
            set
            {
                Set(() => Parameters, ref _parameters, value);
            }
        }
        #endregion Parameters

        #region Attachments

        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set
            {
                Set(() => Attachments, ref _attachments, value);
            }
        }

        #endregion Attachments

        #region TemplateViewModel
        public BaseViewModel TemplateViewModel
        {
            get { return _templateViewModel; }

            set { Set(() => TemplateViewModel, ref _templateViewModel, value); }
        }

        #endregion TemplateViewModel

        #endregion Properties

        #region EntityOrderLineAttachmentDialogViewModel

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityOrderLineAttachmentDialogViewModel"/> class.
        /// </summary>
        public EntityOrderLineAttachmentDialogViewModel()
            : base("Attachments", "Attachments dialog view", null) { }

        #endregion EntityOrderLineAttachmentDialogViewModel

        #region Refresh

        /// <summary>
        /// refresh data as abstract method
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // Extraction must come first, because the check below and InitialiseAttachments read
            // what it stores.
            ExtractParameters(parameter);
            // Preloaded attachments skip both steps, because ExtractParameters has already
            // assigned them.
            if (Parameters != null && !Parameters.HasPreloadedAttachments)
            {
                InitialiseAttachments();
                RefreshAttachments();
            }
        }

        /// <summary>
        /// Extracts the parameters from the parameters passed in
        /// </summary>
        /// <param name="parameter"></param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type changes nothing, so Parameters keeps the value from an
            // earlier call, which may be null.
            if (parameter is ViewDocumentsParameters)
            {
                Parameters = parameter as ViewDocumentsParameters;
                if (Parameters!=null)
                {
	                _sourceId = Parameters.SourceId;
	                _parentId = Parameters.ParentId;
	                _attachmentsParameters = Parameters.AttachmentsParameters;
	                TemplateViewModel = Parameters.TemplateViewModel;
	                if (Parameters.HasPreloadedAttachments)
	                {
		                Attachments = Parameters.Attachments;
	                }
                }
               
            }
        }

        /// <summary>
        /// Initialises the attachments
        /// </summary>
        private void InitialiseAttachments()
        {
            // The collection is reused on later refreshes, so attachment parameters arriving after
            // the first load do not rebuild it.
            if (_attachments == null)
            {
                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, _attachmentsParameters);
            }
        }

        /// <summary>
        /// Refreshes the attachments
        /// </summary>
        private void RefreshAttachments()
        {
            // Refresh on the collection is asked for only when one exists, for example when
            // creation was skipped.
            if (_attachments != null)
            {
                Attachments.Refresh();
            }
        }

        #endregion Refresh
    }
}
