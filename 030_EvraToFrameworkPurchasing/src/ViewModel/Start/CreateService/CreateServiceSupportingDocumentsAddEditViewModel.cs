/*
 * Backs the add/edit attachments dialog of the create-service flow. RefreshAsync takes a parameter
 * dictionary and loads the document categories for the given sub-module. In vessel view it also
 * loads the transfer-to-office profile status. It then builds a SupportingDocumentsDataViewModel,
 * either over new files to upload or around one existing document to edit. Both service calls
 * share one cancellation token made per refresh, and each pairs AddIsBusy with RemoveIsBusy.
 * Cleanup releases the category list and the child attachment view model before the base cleanup.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.Marine.Document;
    using SubModuleCategory = EvraTo.Contracts.Custom.Document.SubModuleCategory;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Purchasing.ViewModel.Data;
    using EvraTo.DataServices.Shared.Enumerations;

    public class CreateServiceSupportingDocumentsAddEditViewModel : BaseNavigationViewModel
    {
        private SupportingDocumentsDataViewModel _attachment;

        private List<SubModuleCategory> _documentCategoryTypes;

        /// <summary>
        /// Starts true, so the category picker stays editable until a refresh finds categories and
        /// a caller-supplied DctId.
        /// </summary>
        private bool _isCategoryEnable = true;

        public SupportingDocumentsDataViewModel Attachment
        {
            get
            {
                return this._attachment;
            }
            set
            {
                this.Set(() => this.Attachment, ref this._attachment, value);
            }
        }

        public List<SubModuleCategory> DocumentCategoryTypes
        {
            get
            {
                return this._documentCategoryTypes;
            }
            set
            {
                this.Set(() => this.DocumentCategoryTypes, ref this._documentCategoryTypes, value);
            }
        }

        public bool IsCategoryEnable
        {
            get
            {
                return this._isCategoryEnable;
            }
        }

        public CreateServiceSupportingDocumentsAddEditViewModel() : base("Add Attachments", "Add Attachments", null)
        {
            if (this.IsInDesignMode)
            {
                return;
            }
        }

        /// <summary>
        /// A null parameter does nothing. The keys SubModule and FilesToUpload are always read with
        /// the indexer, so they must be present. DctId is read only when categories come back. A
        /// null FilesToUpload selects edit mode, which also needs SelectedDocument, ParentId and
        /// DocumentId.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> attachmentsParams = parameter as Dictionary<string, object>;
                // Cancels the token of any earlier refresh before creating the one shared by both
                // loads below.
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();

                await this.GetAttachmentCategoryTypes((SubModule)attachmentsParams["SubModule"], cancelToken);
                var attachmentsProfileStatus = await this.GetVesselAttachmentProfile(cancelToken);
                if (attachmentsParams != null)
                {
                    // Hands the profile status on to the attachment view model through the same
                    // dictionary. Dictionary.Add throws if the key is already there, so each
                    // refresh needs a dictionary that does not yet hold it.
                    attachmentsParams.Add("AttachmentsProfileStatus", attachmentsProfileStatus);
                }

                if (this.DocumentCategoryTypes != null && this.DocumentCategoryTypes.Any())
                {
                    // A non-blank DctId gives false, so the category fixed by the caller is
                    // locked; a null or blank one gives true. When no categories come back, the
                    // flag keeps its previous value.
                    this._isCategoryEnable = attachmentsParams != null && attachmentsParams["DctId"] != null && !string.IsNullOrWhiteSpace(attachmentsParams["DctId"].ToString()) ? false : true;
                    this.RaisePropertyChanged(() => this.IsCategoryEnable);
                }
                
                // A non-null file list means add mode, with one attachment view model built over
                // all the selected paths.
                if (attachmentsParams != null && attachmentsParams["FilesToUpload"] != null)
                {
                    var filesToUpload = (List<string>)attachmentsParams["FilesToUpload"];
                    this.Attachment = new SupportingDocumentsDataViewModel(this.NavigationContext, attachmentsParams, filesToUpload, this.Close, this.CloseAfterSave, 0, 0);
                }
                else
                {
                    this.Title = "Edit";
                    // Edit mode wraps the stored entity, passing the profile status so the
                    // transfer-to-office toggle is derived from it, and passing false so dirty
                    // marking does not start during construction.
                    ServiceSupportingDocumentViewModel document = new ServiceSupportingDocumentViewModel(this.NavigationContext, attachmentsParams["SelectedDocument"] as TechnicalDocumentEntityDetail, attachmentsParams["ParentId"].ToString(), attachmentsParams["DocumentId"].ToString(), attachmentsProfileStatus, false);
                    this.Attachment = new SupportingDocumentsDataViewModel(this.NavigationContext, attachmentsParams, null, this.Close, this.CloseAfterSave, 0, 0, document);
                    // Dirty marking is switched on only after both view models are built, matching
                    // the false passed to the constructor above.
                    document.SetStartMarkDirty();
                }
            }
        }

        /// <summary>
        /// Returns null outside vessel view or when the call is cancelled. Otherwise it returns the
        /// replication service's status, which SetVesselProfile in
        /// ServiceSupportingDocumentViewModel maps for the values 1, 2 and 3.
        /// </summary>
        private async Task<int?> GetVesselAttachmentProfile(CancellationToken token)
        {
            int? status = null;
            if (this.IsVesselView)
            {
                this.AddIsBusy();
                try
                {
                    status = await this.VMService.DataService.ReplicationCoreAPI.GetTransferToOfficeStatus(token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            return status;
        }

        /// <summary>
        /// Builds the request from the sub-module's key value. On cancellation,
        /// DocumentCategoryTypes keeps its previous value.
        /// </summary>
        private async Task GetAttachmentCategoryTypes(SubModule subModule, CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                SubModuleCategoryRequest request = new SubModuleCategoryRequest();
                request.SubModuleId = subModule.GetKeyValue();
                this.DocumentCategoryTypes = await this.VMService.DataService.SSMarineDocumentAPI.GetSubModuleCategory(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Clears and drops the category list, and cleans the child attachment view model, before
        /// the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (this._documentCategoryTypes != null)
            {
                this._documentCategoryTypes.Clear();
                this._documentCategoryTypes = null;
            }

            if (this._attachment != null)
            {
                this._attachment.Cleanup();
                this._attachment = null;
            }

            base.Cleanup();
        }
    }
}
