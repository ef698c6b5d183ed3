/*
 * Holds a flat set of public string constants, each a GUID-formatted identifier named after a
 * purchasing action, an entity-level variant of an action, a report menu entry or a screen.
 * Because the members are const, the compiler copies each value into every assembly that
 * references it, so a changed value reaches callers only after they are rebuilt. The class has no
 * state and no methods, and callers simply read the values through the class name. As compile-time
 * constants they can also serve as switch case labels and attribute arguments.
 */
namespace EvraTo.Framework.Purchasing
{
    /// <summary>
    /// The class is not static, so it can be instantiated, but an instance carries nothing: C# lets
    /// const members be reached only as RoleRightsBasedAction.Name, never through an instance
    /// reference.
    /// </summary>
    public class RoleRightsBasedAction
    {
        /// <summary>
        /// Values mix upper-case hex, as here, with lower-case hex, as in the next few lines. An
        /// ordinal string comparison treats the two casings as different text, so a stored
        /// identifier matches only with exactly this casing unless the comparison ignores case or
        /// both sides are parsed as Guid.
        /// </summary>
        public const string WarehouseReceiveOrder = "780B62EE-560D-4063-AA9E-93D7F87D2AB0";
        public const string IssueRFQ = "1b5d8e62-92c2-411a-bb5b-335e5b1f3fad";
        public const string ConvertToEnquiry = "6fabdc5e-3f84-4d28-87ca-58d1eb8a53b5";
        public const string AttachSupplier = "e31b16af-77c4-4bbd-887b-500e7a1a02e9";
        /// <summary>
        /// Entity-prefixed names carry their own values, distinct from the plain action they echo:
        /// AttachSupplier and EntityAttachSupplier differ, so the two cannot be used
        /// interchangeably.
        /// </summary>
        public const string EntityAttachSupplier = "24608485-ADE9-43AF-B111-DD55AB6849ED";
        public const string EntityChangeCurrency = "92874C57-7D03-44B3-8095-9C61E4161D49";
        public const string AuthoriseSupplierQuote = "d5ad7449-3ecf-43bb-9657-addce93c38d1";
        public const string AuthorisePurchaseOrder = "0a9045ac-57bc-4171-b917-22d0f8ce5e1a";
        /// <summary>
        /// AuthoriseFreightOrder and AuthoriseFo further down hold different values, as do IssueFO
        /// and CreateFO; swapping one name for the other changes which identifier is passed.
        /// </summary>
        public const string AuthoriseFreightOrder = "C8DAEE85-42F7-4887-A554-86CFEB5ED6F0";
        public const string IssueOrder = "a7db45fa-920d-4346-9c03-f99790dd7086";
        public const string EditOrderOutstandingAmount = "d8faaa50-3409-49ad-a200-8a01e315f5d2";//Edit Outstanding Amount user right
        /// <summary>
        /// The accrual names are separate identifiers: EditFOAccrual, AuthorizeFOAccrualChange,
        /// AuthorizePOAccrualChange and EntityPOChangeAccruals further down each have their own
        /// value. The class spells both Authorize and Authorise in member names, and each member
        /// must be referenced exactly as declared.
        /// </summary>
        public const string EditFOAccrual = "0f8c75a9-17d6-4089-8b2b-6e836634d0bd";
        public const string AuthorizeFOAccrualChange = "6fe2f45b-6dc4-44e0-8e81-d012babc69ff";
        public const string AuthorizePOAccrualChange = "3723f466-096d-45c7-8a7c-c772f06badfc";
        public const string CopyOrder = "93e7b953-89a4-4e81-8ce5-e7ce6a783a2a";
        public const string EntityCopyOrder = "FF4053CE-E886-4034-838F-594014066164";
        public const string IssueFO = "E11FB881-760B-4423-9110-960427364B73";
        public const string EditOrderLines = "65EFF993-3CDB-424F-812A-0C70D6526E89";
        public const string DeclineQuote = "1FF882D5-8A63-44B6-89B6-AC08709136D5";
        public const string EnterQuote = "1AA5C495-43A4-40FF-BDD6-F1D83B8AC873";
        public const string EditEntityQuote = "9B730FE3-1868-49DB-818A-E2784FBD8136";
        public const string ModifyCargo = "386308AB-3C9D-4A34-BF62-BCEBCF0FA1DB";
        public const string ModifyFreightDetails = "45BDA912-2DEF-4CC3-8220-DA29242992F8";
        /// <summary>
        /// GoodsReciept is the member name as declared here, while its entity counterpart below is
        /// EntityGoodsReceipt; code must reference each with its own spelling, and their values
        /// differ.
        /// </summary>
        public const string GoodsReciept = "9F4371D4-4AC4-4713-BC96-891B40179390";
        public const string CreateInvoice = "BCAE08AA-2994-489B-8DD1-857775F728FD";
        public const string SplitOrder = "E1D84AFE-1F29-49CC-9826-C87702433B6A";
        /// <summary>
        /// SplitOrder and SplitOrderByPriceOrDelivery are separate identifiers, so holding one
        /// value does not match the other.
        /// </summary>
        public const string SplitOrderByPriceOrDelivery = "9FA74453-FD6F-4BCA-BF4F-B33F3097D408";
        public const string MergeOrder = "B2EE695C-EE72-4BA5-BBE6-5CBC5FB473EF";
        public const string CreateMemo = "EA651887-875A-4469-AFBF-A7760B8FDAB2";
        public const string SupplierContacted = "85A72A3F-1FA8-4B48-A1A9-77AFC5758FF7";
        public const string ViewOrderLineHistory = "014BA5AA-DA6B-468F-B934-ECC656806854";
        /// <summary>
        /// CancelOrder, CancelPOOrder, EntityCancelOrder and CancelEntityPOOrder are four distinct
        /// values, so the constant chosen decides exactly which identifier a comparison sees.
        /// </summary>
        public const string CancelOrder = "8F620715-52DA-4BC5-B151-0BF2685C0D77";
        public const string OnHoldOrder = "815DB1C7-99DC-49C4-9E38-5605F336042C";
        public const string ResumeOrder = "6BDDA4A1-3DB6-47A3-B62A-747435901499";
        public const string TrackOrder = "80532A97-0D27-4F30-89C8-2A40CE597287";
        public const string RollBackOrder = "AE4A5408-0D71-47CE-9952-E9B73ED77092";
        public const string DetachSupplier = "7B202204-CCDF-46A4-B96F-A794CA6DB0D6";
        /// <summary>
        /// ChangeCurrency, EntityChangeCurrency, ChangeOrderCurrency and EntityOrderChangeCurrency
        /// all hold different values, even though their names overlap.
        /// </summary>
        public const string ChangeCurrency = "77F72D5A-E124-438A-9BCA-0B7C02AB6DB9";
        public const string ChangeOrderStatus = "46681020-E9FB-45E7-BF63-DED6DD875F8E";
        public const string EditOrderDetails = "B081FED7-0404-453D-A4CB-DFA087B7BCF7";
        public const string AddOrderLines = "546CDD68-6A0F-46E4-AAE7-7343C07E9A80";
        public const string ReplyMemo = "02D6131D-3D27-444A-A45D-120A8EA97E50";
        public const string AddCargo = "173BFF63-5115-4F20-87AE-E0A82A2FABCD";
        public const string RemoveCargo = "4B39A83E-CDCC-4516-98A7-46B30C6E8F80";
        public const string AddFreightDetails = "D93EA9A9-71B4-40D2-BF7C-7A90F1285A35";
        public const string DeleteFreightDetails = "8213F698-3FC9-4005-9F7C-8D5D6B44143E";
        public const string EditInvoice = "4D6DC435-2B8D-49AE-AAE6-F566E64AE904";
        public const string EditDelivery = "9FC89E4A-CF97-4360-BFAC-E7825D502A13";
        public const string IssueFlightItinerary = "D811BB60-990E-406D-AB32-FE8B8237B91E";
        public const string Notes = "5E518D53-072D-4EB1-9C5B-F36591422092";
        public const string AddPart = "28F9F6A9-4BE3-488B-A8B7-5EB4C5C4A608";
        public const string InvoiceSearch = "749A2904-8123-4DE9-9A64-A0BBC451A549";
        /// <summary>
        /// RemainingOnBoardPartsSearch and RemainingOnBoardPartSearch, further down, differ by one
        /// letter in the name but hold different values, so an autocomplete slip silently selects
        /// another identifier.
        /// </summary>
        public const string RemainingOnBoardPartsSearch = "D5CB4BC7-EF15-45DB-83B3-AD4B2E41656E";
        public const string CompanySearch = "10334EE3-2C25-4DB7-9452-40103C31D109";
        public const string CreateFO = "DD7E4F91-128E-44C7-878C-1B592EB95C21";
        public const string CreateRequsition = "89B23262-1D35-4670-8852-B0316D5BBE5D";
        public const string CreateNewRequsition = "52465EB6-3643-4EE9-9F3B-7037F8E7665B";
        public const string OrderManufactured = "99B3E945-8B27-4B5F-996F-2F290951F30B";
        public const string ReIssueOrder = "D75286E7-11E3-4D59-92A3-E602AB880E08";
        public const string CancelPOOrder = "3C0B54B1-8EEA-4E8A-8C29-AE8B427133DC";
        public const string DeleteInvoice = "877DC8E6-1F0C-4D32-AB68-CB52FCE3C500";
        public const string ChangeSupplier = "B91F3480-CC8F-41DF-BDDC-929F2EA3579A";
        public const string MarkAsTH = "AEB21EF6-BB52-483A-9F70-A318094C7594";
        public const string ChangeOrderCurrency = "76D3842A-858E-4A28-803E-F845963D2081";
        /// <summary>
        /// MarkAsPrefered and UnmarkAsPrefered keep this spelling, while the entity counterparts
        /// are EntityMarkAsPreferred and EntityUnmarkAsPreferred; the values also differ.
        /// </summary>
        public const string MarkAsPrefered = "38BE90B0-D521-4DE4-BD94-844A458631B8";
        public const string UnmarkAsPrefered = "F6578F96-0085-4F28-9AEE-3DE5E04AE657";
        public const string MarkAsTA = "170D7B48-9944-47E3-A8E0-E6F4CA1A869E";
        public const string CreateServiceRequisition = "FDF143D2-EB26-4B54-AAC2-0EDF90FC013F";
        public const string InvoiceComparator = "DE138D42-DBF0-4FD8-A0BC-6ED40AB810AD";


