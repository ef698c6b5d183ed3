/*
 * Provides the attachments step of the supplier quote entry wizard, which holds a document
 * collection tied to the supplier order and vessel of the shared quote detail. The constructor
 * builds the collection with inline editing on, no final save and no success message, then loads
 * it at once through Refresh. ClearStepIsDirty resets dirty state from the individual documents up
 * to the step itself. Cleanup releases the collection before the base step cleans up.
 */
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Purchasing.ViewModel.Start.EnterSupplierQuote
{
    public class SupplierEnterQuoteAttachmentsViewModel : WizardStepViewModel<SupplierOrderQuoteDetailViewModel>
    {
        #region Properties

        /// <summary>
        /// Backing field for the document collection. Cleanup clears it directly, so no property
        /// change is raised during teardown.
        /// </summary>
        private DocumentDetailCollectionViewModel _attachments;
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set
            {
                Set(() => Attachments, ref _attachments, value);
            }
        }
        #endregion

        #region Constructors

        public SupplierEnterQuoteAttachmentsViewModel(INavigationContext context,
            SupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index)
                : base(context, "Attachments", null, supplierOrderQuoteDetail, index)
        {
          
            if (Attachments == null)
            {
                // SourceId and VesselId use null-conditional access, so a null quote detail gives
                // null ids rather than throwing.
                Attachments = new DocumentDetailCollectionViewModel(context,
                                                new AttachmentParameters()
                                                {
                                                    Category = DocumentCategory.SupplierQuoteAttachments,
                                                    DocumentSubModule = SubModule.SupplierQuote,
                                                    IsInlineEditing = true,
                                                    IsFinalSave = false,
                                                    SourceId = supplierOrderQuoteDetail?.SupplierOrderId,
                                                    VesselId = supplierOrderQuoteDetail?.VesselId,
                                                    ShowSuccessMessage = false,
                                                    EtxId = "GLAS00000150"
                                                });
            }

            if (Attachments != null)
            {
                // Starts loading the documents as soon as the step is constructed.
                Attachments.Refresh();
            }
        }

        /// <summary>
        /// Design-time constructor: uses the design navigation context, a new quote detail built on
        /// that context, and a fixed step index of 3.
        /// </summary>
        public SupplierEnterQuoteAttachmentsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Attachments", null, new SupplierOrderQuoteDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()), 3)
        {

        }
        #endregion

        #region Methods

        public override void ClearStepIsDirty()
        {
            if (Attachments != null)
            {
                // Each document is cleared before the collection's own flag, and ToList takes a
                // snapshot before iterating.
                if (Attachments.Any())
                {
                    Attachments.ToList().ForEach(x => x.ClearIsDirty());
                }
                Attachments.ClearIsDirty();
            }

            // The step's own flag and then the base wizard state are cleared after the
            // attachments, so the reset runs from the innermost objects to the outermost.
            ClearIsDirty();
            base.ClearStepIsDirty();
        }

        public override void Cleanup()
        {
            if (_attachments != null)
            {
                _attachments.Cleanup();
                _attachments = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
