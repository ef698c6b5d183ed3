/*
 * Holds the fixed user-facing text for the procurement maintenance screens as public string
 * constants. The texts are confirmation questions, success and failure notices, and validation
 * errors for catalogues, suppliers, companies, documents, sections, logos, discounts, vessels and
 * inventory reason codes. The class has no state and no methods, and callers read each field by
 * name. Most strings are finished sentences, but a few are composite format templates whose {0}
 * and {1} slots must be filled before display, and several embed a line feed to split the text
 * over two lines.
 */
using System.Linq;

namespace EvraTo.Framework.ProcurementMaintenance
{
    /// <summary>
    /// All members are const, so they are read through the type name, as in
    /// Messages.CountryIsMandatory, and no instance is ever needed. The compiler copies each const
    /// value into every assembly that uses it, so a changed text only reaches callers in other
    /// assemblies once those assemblies are rebuilt. Being constants, these strings can also serve
    /// as attribute arguments and switch case labels.
    /// </summary>
    public class Messages
    {
        /// <summary>
        /// This text is a yes-or-no question asked before an action, unlike the outcome notices
        /// that follow. CntWarehouseRemoveSucessfully and CntWarehouseRemoveFail give the two
        /// possible results of the same removal.
        /// </summary>
        public const string ConfirmRemoveCountryWarehouse = "Are you sure you want to remove the selected Country Warehouse?";

        public const string CatalogueSavedSuccessfully = "Catalogue saved successfully.";

        public const string CntWarehouseRemoveSucessfully = "Warehouse removed successfully.";

        public const string CntWarehouseRemoveFail = "Warehouse remove failed.";

        public const string CatalogueUpdateSuccessfully = "Catalogue updated successfully.";

        public const string VesselMappedSuccessfully = "Vessel mapped successfully.";

        public const string DeleteSupplierSuccess = "Supplier has been deleted successfully.";

        public const string AttachedSupplierSuccess = "Supplier has been attached successfully.";

        /// <summary>
        /// This text is a caution rather than a plain success notice: it tells the user that
        /// attaching the supplier reused the last price entered for the items.
        /// </summary>
        public const string SupplierUnDeletedWarning = "Supplier has been attached with the last price entered for the items.";

        public const string UpdateCatalogueSupplierSuccessfully = "Catalogue Supplier details has been updated successfully.";

        /// <summary>
        /// This text and the next state catalogue rules and do not report outcomes. A contracted
        /// catalogue needs at least one supplier, and any catalogue needs at least one item.
        /// </summary>
        public const string AtleastOneSupplierIsMandatoryForContractedCatalogue = "Atleast one supplier is mandatory for contracted catalogue.";

        public const string AtleastOneItemIsMandatoryForCatalogue = "Atleast one item is mandatory for catalogue.";

        public const string VesselUnMappedSuccessfully = "Vessel un-mapped successfully.";

        public const string CatalogueReplicatedToAllVessel = "Catalogue replicated to all vessel(s).";

        public const string SupplierUnMappedSuccessfully = "Supplier un-mapped successfully.";

        public const string SupplierDeletedSuccessfullMessage = "Supplier deleted successfully";

        public const string CatalogueScheduleDeletedSuccessfully = "Catalogue schedule deleted successfully.";

        public const string CatalogueShouldHaveAtleasteOneDuration = "Catalogue should have atleast one duration.";

        public const string DataExportedSuccessfullyMessage = "Data exported to excel succesfully";

        public const string SelectNewBuyer = "Select new buyer";

        public const string B2BUserNameIsMandatory = "B2BUser name is mandatory";

        public const string DefaultCurrencyValidation = "At least one currency should be default";

        /// <summary>
        /// The uniqueness rule covers two fields here: a company's currency together with its
        /// account code.
        /// </summary>
        public const string CurrencyAndAccountCodeAlreadyExist = "Company with selected currency and account code already exist.";

        /// <summary>
        /// The text names three fields (port, currency and quality), although the identifier
        /// mentions only two. EntSupplierAlreadyExist further down uses the same wording with spare
        /// part type in place of port.
        /// </summary>
        public const string CurrencyAndPortAlreadyExist = "Supplier with selected port, currency and quality already exists.";