        /// <summary>
        /// The Menu_ prefix is only part of each member name and gives no grouping the compiler
        /// knows of; these are ordinary string constants like the rest.
        /// </summary>
        public const string Menu_OrderAccrualReport = "9E7111F3-9565-4882-B330-FCC1305CCDB6";
        public const string Menu_OutstandingDeliveryInformationReport = "8861B7BA-7B9D-4686-A8F4-F3C4BAD9A9C5";
        public const string Menu_OutstandingOrderByAccountReport = "2B563568-8A3E-44BD-96AF-0AF94B81FBA9";
        public const string Menu_SupplierPurchaseOrderReport = "696287D5-E938-4E3B-AED5-6F7A16E6EB69";
        public const string Menu_VesselOrderStatusReport = "F3CD161B-4E21-403F-B2CC-8FFEF6240F43";
        public const string Menu_VesselStoredOrdersReport = "80470612-42E4-4418-AFFA-781F2076BD83";
        public const string Menu_PurchasingInvoiceComparisonReport = "BB962E28-18FE-4093-ABA3-55B4EBE767D2";
        /// <summary>
        /// This report identifier is unrelated by value to InvoiceComparator above, despite the
        /// similar wording.
        /// </summary>
        public const string Menu_PurchasingDisputedInvoicesReport = "4BE75E7B-1CA3-4153-9853-C72EE68EEF58";



