using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Documents
{
    /// <summary>
    /// A supporting document in the cloud store as a document list shows it: its name, who
    /// uploaded it and when. The owner passes the action that reloads its list once a document
    /// has changed.
    /// </summary>
    public class SupportingDocumentsWrapper : BaseWrapper<CloudDocumentSearchResponse>
    {
        private Action _documentsChanged;

        public SupportingDocumentsWrapper(INavigationContext context, CloudDocumentSearchResponse entity, Action documentsChanged)
            : base(entity, context)
        {
            _documentsChanged = documentsChanged;
        }

        /// <summary>
        /// The file name, or the description when the document has no file name.
        /// </summary>
        public string DocumentName => Entity == null
            ? string.Empty
            : string.IsNullOrWhiteSpace(Entity.DocumentFilename) ? Entity.DocumentDescription : Entity.DocumentFilename;

        public string DocumentDescription => Entity?.DocumentDescription;

        public DateTime? UpdatedOn => Entity?.UploadDate;

        public string UpdatedBy => Entity?.UploadBy;

        public string CloudDocumentIdentifier => Entity?.CloudDocumentIdentifier;

        /// <summary>
        /// Raises a change of every value, so a view showing this document reads it again.
        /// </summary>
        public void RaiseChanges()
        {
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>
        /// Tells the owner that this document changed, so it reloads its list.
        /// </summary>
        public void NotifyDocumentsChanged()
        {
            _documentsChanged?.Invoke();
        }

        protected override void OnEntityChanged()
        {
            RaiseChanges();
        }

        public override void Cleanup()
        {
            _documentsChanged = null;
            base.Cleanup();
        }

        /// <summary>
        /// The open-file dialog's settings for supporting documents: the accepted file types,
        /// several files at once, "All Files" picked first.
        /// </summary>
        public static FileDialogParameters GetDialogParameters()
        {
            var dialogParameters = new FileDialogParameters(true)
            {
                Filter = "Pdf Files (*.pdf)|*.pdf|Text Files (.txt)|*.txt|png files (.png)|*.png|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Excel Files (.xls)|*.xls|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|All Files|*.pdf;*.txt;*.png;*.jpeg;*.jpg;*.xlsx;*.xls;*.docx;*.doc",
                Title = "Open",
                Multiselect = true
            };
            dialogParameters.FilterIndex = dialogParameters.Filter.Split('|').Length / 2;
            return dialogParameters;
        }

        /// <summary>
        /// The files of an accepted type among the given ones.
        /// </summary>
        public static List<string> CanUploadFiles(string[] fileNames)
        {
            var parameters = GetDialogParameters();
            parameters.FileNames = fileNames;
            return fileNames.Where(fileName =>
            {
                parameters.FileName = fileName;
                return !string.IsNullOrEmpty(System.IO.Path.GetExtension(fileName)) && parameters.ValidateSelectedFileForExtension();
            }).ToList();
        }
    }
}