        public const string NewBuyerIsMandatory = "New buyer is mandatory.";

        public const string CountryIsMandatory = "Country is mandatory.";

        public const string OldAndNewBuyerCanNotBeSame = "Old and new buyer can not be same";

        public const string ResponsibilityHasAlreadyAssignedToUser = "Responsibility has already assigned to user";

        public const string SelectValidUserOrClearLookup = "Please select valid user or clear the lookup";

        public const string EnterValidUserOrClearField = "Enter valid user or clear the field.";

        /// <summary>
        /// A line feed splits the question from its consequence. The space before it keeps the
        /// sentences apart even where the break is not rendered, so the text reads "change buyer?
        /// All Mapped vessels will be removed".
        /// </summary>
        public const string BuyerChangeConfirmation = "Are you sure you want to change buyer? \nAll Mapped vessels will be removed";

        /// <summary>
        /// This validation belongs with the buyer change above. The new buyer must receive at least
        /// one vessel, because the confirmation warns that all mapped vessels are removed.
        /// </summary>
        public const string VesselListValidation = "At least one new vessel needed for new buyer.";
        
        public const string BuyerChangeSuccess = "Buyer changed successfully.";

        public const string LinkSupplierSuccess = "Supplier linked successfully.";

        public const string DetachSupplierSuccess = "Supplier detached successfully.";

        public const string DetachSupplierConfirmation = "Are you sure you want to detach selected supplier?";
        
        public const string CreateCompanySuccess = "Company created successfully.";

        public const string CreateCompanyFailed = "A problem occur while creating the company.";

        public const string SaveCompanyContactSuccess = "Company contact saved successfully.";

        public const string AssociateSupplierSuccess = "Supplier associated successfully.";

        public const string UpdateCompanyCertificateSuccess = "Company Certificate updated successfully.";

        /// <summary>
        /// This message starts a group of certificate upload failures: missing name, missing path,
        /// wrong extension, oversize, empty file and a failed upload. Each one reports a different
        /// reason the upload was refused.
        /// </summary>
        public const string FailCertificateNameRequired = "Certificate name is required.";

        public const string FailDocumentPathNotSpecified = "Document path is not specified.";

        public const string FailInvalidFilenameExtension = "Invalid filename extension.";

        public const string FailFileTooLarge = "File too large.";

        public const string FailEmptyFile = "Empty file.";

        public const string FailCompanyCertificateUpload = "File not uploaded.";

        public const string DocumentDeleteConfirmation = "Confirm Delete Certificate.";

        public const string DocumentDeleteSuccess = "Company Certificate deleted successfully.";

        public const string DocumentDeleteFailure = "Failed to delete Company Certificate.";

        public const string CompanyBlockedSuccess = "Company blocked successfully.";

        public const string CompanyUnBlockedSuccess = "Company unblocked successfully.";

        public const string ChaseSettingSuccess = "Chase Setting(s) saved successfully.";

        public const string ChaseSettingFailed = "Failed to save Chase Setting(s).";

        public const string ToAttachSupplierPleaseSelectCurrency = "To attach supplier please select currency.";

        public const string VesselResponsibilitySaveSuccess = "Vessel responsibility saved successfully.";

        public const string CannotAddDocumentFileDoesNotExist = "Cannot add document. File does not exist.";

        public const string DocumentNotFound = "Document not found.";

        public const string PortsMappedSuccessfully = "Port(s) mapped successfully.";

        public const string CouldNotMapPorts = "Could not map port(s).";

        public const string CouldNotUnMapPorts = "Could not unmap port(s).";

        /// <summary>
        /// The confirmations from here to the system area one share one pattern. Each asks about
        /// the currently selected rows of one kind, and a matching mapped or unmapped notice
        /// follows further down.
        /// </summary>
        public const string UnmapCompanyPortsConfirmation = "Are you sure you want to unmap selected ports(s)";

        public const string UnmapCatalogueVesselConfirmation = "Are you sure you want to unmap selected vessel(s)?";

        public const string UnmapCatalogueSupplierConfirmation = "Are you sure you want to unmap selected supplier(s)?";

        public const string DeleteCatalogueSupplierConfirmation = "Are you sure you want to delete selected supplier(s)?";

