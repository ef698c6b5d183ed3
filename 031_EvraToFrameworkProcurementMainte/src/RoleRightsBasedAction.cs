/*
 * Defines string constants, each a GUID written as text, grouped under headings for company,
 * catalogue, contract, entity catalogue, warehouse, chase and provider maintenance. Nothing here
 * computes or checks anything, and as constants the values can only be read, through the type
 * name. Because the members are const, their text is copied into each referencing assembly at
 * compile time, so a changed value reaches callers only after they are rebuilt.
 */
namespace EvraTo.Framework.ProcurementMaintenance
{
    /// <summary>
    /// Holds no instance state or behaviour: every member is a public const, so an instance adds
    /// nothing and members are reached as RoleRightsBasedAction.Name.
    /// </summary>
    public class RoleRightsBasedAction
    {
        //Company Maintainer
        public const string LinkSupplier = "9493D0D1-643E-4B82-8716-E2CB3AEF034E";
        /// <summary>
        /// Each value is a hyphenated 36-character GUID held as a plain string, so it compares by
        /// exact text unless converted to a Guid first.
        /// </summary>
        public const string BuyerResponsibilities = "78742C2D-273F-464D-9D31-3C204BB4D1CC";
        public const string AttachLinkSupplier = "EB2618CF-39EB-481C-BACE-F762F727C99F";
        public const string DetachLinkSupplier = "7FCCBF05-D9CE-41EF-A6BC-3BD1419AC5AE";
        public const string CompanySearch = "438B1EB3-C708-4275-BCC2-AF251584E7AC";
        /// <summary>
        /// Unlike its neighbours this GUID is in lower case; ordinal string equality distinguishes
        /// case, so it matches only text with the same casing, while Guid.Parse gives the same
        /// value for either casing.
        /// </summary>
        public const string VesselResponsibilities = "fba8a3c3-66a7-413e-8c13-621d4ebc506a";
        public const string EditCompanyDetails = "7C891ABA-8E0C-4888-B02A-E25DF5F1BE95";
        public const string AddCompanyDetails = "20EBC4D4-547F-427B-8034-E2A185A323B7";
        public const string EditServices = "320C8376-79F4-4B21-9686-66661C0B8AAB";
        public const string EditCurrencies = "64DF0961-432E-476F-A8B3-F7146CF65263";
        public const string EditContracts = "3A0C13C6-C410-48BF-9EEE-33C45C4D3BE3";
        public const string EditCommodities = "5935887C-88E2-452C-B653-8D22E7A6238D";
        public const string EditProcurement = "8BBD7F5B-E319-4889-AD9E-83222DEE7C3C";
        public const string AddDeliveryAddress = "5C60162B-A8EC-4C34-A671-422F601A6D1B";
        public const string EditDeliveryAddress = "5B15B80E-1D79-43C2-ADCE-90C19A93EB62";
        public const string DeleteDeliveryAddress = "397ED7E2-BB44-4E49-9379-8C3FC308BFE2";
        public const string EditContacts = "20AA71D5-689A-49EB-B8F1-4593C62888EB";
        public const string AddContacts = "CBE86841-5F16-45AB-8252-CAC5CAFEF880";
        public const string DeleteContacts = "40F00EBF-9139-4D3B-A89E-699CAE1FEDCF";
        public const string EditAssociatedSuppliers = "BDC5FD2A-2495-4DFD-9DC4-4AB8A24DD4C7";
        public const string LinkRelatedCompanies = "B6AE3BC8-F4AE-4D70-B6A0-13902B396B2C";
        public const string EditBankAccounts = "DA95F0D7-D4DB-4404-BEC8-D4C342FCCE2D";
        public const string ViewBankAccounts = "6A4A04C2-0F31-456B-B536-96E0B74C37ED";
        public const string EditPaymentTerms = "429909AB-CAB9-4F04-9601-7A0EC8A86CCB";
        public const string EditBillingCompany = "23CCDB27-B9B9-4E5D-99CC-771FAD401130";
        public const string Notes = "5E518D53-072D-4EB1-9C5B-F36591422092";
        public const string DeleteAssociateCompany = "D2839EA3-BB4F-4E62-B2E8-01E070A456E1";
        //Catalogue Maintainer
        public const string AddCatalogue = "234C791D-86FF-48C5-8A3E-39384682A199";
        /// <summary>
        /// Paired catalogue actions, such as map and unmap or add, edit and delete schedule, each
        /// have their own separate GUID rather than sharing one.
        /// </summary>
        public const string EditCatalogue = "D989AEF2-D7D3-4DE4-805D-2DBBAB0FD6A5";
        public const string MarkUnmarkCatalogueasContract = "32BFB45E-075A-466F-8746-37C1E7E0D606";
        public const string ActiveInactiveCatalogue = "E0789611-D653-4233-84E7-E8A7CAB12735";
        public const string AddShedule = "8C4E0E0C-E64F-41D4-8D9F-4D68BD963FE5";
        public const string EditShedule = "3B8D71FF-4FC9-4F43-ABCC-945B2CEC95EB";
        public const string DeleteShedule = "EF06B23A-98B9-45E8-8FE8-627C5FDD4FFA";
        public const string MapSuppliertoCatalogue = "7689CBB3-942C-4D2D-8466-9DFE1AEE2DAF";
        public const string UnmapSuppliertoCatalogue = "2904C210-5903-4E0E-96A3-BDE9535B0720";
        public const string MapSystemAreatoCatalogue = "16B1450B-04EF-44A5-B6DA-CF81614F9871";
        public const string UnmapSystemAreatoCatalogue = "0431DC59-55B9-4770-8D1C-C516C4310BBF";
        public const string MapComponenttoCatalogue = "5FE2F79A-8AB2-4688-9554-B125CB5B4FF6";
        public const string UnmapComponenttoCatalogue = "96E52008-22FD-4EC8-AE64-1D7C34C271F8";
        public const string MapVesseltoCatalogue = "795E38CA-A296-4D7D-80A7-6159E4A9C66D";
        public const string UnmapVesseltoCatalogue = "DCF6153D-0737-4799-BB3F-6F1F46D9EAE4";
        public const string ReplicateCatalogueToAllVessel = "F3434068-26A1-4699-A9D7-D20F3F6C5ED0";
        public const string AddCompanyDocument = "67BE8BC3-792C-4EE2-A681-731F2A2DE299";
        public const string EditCompanyDocument = "03C1F475-5165-4C2F-A7D9-6655F0A04451";
        public const string DeleteCompanyDocument = "B9D95030-9D5E-4913-B6A1-4BC082B2EC45";
        public const string EditCompanyComplianceDetail = "7D98F35C-7917-4156-ADB3-14CF2CA05DF6";
        /// <summary>
        /// One value here stands for adding, editing and deleting together, unlike the separate
        /// add, edit and delete constants elsewhere in the class.
        /// </summary>
        public const string AddEditDeletePOText = "A160A7EF-459B-4329-99D5-FF556FBA9A66";
        public const string AddEditDeleteEntityPOText = "82EB82AF-07F1-4890-AFF7-0D68777842C7";
        public const string EditInvoiceAddress = "DC054A28-C8C3-4435-A202-B08781ECFFC1";

