/*
 * Hosts the add/edit pane for budget supporting documents, driven by a Dictionary<object, object>
 * navigation parameter. When its DocumentId entry is null, Refresh builds an attachment from the
 * FilesToUpload paths for adding. Otherwise RefreshAsync loads the stored BudgetDocument and wraps
 * it in a BudgetOptionDocumentViewModel as the selected document. Both hand the pane's Close
 * action to the attachment, and Cleanup disposes of the attachment before the base cleanup.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.NotesAndAttachments
{
    public class BudgetSupportingDocNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        private BudgetSupportingDocumentData _attachment;
        private bool _isAddMode;

        #endregion Private Variables

        #region Properties

        public BudgetSupportingDocumentData Attachment
        {
            get { return _attachment; }
            set
            {
                Set(() => Attachment, ref _attachment, value);
            }
        }

        /// <summary>
        /// True while adding new files and false while editing a stored document; bound views can
        /// switch on it.
        /// </summary>
        public bool IsAddMode
        {
            get
            {
                return _isAddMode;
            }
            set
            {
                Set(() => IsAddMode, ref _isAddMode, value);
            }
        }

        #endregion Properties

        public BudgetSupportingDocNavigationViewModel() : base("Add", "Add", new ResourceIcon("NotesGeometry"))
        {
        }

        /// <summary>
        /// Add path only. The parameter must be a dictionary holding a DocumentId key, and for
        /// adding, FilesToUpload must be a List&lt;string&gt; for the cast to succeed.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Set for any non-null parameter, including edits; RefreshAsync sets it back to
                // false when it loads a stored document.
                IsAddMode = true;
                var parameters = parameter as Dictionary<object, object>;
                if (parameters["DocumentId"] == null)
                {
                    var parameterFiles = (List<string>)parameters["FilesToUpload"];
                    Attachment = new BudgetSupportingDocumentData(NavigationContext, parameters, parameterFiles, Close);
                }
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            var parameters = parameter as Dictionary<object, object>;

            // Releasing the previous token lets a newer refresh supersede an unfinished load, so a
            // stale document cannot replace the current one.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            if (parameters != null)
            {
                // A null DocumentId means adding, which Refresh has already handled.
                if (parameters["DocumentId"] == null)
                {
                    return;
                }

                Title = "Edit";

                if (Title == "Edit")
                {
                    IsAddMode = false;
                }

                BudgetDocument document = null;
                try
                {
                    document = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetDocumentDetailsById((string)parameters["DocumentId"], cancelToken).WithCatchCancellation();
                }
                catch (OperationCanceledException)
                {
                    return;
                }

                // Checked after the await because a newer refresh may have released this token
                // while the load was running.
                if (cancelToken.IsCancellationRequested)
                {
                    return;
                }

                // A cancelled load returns above. For a null document the pane alerts the user and
                // closes.
                if (document != null)
                {
                    // Editing a stored record passes no file list; the single document view model
                    // becomes the selection, with the Title rule attached.
                    Attachment = new BudgetSupportingDocumentData(NavigationContext, parameters, null, Close);
                    var dv = new BudgetOptionDocumentViewModel(NavigationContext, document);
                    dv.AddValidationRules();
                    Attachment.SelectedDocument = dv;
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Document not found.");
                    Close();
                }
            }
        }

        public override void Cleanup()
        {
            // The attachment is cleaned up and released before the base cleanup runs.
            if (Attachment != null)
            {
                Attachment.Cleanup();
                Attachment = null;
            }
            base.Cleanup();
        }
    }
}
