/*
 * Lists purchase order types numbered 0 to 98 without gaps, each tagged with a display name and a
 * key string. The tag is written either as EnumValueDataAttribute or as the short form
 * EnumValueData, which C# resolves to the same attribute. Every key equals its member name, and
 * the name splits it into spaced words. Many members are near spellings of one another, yet each
 * stays a separate value with its own key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Purchase Order Type.
    /// </summary>
    public enum PurchaseOrderType
    {
        /// <summary>
        /// Every value is written out, so members can be moved without renumbering, and a new
        /// member takes 99 to keep the range unbroken. Materials is 0 and so is also
        /// default(PurchaseOrderType): an unset field reads as Materials, not as Undefined, NotSet,
        /// Unknown or None.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "Materials", Name = "Materials")]
        Materials = 0,

        /// <summary>
        /// Spares (1) is separate from Spare (31), SpareOrder (62) and SpareParts (79), and has its
        /// own number and key, so none of them compare equal.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "Spares", Name = "Spares")]
        Spares = 1,

        /// <summary>
        /// Consumables (2) differs from ConsumablesOrder (28), Consumable (32), ConsumableStores
        /// (53) and ConsumableOrder (95), so code that checks for one does not match the others.
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "Consumables", Name = "Consumables")]
        Consumables = 2,

        /// <summary>
        /// Services (3) and Service (63) are distinct values whose keys differ only by the trailing
        /// "s".
        /// </summary>
        [EnumValueDataAttribute(KeyValue = "Services", Name = "Services")]
        Services = 3,

        [EnumValueData(Name = "Victualling", KeyValue = "Victualling")]
        Victualling = 4,

        [EnumValueData(Name = "Stock", KeyValue = "Stock")]
        Stock = 5,

        [EnumValueData(Name = "Purchase Order", KeyValue = "PurchaseOrder")]
        PurchaseOrder = 6,

        [EnumValueData(Name = "Emergency Need", KeyValue = "EmergencyNeed")]
        EmergencyNeed = 7,

        /// <summary>
        /// Undefined (8), NotSet (42), Unknown (43) and None (88) are four distinct members, and
        /// none of them is 0, the enum's default.
        /// </summary>
        [EnumValueData(Name = "Undefined", KeyValue = "Undefined")]
        Undefined = 8,

        [EnumValueData(Name = "Small Stores", KeyValue = "SmallStores")]
        SmallStores = 9,

        [EnumValueData(Name = "Technical Equipment", KeyValue = "TechnicalEquipment")]
        TechnicalEquipment = 10,

        [EnumValueData(Name = "Freight Order", KeyValue = "FreightOrder")]
        FreightOrder = 11,

        /// <summary>
        /// All is 12 and AllTypes is 58, both in the middle of the range, so numeric order does not
        /// set either apart from the concrete types.
        /// </summary>
        [EnumValueData(Name = "All", KeyValue = "All")]
        All = 12,

        [EnumValueData(Name = "Vendor", KeyValue = "Vendor")]
        Vendor = 13,

        /// <summary>
        /// PBN, like PMS, PM, VES, PO, PRPO, OEM, BWI, CON and CNSM, uses the same bare text as
        /// both name and key, with no spacing added.
        /// </summary>
        [EnumValueData(Name = "PBN", KeyValue = "PBN")]
        PBN = 14,

        [EnumValueData(Name = "Order Requisition", KeyValue = "OrderRequisition")]
        OrderRequisition = 15,

        /// <summary>
        /// StoreRequisition (16) and StoreRequisitions (66) have keys that differ only by a final
        /// "s", so a key lookup must use the exact text.
        /// </summary>
        [EnumValueData(Name = "Store Requisition", KeyValue = "StoreRequisition")]
        StoreRequisition = 16,

        [EnumValueData(Name = "Line", KeyValue = "Line")]
        Line = 17,

        [EnumValueData(Name = "Routine", KeyValue = "Routine")]
        Routine = 18,

        [EnumValueData(Name = "Purchase", KeyValue = "Purchase")]
        Purchase = 19,

        [EnumValueData(Name = "Drydock", KeyValue = "Drydock")]
        Drydock = 20,

        [EnumValueData(Name = "Contract", KeyValue = "Contract")]
        Contract = 21,

        /// <summary>
        /// PMS (22) and PM (23) are separate values, and neither key is a prefix match for the
        /// other in an exact comparison.
        /// </summary>
        [EnumValueData(Name = "PMS", KeyValue = "PMS")]
        PMS = 22,

        [EnumValueData(Name = "PM", KeyValue = "PM")]
        PM = 23,

        [EnumValueData(Name = "Emergency", KeyValue = "Emergency")]
        Emergency = 24,

        [EnumValueData(Name = "Memoranda", KeyValue = "Memoranda")]
        Memoranda = 25,

        [EnumValueData(Name = "Other", KeyValue = "Other")]
        Other = 26,

        [EnumValueData(Name = "Equipment Order", KeyValue = "EquipmentOrder")]
        EquipmentOrder = 27,

        [EnumValueData(Name = "Consumables Order", KeyValue = "ConsumablesOrder")]
        ConsumablesOrder = 28,

        [EnumValueData(Name = "Project", KeyValue = "Project")]
        Project = 29,

        [EnumValueData(Name = "VES", KeyValue = "VES")]
        VES = 30,

        [EnumValueData(Name = "Spare", KeyValue = "Spare")]
        Spare = 31,

        [EnumValueData(Name = "Consumable", KeyValue = "Consumable")]
        Consumable = 32,

        [EnumValueData(Name = "Spare Part Services", KeyValue = "SparePartServices")]
        SparePartServices = 33,

        [EnumValueData(Name = "Full Order", KeyValue = "FullOrder")]
        FullOrder = 34,

        [EnumValueData(Name = "Replenishment PO", KeyValue = "ReplenishmentPO")]
        ReplenishmentPO = 35,

        [EnumValueData(Name = "Technical", KeyValue = "Technical")]
        Technical = 36,

        [EnumValueData(Name = "Fixed Products", KeyValue = "FixedProducts")]
        FixedProducts = 37,

        /// <summary>
        /// PO (38), PurchaseOrder (6) and Purchase (19) are three different values with three
        /// different keys.
        /// </summary>
        [EnumValueData(Name = "PO", KeyValue = "PO")]
        PO = 38,

        [EnumValueData(Name = "PRPO", KeyValue = "PRPO")]
        PRPO = 39,

        [EnumValueData(Name = "Regular", KeyValue = "Regular")]
        Regular = 40,

        [EnumValueData(Name = "Critical", KeyValue = "Critical")]
        Critical = 41,

        [EnumValueData(Name = "Not Set", KeyValue = "NotSet")]
        NotSet = 42,

        [EnumValueData(Name = "Unknown", KeyValue = "Unknown")]
        Unknown = 43,

        [EnumValueData(Name = "Authorised", KeyValue = "Authorised")]
        Authorised = 44,

        [EnumValueData(Name = "Package Order", KeyValue = "PackageOrder")]
        PackageOrder = 45,

        [EnumValueData(Name = "Job", KeyValue = "Job")]
        Job = 46,

        [EnumValueData(Name = "Provision Store", KeyValue = "ProvisionStore")]
        ProvisionStore = 47,

        [EnumValueData(Name = "Parts Stock", KeyValue = "PartsStock")]
        PartsStock = 48,

        [EnumValueData(Name = "Job Request", KeyValue = "JobRequest")]
        JobRequest = 49,

        [EnumValueData(Name = "Non Stock", KeyValue = "NonStock")]
        NonStock = 50,

        [EnumValueData(Name = "Non Stock Sundries", KeyValue = "NonStockSundries")]
        NonStockSundries = 51,

        [EnumValueData(Name = "Catalogue Standard Requisition", KeyValue = "CatalogueStandardRequisition")]
        CatalogueStandardRequisition = 52,

        [EnumValueData(Name = "Consumable Stores", KeyValue = "ConsumableStores")]
        ConsumableStores = 53,

        [EnumValueData(Name = "Functional Spare", KeyValue = "FunctionalSpare")]
        FunctionalSpare = 54,

        [EnumValueData(Name = "Defect", KeyValue = "Defect")]
        Defect = 55,

        [EnumValueData(Name = "Vendor Cloud Market Place", KeyValue = "VendorCloudMarketPlace")]
        VendorCloudMarketPlace = 56,

        /// <summary>
        /// The key "Requisition" also appears on PurchaseOrderStatusTypes.Requisition (5), so the
        /// key text alone does not show which enum it came from.
        /// </summary>
        [EnumValueData(Name = "Requisition", KeyValue = "Requisition")]
        Requisition = 57,

        [EnumValueData(Name = "All Types", KeyValue = "AllTypes")]
        AllTypes = 58,

        [EnumValueData(Name = "OEM", KeyValue = "OEM")]
        OEM = 59,

        /// <summary>
        /// Stores (60), Store (76) and StoreItems (87) are separate members, each with its own
        /// number and key.
        /// </summary>
        [EnumValueData(Name = "Stores", KeyValue = "Stores")]
        Stores = 60,

        [EnumValueData(Name = "Component", KeyValue = "Component")]
        Component = 61,

        [EnumValueData(Name = "Spare Order", KeyValue = "SpareOrder")]
        SpareOrder = 62,

        [EnumValueData(Name = "Service", KeyValue = "Service")]
        Service = 63,

        [EnumValueData(Name = "Spare Requisition", KeyValue = "SpareRequisition")]
        SpareRequisition = 64,

        [EnumValueData(Name = "General Requisition", KeyValue = "GeneralRequisition")]
        GeneralRequisition = 65,

        [EnumValueData(Name = "Store Requisitions", KeyValue = "StoreRequisitions")]
        StoreRequisitions = 66,

        [EnumValueData(Name = "Standard", KeyValue = "Standard")]
        Standard = 67,

        [EnumValueData(Name = "Non Critical", KeyValue = "NonCritical")]
        NonCritical = 68,

        /// <summary>
        /// This is the only member whose key keeps an underscore. Its Name puts a space there
        /// instead, so name and key differ by more than word spacing.
        /// </summary>
        [EnumValueData(Name = "Critical Consumable", KeyValue = "Critical_Consumable")]
        Critical_Consumable = 69,

        [EnumValueData(Name = "New Building", KeyValue = "NewBuilding")]
        NewBuilding = 70,

        [EnumValueData(Name = "Repair", KeyValue = "Repair")]
        Repair = 71,

        [EnumValueData(Name = "Temporary Requisition", KeyValue = "TemporaryRequisition")]
        TemporaryRequisition = 72,

        [EnumValueData(Name = "BWI", KeyValue = "BWI")]
        BWI = 73,

        [EnumValueData(Name = "Budgeted Items", KeyValue = "BudgetedItems")]
        BudgetedItems = 74,

        [EnumValueData(Name = "CON", KeyValue = "CON")]
        CON = 75,

        [EnumValueData(Name = "Store", KeyValue = "Store")]
        Store = 76,

        [EnumValueData(Name = "Normal", KeyValue = "Normal")]
        Normal = 77,

        [EnumValueData(Name = "Catalogue", KeyValue = "Catalogue")]
        Catalogue = 78,

        [EnumValueData(Name = "Spare Parts", KeyValue = "SpareParts")]
        SpareParts = 79,

        [EnumValueData(Name = "Lubricants", KeyValue = "Lubricants")]
        Lubricants = 80,

        [EnumValueData(Name = "Shell VPS Drydock", KeyValue = "ShellVPSDrydock")]
        ShellVPSDrydock = 81,

        [EnumValueData(Name = "Consumable Pitstop", KeyValue = "ConsumablePitstop")]
        ConsumablePitstop = 82,

        [EnumValueData(Name = "Store Inventory", KeyValue = "StoreInventory")]
        StoreInventory = 83,

        [EnumValueData(Name = "Stock Order", KeyValue = "StockOrder")]
        StockOrder = 84,

        [EnumValueData(Name = "New Parts", KeyValue = "NewParts")]
        NewParts = 85,

        [EnumValueData(Name = "Enter Price", KeyValue = "EnterPrice")]
        EnterPrice = 86,

        [EnumValueData(Name = "Store Items", KeyValue = "StoreItems")]
        StoreItems = 87,

        [EnumValueData(Name = "None", KeyValue = "None")]
        None = 88,

        [EnumValueData(Name = "Inventory Item", KeyValue = "InventoryItem")]
        InventoryItem = 89,

        [EnumValueData(Name = "Common Item", KeyValue = "CommonItem")]
        CommonItem = 90,

        /// <summary>
        /// The key is exactly "NonCatlog", so a lookup must use that spelling to reach value 91.
        /// </summary>
        [EnumValueData(Name = "Non Catlog", KeyValue = "NonCatlog")]
        NonCatlog = 91,

        [EnumValueData(Name = "Supplied SERV", KeyValue = "SuppliedSERV")]
        SuppliedSERV = 92,

        [EnumValueData(Name = "Supplied TS", KeyValue = "SuppliedTS")]
        SuppliedTS = 93,

        [EnumValueData(Name = "CNSM", KeyValue = "CNSM")]
        CNSM = 94,

        [EnumValueData(Name = "Consumable Order", KeyValue = "ConsumableOrder")]
        ConsumableOrder = 95,

        [EnumValueData(Name = "Miscellaneous", KeyValue = "Miscellaneous")]
        Miscellaneous = 96,

        [EnumValueData(Name = "Spare Store", KeyValue = "SpareStore")]
        SpareStore = 97,

        /// <summary>
        /// At 98 this is the highest value. It stays distinct from SparePartServices (33) and
        /// ProvisionStore (47) despite the shared words.
        /// </summary>
        [EnumValueData(Name = "Provisions And Spares Service", KeyValue = "ProvisionsAndSparesService")]
        ProvisionsAndSparesService = 98
    }
}
