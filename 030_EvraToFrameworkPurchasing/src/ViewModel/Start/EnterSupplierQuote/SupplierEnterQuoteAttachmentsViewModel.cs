using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Authorisation;
using EvraTo.DataServices.Shared.Contracts.BusinessRule;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Validation;
using EvraTo.DataServices.Shared.Enumerations.Approval;
using EvraTo.DataServices.Shared.Enumerations.Authorisation;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Exception;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Technical;
using EvraTo.DataServices.Shared.Enumerations.Validation;
using EvraTo.DataServices.Shared.UtilityClasses;
using EvraTo.Framework.Common.Events.ModuleLoading;
using EvraTo.Framework.Common.Events.Tab;
using EvraTo.Framework.Common.Interface;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Localisation;
using EvraTo.Framework.Common.Module.ModuleResources.Language;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Authorisation;
using EvraTo.Framework.Common.Module.ViewModel.BusinessRule;
using EvraTo.Framework.Common.Module.ViewModel.Company;
using EvraTo.Framework.Common.Module.ViewModel.Exception;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.Miscellaneous.Notes;
using EvraTo.Framework.Common.Module.ViewModel.ModuleResources.Language;
using EvraTo.Framework.Common.Module.ViewModel.Social;
using EvraTo.Framework.Common.Module.ViewModel.Supplier;
using EvraTo.Framework.Common.Module.ViewModel.Validations;
using EvraTo.Framework.Common.Module.ViewModel.Vetting;
using EvraTo.Framework.Common.Module.ViewModel.Worksheet;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Purchasing.ViewModel.Start.EnterSupplierQuote
{
    /// <summary>
    /// Wizard step that lists and edits the supplier quote attachments for the order.
    /// </summary>
    public class SupplierEnterQuoteAttachmentsViewModel : WizardStepViewModel<SupplierOrderQuoteDetailViewModel>
    {
        #region Properties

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
          
            // The property is always null at this point, so a new collection is always built here.
            if (Attachments == null)
            {
                // SourceId and VesselId come from the shared quote detail and are null when it is
                // null. IsFinalSave is false, so the attachments are not treated as a final save
                // at this step.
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
                Attachments.Refresh();
            }
        }

        /// <summary>
        /// Design-time constructor only. It uses a design context and a fresh quote detail with
        /// step index 3.
        /// </summary>
        public SupplierEnterQuoteAttachmentsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Attachments", null, new SupplierOrderQuoteDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()), 3)
        {

        }
        #endregion

        #region Methods

        /// <summary>
        /// Each attachment's dirty flag is cleared, then the collection's, then this step's, so no
        /// dirty state is left to block leaving the wizard.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (Attachments != null)
            {
                if (Attachments.Any())
                {
                    // ToList takes a snapshot, so the collection is not enumerated while items
                    // change state.
                    Attachments.ToList().ForEach(x => x.ClearIsDirty());
                }
                Attachments.ClearIsDirty();
            }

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