        //Contract

        public const string AddServicesNew = "6EEC102E-B795-494A-AABE-3F7A5D5BF1DF";

        //Catalouge Entities

        public const string AddEntityCatalogue = "319C2204-3E66-401C-8AA6-186E88EA3B52";
        /// <summary>
        /// Entity catalogue actions keep their own GUIDs even where names resemble the catalogue
        /// ones, such as AddEntityCatalogue and AddCatalogue.
        /// </summary>
        public const string EditEntityCatalogue = "1E531C2E-FC6C-4AB9-8EB2-839E61B76CD0";
        public const string AttachEntitySupplierToCatalogue = "3F066563-36AA-4F2C-8DE8-890AAE4E2421";
        public const string EntitySupplierItemsAddPrice = "B10B3832-DB6C-4BC9-A2CF-79F98996336D";
        public const string DeleteEntityCatalogueSupplier = "5CE7225E-12EF-4E88-B824-A74C3D69C4DE";
        public const string CancelService = "DA2B718D-EBE6-4EB9-9B39-B3630BCA573B";
        public const string CloseService = "5C9C6606-D0BB-4578-9B26-62B2C194733A";

        //Warehouse Automation
        public const string WarehouseAutomationAllAccess = "FF968B59-8B5F-41CC-A8C2-8B9B88C28DB1";

        // Chase Maintainer
        public const string ChaseMaintainerSetting = "770DD171-413F-473A-A158-99A520A14550";
        /// <summary>
        /// These two sit under the chase heading; the heading comments only group members for
        /// readers and have no effect on the compiled constants.
        /// </summary>
        public const string ViewMarketplaceSupplier = "F7D57536-469E-4CE6-B318-92294B91FECD";
        public const string InactiveSupplierCloseService = "FFC52688-D125-4458-9FB1-0A1FD86F8DCA";

        //Provider
        public const string AddProvider = "0FE9A585-215D-40F5-9B0F-EB643BE54DE4";
        /// <summary>
        /// Provider constants close the list and follow the same one-GUID-per-action pattern as the
        /// groups above.
        /// </summary>
        public const string EditProvider = "E001F388-ACA9-4131-A417-061D38F0EC1B";
        public const string DeleteProvider = "4C80FCD4-CBB9-4780-BDF4-42E1737F3191";
        public const string MapVessel = "A2CEFA55-21E1-4174-91E2-8580AA3AA93F";
    }
}