        public const string CatalogueScheduleConfirmation = "Are you sure you want to delete catalogue duration?";

        public const string UnmapCatalogueComponentConfirmation = "Are you sure you want to unmap selected component(s)?";

        public const string UnmapCatalogueSystemConfirmation = "Are you sure you want to unmap selected system area(s)?";

        public const string PortsUnMappedSuccessfully = "Port(s) unmapped successfully.";

        /// <summary>
        /// These five fixed texts each cover a single address field. EmptyPropertyString below is
        /// the general form for any field name.
        /// </summary>
        public const string AddressCannontBeEmpty = "Address cannont be empty.";

        public const string CountryCannontBeEmpty = "Country cannont be empty.";

        public const string TownCannontBeEmpty = "Town cannont be empty.";

        public const string PostCodeCannontBeEmpty = "Post Code cannont be empty.";

        public const string EmailCannontBeEmpty = "Email cannont be empty.";

        public const string EnteredEmailAddressIsInvalid = "Entered email address is invalid.";

        /// <summary>
        /// This is a template. string.Format(Messages.EmptyPropertyString, "Town") gives "Town
        /// cannot be empty.". Passing no argument to string.Format throws a FormatException, and
        /// showing the raw text displays "{0}" literally.
        /// </summary>
        public const string EmptyPropertyString = "{0} cannot be empty.";

        public const string SystemAreasMappedSuccessfully = "System area(s) mapped successfully.";

        public const string SystemAreasUnmappedSuccessfully = "System area(s) unmapped successfully.";

        public const string ComponentsMappedSuccessfully = "Component(s) mapped successfully.";

        public const string ComponentsUnmappedSuccessfully = "Component(s) unmapped successfully.";

        public const string ErrorInReadingExcelFile = "Error in reading excel file.";

        public const string ExcelBlankOrEmptyStart = "First line of the file is blank or complete file is blank.";

        /// <summary>
        /// The template takes two arguments in a fixed order: {0} is the part name and {1} is the
        /// maker reference. For example, string.Format with "Valve" and "MR-12" yields "Catalogue
        /// item with part name Valve and maker ref no. MR-12 is already exist in list." Swapping
        /// the arguments would put each value in the other's place.
        /// </summary>
        public const string DuplicateCatalogueItem = "Catalogue item with part name {0} and maker ref no. {1} is already exist in list.";

        /// <summary>
        /// The same duplicate check applies with product name as {0} and reference number as {1}.
        /// The literal period after "reference number" stays in the output, for example "reference
        /// number. R-7".
        /// </summary>
        public const string DuplicateCatalogueItemEntity = "Catalogue item with product name {0} and reference number. {1} is already exist in list.";

        /// <summary>
        /// The text matches the template two lines above, except that the clash is with the
        /// deleted-items list rather than the active one.
        /// </summary>
        public const string DuplicateCatalogueItemDeletedItems = "Catalogue item with part name {0} and maker ref no. {1} is already exist in deleted items list.";

        /// <summary>
        /// This message has no placeholders, so it reports duplicates found in an import as a whole
        /// and does not name the individual items.
        /// </summary>
        public const string DuplicateCatalogueItemImportedItems = "Imported items contains duplicate items which are already exist in list or deleted items.";

        public const string DocumentSaveSuccess = "Success! This document has been saved.";

        public const string DocumentsDeletedSuccess = "Document(s) deleted successfully.";

        public const string DocumentsSavedSuccess = "Document(s) saved successfully.";

        public const string DeleteAlertMessage = "Are you sure you want to delete selected item?";

        public const string SectionSavedSuccess = "Section saved successfully.";

        public const string SectionUpdateSuccess = "Section updated successfully.";

        public const string SectionSaveFailed = "Section could not be saved.";

        public const string SectionUpdateFailed = "Section could not be updated.";

        public const string SectionNameBlankMessage = "Section name cannot be blank.";

        public const string SubSectionNameBlankMessage = "Sub section name cannot be blank.";

        public const string SubSectionSavedSuccess = "Sub section saved successfully.";

        public const string SubSectionUpdateSuccess = "Sub section updated successfully.";

        public const string SubSectionSaveFailed = "Sub section could not be saved.";

