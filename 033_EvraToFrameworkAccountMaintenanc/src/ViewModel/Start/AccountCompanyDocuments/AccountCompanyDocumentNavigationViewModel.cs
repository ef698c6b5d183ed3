/*
 * Backs the "Add Attachments" page. Refresh takes the file names and the company id from a
 * dictionary parameter and keeps only the files the wrapper accepts for upload. It then builds the
 * attachment data with Close as its callback and a dialog filter made from the wrapper's extension
 * details. If no file is accepted, it closes the page at once. Cleanup releases the attachment
 * data.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyDocuments
{
    /// <summary>
    /// Class for Account Company Document naigation view model - Add Attachments
    /// </summary>
    public class AccountCompanyDocumentNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The attachment data being added.
        /// </summary>
        private AccountingCompanyDocumentData _attachment;
        public AccountingCompanyDocumentData Attachment
        {
            get { return _attachment; }
            set { Set(() => Attachment, ref _attachment, value); }
        }

        /// <summary>
        /// Constructor for Account Company Document view model
        /// </summary>
        public AccountCompanyDocumentNavigationViewModel()
            : base("Add Attachments", "Add Attachments", new ResourceIcon("NotesGeometry"))
        {

        }

        /// <summary>
        /// Refresh the view model
        /// </summary>
        /// <param name="parameter">Parameter object</param>
        protected override void Refresh(object parameter)
        {
            // With a null or non-dictionary parameter, only the base refresh runs.
            Dictionary<string, object> parameters = parameter as Dictionary<string, object>;

            if (parameters != null)
            {
                // Both "Files" and "CoyId" must be present; a missing key or a value of the wrong
                // type throws.
                List<string> files = (List<string>)parameters["Files"];
                string coyId = (string)parameters["CoyId"];

                List<string> canUploadFiles = AccountCompanyCloudDocumentWrapper.CanUploadFiles(files.ToArray());
                // This clears the same list object held in the parameter dictionary, not a copy.
                files.Clear();

                //If File category Xtn is allowed  and allowable size then only load all attachments, else cloe the window 
                if (canUploadFiles != null && canUploadFiles.Any())
                {
                    files = canUploadFiles;
                    // Close is passed in so the attachment data can close this page itself.
                    Attachment = new AccountingCompanyDocumentData(NavigationContext, coyId, files, Close, GetFilters(AccountCompanyCloudDocumentWrapper.CloudExtensionDetails));
                }
                else
                {
                    // When no file can be uploaded, the page closes without building any
                    // attachment data.
                    Close();
                }
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Get filters for the file type to the file dialog box
        /// </summary>
        /// <param name="_cloudEntityExtensionDetails"></param>
        /// <returns></returns>
        public string GetFilters(List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails)
        {
            // Returns an empty string when there are no extension details.
            string fileFilters = string.Empty;
            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {
              
                List<string> allFileFilters = new List<string>();

                foreach (CloudEntityExtensionDetail item in _cloudEntityExtensionDetails)
                {
                    allFileFilters.Add("*" + item.DetExtension);
                    // For (PDF, .pdf) and (Word, .docx), this gives "PDF|*.pdf|Word|*.docx|".
                    fileFilters = fileFilters + item.DetName + "|" + "*" + item.DetExtension + "|";
                }

                // Trimming drops the trailing separator.
                fileFilters = fileFilters.Trim('|');

                if (allFileFilters != null && allFileFilters.Any())
                {
                    // This adds "|All Files|*.pdf;*.docx" so that one entry covers every allowed
                    // type.
                    fileFilters = fileFilters + "|All Files|" + string.Join(";", allFileFilters);
                }
            }

            return fileFilters;
        }

        public override void Cleanup()
        {
            if (Attachment != null)
            {
                Attachment.Cleanup();
                Attachment = null;
            }

            base.Cleanup();
        }
    }
}
