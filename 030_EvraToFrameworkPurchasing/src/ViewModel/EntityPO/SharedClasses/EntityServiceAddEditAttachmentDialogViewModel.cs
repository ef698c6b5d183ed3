/*
 * Drives the add/edit attachment dialog for service documents. RefreshAsync reads a dictionary of
 * navigation parameters, loads the category choices, and decides whether the category picker is
 * shown and editable. It then builds an EntityServiceDocumentsDataViewModel that does the actual
 * upload or edit work. A given category id leads to a one-item list from GetCategory; otherwise
 * GetAttachmentCategoriesAsync fills the list for the purchase order stage. A non-null
 * "FilesToUpload" entry selects add mode, and its absence selects edit mode, which uses the
 * "SelectedDocument" and "ParentId" entries. Cleanup releases the category list and the child view
 * model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses
{
    public class EntityServiceAddEditAttachmentDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Child view model created by RefreshAsync; it is replaced on each refresh and cleaned up
        /// in Cleanup.
        /// </summary>
        private EntityServiceDocumentsDataViewModel _attachment;
        /// <summary>
        /// Choices for the category picker: either one category from GetCategory or the list for a
        /// stage.
        /// </summary>
        private List<Lookup> _documentCategoryTypes;
        #endregion

        #region Properties

        public EntityServiceDocumentsDataViewModel Attachment
        {
            get { return _attachment; }
            set { Set(() => Attachment, ref _attachment, value); }
        }

        public List<Lookup> DocumentCategoryTypes
        {
            get { return _documentCategoryTypes; }
            set { Set(() => DocumentCategoryTypes, ref _documentCategoryTypes, value); }
        }

        /// <summary>
        /// Set by RefreshAsync: false only when exactly one category is loaded and no stage was
        /// passed; for example, editing with a known category gives one item and no stage, so the
        /// picker is hidden.
        /// </summary>
        private bool _isCategoryVisible;
        public bool IsCategoryVisible { get { return _isCategoryVisible; } set { Set(() => IsCategoryVisible, ref _isCategoryVisible, value); } }

        /// <summary>
        /// Set by RefreshAsync: true only when no stage was passed, so the picker is locked
        /// whenever a stage is given.
        /// </summary>
        private bool _isCategoryEnabled;
        public bool IsCategoryEnabled { get { return _isCategoryEnabled; } set { Set(() => IsCategoryEnabled, ref _isCategoryEnabled, value); } }
        #endregion
        #region "Constructor"

        /// <summary>
        /// The dialog opens with the add title; RefreshAsync changes Title to "Edit" when no files
        /// are passed.
        /// </summary>
        public EntityServiceAddEditAttachmentDialogViewModel()
            : base("Add Attachments", "Add Attachments")
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Refresh

        public async override Task RefreshAsync(object parameter)
        {
            // A null parameter leaves the dialog untouched, so nothing is loaded or built.
            if (parameter != null)
            {
                // Cancels any load still running from an earlier refresh and creates a new token
                // that both loaders share.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                Dictionary<string, object> viewParameter = parameter as Dictionary<string, object>;
                string _categoryId = null;
                string _eosId = null;
                if (viewParameter != null && viewParameter.ContainsKey("CategoryId"))
                {
                    // Convert.ToString turns a null entry into an empty string and non-string ids
                    // into text, so the blank checks below cover both cases.
                    _categoryId = Convert.ToString(viewParameter["CategoryId"]);
                }
                if (viewParameter != null && viewParameter.ContainsKey("PurchaseOrderStage"))
                {
                    _eosId = Convert.ToString(viewParameter["PurchaseOrderStage"]);
                }
                // Runs when either id is present; GetCategory returns at once if only the stage is
                // set.
                if (!(string.IsNullOrWhiteSpace(_eosId) && string.IsNullOrWhiteSpace(_categoryId)))
                {
                    await GetCategory(_categoryId, token);
                }
                // The stage list is fetched only when no category was loaded. For example, a
                // CategoryId that resolves leaves one item and skips this call, while a cancelled
                // or empty lookup falls through to it.
                if (DocumentCategoryTypes == null || !DocumentCategoryTypes.Any()) 
                {
                    await GetAttachmentCategoriesAsync(_eosId, token);
                }
                // If there is one projected value(Category=General) from service category.
                // In editing _eosId would be null and projected category value would be one,so we need to check with _eosId also.
                IsCategoryVisible = DocumentCategoryTypes?.Count == 1 && string.IsNullOrWhiteSpace(_eosId) ? false : true;
                // Editable only when no stage was passed; with a stage the picker stays read-only.
                IsCategoryEnabled = string.IsNullOrWhiteSpace(_eosId);
                // A non-null file list means add mode, where the child view model creates one
                // document per file.
                if (viewParameter != null && viewParameter.ContainsKey("FilesToUpload") && viewParameter["FilesToUpload"] != null)
                {
                    List<string> files = (List<string>)viewParameter["FilesToUpload"];
                    Attachment = new EntityServiceDocumentsDataViewModel(NavigationContext, viewParameter, files, Close, CloseAfterSave);
                }
                else
                {
                    // Edit mode wraps the selected document and hands it to the child view model
                    // as its selected document.
                    Title = "Edit";
                    EntityServiceTechnicalDocumentWrapper item = new EntityServiceTechnicalDocumentWrapper(this.NavigationContext, viewParameter["SelectedDocument"] as EvraTo.Contracts.Custom.EntityPurchasing.EntityTechnicalDocument, viewParameter["ParentId"].ToString());
                    Attachment = new EntityServiceDocumentsDataViewModel(NavigationContext, viewParameter, null, Close, CloseAfterSave,item);
                    // The rules are added and the start state is marked after the child's
                    // constructor has subscribed to the wrapper's PropertyChanged; the child's
                    // CanSave then depends on this wrapper's IsDirty.
                    item.AddValidationRules();
                    item.SetStartMarkDirty();
                }
            }
        }
        #endregion
        /// <summary>
        /// Retrieve the category for show
        /// </summary>
        /// <param name="categoryId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetCategory(string categoryId, CancellationToken token)
        {
            // A blank id returns without calling the service, which leaves DocumentCategoryTypes
            // as it was.
            if (!string.IsNullOrWhiteSpace(categoryId))
            {
                SubModuleCategory category = null;
                // Each AddIsBusy is matched by RemoveIsBusy in the finally block, even when the
                // call is cancelled or throws.
                AddIsBusy();
                try
                {
                    category = await VMService.DataService.PurchasingDataserviceAPI.GetSubModuleCategoryById(new Framework.Common.Model.Purchasing.GetSubModuleCategoryByIdRequest() { CategoryId = categoryId },token);
                }
                catch (OperationCanceledException)
                {
                    // Async task was cancelled.
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled call or a missing category leaves category null, so the existing
                // list is kept.
                if (category != null)
                {
                    // Replaces the list with one Lookup built from the category's DctId and name,
                    // which is the single-item case the visibility rule checks.
                    DocumentCategoryTypes = new List<Lookup>() { new Lookup() { Identifier = category.DctId, Description = category.Category } };
                }
            }
        }

        /// <summary>
        /// Attach categories
        /// </summary>
        /// <param name="eosId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetAttachmentCategoriesAsync(string eosId,CancellationToken token)
        {
            // With no stage, the Estimated stage's key is used, so the edit path still gets a
            // category list.
            if (string.IsNullOrWhiteSpace(eosId))
            {
                eosId = EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Estimated);
            }
            // The current list is emptied in place before the request, so a cancelled or empty
            // result leaves the picker empty rather than showing old items.
            if (_documentCategoryTypes != null)
            {
                DocumentCategoryTypes.Clear();
            }
            List<Lookup> categories = null;
            AddIsBusy();
            try
            {
                categories = (List<Lookup>)await VMService.DataService.PurchasingDataserviceAPI.GetEntityTechnicalDocumentCategory(new EvraTo.Framework.Common.Model.Purchasing.GetEntityTechnicalDocumentCategoryRequest() { StageId = eosId }, token);
            }
            catch (OperationCanceledException)
            {
                // Async task was cancelled.
            }
            finally
            {
                RemoveIsBusy();
            }
            // Only a non-empty result replaces the list; it is copied into a new list and assigned
            // through the property so bound views are notified.
            if (categories != null && categories.Any())
            {
                DocumentCategoryTypes = new List<Lookup>(categories);
            }
        }
        /// <summary>
        /// Clears and drops the category list and cleans up the child view model before the base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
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
    }



}
