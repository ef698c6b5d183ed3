/*
 * A dialog view model for adding or editing vetting-title attachments, driven by the parameter
 * dictionary the opener passes to Refresh. Refresh puts a close action into that dictionary, reads
 * the title id, file list and cloud extension details from it, then loads the document types that
 * apply to the title. In add mode it builds a CompanyMaintainerDocumentData from the same
 * dictionary and file list, and closes at once when that object has no Items. Cleanup clears the
 * type list, the attachment and the file list.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.ViewModel;
using System.Resources;
using EvraTo.Framework.Common.Services;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Helpers;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class CompanyMaintainerAddAttachmentDialogViewModel : BaseNavigationViewModel
    {
        #region Search Result Property
        /// <summary>
        /// Set from "GetFileEntityExtensionDetails" when present; the as-cast leaves it null for
        /// any other type.
        /// </summary>
        List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails = null;
        string _vettingTitleId;
        /// <summary>
        /// Holds the caller's list from "FilesToUpload" by reference, so the Clear in Cleanup
        /// empties that same list.
        /// </summary>
        List<string> _files = null;
        List<VettingDocumentTypeList> _documentType;
        public List<VettingDocumentTypeList> DocumentType
        {
            get { return _documentType; }
            set { Set(() => DocumentType, ref _documentType, value); }
        }

        #endregion

        #region Private Method

        private async Task GetDocumentTypeAsync()
        {
            List<VettingDocumentTypeList> typeList = new List<VettingDocumentTypeList>();
            // Reassigns DocumentType rather than mutating the list in place, so a property
            // change is raised for the new items.
            DocumentType = new List<VettingDocumentTypeList>();
            AddIsBusy();
            try
            {
                // Uses _vettingTitleId, so ExtractParameters must run before this.
                typeList = await VMService.DataService.ShipsureMaintainerService.GetApplicableDocumentType(_vettingTitleId);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result leaves DocumentType as the empty list assigned above.
            if (typeList != null && typeList.Any())
            {
                DocumentType = new List<VettingDocumentTypeList>(typeList);
            }
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;

                if (parameters != null)
                {
                    // The indexer throws KeyNotFoundException when "VettingTitleId" is absent.
                    _vettingTitleId = Convert.ToString(parameters["VettingTitleId"]);

                    if (parameters.ContainsKey("FilesToUpload"))
                    {
                        // A direct cast, so a value of another type throws InvalidCastException.
                        _files = ((List<string>)(parameters["FilesToUpload"]));
                    }

                    if (parameters.ContainsKey("GetFileEntityExtensionDetails"))
                    {
                        _cloudEntityExtensionDetails = (parameters["GetFileEntityExtensionDetails"] as List<CloudEntityExtensionDetail>);
                    }

                }
            }
        }

        #endregion

        #region Override Method
        protected async override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters != null)
                {
                    var closeAction = new Action(this.CloseAfterSave);
                    // Added before the dictionary goes to CompanyMaintainerDocumentData; Add
                    // throws ArgumentException if the same dictionary already has this key, such
                    // as on a second Refresh with it.
                    parameters.Add("IsClosureClicked", closeAction);

                    ExtractParameters(parameter);

                    closeAction = null;
                    // Edit mode only when the key exists and holds true; a missing key means add
                    // mode, and a non-bool value throws on the cast.
                    if (parameters.ContainsKey("IsForEditDocument") ? ((bool)parameters["IsForEditDocument"]) : false)
                    {
                        Title = "Edit Document";
                        await GetDocumentTypeAsync();
                    }
                    else
                    {
                        Title = "Add Document";
                        await GetDocumentTypeAsync();
                        // for bulk case :)
                        List<string> fileStreams = (List<string>)parameters["FilesToUpload"];
                        Attachment = new CompanyMaintainerDocumentData(this.NavigationContext, parameters, fileStreams, this.Close);
                        // A document object with null Items closes the dialog straight away.
                        if (Attachment != null && Attachment.Items == null)
                        {
                            CloseAfterSave();
                        }
                        fileStreams = null;
                    }
                    parameters = null;
                }
            }

            // Runs after the awaited loads, and also when the parameter is null or not a
            // dictionary.
            base.Refresh(parameter);
        }

        protected override void Initialise()
        {
            DocumentType = new List<VettingDocumentTypeList>();
        }

        public override void Cleanup()
        {
            // Clears before dropping the reference so bound views see an empty list.
            if (_documentType != null)
            {
                _documentType.Clear();
                _documentType = null;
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
            base.Cleanup();
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Passes the same text for both title arguments; Refresh later overwrites Title for add or
        /// edit mode.
        /// </summary>
        public CompanyMaintainerAddAttachmentDialogViewModel() : base("Add Attachments", "Add Attachments", null)
        {
            if (this.IsInDesignMode)
            {
            }
        }
        #endregion

        #region Nominated Attachment

        private CompanyMaintainerDocumentData _attachment = null;

        public CompanyMaintainerDocumentData Attachment
        {
            get { return _attachment; }
            set { Set(() => Attachment, ref _attachment, value); }
        }
        #endregion
    }
}
