/*
 * Drives an add/edit screen for one purchasing catalogue: a header, its items and each item's
 * attachments. RefreshAsync reads a parameter dictionary and rebuilds the item collection. It then
 * loads four lookup lists in parallel and, when a catalogue id is given, fetches that catalogue's
 * header and items. Header property changes, item collection changes and item-added callbacks all
 * call RaiseCommandChanges, so Save and Cancel re-check whether they are enabled. Save validates,
 * then SaveAsync packs dirty items into compressed XML on the header, sends it, and uploads or
 * deletes the attachments named in the reply. It then clears dirty flags, broadcasts an
 * EntityChangedMessage and closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.AddEditCatalogue
{
    /// <summary>
    /// Holds the state for one catalogue at a time. CatalogueDetail and CatalogueItems are created
    /// only in RefreshAsync, so RefreshAsync must run with a dictionary parameter before Save,
    /// Cancel or CatalogueTypeChanged do any work.
    /// </summary>
    public class AddEditCatalogueViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// While the catalogue type is not StoreItems, holds the unit-of-measure entry with
        /// identifier "serv" that CatalogueTypeChanged removed from UOMList, so the same instance
        /// can be put back when the type becomes StoreItems again.
        /// </summary>
        private LookupViewModel _servuceUnit;
        /// <summary>
        /// Parameter dictionary from the last RefreshAsync call. Cancel passes it back to
        /// RefreshAsync to reload the screen. RefreshAsync reads its "CatalogueId" key.
        /// </summary>
        private Dictionary<string, object> _param;
        /// <summary>
        /// True when the last refresh carried a non-empty catalogue id. GetSectionsByCatalogId
        /// loads sections only in that case.
        /// </summary>
        private bool _isEditMode;
        /// <summary>
        /// Id of the catalogue being edited. Null or empty means a new catalogue is being added.
        /// </summary>
        private string _catalogueId;
        private SaveCatalogueRequestViewModel _catalogueDetail;
        private CatalogueItemCollectionViewModel _catalogueItems;
        private List<PurchaseOrderType> _catlogueTypeList;
        private MakerLookupControlViewModel _makerLookup;
        /// <summary>
        /// Set only when an existing catalogue is loaded: true if it has a start or expiry date.
        /// </summary>
        private bool _isDateRangeEnable;
        /// <summary>
        /// Filled by GetAllowedExtension just before attachments are uploaded. UploadCloudDocuments
        /// matches each file's extension against this list.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets and sets the CatalogueDetail View Model
        /// </summary>
        public SaveCatalogueRequestViewModel CatalogueDetail
        {
            get
            {
                return _catalogueDetail;
            }

            set
            {
                // MVVM Light's Set stores the value and raises PropertyChanged only when the new
                // value differs from the old one. The other setters below work the same way.
                Set(() => CatalogueDetail, ref _catalogueDetail, value);
            }
        }

        /// <summary>
        /// Gets and sets the CatalogueItems View Model
        /// </summary>
        public CatalogueItemCollectionViewModel CatalogueItems
        {
            get
            {
                return _catalogueItems;
            }

            set
            {
                Set(() => CatalogueItems, ref _catalogueItems, value);
            }
        }

        /// <summary>
        /// Gets and sets the Catalogue Type list
        /// </summary>
        public List<PurchaseOrderType> CatlogueTypeList
        {
            get
            {
                return _catlogueTypeList;
            }

            set
            {
                Set(() => CatlogueTypeList, ref _catlogueTypeList, value);
            }
        }

        /// <summary>
        /// Gets and sets the MakerLookup View Model
        /// </summary>
        public MakerLookupControlViewModel MakerLookup
        {
            get
            {
                return _makerLookup;
            }

            set
            {
                Set(() => MakerLookup, ref _makerLookup, value);
            }
        }

        /// <summary>
        /// Bound to whether the start/expiry date inputs are active. RefreshAsync sets it from the
        /// loaded catalogue's dates.
        /// </summary>
        public bool IsDateRangeEnable
        {
            get
            {
                return _isDateRangeEnable;
            }

            set
            {
                Set(() => IsDateRangeEnable, ref _isDateRangeEnable, value);
            }
        }

        /// <summary>
        /// Gets and sets the CloudEntityExtensionDetail
        /// </summary>
        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails
        {
            get
            {
                return _cloudEntityExtensionDetails;
            }

            set
            {
                Set(() => CloudEntityExtensionDetails, ref _cloudEntityExtensionDetails, value);
            }
        }
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditCatalogueViewModel"/> class
        /// </summary>
        public AddEditCatalogueViewModel()
            : base("Add and Edit Catalogue", "Add and Edit Catalogue", new ResourceIcon("CatalogueGeometry"))
        {
        }

        #region Commands

        /// <summary>
        /// Created lazily. RaiseCommandChanges reads this field directly, so notifying never
        /// creates the command as a side effect.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the SaveCommand
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // CanSave is re-queried each time RaiseCommandChanges calls
                // RaiseCanExecuteChanged.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _cancelCommand;

        /// <summary>
        /// Gets the CancelCommand
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // Cancel is enabled only while the navigation context is dirty.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        private RelayCommand<string> _navigatToEANUrlCommand;

        /// <summary>
        /// Gets the NavigatToEANUrlCommand
        /// </summary>
        public RelayCommand<string> NavigatToEANUrlCommand
        {
            get
            {
                // The command parameter is the EAN number text from the bound item.
                return _navigatToEANUrlCommand ?? (_navigatToEANUrlCommand = new RelayCommand<string>(NavigatToEANUrl));
            }
        }

        /// <summary>
        /// Redirect to EAN URL
        /// </summary>
        /// <param name="selectedNumber">selectedNumber</param>
        private void NavigatToEANUrl(string selectedNumber)
        {
            // Blank or whitespace-only numbers open nothing.
            if (!string.IsNullOrWhiteSpace(selectedNumber))
            {
                Task processTask;
                // The number is trimmed and then escaped so it forms a single path segment. For
                // example, " 40 12 " becomes "40 12" and then "40%2012".
                var weblink = "https://www.barcodelookup.com/" + Uri.EscapeDataString(selectedNumber.Trim());
                // The returned task is not awaited, so the command returns at once while the
                // address opens in the background.
                processTask = StartProcessInBackground(weblink);
            }
        }

        /// <summary>
        /// StartProcessInBackground
        /// </summary>
        /// <param name="url">url</param>
        /// <returns>Task</returns>
        private Task<Process> StartProcessInBackground(string url)
        {
            // Runs Process.Start on a thread-pool task so the UI thread is never blocked while the
            // address is handed to the operating system.
            return System.Threading.Tasks.Task
         .Factory.StartNew<Process>(() =>
         {
             Process p = null;
             try
             {
                 // The address is started as a process. A Win32Exception here is swallowed and the
                 // task's result stays null.
                 p = Process.Start(url);
             }
             catch (System.ComponentModel.Win32Exception)
             {
             }

             return p;
         });
        }
        /// <summary>
        /// Cancel Add/Edit Catalogue
        /// </summary>
        private void Cancel()
        {
            // Dirty flags are cleared first, so the discarded edits leave nothing marked as
            // changed. The screen is then rebuilt from the stored parameters. That reload is not
            // awaited.
            AddIsBusy();
            ClearAddEditCatalogue();
            RemoveIsBusy();
            var refreshTask = RefreshAsync(_param);
        }

        /// <summary>
        /// Checks whether Cancel command can be executed
        /// </summary>
        /// <returns>True or false based on whether save can be executed</returns>
        public bool CanCancel()
        {
            // Only the navigation context's dirty flag counts. Header or attachment changes alone
            // do not enable Cancel.
            return (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// Checks whether Save command can be executed
        /// </summary>
        /// <returns>True or false based on whether save can be executed</returns>
        private bool CanSave()
        {
            // Because && binds tighter than ||, this is three alternatives: the header is dirty,
            // any item has a dirty entry in its Items (attachments) list, or the navigation
            // context is dirty. The item test looks at the attachments, not at the item's own
            // flag.
            return CatalogueDetail != null && CatalogueDetail.IsDirty || (CatalogueItems != null && CatalogueItems.Any(x => x.Items != null && x.Items.Any(y => y.IsDirty))) || NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Method to save the catalogue
        /// </summary>
        private void Save()
        {
            // Saving needs all of the following: a valid header, at least one item, every dirty
            // item passing Validate, and no item with IsItemValid false. Short-circuiting means
            // the items are not validated when the header fails, and only dirty items run
            // Validate.
            if (CatalogueDetail != null && CatalogueDetail.Validate() && CatalogueItems != null && CatalogueItems.Any() && CatalogueItems.Where(x => x.IsDirty).All(x => x.Validate()) && !CatalogueItems.Any(x => !x.IsItemValid))
            {
                // Drops values the item's flags no longer allow. A certificate name is cleared
                // unless IsCertificateRequired is true, so a false or null flag clears it. The
                // dangerous-goods description and id are cleared unless IsDangerousGoods is true.
                // For example, an item with IsDangerousGoods false and a description set ends with
                // both values null, so ConvertItemsToXML writes no DGL_ID for it.
                CatalogueItems.Where(x => x.IsItemValid).ToList().ForEach(y =>
                 {
                     if (y.IsCertificateRequired != true && !string.IsNullOrWhiteSpace(y.CertificateName))
                     {
                         y.CertificateName = null;
                     }

                     if (y.IsDangerousGoods != true && !string.IsNullOrWhiteSpace(y.DangerousGoodDiscription))
                     {
                         y.DangerousGoodDiscription = null;
                         y.DangerousGoodId = null;
                     }
                 });
                // Not awaited. SaveAsync manages the busy indicator and closes the screen itself.
                var saveTask = SaveAsync();
            }

            // This check is separate from the validation branch above. It alerts only when the
            // collection is missing or empty.
            if (CatalogueItems == null || !CatalogueItems.Any())
            {
                VMService.DialogService.Alert("Atleast one item is mandatory for catalogue.");
            }
        }

        /// <summary>
        /// Method to save the catalogue async
        /// </summary>
        /// <returns>
        /// The <see cref="Task" />.
        /// </returns>
        private async Task SaveAsync()
        {
            // Returns null when no item or attachment is dirty or any item is invalid. In that
            // case the header's ItemsXml keeps whatever value it already had.
            var ItemsXml = ConvertItemsToXML();
            AddIsBusy();
            if (ItemsXml != null)
            {
                // The XML is compressed and then turned into base64 text, so the bytes fit in the
                // header's string ItemsXml property.
                var compressedData = SharedFunctions.CompressString(ItemsXml);
                var base64CompressedData = Convert.ToBase64String(compressedData);
                CatalogueDetail.ItemsXml = base64CompressedData;
            }

            // Releases the previous cancellation token before the save call creates a fresh one.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // Sends the header entity, which now carries the packed item XML, to the purchasing
            // service.
            var response = await VMService.DataService.PurchasingDataserviceAPI.AddEditCatalogueDetails(CatalogueDetail.Entity, CreateCurrentCancelationToken());
            // The save counts as a success only when the reply carries a catalogue id. Only then
            // are the reply's attachments processed.
            if (response != null && !string.IsNullOrWhiteSpace(response.CatalogueId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Catalogue saved successfully.");
                await SaveCatalogueItemsDocuments(response);
            }

            // These steps run whether or not the save succeeded. Busy is released, dirty flags are
            // cleared, the change message is sent and the screen closes.
            RemoveIsBusy();
            ClearAddEditCatalogue();
            // Always reported as ChangeTypes.Added, with CatId null when the save returned no id.
            // The navigation context's ID, or an empty string without a context, tells listeners
            // which screen sent it.
            Messenger.Default.Send(new EntityChangedMessage<CatalogueHeaderDetail>(new CatalogueHeaderDetail() { CatId = response != null && !string.IsNullOrWhiteSpace(response.CatalogueId) ? response.CatalogueId : null }, ChangeTypes.Added, NavigationContext != null ? NavigationContext.ID : string.Empty));
            CloseAfterSave();
        }

        /// <summary>
        /// Method to clear add edit catalogue
        /// </summary>
        private void ClearAddEditCatalogue()
        {
            // Clears the dirty flags in order: navigation context, then dirty attachments in each
            // item's Items list, then this view model. Afterwards CanSave and CanCancel see
            // nothing pending from these sources.
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            if (CatalogueItems != null)
            {
                CatalogueItems.ToList().ForEach(x => x.Items.Where(y => y.IsDirty).ToList().ForEach(z => z.ClearIsDirty()));
            }

            ClearIsDirty();
        }

        #endregion

        /// <summary>
        /// Loads the allowed file extensions for a fixed entity code straight into the backing
        /// field, so no PropertyChanged is raised. A cancellation leaves the previous list in
        /// place.
        /// </summary>
        private async Task GetAllowedExtension()
        {
            var cancellationToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000106", null, cancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Reads the reply's XmlAttachments with XmlSerializer and maps every entry to a
        /// catalogue-category DocumentDetail, using FilePath as both cloud name and local path. It
        /// loads allowed extensions, then uploads. XmlSerializer reports malformed XML as
        /// InvalidOperationException, which is swallowed so a bad attachment list does not stop the
        /// save from finishing.
        /// </summary>
        private async Task SaveCatalogueItemsDocuments(SaveCatalogueRequest sender)
        {
            var serializer = new XmlSerializer(typeof(Attachments));
            using (TextReader reader = new StringReader(sender.XmlAttachments))
            {
                try
                {
                    var objModel = (Attachments)serializer.Deserialize(reader);
                    ReleaseCurrentCancelationToken();
                    if (objModel != null && objModel.attachmentList != null && objModel.attachmentList.Any())
                    {
                        var documents = objModel.attachmentList.Select(x => new Contracts.Custom.Document.DocumentDetail()
                        {
                            CategoryName = EnumsHelper.GetDescription(DocumentCategory.CatalogueDocument),
                            CloudFileName = x.FilePath,
                            DatId = x.DatId,
                            DctId = x.DctId,
                            Description = x.Description,
                            EttId = x.EttId,
                            FilePath = x.FilePath,
                            IsDeleted = x.IsDeleted,
                            SourceId = x.SourceId,
                            RequiredToSync = x.RequiredToSync,
                            SsmId = x.SsmId,
                            Title = x.Title,
                            WebAddress = x.WebAddress
                        }).ToList();
                        // Must complete before the upload, because UploadCloudDocuments looks up
                        // each file's extension in CloudEntityExtensionDetails.
                        await GetAllowedExtension();
                        await UploadCloudDocuments(documents, DocumentCategory.CatalogueDocument);
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>
        /// Uploads new documents and deletes removed ones
        /// </summary>
        /// <param name="documents">document list</param>
        /// <param name="category">document category</param>
        /// <returns>true if any document was uploaded or deleted</returns>
        // ReSharper disable once TooManyDeclarations
        private async Task<bool> UploadCloudDocuments(List<Contracts.Custom.Document.DocumentDetail> documents, DocumentCategory category)
        {
            // Classifies each document. A document with no EttId, a FilePath and not deleted is
            // uploaded. A document with an EttId that is marked deleted is deleted in the cloud.
            // All others are skipped. The result is true once any upload or delete has run.
            var isSuccess = false;
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            try
            {
                foreach (var item in documents)
                {
                    if (string.IsNullOrWhiteSpace(item.EttId) && !string.IsNullOrWhiteSpace(item.FilePath) && !item.IsDeleted)
                    {
                        CloudEntityExtensionDetail extDetail = null;
                        // The comparison is case-insensitive, and FileInfo.Extension includes the
                        // leading dot. For example, "report.PDF" yields ".pdf", which matches a
                        // DetExtension of ".PDF" but not "pdf". When nothing matches, extDetail
                        // stays null.
                        if (CloudEntityExtensionDetails != null && CloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(item.FilePath).Extension.ToLower()))
                        {
                            extDetail = CloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(item.FilePath).Extension.ToLower());
                        }

                        // Each upload is awaited before the next document starts. RequiredToSync
                        // == true treats anything other than true as false.
                        await Task.Run(() => VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew() { CoyId = null }, item.DatId, item.FilePath, item.Title, item.RequiredToSync == true, extDetail, GetCurrentCancellationToken()));
                        isSuccess = true;
                    }
                    else if (!string.IsNullOrWhiteSpace(item.EttId) && item.IsDeleted)
                    {
                        // Deletes the stored document by its EttId, using the token created at the
                        // start of this method.
                        await VMService.DataService.SolmeLixDocumentServiceAPI.DeleteDocument(item.EttId, cancellationToken);
                        isSuccess = true;
                    }
                }

                // The messages follow the documents' flags, not which ones were actually sent. A
                // single document gets one message chosen by its IsDeleted flag. A list with both
                // deleted and kept entries shows both messages. For example, three documents with
                // one deleted produce two alerts.
                if (isSuccess)
                {
                    if (documents.Count() == 1)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, documents.FirstOrDefault().IsDeleted ? "Company Certificate deleted successfully." : "Success! This document has been saved.");
                    }
                    else
                    {
                        if (documents.Any(x => x.IsDeleted))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Document(s) deleted successfully.");
                        }

                        if (documents.Any(x => !x.IsDeleted))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Document(s) saved successfully.");
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }

            // A cancellation after at least one action still returns true. A cancellation before
            // any action returns false.
            return isSuccess;
        }

        /// <summary>
        /// ConvertItemsToXML
        /// </summary>
        /// <returns>string</returns>
        private string ConvertItemsToXML()
        {
            // Builds XML only when at least one item, or one of its attachments, is dirty and no
            // item is flagged invalid. Otherwise it returns null.
            if (CatalogueItems != null && (CatalogueItems.Any(x => x.IsDirty || (x.Items != null && x.Items.Any(y => y.IsDirty)))) && !CatalogueItems.Any(x => !x.IsItemValid))
            {
                var sb = new StringBuilder();
                // Writes one "row" per dirty item under "root", with every value in CDATA.
                // Optional values become null content, which LINQ to XML omits. Ids starting with
                // "Temp" are not written. IsDeleted and Discontinued are always present. Dirty
                // attachments nest under "attachments", with DocumentPath taken from FilePath or
                // else CloudFileName, and UniqueParentRowId set to the item's ID. For example, an
                // item with only PartName "Valve" gives a row holding PartName "Valve", IsDeleted
                // "False" and Discontinued "False".
                var items = new XElement("root", CatalogueItems.Where(x => x.IsDirty || (x.Items != null && x.Items.Any(y => y.IsDirty))).Select(li => new XElement("row", !string.IsNullOrWhiteSpace(li.CgsId) && !li.CgsId.StartsWith("Temp") ? new XElement("CGS_ID", new XCData(li.CgsId)) : null, !string.IsNullOrWhiteSpace(li.ParentCgsId) && !li.ParentCgsId.StartsWith("Temp") ? new XElement("CGS_ID_Parent", new XCData(li.ParentCgsId)) : null, !string.IsNullOrWhiteSpace(li.SectionName) ? new XElement("CGS_Description_Parent", new XCData(li.SectionName)) : null, !string.IsNullOrWhiteSpace(li.SubSectionName) ? new XElement("CGS_Description", new XCData(li.SubSectionName)) : null, li.SelectedSection != null ? new XElement("UniqueRowId_CGS_Parent", new XCData(li.SelectedSection.ID)) : null, li.SelectedSubSection != null ? new XElement("UniqueRowId_CGS", new XCData(li.SelectedSubSection.ID)) : null, !string.IsNullOrWhiteSpace(li.CatalogueItemId) ? new XElement("CID_ID", new XCData(li.CatalogueItemId)) : null, !string.IsNullOrWhiteSpace(li.PartName) ? new XElement("PartName", new XCData(li.PartName)) : null, !string.IsNullOrWhiteSpace(li.MakersRef) ? new XElement("MakersRef", new XCData(li.MakersRef)) : null, !string.IsNullOrWhiteSpace(li.EquivalentNumber) ? new XElement("EquivalentNumber", new XCData(li.EquivalentNumber)) : null, !string.IsNullOrWhiteSpace(li.UOM) ? new XElement("MUN_ID", new XCData(li.UOM)) : null, !string.IsNullOrWhiteSpace(li.InternalRefNumber) ? new XElement("InternalRefNo", new XCData(li.InternalRefNumber)) : null, !string.IsNullOrWhiteSpace(li.DrawingPos) ? new XElement("DrawingPos", new XCData(li.DrawingPos)) : null, !string.IsNullOrWhiteSpace(li.PlateSheetNumber) ? new XElement("PlateSheetNumber", new XCData(li.PlateSheetNumber)) : null, !string.IsNullOrWhiteSpace(li.ComponentName) ? new XElement("ComponentName", new XCData(li.ComponentName)) : null, !string.IsNullOrWhiteSpace(li.EquipmentPartDescription) ? new XElement("EquipmentPartDescription", new XCData(li.EquipmentPartDescription)) : null, li.IsCertificateRequired != null ? new XElement("CertificateRequired", new XCData(li.IsCertificateRequired.ToString())) : null, !string.IsNullOrWhiteSpace(li.CertificateName) ? new XElement("CertificateName", new XCData(li.CertificateName)) : null, li.IsDangerousGoods != null ? new XElement("IsDangerousGoods", new XCData(li.IsDangerousGoods.ToString())) : null, !string.IsNullOrWhiteSpace(li.DangerousGoodId) ? new XElement("DGL_ID", new XCData(li.DangerousGoodId)) : null, !string.IsNullOrWhiteSpace(li.HarmonizedNumber) ? new XElement("HarmonizedNumber", new XCData(li.HarmonizedNumber)) : null, li.HarmonizedWeight != null ? new XElement("HarmonizedWeight", new XCData(li.HarmonizedWeight.ToString())) : null, new XElement("IsDeleted", new XCData(li.IsDeleted.ToString())), !string.IsNullOrWhiteSpace(li.WeightUnitId) ? new XElement("WeightUnitId", new XCData(li.WeightUnitId.ToString())) : null, li.Weight != null ? new XElement("ItemWeight", new XCData(li.Weight.Value.ToString())) : null, !string.IsNullOrWhiteSpace(li.VolumeUnitId) ? new XElement("VolumeUnitId", new XCData(li.VolumeUnitId.ToString())) : null, li.Volume != null ? new XElement("Volume", new XCData(li.Volume.Value.ToString())) : null, li.Length != null ? new XElement("ItemLength", new XCData(li.Length.Value.ToString())) : null, li.Height != null ? new XElement("ItemHeight", new XCData(li.Height.Value.ToString())) : null, li.Width != null ? new XElement("ItemWidth", new XCData(li.Width.Value.ToString())) : null, !string.IsNullOrWhiteSpace(li.LengthWidthHeightUnitId) ? new XElement("ItemLengthHeightUnitId", new XCData(li.LengthWidthHeightUnitId.ToString())) : null, !string.IsNullOrWhiteSpace(li.ShelfLifeUnitId) ? new XElement("ShelfLifeUnitId", new XCData(li.ShelfLifeUnitId.ToString())) : null, li.ShelfLifeDuration != null ? new XElement("ShelfLifeDuration", new XCData(li.ShelfLifeDuration.Value.ToString())) : null, !string.IsNullOrWhiteSpace(li.EquivalentNumber) ? new XElement("EquivalentNumber", new XCData(li.EquivalentNumber)) : null, !string.IsNullOrWhiteSpace(li.ID) ? new XElement("UniqueRowId", new XCData(li.ID)) : null, new XElement("Discontinued", new XCData(li.Discontinued.ToString())), li.PackSize != null ? new XElement("CID_PackSize", new XCData(li.PackSize.Value.ToString())) : null, !string.IsNullOrWhiteSpace(li.PackSizeUnitId) ? new XElement("MUN_ID_PackSize", new XCData(li.PackSizeUnitId)) : null, !string.IsNullOrWhiteSpace(li.EANNumber) ? new XElement("CID_EAN_No", new XCData(li.EANNumber)) : null, !string.IsNullOrWhiteSpace(li.ImageUrl) ? new XElement("ImageUrl", new XCData(li.ImageUrl)) : null, li.Items != null && li.Items.Any(x => x.IsDirty) ? new XElement("attachments", li.Items.Where(x => x.IsDirty).Select(attachment => new XElement("attachment", !string.IsNullOrWhiteSpace(attachment.EttId) ? new XElement("ETT_ID", new XCData(attachment.EttId)) : null, !string.IsNullOrWhiteSpace(attachment.DatId) ? new XElement("DAT_ID", new XCData(attachment.DatId)) : null, !string.IsNullOrWhiteSpace(attachment.VesId) ? new XElement("VES_ID", new XCData(attachment.VesId)) : null, !string.IsNullOrWhiteSpace(attachment.DctId) ? new XElement("DCT_ID", new XCData(attachment.DctId)) : null, !string.IsNullOrWhiteSpace(attachment.SsmId) ? new XElement("SSM_ID", new XCData(attachment.SsmId)) : null, !string.IsNullOrWhiteSpace(attachment.SourceId) ? new XElement("SourceId", new XCData(attachment.SourceId)) : null, !string.IsNullOrWhiteSpace(attachment.Title) ? new XElement("Title", new XCData(attachment.Title)) : null, !string.IsNullOrWhiteSpace(attachment.Description) ? new XElement("Description", new XCData(attachment.Description)) : null, new XElement("RequiredToSync", new XCData(attachment.RequiredToSync.ToString())), new XElement("IsDeleted", new XCData(attachment.IsDeleted.ToString())), !string.IsNullOrWhiteSpace(attachment.FilePath) ? new XElement("DocumentPath", new XCData(attachment.FilePath)) : !string.IsNullOrWhiteSpace(attachment.CloudFileName) ? new XElement("DocumentPath", new XCData(attachment.CloudFileName)) : null, attachment.DocumentType != null ? new XElement("AttachmentType", new XCData(attachment.DocumentType.ToString())) : null, !string.IsNullOrWhiteSpace(attachment.WebAddress) ? new XElement("WebAddress", new XCData(attachment.WebAddress)) : null, !string.IsNullOrWhiteSpace(attachment.ID) ? new XElement("UniqueRowId", new XCData(attachment.ID)) : null, !string.IsNullOrWhiteSpace(li.ID) ? new XElement("UniqueParentRowId", new XCData(li.ID)) : null))) : null)));

                // XElement.ToString produces indented XML text. That text is what SaveAsync
                // compresses.
                sb.Append(items.ToString());
                return sb.ToString();
            }

            return null;
        }

        /// <summary>
        /// Copies the chosen maker's identifier to the header. Selections made before a header
        /// exists are ignored.
        /// </summary>
        private void MakerLookup_SelectedItemChanged(BaseScrollItem<Lookup> selectedMaker)
        {
            if (CatalogueDetail != null && selectedMaker != null)
            {
                CatalogueDetail.Maker = selectedMaker.Entity.Identifier;
            }
        }

        /// <summary>
        /// Method to get UOM List
        /// </summary>
        /// <param name="token">token</param>
        /// <returns>Task</returns>
        private async Task GetUOMListAsync(CancellationToken token)
        {
            // Loads once per collection instance. RefreshAsync creates a new collection each time,
            // so every refresh reloads the list, and an empty list also triggers a reload.
            if (CatalogueItems != null && (CatalogueItems.UOMList == null || !CatalogueItems.UOMList.Any()))
            {
                List<Lookup> result = new List<Lookup>();
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSMarinePMSOrdersAPI.GetMeasurementUnitList(null, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A fresh collection is assigned even if the call was cancelled. In that case it
                // stays empty and the next check fetches again.
                CatalogueItems.UOMList = new SpecialisedObservableCollection<LookupViewModel>();
                if (result != null && result.Any())
                {
                    result.ForEach(x => CatalogueItems.UOMList.Add(new LookupViewModel(x, NavigationContext, false)));
                }
            }
        }

        /// <summary>
        /// Method to get the dangerous goods list
        /// </summary>
        /// <param name="token">token</param>
        /// <returns>Task</returns>
        private async Task GetDGLListAsync(CancellationToken token)
        {
            // Same load-once pattern as the unit list, for dangerous-goods types. On cancellation
            // an empty list is kept.
            if (CatalogueItems != null)
            {
                if (CatalogueItems.DGLList == null || !CatalogueItems.DGLList.Any())
                {
                    List<Lookup> result = new List<Lookup>();
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.VesselServiceCoreAPI.GetDangerousGoodsType(token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    CatalogueItems.DGLList = new List<LookupViewModel>();
                    if (result != null && result.Any())
                    {
                        result.ForEach(x => CatalogueItems.DGLList.Add(new LookupViewModel(x, NavigationContext, false)));
                    }
                }
            }
        }

        private void CatalogueItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any add or remove in the item collection re-evaluates Save and Cancel.
            RaiseCommandChanges();
        }

        private void CatalogueDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every header property change re-evaluates Save and Cancel.
            RaiseCommandChanges();
        }

        private void CatalogueItemAdded()
        {
            // Called by the item collection through its RaiseCommand callback.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called by the item collection after it finishes refreshing, so the "serv" unit rule is
        /// applied to the freshly loaded units.
        /// </summary>
        private void RefreshComplete()
        {
            if (CatalogueDetail != null)
            {
                CatalogueTypeChanged();
            }
        }

        /// <summary>
        /// Keeps the "serv" unit only for StoreItems catalogues. Another type removes it and
        /// remembers it in _servuceUnit. Switching back to StoreItems adds that same instance again
        /// and re-sorts by Description, because Add alone would leave it last. This method reads
        /// CatalogueDetail.Type, so callers make sure a header exists first.
        /// </summary>
        private void CatalogueTypeChanged()
        {
            if (CatalogueItems != null && CatalogueItems.UOMList != null)
            {
                if (CatalogueDetail.Type != PurchaseOrderType.StoreItems && CatalogueItems.UOMList.Any() && CatalogueItems.UOMList.Any(x => x.Identifier == "serv"))
                {
                    _servuceUnit = CatalogueItems.UOMList.FirstOrDefault(x => x.Identifier == "serv");
                    if (_servuceUnit != null)
                    {
                        CatalogueItems.UOMList.Remove(_servuceUnit);
                    }
                }
                else
                {
                    if (_servuceUnit != null)
                    {
                        if (!CatalogueItems.UOMList.Any(x => x == _servuceUnit))
                        {
                            CatalogueItems.UOMList.Add(_servuceUnit);
                            List<LookupViewModel> sortedUOM = new List<LookupViewModel>();
                            sortedUOM = CatalogueItems.UOMList.ToList().OrderBy(x => x.Description).ToList();
                            // The list is cleared and refilled in sorted order, because the
                            // observable collection is not sorted in place here.
                            CatalogueItems.UOMList.Clear();
                            CatalogueItems.UOMList.AddRange(sortedUOM);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requests only the spare-part shelf-life unit attribute. Any exception is swallowed,
        /// leaving an empty list to assign.
        /// </summary>
        private async Task GetShelfLifeUnit(CancellationToken token)
        {
            if (CatalogueItems != null)
            {
                if (CatalogueItems.ShelfLifeUnitList == null || !CatalogueItems.ShelfLifeUnitList.Any())
                {
                    AddIsBusy();
                    List<Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> result = new List<Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>();
                    List<MaintenanceAttributeLookupCode> param = new List<MaintenanceAttributeLookupCode>();
                    param.Add(MaintenanceAttributeLookupCode.SPAREPARTATTRIBUTE_SHELFLIFEUNIT);
                    try
                    {
                        result = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(param, token);
                    }
                    catch (Exception)
                    {
                    }

                    CatalogueItems.ShelfLifeUnitList = new SpecialisedObservableCollection<Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>();
                    if (result != null && result.Any())
                    {
                        CatalogueItems.ShelfLifeUnitList.AddRange(result);
                    }
                }
            }

            // Releases the busy indicator after the load block.
            RemoveIsBusy();
        }

        /// <summary>
        /// Runs only in edit mode. Sections without a parent id go to SectionList. Each section's
        /// ChildItems go to SubSectionList, with LongDescription set to the parent's description
        /// found in SectionList. For example, section "Engine" with id 1 and child "Pumps" with
        /// parent 1 gives "Pumps" a LongDescription of "Engine".
        /// </summary>
        private async Task GetSectionsByCatalogId(CancellationToken token)
        {
            if (_isEditMode)
            {
                var param = new GetCatalogSectionListByCatalogIdRequest() { catalogId = _catalogueId };
                List<Contracts.Custom.Catalogue.CatalogItemSectionDetail> data = null;
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogSectionListByCatalogId(param, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (data != null && data.Any())
                {
                    if (CatalogueItems.SectionList != null)
                    {
                        // SectionList is filled before subsections are built, so the
                        // parent-description lookup below can find top-level sections.
                        CatalogueItems.SectionList.AddRange(data.Where(x => string.IsNullOrWhiteSpace(x.CgsParentId)).Select(x => new LookupViewModel(new Lookup() { Description = x.SectionDescription, Identifier = x.CgsId, LookupCode = x.SectionDescription }, NavigationContext)));
                    }

                    if (CatalogueItems.SubSectionList != null)
                    {
                        data.ForEach(x =>
                        {
                            if (x.ChildItems != null && x.ChildItems.Any())
                            {
                                CatalogueItems.SubSectionList.AddRange(x.ChildItems.Select(y => new LookupViewModel(new Lookup() { Description = y.SectionDescription, Identifier = y.CgsId, LongDescription = CatalogueItems.SectionList.Any(z => z.Identifier == y.CgsParentId) ? CatalogueItems.SectionList.FirstOrDefault(z => z.Identifier == y.CgsParentId).Description : null, LookupCode = y.SectionDescription }, NavigationContext)));
                            }
                        });
                    }
                }
            }
        }
        #region SetUpEvents

        /// <summary>
        /// Class Initializer
        /// </summary>
        protected override void Initialise()
        {
            // Lists every PurchaseOrderType except None, sorted by display description rather than
            // enum order.
            CatlogueTypeList = EnumsHelper.GetValues<PurchaseOrderType>().ToList();
            CatlogueTypeList.Remove(PurchaseOrderType.None);
            CatlogueTypeList = CatlogueTypeList.OrderBy(x => EnumsHelper.GetDescription(x)).ToList();
            // The maker lookup reports selections through MakerLookup_SelectedItemChanged.
            MakerLookup = new MakerLookupControlViewModel(NavigationContext, MakerLookup_SelectedItemChanged);
        }

        /// <summary>
        /// Method to get Tile Filter row list
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        /// <returns>
        /// The <see cref="Task" />.
        /// </returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Expects a Dictionary<string, object> with a "CatalogueId" key. A null parameter
            // leaves the screen untouched.
            if (parameter != null)
            {
                // Get Input parameters
                _param = parameter as Dictionary<string, object>;
                _catalogueId = _param["CatalogueId"] as string;
                CatalogueHeaderDetail result = null;
                if (CatalogueItems != null)
                {
                    // The previous item collection is cleaned up before a new one replaces it, so
                    // each refresh starts from an empty collection.
                    CatalogueItems.Cleanup();
                    CatalogueItems = null;
                }

                // The callbacks are wired before any loading, so the items loaded later already
                // raise command updates and RefreshComplete.
                CatalogueItems = new CatalogueItemCollectionViewModel(NavigationContext, true);
                CatalogueItems.CollectionChanged += CatalogueItems_CollectionChanged;
                CatalogueItems.RaiseCommand = CatalogueItemAdded;
                CatalogueItems.IsDummyTemplate = true;
                CatalogueItems.OnRefreshComplete = RefreshComplete;
                Title = string.IsNullOrEmpty(_catalogueId) ? "Add Catalogue" : "Edit Catalogue";

                // A non-empty id selects edit mode. GetSectionsByCatalogId, which runs next,
                // depends on this flag.
                _isEditMode = !string.IsNullOrEmpty(_catalogueId);
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // The four lookup loads run concurrently and share one token. Each one adds and
                // removes its own busy count.
                await Task.WhenAll(new Task[] { GetUOMListAsync(token), GetDGLListAsync(token), GetShelfLifeUnit(token), GetSectionsByCatalogId(token) });
                if (!string.IsNullOrEmpty(_catalogueId))
                {
                    AddIsBusy();
                    try
                    {
                        // Any error is swallowed and leaves result null, so no new header is built
                        // from it.
                        result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueDetailById(new GetCatalogueDetailByIdRequest() { CatalogueId = _catalogueId }, CreateCurrentCancelationToken());
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (result != null)
                    {
                        // Type is matched by comparing each enum value's description with the
                        // stored text. When nothing matches, FirstOrDefault gives the enum's
                        // default value.
                        CatalogueDetail = new SaveCatalogueRequestViewModel(NavigationContext, false)
                        {
                            SerialNumber = result.CatSerial,
                            Model = result.CatModel,
                            Maker = result.CatMakerId,
                            IsReplicateToAllVes = result.CatReplicateToAllVessel,
                            IsActive = result.CatIsActive,
                            CatalogueName = result.CatName,
                            CatalogueId = result.CatId,
                            Type = CatlogueTypeList.Where(x => EnumsHelper.GetDescription(x) == result.CatType).FirstOrDefault(),
                            StartDate = result.CatFromDate,
                            ExpiryDate = result.CatToDate,
                            CatalogueUrl = result.CatCatalogueUrl,
                            CatalogueEquipmentName = result.CatEquipmentName,
                            GotoMarketPlace = result.CatGoToMarketPlace,
                        };
                        if (MakerLookup != null)
                        {
                            // Pre-selects the stored maker so the lookup shows its name.
                            MakerLookup.SelectedItem = new BaseScrollItem<Lookup>() { Entity = new Lookup() { Identifier = result.CatMakerId, Description = result.Ppmmaker.MakerName } };
                        }
                        // The date range is switched on when either date is present. For example,
                        // a start date with no expiry still enables it.
                        if (CatalogueDetail.StartDate != null || CatalogueDetail.ExpiryDate != null)
                        {
                            IsDateRangeEnable = true;
                        }
                        else
                        {
                            IsDateRangeEnable = false;
                        }
                    }

                    AddIsBusy();
                    // Filters items by this catalogue and loads them. When done, the collection
                    // calls RefreshComplete.
                    CatalogueItems.SetFilters(_catalogueId, null);
                    CatalogueItems.Refresh();
                    RemoveIsBusy();
                }
                else
                {
                    // Add mode starts with an empty header.
                    CatalogueDetail = new SaveCatalogueRequestViewModel(NavigationContext, false);
                }

                // The item collection shares the same header, type list and maker lookup instances
                // as this view model.
                CatalogueItems.CatalogueHeaderDetail = CatalogueDetail;
                CatalogueItems.CatlogueTypeList = CatlogueTypeList;
                CatalogueItems.MakerLookup = MakerLookup;
                CatalogueDetail.PropertyChanged += CatalogueDetail_PropertyChanged;
                // Lets the header call CatalogueTypeChanged whenever the type is changed.
                CatalogueDetail.OnCatalogueTypeChanged = CatalogueTypeChanged;
                CatalogueDetail.SetStartMarkDirty();
                // Applies the "serv" unit rule for the initial type.
                CatalogueTypeChanged();
            }
        }

        /// <summary>
        /// This method raises Can Execute change events for all the commands
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Uses the field so that no command is created just to notify it.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Override method to implement the object cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Detaches this view model's handlers, cleans up child view models, and empties then
            // drops the held lists. The command fields are nulled so their properties create new
            // commands if they are used again.
            if (_catalogueDetail != null)
            {
                _catalogueDetail.PropertyChanged -= CatalogueDetail_PropertyChanged;
                _catalogueDetail.Cleanup();
                _catalogueDetail = null;
            }

            if (_makerLookup != null)
            {
                _makerLookup.Cleanup();
                _makerLookup = null;
            }

            if (_catalogueItems != null)
            {
                _catalogueItems.CollectionChanged -= CatalogueItems_CollectionChanged;
                _catalogueItems.Cleanup();
                _catalogueItems = null;
            }

            if (_catlogueTypeList != null)
            {
                _catlogueTypeList.Clear();
                _catlogueTypeList = null;
            }

            if (_param != null)
            {
                _param.Clear();
                _param = null;
            }

            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }

            _saveCommand = null;
            _cancelCommand = null;
            _navigatToEANUrlCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