        /// <summary>
        /// These two constants are not named after an order action but share the same GUID string
        /// format as everything else in the class.
        /// </summary>
        public const string ProcurementLogistic = "F6EEF086-EABB-4CAD-A553-0898020AEA16";
        public const string UserFleet = "C06F54C5-F80D-461D-BC21-143C7EFDD006";

        public const string AddNewComponent = "E7B04859-FBF8-4E27-8465-51CE92AB7B5A";
        public const string ClientAuthorise = "F788B692-B22E-4EF1-A509-4025E88B999B";
        public const string ShowSdocAndMD = "2B19723D-FD8C-4D30-AA6E-27BBD6664E9A";
        public const string BuyerVolumeReport = "709DE514-59E9-44A4-9975-2BBDFB77BAEF";

        /// <summary>
        /// The report constants from here on lack the Menu_ prefix used above, so selecting report
        /// identifiers by that prefix would leave these out.
        /// </summary>
        public const string TimelineRequisitionReport = "8113D67D-2C8D-4AB1-A176-48184BCBF9EA";
        public const string VesselSpendAnalysisReport = "A140E45E-BBD5-4DFA-92CC-2AF5FEC88E30";
        public const string UrgentOrdersReport = "BE7CD706-0514-4C2B-BFC9-A8677539FF05";
        public const string QuotationMonitoringReport = "138CB70E-C6DF-4542-9941-1AE8B2027A26";
        public const string RemainingOnBoardPartSearch = "2E0FBF93-812B-468C-BAA9-67F2226C317E";

