/*
 * Drives the add/edit screen for one supporting document attached to a purchase order.
 * RefreshAsync copies the navigation dictionary into private fields. It loads categories when a
 * stage is given and fetches the allowed file extensions once, then writes them back into the same
 * dictionary. It then either loads an existing document (edit) or starts an upload from the
 * dropped or chosen files (add). Both paths build an EntitySupportingDocumentData from that shared
 * dictionary, with Close as its close action. Each service call is wrapped in
 * AddIsBusy/RemoveIsBusy, and cancellation is swallowed, so a cancelled step yields null or keeps
 * the prior state.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.NotesAttachment
{
    /// <summary>
    /// The screen starts titled "Add", and RefreshAsync switches the title to "Edit" when a
    /// non-blank DocumentId arrives.
    /// </summary>
    public class EntityPOSupportingDocNaivgationViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// These fields are filled by ExtractParameters on every RefreshAsync that receives a
        /// dictionary. A non-dictionary parameter keeps whatever an earlier refresh left.
        /// </summary>
        private String _accountingCompanyId;
        private String _orderNumber;
        private String _stageId;
        private String _documentId;
        /// <summary>
        /// This is the same list instance held under FilesToUpload, since a cast copies no
        /// reference. Cleanup clears it, which also empties the list in that dictionary.
        /// </summary>
        private List<string> _files;
        /// <summary>
        /// This is only overwritten when the FileExtensions key is present. The edit request from
        /// the list omits that key, so the field keeps its earlier value or stays null.
        /// </summary>
        private string _fileExtensions;

        #endregion Private Fields

        #region Public Properties
        /// <summary>
        /// GetAttachmentCategoriesAsync clears this list before each load. It only replaces it when
        /// the service returns at least one item, so an empty or cancelled load leaves it empty.
        /// </summary>
        private List<Lookup> _catgories;
        public List<Lookup> Categories
        {
            get { return _catgories; }
            set { Set(() => Categories, ref _catgories, value); }
        }

        /// <summary>
        /// This is rebuilt on every RefreshAsync. Cleanup calls its Cleanup before dropping the
        /// reference.
        /// </summary>
        private EntitySupportingDocumentData _attachment;
        public EntitySupportingDocumentData Attachment
        {
            get { return _attachment; }
            set { Set(() => Attachment, ref _attachment, value); }
        }

        /// <summary>
        /// GetAllowedExtension assigns the backing field directly, so that load raises no property
        /// change for this property.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails
        {
            get { return _cloudEntityExtensionDetails; }
            set { Set(() => CloudEntityExtensionDetails, ref _cloudEntityExtensionDetails, value); }
        }

        #endregion Public Properties

        #region Constructor

        public EntityPOSupportingDocNaivgationViewModel() : base("Add", "Add", new ResourceIcon("NotesGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion Constructor

        #region Public Methods
        #endregion Public Methods

        #region Private Methods
        private async Task GetCategoriesAsync()
        {
            var token = GetCurrentCancellationToken();
            base.AddIsBusy();
            try
            {
                var result = await VMService.DataService.PurchasingDataserviceAPI.GetEntityTechnicalDocumentCategory(new GetEntityTechnicalDocumentCategoryRequest
                {
                    StageId = _stageId // Add stage id to show Quotation related catgory defined in master setup.
                }, token);
            }
            catch (OperationCanceledException)
            {
                /* cancelled */
            }
            finally
            {
                base.RemoveIsBusy();
            }
        }

        /// <summary>
        /// The indexer throws KeyNotFoundException if any of the five required keys is absent; only
        /// FileExtensions is optional. Convert.ToString turns a null value into an empty string.
        /// For example, the add request's DocumentId of null becomes "", which sends RefreshAsync
        /// down the add branch.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var inputParam = parameter as Dictionary<string, object>;
                if (inputParam != null)
                {
                    _accountingCompanyId = Convert.ToString(inputParam[("AccountingCompanyId")]);
                    _orderNumber = Convert.ToString(inputParam[("OrderNumber")]);
                    _stageId = Convert.ToString(inputParam[("PurchaseOrderStage")]);
                    _documentId = Convert.ToString(inputParam[("DocumentId")]);
                    // A null value stays null, while a value that is not a List<string> throws
                    // InvalidCastException.
                    _files = (List<string>)(inputParam[("FilesToUpload")]);
                    if (inputParam.ContainsKey("FileExtensions"))
                    {
                        _fileExtensions = Convert.ToString(inputParam["FileExtensions"]);
                    }
                }
            }
        }
        #endregion Private Methods

        #region Public Override Methods

        /// <summary>
        /// Order matters: the allowed extensions must be fetched before CloudDocExtensions is put
        /// into viewParameters, because EntitySupportingDocumentData.Initialise reads that key. A
        /// parameter that is not a dictionary leaves viewParameters null, and the key is not set.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> viewParameters = parameter as Dictionary<string, object>;
            if (viewParameters != null)
            {
                ExtractParameters(parameter);
            }

            var token = GetCurrentCancellationToken();

            // With a blank stage the category service is not called, and Categories keeps its
            // previous contents.
            if (!string.IsNullOrWhiteSpace(this._stageId))
            {
                await GetAttachmentCategoriesAsync(token);
            }

            // This must finish before the extension list is copied into viewParameters below.
            await GetAllowedExtension(token);
            // The indexer replaces CloudDocExtensions if it is already present, so refreshing
            // twice with the same dictionary instance is safe.
            if (viewParameters != null)
            {
                viewParameters["CloudDocExtensions"] = _cloudEntityExtensionDetails;
            }
            // A document id means edit. ExecuteEdit in the list passes TechnicalDocumentId, while
            // the add request passes null, which ExtractParameters has turned into "".
            if (!string.IsNullOrWhiteSpace(this._documentId))
            {
                base.Title = "Edit";
                EntityTechnicalDocument technicalDocumentEntity = await GetTechDocumentAsync(token);
                EntityTechnicalDocument doc = technicalDocumentEntity;
                // GetTechDocumentAsync also returns null when cancelled, so a cancelled load shows
                // the same warning and closes the screen.
                if (doc != null)
                {
                    // No file list is passed because the document already exists. The loaded
                    // document is wrapped, given its validation rules and set as the one being
                    // edited.
                    Attachment = new EntitySupportingDocumentData(NavigationContext, viewParameters, null, new Action(Close), _fileExtensions);
                    EntityTechnicalDocumentViewModel docVM = new EntityTechnicalDocumentViewModel(doc, NavigationContext);
                    docVM.AddValidationRules();

                    Attachment.SelectedDocument = docVM;
                }
                else 
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Document not found.");
                    Close();
                
                }
            }
            else
            {
                // This reads the list straight from the dictionary. It may be an empty list, as
                // from a drop with no files, or null if the caller sent none.
                List<string> files = (List<string>)viewParameters[("FilesToUpload")];
                Attachment = new EntitySupportingDocumentData(NavigationContext, viewParameters, files, new Action(Close), _fileExtensions);
            }
        }

        /// <summary>
        /// This clears the existing list in place first, so bindings to the current list see it
        /// emptied even if the reload fails.
        /// </summary>
        private async Task GetAttachmentCategoriesAsync(System.Threading.CancellationToken token)
        {
            if (Categories != null)
            {
                Categories.Clear();
            }
            List<Lookup> result = null;
            base.AddIsBusy();
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetEntityTechnicalDocumentCategory(new GetEntityTechnicalDocumentCategoryRequest
                {
                    StageId = _stageId // Add stage id to show Quotation related catgory defined in master setup.
                }, token);

            }
            catch (OperationCanceledException)
            {
                /* cancelled */
            }
            finally
            {
                base.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // This copies the result into a fresh list, and the Set raises a change
                // notification for Categories.
                Categories = new List<Lookup>(from x in result select x);
            }
        }

        /// <summary>
        /// Returns the document for _documentId, or null when the service finds none or the call is
        /// cancelled.
        /// </summary>
        private async Task<EntityTechnicalDocument> GetTechDocumentAsync(System.Threading.CancellationToken token)
        {
            EntityTechnicalDocument result = null;
            base.AddIsBusy();
            try
            {
                result = await this.VMService.DataService.PurchasingDataserviceAPI.GetEntityTechDocumentDetailsById(this._documentId, token);
            }
            catch (OperationCanceledException)
            {
                /* cancelled */
            }
            finally
            {
                base.RemoveIsBusy();
            }
            return result;
        }

        /// <summary>
        /// The result is cached per instance: the service is only called while the list is null or
        /// empty. A cancelled call leaves it null, so the next refresh tries again.
        /// </summary>
        private async Task GetAllowedExtension(System.Threading.CancellationToken token)
        {
            base.AddIsBusy();
            try
            {
                if (_cloudEntityExtensionDetails == null || !_cloudEntityExtensionDetails.Any())
                {
                    _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000148", null, token);
                }
            }
            catch (OperationCanceledException)
            {
                /* cancelled */
            }
            finally
            {
                base.RemoveIsBusy();
            }
        }

        /// <summary>
        /// The extension list cleared here is the instance RefreshAsync put into viewParameters
        /// under CloudDocExtensions. Clearing it empties the copy the attachment model read as
        /// well.
        /// </summary>
        public override void Cleanup()
        {
            if (_catgories != null)
            {
                _catgories.Clear();
                _catgories = null;
            }
            if (_attachment != null)
            {
                _attachment.Cleanup();
                _attachment = null;
            }
            if (_files != null)
            {
                _files.Clear();
                _files = null;
            }
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }

            base.Cleanup();
        }

        #endregion Public Override Methods
    }
}
