/*
 * Drives the add or edit document view for a company's supporting documents. RefreshAsync replaces
 * any earlier cancellation token, loads the document category list, and then picks a mode from the
 * dictionary parameter: a non-null "CceId" fetches that certificate and wraps it for editing,
 * while otherwise the "Files" list is filtered through SupportingDocumentViewModel.CanUploadFiles
 * and the allowed files become new rows. Attachment holds the editing model and receives
 * CloseAfterSave as its close action, and closing is blocked while busy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using SubModuleCategory = EvraTo.Contracts.Custom.Document.SubModuleCategory;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.SupportingDocuments;

public class SupportingDocumentNavigationViewModel : BaseNavigationViewModel
{
    private List<SubModuleCategory> _documentCategoryTypes ;

    private SupportingDocumentDataViewModel _attachment;

    private bool _isAdding;

    public List<SubModuleCategory> DocumentCategoryTypes
    {
        get => _documentCategoryTypes;
        set => Set(() => DocumentCategoryTypes, ref _documentCategoryTypes, value);
    }
    public SupportingDocumentDataViewModel Attachment
    {
        get => _attachment;
        set => Set(() => Attachment, ref _attachment, value);
    }

    public bool IsAdding
    {
        get => _isAdding;
        set => Set(() => IsAdding, ref _isAdding, value);
    }

    public SupportingDocumentNavigationViewModel() : base("Add Document", "Add Document", new ResourceIcon("NotesGeometry"))
    {
        if (IsInDesignMode)
        {
            Attachment = new SupportingDocumentDataViewModel(NavigationContext, null, null, null);

            DocumentCategoryTypes = new List<SubModuleCategory>();
            DocumentCategoryTypes.Add(new SubModuleCategory() { DctId = "GLAS00000042", Category = "Supplier Document of Compliance" });


            Attachment.SelectedDocument = new SupportingDocumentViewModel(NavigationContext, new CompanyCertificateDocumentDetail
            {
                DctId = "GLAS00000042",
                CertificateName = "Supplier Compliance",
                ExpiryDate = DateTime.Now.AddMonths(12),
            }, null);
        }
    }

    public override async Task RefreshAsync(object parameter)
    {
        Dictionary<string, object> dictionaryParams = parameter as Dictionary<string, object>;
        // The token is replaced before the null check, so even a call with no dictionary swaps it.
        ReleaseCurrentCancelationToken();
        CancellationToken token = CreateCurrentCancelationToken();

        if (dictionaryParams == null)
        {
            return;
        }
        object outValue;
        dictionaryParams.TryGetValue("SubModule", out outValue);
        await SetAttachmentCategoryTypesAsync(EnumsHelper.GetKeyValue(SubModule.CompanyMaintainer), token); // returns Supporting Document categories
        // The indexer throws if the key is absent, so callers must supply "CceId" even when
        // adding, with a null value.
        if (dictionaryParams["CceId"] != null) // an Id was passed for editing
        {
            Title = "Edit Document";
            IsAdding = false;

            CompanyCertificateDocumentDetail Document = await WaitExtensions.WithCatchCancellation(VMService.DataService.PurchasingDataserviceAPI.GetCompanyCertificateForEdit((string)dictionaryParams["CceId"], token));
            if (Document != null)
            {
                Attachment = new SupportingDocumentDataViewModel(NavigationContext, dictionaryParams, null, CloseAfterSave);
                // This row is not built through OnItemCreation, which adds validation rules for
                // new files, so its rules are added here; it gets no refresh callback.
                SupportingDocumentViewModel Attachments = new SupportingDocumentViewModel(NavigationContext, Document, null);
                Attachments.AddValidationRules();
                Attachment.SelectedDocument = Attachments;
            }
            else
            {
                // With no document to edit, the view alerts and closes instead of opening empty.
                VMService.DialogService.AlertOnUI(MessageType.Error, $@"Document not found.");
                Close();
            }
        }
        else
        {
            IsAdding = true; 

            List<string> files = (List<string>)dictionaryParams["Files"];

            // An empty file list builds no Attachment.
            if (files.Any())
            {
                AddIsDirty();

                // CanUploadFiles receives an array copy, so clearing files next does not touch
                // validFiles; it empties the list held in the dictionary instead.
                List<string> validFiles = SupportingDocumentViewModel.CanUploadFiles(files.ToArray());
                files.Clear();

                if (validFiles != null && validFiles.Any())
                {
                    Attachment = new SupportingDocumentDataViewModel(NavigationContext, dictionaryParams, validFiles, CloseAfterSave);
                    // Each SupportingDocumentViewModel row is marked dirty here, on top of the
                    // view's own AddIsDirty above.
                    Attachment.Items.Where(x => x is SupportingDocumentViewModel).ToList().ForEach(x => ((SupportingDocumentViewModel)x).AddIsDirty());
                   
                }
                else
                {
                    // If no file passes, for example when every chosen file is refused, the view
                    // closes without showing anything.
                    CloseAfterSave();
                }
            }
        }
    }
    
    public override bool CanClose()
    {
        // Closing waits while busy, which covers the category load.
        return !IsBusy;
    }

    private async Task SetAttachmentCategoryTypesAsync(string subModule, CancellationToken token)
    {
        AddIsBusy();

        try
        {
            SubModuleCategoryRequest request = new SubModuleCategoryRequest(); 
            request.SubModuleId = subModule;
            // Cancellation is swallowed and keeps the previous category list; other errors
            // propagate, but finally still drops the busy count.
            DocumentCategoryTypes = (await VMService.DataService.SSMarineDocumentAPI.GetSubModuleCategory(request, token));
        }
        catch (OperationCanceledException) { }
        finally
        {
            RemoveIsBusy();
        }
    }

    public override void Cleanup()
    {
        if (Attachment != null)
        {
            Attachment.Cleanup();
            Attachment = null;
        }

        if (_documentCategoryTypes != null)
        {
            // The list is cleared and the field nulled directly, so no property change is raised
            // during teardown.
            _documentCategoryTypes.Clear();
            _documentCategoryTypes = null;
        }

        base.Cleanup();
    }
}