        //Transfer OrderManagement Access
        public const string TransferOrderMgmtRequAndEnquiriesTab = "EAB572C9-B775-4FA2-8F88-08F73549C5EB";
        /// <summary>
        /// The two tab identifiers hold different values, so access to the
        /// requisitions-and-enquiries tab and to the purchase-orders tab is expressed with
        /// different strings.
        /// </summary>
        public const string TransferOrderMgmtPurchaseOrdersTab = "77798590-0742-4D78-BB70-62377E62C8AB";

        /// <summary>
        /// From here most names carry Entity, either as a prefix or inside the name, as in
        /// EditEntityOrderHeader or CancelEntityPOOrder. Each one that echoes a non-entity action
        /// above holds a different value from it; for example EntityTrackOrder and TrackOrder
        /// differ.
        /// </summary>
        public const string EntityTrackOrder = "987C8F4A-FA31-447F-9FF0-45A0F904AAC7";
        public const string EntityOnHoldOrder = "CB9F5B44-68B7-4C3F-822A-9C2548152FAD";
        public const string EntityConvertToEnquiry = "A29A7D2B-92E7-4392-9A5F-0EAB28C4ADA2";
        public const string EntityCancelOrder = "3625094A-1341-4117-921C-F0DBA9063EFE";
        public const string EditEntityOrderHeader = "58E07C4F-7C46-48D4-9698-E0B65E5B7FAB";
        public const string EditEntityOrderNotes = "1A450A36-0774-4212-A50B-845DC1E9A53D";
        /// <summary>
        /// The attachment identifiers exist only in entity form; the class declares no non-entity
        /// attachment constant.
        /// </summary>
        public const string EditEntityOrderAttachment = "9AFCC681-66CF-4CAF-8F6A-BF1271121480";
        public const string DeleteEntityOrderAttachment = "D728EF76-48DD-4751-BC9E-19BD6C28345F";
        public const string AddEntityOrderAttachment = "3DDB4AE3-B61E-4CAE-98ED-5B63DCE9A40D";
        public const string EntityDetachSupplier = "EDF96476-311C-450F-9429-F4EA5C4584B0";
        public const string CreateEntityRequisition = "83047248-F3E0-46A0-B0D2-AEB1070B904B";
        public const string EntityMarkAsPreferred = "0B43D1CE-54A2-4068-AA89-2C6BCC11E1BD";
        public const string EntityUnmarkAsPreferred = "426F4FF9-2555-419A-80CF-34EE7F497337";
        public const string EntityMarkAsTA = "6F5D4912-9A4B-49EB-B409-68FB848B53FD";
        /// <summary>
        /// EntityAuthoriseQuote and AuthoriseSupplierQuote above are different values, as are
        /// EntityDeclineQuote and DeclineQuote.
        /// </summary>
        public const string EntityAuthoriseQuote = "EAED09D4-F479-4CBC-9A05-AF0449F2F0FB";
        public const string EntityDeclineQuote = "F9960A94-8CC7-41DF-8F88-51F574750C07";
        public const string AddEntityOrderLines = "6EA8E861-EC51-4C53-A8FC-6B0CE30A6123";
        public const string EditEntityOrderLines = "B7FE80F9-9E52-4286-8F2C-72E697CBDA1A";
        public const string CreateEntityMemo = "1651446D-631D-4E90-BB1A-FEBCA9D247AD";
        public const string ReplyEntityMemo = "7FE8778C-94EF-4E2C-A035-58353D0F5BE0";
        public const string EntityIssueRFQ = "C2C4911B-A8E8-4144-989B-A6EAEA679866";
        public const string EntityIssueOrder = "CA8A1144-A60B-427E-B438-1D3CD7969A62";
        public const string EntityEditDelivery = "9E99CAB3-19E3-4F6D-BA9B-1007D9F617C0";
        public const string ReIssueEntityOrder = "55525BDF-B474-4EC1-ACEA-6AA72E4C88B4";
        public const string EntityGoodsReceipt = "75ECD47A-69E5-4416-9439-A194C162DF12";
        public const string EntityChangeOrderStatus = "9F81643E-EA53-4D5C-8402-ED403B39C7CA";
        public const string EntityPOChangeAccruals = "F5CD7A3E-5107-4DF1-B2B3-19F2C75C57EB";
        public const string EntityOrderChangeCurrency = "5E604093-91F0-4E0B-8027-14659B9FC00A";
        public const string EntityOrderChangeSupplier = "4B472784-6680-4BDD-AA45-0B3886416D09";
        public const string CreateEntityInvoice = "A2F13A70-281B-4D23-A7DA-E579FC67F761";
        public const string DeleteEntityInvoice = "89005065-E68A-4EBD-BBB5-3E6C7E6D903B";
        public const string EditEntityInvoice = "896A2990-38A3-4E13-8926-39B92B60F460";
        public const string EntityInvoiceSearch = "6F72D3BD-0EBB-4EF1-9139-DEBF63F6EC9C";
        public const string EntityAddPart = "34E9E06D-CB51-462C-8B64-27DA52709317";
        /// <summary>
        /// CancelEntityPOOrder puts Entity in the middle of the name, unlike EntityCancelOrder
        /// above; the two are separate identifiers.
        /// </summary>
        public const string CancelEntityPOOrder = "8D39E886-0673-4785-B917-34ED5B5D1DAD";
        public const string CreateEntityServiceRequisition = "80708B21-3E98-4F28-AB3F-0A18309BBE14";
        public const string AddEditDeleteEntitySparePart = "60BBE070-B8D9-4B91-AC61-EA47EA4AD85D";
        public const string DeleteEntityStockLocation = "DCD28A37-9213-4483-90BA-E668191F8E52";
        public const string EntityReceiptOfOrder = "C8A72D1A-1C2B-4529-99D7-CD4EEBEADC82";
        /// <summary>
        /// EntityClosePDOrder and WarehouseClosePDOrder further down hold different values.
        /// </summary>
        public const string EntityClosePDOrder = "C2F94089-58C6-4FBE-BC1E-A63E47BEE452";
        public const string EntityReceivedCertificate = "CD86C9C6-55C8-426B-9DAA-8BC9943099C5";
        public const string EntityRollbackOrder = "BF63428A-BBF2-4370-8373-A0CF3B75A6AD";
        /// <summary>
        /// EntityRollbackOrder and EntityRollbackReceipt are separate values; the non-entity
        /// counterpart of the first is declared as RollBackOrder, with an upper-case B that must be
        /// matched when referencing it.
        /// </summary>
        public const string EntityRollbackReceipt = "8226611C-325E-4DBB-A933-F02E7B5565E7";
        public const string InventoryMovementInandOut = "9C6B6D35-B1EF-4C24-8C03-158813D32D72";

