/*
 * Runs the add or edit dialog for close-order supporting documents. RefreshAsync reads a
 * dictionary of parameters, sets the vessel id, and then loads three things at once: the document
 * categories, the vessel's transfer-to-office status and the largest attachment size allowed. The
 * results land in shared fields that the attachment view model reads when it is built. If the
 * dictionary holds files to upload, an add view is built. Otherwise an edit view is built around
 * the selected document. After that, category visibility and the default category are applied.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Marine.Document;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CloseOrder
{
    public class CloseOrdSupportingDocumentsAddEditViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Filled by GetMaxAttachmentSize. It stays null when no vessel id was passed or the
        /// request was cancelled, and it is handed to the attachment view model as is.
        /// </summary>
        private int? _maxAttachmentSizeInKb;
        #region Properties

        private string _vesselId;
        /// <summary>
        /// Transfer-to-office status, loaded only in vessel view. It is copied into the parameter
        /// dictionary and passed to the edited document.
        /// </summary>
        private int? _status;
        private CloseOrdSupportingDocumentsDataViewModel _attachment;
        public CloseOrdSupportingDocumentsDataViewModel Attachment
        {
            get
            {
                return _attachment;
            }
            set
            {
                Set(() => Attachment, ref _attachment, value);
            }
        }

        private List<SubModuleCategory> _documentCategoryTypes;

        public List<SubModuleCategory> DocumentCategoryTypes
        {
            get
            {
                return _documentCategoryTypes;
            }
            set
            {
                Set(() => DocumentCategoryTypes, ref _documentCategoryTypes, value);
            }
        }

        private bool _isCategoryEnable = true;
        /// <summary>
        /// Read-only for bindings. RefreshAsync writes the field directly and raises the change
        /// itself.
        /// </summary>
        public bool IsCategoryEnable
        {
            get
            {
                return _isCategoryEnable;
            }
        }

        private bool _isCategoryVisible = true;
        public bool IsCategoryVisible
        {
            get
            {
                return _isCategoryVisible;
            }
            set
            {
                Set(() => IsCategoryVisible, ref _isCategoryVisible, value);
            }
        }


        #endregion

        #region Constructor


        public CloseOrdSupportingDocumentsAddEditViewModel() : base("Add Attachments", "Add Attachments", null)
        {
        }


        #endregion

        #region Override Methods

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {

                // Releases the token of any earlier refresh before creating this call's token,
                // which all three loads share.
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();
                var props = parameter as Dictionary<string, object>;
                if (props != null && props.ContainsKey("VesselId"))
                {
                    // This must be set before the loads start, because GetMaxAttachmentSize skips
                    // its request when _vesselId is blank.
                    this._vesselId = props["VesselId"] as string;
                }

                // All three loads must finish before the next lines run, since they read _status,
                // DocumentCategoryTypes and _maxAttachmentSizeInKb.
                await Task.WhenAll(GetAttachmentCategoryTypes((SubModule)props["SubModule"], (DocumentTypeSearchTag?)props["SearchTag"], cancellationToken), GetVesselAttachmentProfile(cancellationToken),GetMaxAttachmentSize(cancellationToken));
                if (props != null)
                {
                    props.Add("AttachmentsProfileStatus", this._status);
                }

                if (DocumentCategoryTypes != null && DocumentCategoryTypes.Any())
                {
                    // The category is editable only when DctId is missing or blank. For example,
                    // null or "" gives true, and "5" gives false.
                    _isCategoryEnable =  !(props != null && props["DctId"] != null) || string.IsNullOrWhiteSpace(props["DctId"].ToString());
                    RaisePropertyChanged(() => IsCategoryEnable);
                }

                if (props != null && props["FilesToUpload"] != null)
                {
                    // With a single category, a blank DctId defaults to it before the attachment
                    // reads the dictionary, so every new item, added now or later, carries it.
                    if (DocumentCategoryTypes != null && DocumentCategoryTypes.Count == 1 && string.IsNullOrWhiteSpace(Convert.ToString(props["DctId"])))
                    {
                        props["DctId"] = DocumentCategoryTypes.FirstOrDefault().DctId;
                    }
                    var files = (List<string>)props["FilesToUpload"];
                    Attachment = new CloseOrdSupportingDocumentsDataViewModel(NavigationContext, props, files, Close,0,0, _maxAttachmentSizeInKb);
                }
                else
                {
                    // Without FilesToUpload the dialog edits an existing document, so
                    // SelectedDocument, ParentId and DocumentId must be in the dictionary.
                    Title = "Edit";

                    var selectedDocument = new CloseOrdSupportingDocumentViewModel(NavigationContext,
                        props["SelectedDocument"] as TechnicalDocumentEntityDetail, props["ParentId"].ToString(),
                        props["DocumentId"].ToString(),
                        _status);

                    Attachment = new CloseOrdSupportingDocumentsDataViewModel(NavigationContext, props, null, Close, 0,0,selectedDocument, _maxAttachmentSizeInKb);
                    // Runs only after the data view model has been built around the document.
                    selectedDocument.SetStartMarkDirty();
                }

                // Runs after Attachment is assigned, so SetDctId can reach its SelectedDocument.
                SetDropDownVisibility();
                SetDctId();
            }


        }

        #endregion

        #region Methods

        private void OnFilesAdded()
        {
            SetDctId();
        }

        /// <summary>
        /// With exactly one category, sets both the selected category and DctId of the attachment's
        /// selected document to it. This only happens when that document is a
        /// CloseOrdSupportingDocumentViewModel.
        /// </summary>
        private void SetDctId()
        {

           if (_documentCategoryTypes != null && _documentCategoryTypes.Count() == 1 && this._attachment != null && this._attachment.SelectedDocument != null && this._attachment.SelectedDocument is CloseOrdSupportingDocumentViewModel)
           {
                CloseOrdSupportingDocumentViewModel doc = this._attachment.SelectedDocument as CloseOrdSupportingDocumentViewModel;
                doc.SelectedDocumentCategory = _documentCategoryTypes.FirstOrDefault();
                doc.DctId = _documentCategoryTypes.FirstOrDefault().DctId;
           }
        }

        /// <summary>
        /// Only ever hides the dropdown, when there is exactly one category. Nothing here shows it
        /// again.
        /// </summary>
        private void SetDropDownVisibility()
        {
            if (_documentCategoryTypes != null && _documentCategoryTypes.Count() == 1)
            {
                IsCategoryVisible = false;
            }
        }

        private async Task GetVesselAttachmentProfile(CancellationToken token)
        {
            // Outside vessel view no request is made, and _status keeps its current value, null on
            // first load.
            if (IsVesselView)
            {
                AddIsBusy();

                try
                {
                    _status = await VMService.DataService.ReplicationCoreAPI.GetTransferToOfficeStatus(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Builds the request from the sub module's key and, if given, the search tag's key. The
        /// results are copied into new SubModuleCategory objects. A null response leaves
        /// DocumentCategoryTypes null.
        /// </summary>
        private async Task GetAttachmentCategoryTypes(SubModule subModule, DocumentTypeSearchTag? searchTag, CancellationToken token)
        {
            AddIsBusy();

            SubModuleCategoryRequest request = new SubModuleCategoryRequest();
            request.SubModuleId = EnumsHelper.GetKeyValue(subModule);

            if (searchTag != null)
            {
                request.SearchTag = EnumsHelper.GetKeyValue(searchTag.Value);
            }

            try
            {
                DocumentCategoryTypes = (await VMService.DataService.SSMarineDocumentAPI.GetSubModuleCategory(request, token))?.Select(c => new SubModuleCategory { SsmId = c.SsmId, SubModuleName = c.SubModuleName, DctId = c.DctId, Category = c.Category, ModuleIdentifier = c.ModuleIdentifier, SearchTag = c.SearchTag }).ToList();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

        }

        private async Task GetMaxAttachmentSize(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var request = new MaxAttachmentSizeRequest();
                request.VesselId = this._vesselId;
                // This fixed identifier is sent with the vessel id in every size lookup.
                request.ExtId = "GLAS00000013";
                AddIsBusy();
                try
                {
                   _maxAttachmentSizeInKb = await VMService.DataService.SSMarineDocumentAPI.GetMaxAttachmentSizeByVesselProfile(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {

            // The list is cleared before its reference is dropped, so any holder of the same list
            // also sees it empty.
            if (_documentCategoryTypes != null)
            {
                _documentCategoryTypes.Clear();
                _documentCategoryTypes = null;
            }

            if (_attachment != null)
            {
                _attachment.Cleanup();
                _attachment = null;
            }

            base.Cleanup();
        }


        #endregion

    }
}
