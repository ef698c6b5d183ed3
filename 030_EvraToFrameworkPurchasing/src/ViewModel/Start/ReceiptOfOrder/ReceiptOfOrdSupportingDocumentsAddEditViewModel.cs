/*
 * Prepares the add or edit form for supporting documents on an order receipt. RefreshAsync takes a
 * navigation dictionary and runs three fetches in parallel under one cancellation token: document
 * categories for the sub-module, the transfer status in vessel view, and the vessel's maximum
 * attachment size. It writes the status back into the dictionary, then builds the Attachment view
 * model, either a new-upload form when FilesToUpload is present or an edit form around the
 * selected document. The category results decide whether the category drop-down is enabled and
 * visible, and whether a single category is filled in automatically.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    /// <summary>
    /// AddEditViewModel for adding attachments in Receipt OF order module
    /// </summary>
    public class ReceiptOfOrdSupportingDocumentsAddEditViewModel : BaseNavigationViewModel
    {
		#region Property
        /// <summary>
        /// Filled by GetMaxAttachmentSize and passed to the attachment view model; stays null when
        /// no vessel id was given or the fetch was cancelled.
        /// </summary>
        private int? _maxAttachmentSizeInKb;
        private string _vesselId;
        /// <summary>
        /// Transfer status from GetVesselAttachmentProfile, fetched only in vessel view; passed to
        /// the edit document and added to the dictionary as AttachmentsProfileStatus.
        /// </summary>
        private int? _status;
        private ReceiptOfOrdSupportingDocumentsDataViewModel _attachment;
        /// <summary>
        /// Get or Set _attachment
        /// </summary>
        public ReceiptOfOrdSupportingDocumentsDataViewModel Attachment
        {
            get => _attachment;
            set => Set(() => Attachment, ref _attachment, value);
        }

        /// <summary>
        /// Put the Document CategoryType in Drop Down List
        /// </summary>
        private List<SubModuleCategory> _documentCategoryTypes;

        /// <summary>
        /// Gets the _documentCategoryTypes
        /// </summary>
        public List<SubModuleCategory> DocumentCategoryTypes
        {
            get => _documentCategoryTypes;
            set => Set(() => DocumentCategoryTypes, ref _documentCategoryTypes, value);
        }

        /// <summary>
        /// Starts true and is recomputed in RefreshAsync only when at least one category came back;
        /// the property has no setter, so RefreshAsync raises the change itself.
        /// </summary>
        private bool _isCategoryEnable = true;
        /// <summary>
        /// Returns bool based on _documentCategoryTypes
        /// </summary>
        public bool IsCategoryEnable => _isCategoryEnable;

        /// <summary>
        /// Starts true; SetDropDownVisibility only ever sets it to false, and only when exactly one
        /// category exists.
        /// </summary>
        private bool _isCategoryVisible = true;
        /// <summary>
        /// Gets/Sets bool based on visibility of category drop down.
        /// </summary>
        public bool IsCategoryVisible
        {
            get => _isCategoryVisible;
            set => Set(() => IsCategoryVisible, ref _isCategoryVisible, value);
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Init purchase add-edit category
        /// </summary>
        public ReceiptOfOrdSupportingDocumentsAddEditViewModel()
            : base("Add Attachments", "Add Attachments")
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Overridden methods

        /// <summary>
		/// Method to Refresh Parameters
		/// </summary>
		/// <param name="parameter"></param>
		public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // The previous token is released and a new one created; all three fetches below
                // share it.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                var valuesDictionary = parameter as Dictionary<string, object>;
                // VesselId is read before the fetches start because GetMaxAttachmentSize checks
                // it; without it the size fetch is skipped.
                if (valuesDictionary != null && valuesDictionary.ContainsKey("VesselId"))
                {
                    _vesselId = valuesDictionary["VesselId"] as string;
                }

                // The three calls run concurrently; each swallows OperationCanceledException, so a
                // cancelled fetch leaves its field unchanged instead of failing the refresh.
                await Task.WhenAll(GetAttachmentCategoryTypes((SubModule)valuesDictionary["SubModule"], (DocumentTypeSearchTag?)valuesDictionary["SearchTag"], token),
                                    GetVesselAttachmentProfile(token),
                                    GetMaxAttachmentSize(token));
                if (valuesDictionary != null)
                {
                    // Dictionary.Add throws if AttachmentsProfileStatus is already present, so
                    // each refresh needs a dictionary that has not passed through here before.
                    valuesDictionary.Add("AttachmentsProfileStatus", _status);
                }
                if (DocumentCategoryTypes != null && DocumentCategoryTypes.Any())
                {
                    // Enabled unless a non-blank DctId was supplied. Example: no DctId key or a
                    // null DctId gives true; DctId "" or whitespace gives true; any non-blank
                    // DctId gives false, locking the category to the one passed in.
                    _isCategoryEnable = !(valuesDictionary != null && valuesDictionary.ContainsKey("DctId") && valuesDictionary["DctId"] != null) || string.IsNullOrWhiteSpace(valuesDictionary["DctId"].ToString());
                    RaisePropertyChanged(() => IsCategoryEnable);
                }

                if (valuesDictionary != null && valuesDictionary["FilesToUpload"]  != null)
                {
                    // With exactly one category and no usable DctId, that category's DctId is
                    // written into the dictionary (replacing a blank value or adding the key)
                    // before the attachment view model reads it.
                    if (DocumentCategoryTypes != null && DocumentCategoryTypes.Count == 1)
                    {
                        if (valuesDictionary.ContainsKey("DctId") && string.IsNullOrWhiteSpace(Convert.ToString(valuesDictionary["DctId"])))
                        {
                            valuesDictionary["DctId"] = DocumentCategoryTypes.FirstOrDefault().DctId;
                        }
                        else if (!valuesDictionary.ContainsKey("DctId"))
                        {
                            valuesDictionary.Add("DctId", DocumentCategoryTypes.FirstOrDefault().DctId);
                        }
                    }
                    // FilesToUpload must be a List<string>; the direct cast throws for any other
                    // type.
                    List<string> fileNames = (List<string>)valuesDictionary["FilesToUpload"]; 
                    Attachment = new ReceiptOfOrdSupportingDocumentsDataViewModel(NavigationContext, valuesDictionary, fileNames, Close, 0, 0, _maxAttachmentSizeInKb);
                }
                else
                {
                    // Edit path: the dictionary needs SelectedDocument, ParentId and DocumentId;
                    // ParentId and DocumentId are read with ToString, so a missing key or null
                    // value throws.
                    Title = "Edit";
                    var doc = new ReceiptOfOrdSupportingDocumentViewModel(NavigationContext, valuesDictionary["SelectedDocument"] as TechnicalDocumentEntityDetail, valuesDictionary["ParentId"].ToString(), valuesDictionary["DocumentId"].ToString(), _status, false);
                    Attachment = new ReceiptOfOrdSupportingDocumentsDataViewModel(NavigationContext, valuesDictionary, null, Close,0,0 ,doc, _maxAttachmentSizeInKb);
                    doc.SetStartMarkDirty();
                }
                // Visibility and the default category are applied last, once Attachment exists,
                // because SetDctId works on Attachment.SelectedDocument.
                SetDropDownVisibility();

                SetDctId();
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// set OnFilesAdded
        /// </summary>
        private void OnFilesAdded()
        {
            // Re-runs SetDctId so the single-category default is applied again after files are
            // added.
            SetDctId();
        }
        
        /// <summary>
        /// If Category is only 1 then set as default.
        /// </summary>
        private void SetDctId()
        {
            // Applies only when there is exactly one category and the selected document is a
            // ReceiptOfOrdSupportingDocumentViewModel; both the selected category object and its
            // DctId are set so the two agree.
            if (_documentCategoryTypes != null && _documentCategoryTypes.Count() == 1 && _attachment != null && _attachment.SelectedDocument != null && _attachment.SelectedDocument is ReceiptOfOrdSupportingDocumentViewModel)
            {
                ReceiptOfOrdSupportingDocumentViewModel templateRootDocumentObj = _attachment.SelectedDocument as ReceiptOfOrdSupportingDocumentViewModel;
                templateRootDocumentObj.SelectedDocumentCategory = _documentCategoryTypes.FirstOrDefault();
                templateRootDocumentObj.DctId = _documentCategoryTypes.FirstOrDefault().DctId;
            }
        }

        private void SetDropDownVisibility()
        {
            if (_documentCategoryTypes != null && _documentCategoryTypes.Count() == 1)
            {
                IsCategoryVisible = false;
            }
        }

        /// <summary>
        /// Get Vessel Attachment Profile.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetVesselAttachmentProfile(CancellationToken token)
        {
            // Outside vessel view nothing is fetched and _status keeps its previous value, null on
            // a fresh instance.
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
        /// Fetch the Document Category Type in Drop Down.
        /// </summary>
        /// <param name="subModule"></param>
        /// <param name="searchTag"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetAttachmentCategoryTypes(SubModule subModule, DocumentTypeSearchTag? searchTag, CancellationToken token)
        {
            // The busy state is raised for the fetch and lowered in finally, so it is released on
            // success, cancellation or error from the service call.
            AddIsBusy();
            var request = new SubModuleCategoryRequest { SubModuleId = EnumsHelper.GetKeyValue(subModule)};
            // SearchTag is sent only when one was passed; otherwise the request carries just the
            // sub-module key.
            if (searchTag != null)
            {
                request.SearchTag = EnumsHelper.GetKeyValue(searchTag.Value);
            }
            try
            {
                // Each returned row is copied into a new SubModuleCategory; a null response leaves
                // DocumentCategoryTypes null, which the later checks treat as having no
                // categories.
                DocumentCategoryTypes = (await VMService.DataService.SSMarineDocumentAPI.GetSubModuleCategory(request, token))?.Select(c => new SubModuleCategory { SsmId = c.SsmId, SubModuleName = c.SubModuleName, DctId = c.DctId, Category = c.Category, ModuleIdentifier = c.ModuleIdentifier, SearchTag = c.SearchTag }).ToList();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the max attachment size
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetMaxAttachmentSize(CancellationToken token)
        {
            // Without a vessel id no request is made and the size limit stays null.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var request = new MaxAttachmentSizeRequest { VesselId = _vesselId, ExtId = "GLAS00000013" };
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

        /// <summary>
        /// General cleanup of class
        /// </summary>
        public override void Cleanup()
        {
            // The null checks cover a view model whose refresh never ran; the list is cleared and
            // the attachment view model cleaned up before base cleanup.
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