        public const string DeleteEgroupPoInvoice = "85341A3D-F8B6-42C9-853D-E189D5A94123";
        public const string AuthoriseProforma = "67697A02-8786-439C-A0E8-9217EF42ABBA";
        /// <summary>
        /// The purchase-basket constants follow the same plain and entity split:
        /// DeleteSparesFromPurchaseBasket and DeleteEntSparesFromPurchaseBasket differ, as do
        /// AddToPurchaseBasketPopup, EntityAddToPurchaseBasket and
        /// MaterialPlanningAddPurchaseBasket.
        /// </summary>
        public const string AddToPurchaseBasketPopup = "11B8DC7A-636A-49DD-9A8A-48E30E7C691F";
        public const string DeleteSparesFromPurchaseBasket = "BD8A3538-635D-49A5-B787-1A3AC5F9C896";
        public const string DeleteComponentFromPurchaseBasket = "470CBF88-0C94-4D01-BE04-91ABD3C77B62";
        /// <summary>
        /// WarehouseReceiptOfOrderWizard and WarehouseReceiveOrder at the top of the class are
        /// distinct identifiers.
        /// </summary>
        public const string WarehouseReceiptOfOrderWizard = "6F73233C-5102-443E-A22C-A4AB46B9FF2B";
        public const string AllocateToVesselPopup = "4E4B3ADE-79C4-49E1-894E-6B37DDBE23BD";
        public const string WarehouseClosePDOrder = "906546AD-AD45-43CF-B982-11E51127691B";
        public const string SaveInventoryStockDetails = "AE5987B1-7CED-4294-8E4D-D07E65FAC327";