        public const string SubSectionUpdateFailed = "Sub section could not be updated.";

        public const string CatalogueItemsMapSuccessMessage = "Catalogue Items mapped successfully.";

        public const string CatalogueItemsMapFailMessage = "Catalogue Items mapped failed.";

        public const string SectionDeleteSuccessMessage = "Section deleted successfully.";

        public const string SectionDeleteFailedMessage = "Section delete failed.";

        public const string SubSectionDeleteSuccessMessage = "Sub section deleted successfully.";

        public const string SubSectionDeleteFailedMessage = "Sub section delete failed.";

        /// <summary>
        /// Despite its name, this text is an instruction, not a question: a section must have its
        /// mapped sub sections deleted first. SectionDeleteConfirmationMessage two lines below is
        /// the question itself.
        /// </summary>
        public const string DeleteSectionConfirmationMessage = "Please delete the sub section mapped to section.";

        public const string SectionDeleteConfirmationMessage = "Do you want to delete section?";

        public const string SubSectionDeleteConfirmationMessage = "Do you want to delete sub section?";

        /// <summary>
        /// The line feed after the comma puts the question on its own line, below the warning that
        /// every mapped item will be unmapped.
        /// </summary>
        public const string DeleteSubSectionConfirmationMessage = "All mapped items will get unmapped,\nDo you still want to delete subsection?";

        public const string CatalogueMarkedAsActive = "Catalogue activated successfully.";

        public const string CatalogueMarkedAsInActive = "Catalogue deactivated successfully.";

        public const string CatalogueAlreadyExists = "Catalogue already exists.";

        public const string CatalogueContractAdded = "Contract added to the catalog successfully.";

        public const string CatalogueContractRemoved = "Contract removed from the catalog successfully.";
        
        /// <summary>
        /// The line feed separates the rule (every item needs both a section and a sub-section)
        /// from the way out, which is to clear the section mapping from all items.
        /// </summary>
        public const string SaveCatalogueSectionSubSectionMessage = "All items should have section and sub-section mapped to them.\nIf you don't wish to map any section, you can remove the sections and sub-sections mapping from all the items.";

        public const string SectionNameUniqueMessage = "Section is already available.";

        public const string SubSectionNameUniqueMessage = "Sub Section is already available.";

        public const string DeleteParentRelationConfirmMessage = "Are you sure you want to delete the relation?";

        public const string DeleteParentRelationSuccess = "Relation deleted successfully.";

        public const string DeleteParentRelationFailure = "Relation could not be deleted.";

        /// <summary>
        /// The line feed separates what was found (items without a sub-section) from the offer to
        /// map them automatically.
        /// </summary>
        public const string MapSectionConfirm = "There are some items which don't have Sub-Sections mapped to them.\nWould you like auto map the Sub-Section to these items?";

        public const string FromDateBlankMessage = "From date cannot be blank.";

        /// <summary>
        /// This pair and the one after it describe the same date-range rule from each end. One
        /// message fits an error shown on the From field and the other an error shown on the To
        /// field.
        /// </summary>
        public const string FromDateGreaterThanMessage = "From Date cannot be greater than To Date.";

        public const string ToDateBlankMessage = "To date cannot be blank.";

        public const string ToDateLessThanToFromDate = "To Date cannot be less than From date.";

        public const string AccountingCompanyLogoChangeMessage = "Please insert logo only if you wish to override the default logo used in reporting. Are you sure you want to continue?";

        public const string LogoSelectionMessage = "Select a picture.";

        /// <summary>
        /// The 50 KB limit here and the 30-character filename limit two lines below exist only as
        /// literal text. Nothing in this class ties them to a numeric value, so if an allowed size
        /// changes, the wording must be edited by hand.
        /// </summary>
        public const string MaximumLogoSizeMessage = "Maximum logo size allowed is 50 KB.";

        /// <summary>
        /// The file size must be strictly greater than zero, so a zero-byte file is rejected with
        /// this message and not with the maximum-size one.
        /// </summary>
        public const string ZeroLogoSizeMessage = "Logo file size has to be greater than zero byte.";

        public const string MaximumLogoFileNameMessage = "Maximum logo file name length (with file extension) allowed is 30.";

