/*
 * Shows the attachments of a supplier order quote as one wizard step. The constructor builds a
 * document collection for the supplier order sub-module and the category of documents attached to
 * purchase document emails, using the quote's order id and vessel id, and loads it at once.
 * ClearStepIsDirty resets dirty state from the inside out: each document, then the collection,
 * then the step, then the base. Cleanup releases the collection and drops the reference.
 */
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ViewSupplierQuote
{
    public class ViewSupplierQuoteAttachmentsStepViewModel : WizardStepViewModel<SupplierOrderQuoteDetailViewModel>
    {
        #region Fields

        private DocumentDetailCollectionViewModel _attachments;
        /// <summary>
        /// Response files
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }
        #endregion

        #region ctor
        public ViewSupplierQuoteAttachmentsStepViewModel(INavigationContext context, SupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index) : base(context, "Attachments", null, supplierOrderQuoteDetail, index)
        {
            if (Attachments == null)
            {
                // SourceId and VesselId use the null-conditional operator, so with no quote detail
                // both are null and the collection is still created.
                Attachments = new DocumentDetailCollectionViewModel(context, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.SupplierOrder,
                    Category = DocumentCategory.AttachedToPurchaseDocumentEmail,
                    SourceId = supplierOrderQuoteDetail?.SupplierOrderId,
                    VesselId = supplierOrderQuoteDetail?.VesselId,
                    GetThumbnailData = false,
                });
            }

            if (Attachments != null)
            {
                Attachments.Refresh();
            }
        }
        /// <summary>
        /// Design-time constructor: it uses a design context and an empty quote detail, and fixes
        /// the step index at 3.
        /// </summary>
        public ViewSupplierQuoteAttachmentsStepViewModel() : base(NavigationContext.DesignContext(), "Attachments", null, new SupplierOrderQuoteDetailViewModel(NavigationContext.DesignContext()), 3)
        {
        }
        #endregion

        #region methods
        public override void ClearStepIsDirty()
        {
            if (Attachments != null)
            {
                if (Attachments.Any())
                {
                    // ToList enumerates the collection once so that ClearIsDirty can be called on
                    // each attached document before the collection's own flag is cleared.
                    Attachments.ToList().ForEach(x => x.ClearIsDirty());
                }
                Attachments.ClearIsDirty();
            }
            ClearIsDirty();
            base.ClearStepIsDirty();
        }
        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_attachments != null)
            {
                _attachments.Cleanup();
                // Setting the field to null means a second Cleanup call skips the collection
                // instead of cleaning it twice.
                _attachments = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