        public const string EntityAddToPurchaseBasket = "29D0569F-6359-4D83-AEE3-7D27920E919C";
        /// <summary>
        /// This member keeps its lower-case tail exactly as declared; C# identifiers are
        /// case-sensitive, so a reference written with different casing will not compile.
        /// </summary>
        public const string Entitymergeitemsfromothercategory = "E0777D59-3BAE-45A4-9F00-627965335265";
        public const string DeleteEntSparesFromPurchaseBasket = "5AD0B0D3-D498-48C3-AE00-18D87A364886";
        public const string DeleteProductFromPurchaseBasket = "37193B4D-16F5-4F9B-B3C0-DCF703F03FED";
        public const string MergeItemsFromOtherComponents = "E470849D-46D5-437F-9E9A-D7BFEE5D8157";
        public const string AuthoriseFo = "073D3C27-9E99-4186-ACB3-6C460E493224";
        public const string SearchWarehouse = "7FEAA52B-78D1-4F49-8DDF-371AA86ED17D";
        public const string DeleteVesselAllocation = "FA2D2BC9-4D52-4417-9D3F-61C268498E8D";
        public const string WarehouseManagement = "31634EEC-7EFA-4637-8142-2DB1C53C04B5";
        public const string ChangeAccountCodeInPoStage = "3E2372E5-7A3A-4E6E-8512-6CD32646D070";

        public const string MaterialPlanningAddPurchaseBasket = "F6A166B1-23D0-4AEA-9E10-B2A414C4C9F8";
        /// <summary>
        /// VChatProcurement and VChatEntityProcurement repeat the split between a plain and an
        /// entity-level identifier seen throughout the class.
        /// </summary>
        public const string VChatProcurement = "314079AD-A769-4A6D-A03B-E33A9C34266A";
        public const string VChatEntityProcurement = "D9A62D5C-76E2-45E7-B5AE-4E8AB6850E95";
    }
}