        /// <summary>
        /// The {0} slot forms a second sentence, and the template adds its own closing period. A
        /// reason such as "Access denied." would therefore give "File cannot be opened. Access
        /// denied..", so the argument should end without punctuation.
        /// </summary>
        public const string CannotOpenFile = "File cannot be opened. {0}.";

        public const string InvalidFileMessage = "Invalid file selected.";

        /// <summary>
        /// This is a confirmation, not an error. Removing the logo makes reports fall back to the
        /// default logo, the same rule the question about inserting a logo states above.
        /// </summary>
        public const string RemoveLogoConfirmationMessage = "If you remove company logo, default logo will be used in reporting. Are you sure you want to continue?";

        public const string FailedUploadingLogoMessage = "Failed to upload logo.";
        
        public const string DocumentTypeRequired = "Document type is required.";

        public const string DocumentNameRequired = "Document name is required.";

        public const string CompanyDocumentSaveSuccess = "Company document saved successfully.";

        public const string UpdateCompanyDocumentSuccess = "Company document updated successfully.";

        public const string DocumentDeleteFailureMessage = "Failed to delete Company document.";

        public const string DocumentDeleteSuccessMessage = "Company document deleted successfully.";

        public const string DocumentDeleteConfirmationMessage = "Confirm Delete Document.";

        public const string CannotViewDocumentFileDoesNotExist = "Cannot view document. File does not exist.";

        public const string DeletePOTextMessage = "Are you sure you want to delete the selected PO Text?";

        public const string DeletePOTextSuccessMessage = "Purchase order text deleted successfully";

        public const string AtleastOneMappedOffice = "Atleast one office must be mapped.";

        public const string DiscountDeleteConfirmMsg = "Are you sure you want to delete the selected Discount?";

        public const string DiscountSavedSuccessfully = "Discount(s) saved successfully.";

        public const string DiscountSaveFailed = "Discount(s) save failed.";
        
        /// <summary>
        /// The {0} slot takes the item-count threshold. string.Format with 500 gives "Catalog
        /// contains more than 500 items. Do you want to attach to the supplier?".
        /// </summary>
        public const string AutoAttachItemsConfirmMessage = "Catalog contains more than {0} items. Do you want to attach to the supplier?";

        public const string DeleteBankDetailsMessage = "Are you sure you want to delete the selected Bank Details?";

        public const string ReasonIsMandatory = "Reason is mandatory";

        /// <summary>
        /// The uniqueness rule covers spare part type, currency and quality together, and matches
        /// the port-based supplier check near the top of the class.
        /// </summary>
        public const string EntSupplierAlreadyExist = "Supplier with selected spare part type, currency and quality already exist.";

        public const string AttachedSupplierFailed = "Supplier is not attached!";

        public const string UnmapCatalogueEntityConfirmation = "Are you sure you want to unmap selected entity(s)?";

        public const string EntityUnMappedSuccessfully = "Entity un-mapped successfully.";

        public const string EntityMappedSuccessfully = "Entity mapped successfully.";

        public const string CategoriesMappedSuccessfully = "Categories(s) mapped successfully.";

        public const string CatalogueReplicatedToAllEntity = "Catalogue replicated to all entity(s).";

        public const string VesselUpdatedSuccessfully = "Vessel updated successfully.";

        public const string CategoriesUpdatedSuccessfully = "Categories updated successfully.";

        public const string EntityUpdatedSuccessfully = "Entity updated successfully.";

        public const string NoDetailsFound = "No details found.";

        public const string InventoryReasonCodeSaveSuccess = "Inventory Reason Code Saved Successfully.";

        public const string InventoryReasonCodeSaveFailed = "Inventory Reason Code Save Failed";

        public const string InventoryReasonCodeDeleteAlertMessage = "Are you sure you want to delete Selected Reason Code ?";

        public const string InventoryReasonCodeDeleteSucessMessage = "Selected Reason Code Deleted Sucessfully";

        public const string InventoryReasonCodeDeleteFailureMessage = "Selected Reason Code Delete Failed";

        public const string UploadDocumentIsMandatory = "Upload document is mandatory.";

        public const string ValidFromMandatory = "Valid from is mandatory.";

        public const string ValidFromCannotGreaterThanToExpiry = "Valid from cannot be greater than expires on.";

        public const string ExpiresOnCannotLessThanValidFrom = "Expired on cannot be less than valid from.";

        public const string ExpiresOnMandatory = "Expires on is mandatory.";

        public const string CommentMandatory = "Comment is mandatory.";

        /// <summary>
        /// The {0} slot starts the sentence, so the argument supplies the leading capital.
        /// "Insurance" gives "Insurance compliance details saved successfully.", and the
        /// save-failed template below takes the same argument.
        /// </summary>
        public const string ComplianceSaveSuccess = "{0} compliance details saved successfully.";

        public const string ComplianceSaveFailed = "{0} compliance details save failed.";

        public const string CompanyNotesAdditionSuccess = "Note addedd successfully.";

        public const string CompanyNotesAdditionUnsuccess = "Unable to add note.";

        public const string OfficeMapSuccessfullMessage = "Office mapped successfully.";
        public const string FailedToMappedOfficeMessage = "Failed to mapped office.";

        public const string VesProcDetailsSavedSuccessfully = "Vessel procurement details saved successfully.";

        public const string VesProcDetailsSaveFailed = "Vessel procurement details failed to save.";

        /// <summary>
        /// The seven copy confirmations here each quote one vessel field name in single quotes.
        /// Each asks whether to apply that field's value to every other vessel.
        /// </summary>
        public const string CopyFrtCarrierMessage = "Are you sure you want to copy selected 'Freight carrier' to all the other vessels?";

        public const string CopyHomePortMessage = "Are you sure you want to copy selected 'Home port' to all the other vessels?";

        public const string CopySecondaryPortMessage = "Are you sure you want to copy selected 'Secondary Home port' to all the other vessels?";

        public const string CopySupplierPeriodMessage = "Are you sure you want to copy selected 'Supplier Period' to all the other vessels?";

        public const string CopyStartDateMessage = "Are you sure you want to copy selected 'Start Date' to all the other vessels?";

        public const string CopyConsumablePrefMessage = "Are you sure you want to copy selected 'Consumable Preference' to all the other vessels?";

        public const string CopySparePartMessage = "Are you sure you want to copy selected 'Spare Part Preference' to all the other vessels?";

        public const string SupplierCompanyAlreadyExistsMessage = "Supplier already exist for the selected Component.";

        public const string SupplierDetailSaveSuccess = "Supplier details saved successfully.";

        public const string SupplierDetailFailed = "Supplier details save failed.";

        /// <summary>
        /// The text reports only that the attach request was queued. It says nothing about whether
        /// the items have been attached yet.
        /// </summary>
        public const string AttachItemSupplierQueuedProcess = "Attach items to supplier request has been queued for processing.";

        public const string ReasonNameMissing = "Reason Name Missing";

        public const string ReasonDescriptionMissing = "Reason Description Missing";

        /// <summary>
        /// These three checks cover the credit and debit accounts of a reason code. Both accounts
        /// must be filled in, and they must not be the same account.
        /// </summary>
        public const string CrAccountMandatory = "Credit Account cannot be empty";

        public const string DrAccountMandatory = "Debit Account cannot be empty";

        public const string SameCRDrAccount = "Debit And Credit Account Cannot be Same";

        public const string InventoryStockSaveSucessfully = "Inventory Stock Reason Save Sucessfully.";

        public const string InventoryStockSaveFail = "Inventory Stock Reason Save failed.";

        /// <summary>
        /// Unlike the messages around it, this is a short title with no sentence punctuation.
        /// </summary>
        public const string InactiveSupplierFileName = "Inactive Supplier Details";

        public const string ProviderDetailsSavedSuccessfully = "Provider details saved successfully.";

        public const string ProviderRequired = "Provider name cannot be blank.";

        public const string DeleteProviderSuccessMessage = "Provider Details deleted successfully";

        /// <summary>
        /// This confirmation pairs with DeleteProviderSuccessMessage two lines above.
        /// ProviderRequired covers the blank-name case when provider details are saved.
        /// </summary>
        public const string ConfirmDeleteProvider = "Are you sure you want to delete the selected provider?";
    }
}
