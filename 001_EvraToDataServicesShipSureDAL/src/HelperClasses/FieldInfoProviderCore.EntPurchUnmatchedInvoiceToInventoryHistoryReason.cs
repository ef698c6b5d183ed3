/*
 * Registers field metadata for nine entities with the LLBLGen Pro field info provider that
 * FieldInfoProviderCore derives from. Each private Init method first ties an entity's element name
 * to its field index enum. It then adds one field info per entity field, giving the field name,
 * .NET type, the primary key, foreign key, read-only and nullable flags, the enum position,
 * maximum length, scale and precision. None of the calls sets the read-only flag. Fields are
 * listed alphabetically without regard to case, but each field's position comes from the enum
 * value passed explicitly, not from the order of the calls.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// FieldInfoProviderCore for the FieldInformation objects. 
	/// If it's used in the context of an adapter it will provide information about both the RDBMS mapped fields and the Entity fields. If it's used in the context of a 
	/// typed-entity in a typed dataset, it will only provide information about the RDBMS table the typed-entity maps onto. 
	/// </summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits EntPurchUnmatchedInvoiceEntity's FieldInfo objects</summary>
		private void InitEntPurchUnmatchedInvoiceEntityInfos()
		{
			// The element name string given here is repeated as a literal in every following call
			// of this method, and the members of EntPurchUnmatchedInvoiceFieldIndex supply the
			// index argument of each call.
			this.AddFieldIndexEnumForElementName(typeof(EntPurchUnmatchedInvoiceFieldIndex), "EntPurchUnmatchedInvoiceEntity");
			// After the type, the arguments are: primary key, foreign key, read-only, nullable,
			// field index, maximum length, scale and precision. CoyId is therefore a required
			// string of at most 4 characters with no key flag, and scale and precision stay 0 as
			// they do for every string field.
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "CoyId", typeof(System.String), false, false, false, false, (int)EntPurchUnmatchedInvoiceFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "CurId", typeof(System.String), false, false, false, true, (int)EntPurchUnmatchedInvoiceFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "EpoOrderNo", typeof(System.String), false, false, false, false, (int)EntPurchUnmatchedInvoiceFieldIndex.EpoOrderNo, 20, 0, 0);
			// Rowguid is a required Guid with no key flags; non-string types such as Guid,
			// DateTime and Boolean carry a maximum length of 0.
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EntPurchUnmatchedInvoiceFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiCreatedBy", typeof(System.String), false, false, false, false, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiCreatedOn", typeof(System.DateTime), false, false, false, false, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiCreatedOn, 0, 0, 0);
			// Money fields of this entity use scale 4 and precision 19, so a value holds up to 15
			// digits before the decimal point and 4 after, e.g. 123456789012345.6789. The nullable
			// flag is true, matching the Nullable<Decimal> type.
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiFreight", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiFreight, 0, 4, 19);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiGoodsValue", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiGoodsValue, 0, 4, 19);
			// UmiId is the single primary key of this entity (first flag true), a required string
			// of at most 12 characters; no field of this entity sets the foreign key flag.
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiId", typeof(System.String), true, false, false, false, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiId, 12, 0, 0);
			// Fields that may be null pair a Nullable<> type or string with the nullable flag
			// true, while the required audit timestamps UmiCreatedOn and UmiUpdatedOn use plain
			// DateTime with the flag false.
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiInvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiInvoiceDate, 0, 0, 0);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiInvoiceNumber", typeof(System.String), false, false, false, true, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiInvoiceNumber, 50, 0, 0);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiIsDeleted", typeof(System.Boolean), false, false, false, false, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiIsProcessed", typeof(System.Boolean), false, false, false, false, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiIsProcessed, 0, 0, 0);
			// UmiJournaltype allows at most 2 characters and may be null.
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiJournaltype", typeof(System.String), false, false, false, true, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiJournaltype, 2, 0, 0);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiSource", typeof(System.String), false, false, false, true, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiSource, 10, 0, 0);
			// UmiSupplierId is required, unlike the invoice number, date and source fields around
			// it.
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiSupplierId", typeof(System.String), false, false, false, false, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiSupplierId, 12, 0, 0);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiTax1", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiTax1, 0, 4, 19);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiTotalAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiTotalAmount, 0, 4, 19);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiUpdatedBy", typeof(System.String), false, false, false, false, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EntPurchUnmatchedInvoiceEntity", "UmiUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EntPurchUnmatchedInvoiceFieldIndex.UmiUpdatedOn, 0, 0, 0);
		}
	
		/// <summary>Inits ENTSupOrderEntity's FieldInfo objects</summary>
		private void InitENTSupOrderEntityInfos()
		{
			// EsoId is this entity's primary key, and three fields set the foreign key flag:
			// CmpId, CoyId and EpoOrderNo.
			this.AddFieldIndexEnumForElementName(typeof(ENTSupOrderFieldIndex), "ENTSupOrderEntity");
			this.AddElementFieldInfo("ENTSupOrderEntity", "CmpId", typeof(System.String), false, true, false, false, (int)ENTSupOrderFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "CoyId", typeof(System.String), false, true, false, false, (int)ENTSupOrderFieldIndex.CoyId, 4, 0, 0);
			// Here CurId is required (nullable flag false), whereas the CurId of the unmatched
			// invoice and order line entities may be null.
			this.AddElementFieldInfo("ENTSupOrderEntity", "CurId", typeof(System.String), false, false, false, false, (int)ENTSupOrderFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EpoOrderNo", typeof(System.String), false, true, false, false, (int)ENTSupOrderFieldIndex.EpoOrderNo, 20, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoAuthorised", typeof(System.Boolean), false, false, false, false, (int)ENTSupOrderFieldIndex.EsoAuthorised, 0, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoAuthorisedBy", typeof(System.String), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoAuthorisedBy, 20, 0, 0);
			// The free text fields EsoComments and EsoPreferredReason allow up to 7000 characters,
			// while EsoNotes and EsoExWorksLoc are capped at 255.
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoComments", typeof(System.String), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoComments, 7000, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoCreatedBy", typeof(System.String), false, false, false, false, (int)ENTSupOrderFieldIndex.EsoCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ENTSupOrderFieldIndex.EsoCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoDateEnqReceived", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoDateEnqReceived, 0, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoDateEnqResp", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoDateEnqResp, 0, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoDateEnqSent", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoDateEnqSent, 0, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoDateOrdered", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoDateOrdered, 0, 0, 0);
			// Amounts in this entity use scale 2 and precision 18, leaving 16 integer digits and 2
			// decimals, e.g. 1234.56. This differs from the scale 4, precision 19 money fields of
			// the invoice entity.
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoDiscount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoDiscount, 0, 2, 18);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoEnquired", typeof(System.Boolean), false, false, false, false, (int)ENTSupOrderFieldIndex.EsoEnquired, 0, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoExWorksCountry", typeof(System.String), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoExWorksCountry, 4, 0, 0);
			// Integer fields carry precision 10 and length 0, and the nullable ones pair
			// Nullable<Int32> with the nullable flag true.
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoExWorksDays", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoExWorksDays, 0, 0, 10);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoExWorksLoc", typeof(System.String), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoExWorksLoc, 255, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoFreightCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoFreightCost, 0, 2, 18);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoFull", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoFull, 0, 0, 10);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoHazard", typeof(System.Boolean), false, false, false, false, (int)ENTSupOrderFieldIndex.EsoHazard, 0, 0, 0);
			// EsoId is the primary key, a required string of up to 12 characters.
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoId", typeof(System.String), true, false, false, false, (int)ENTSupOrderFieldIndex.EsoId, 12, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoIsLinked", typeof(System.Boolean), false, false, false, false, (int)ENTSupOrderFieldIndex.EsoIsLinked, 0, 0, 0);
			// EsoIsPreferred is a required Int32 rather than a Boolean, while flags such as
			// EsoIsLinked and EsoHazard are declared as Boolean.
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoIsPreferred", typeof(System.Int32), false, false, false, false, (int)ENTSupOrderFieldIndex.EsoIsPreferred, 0, 0, 10);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoIsProformaRequested", typeof(System.Boolean), false, false, false, false, (int)ENTSupOrderFieldIndex.EsoIsProformaRequested, 0, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoNotes", typeof(System.String), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoNotes, 255, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoOrderDeleted", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoOrderDeleted, 0, 0, 10);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoOrdered", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoOrdered, 0, 0, 10);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoOrderedBy", typeof(System.String), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoOrderedBy, 20, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoOrderValidTill", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoOrderValidTill, 0, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoPreferredReason", typeof(System.String), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoPreferredReason, 7000, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoReference", typeof(System.String), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoReference, 50, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoSendMail", typeof(System.Boolean), false, false, false, false, (int)ENTSupOrderFieldIndex.EsoSendMail, 0, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoSolcount", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoSolcount, 0, 0, 10);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoTotalCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ENTSupOrderFieldIndex.EsoTotalCost, 0, 2, 18);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoUpdatedBy", typeof(System.String), false, false, false, false, (int)ENTSupOrderFieldIndex.EsoUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "EsoUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ENTSupOrderFieldIndex.EsoUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "PsoId", typeof(System.String), false, false, false, true, (int)ENTSupOrderFieldIndex.PsoId, 12, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ENTSupOrderFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "SptId", typeof(System.String), false, false, false, true, (int)ENTSupOrderFieldIndex.SptId, 12, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderEntity", "SqtId", typeof(System.String), false, false, false, true, (int)ENTSupOrderFieldIndex.SqtId, 12, 0, 0);
		}
	
		/// <summary>Inits ENTSupOrderLineEntity's FieldInfo objects</summary>
		private void InitENTSupOrderLineEntityInfos()
		{
			// Order lines have one primary key, EslId, and two foreign keys, EolId and EsoId;
			// CmpId and CurId here are plain nullable fields.
			this.AddFieldIndexEnumForElementName(typeof(ENTSupOrderLineFieldIndex), "ENTSupOrderLineEntity");
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "CmpId", typeof(System.String), false, false, false, true, (int)ENTSupOrderLineFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "CurId", typeof(System.String), false, false, false, true, (int)ENTSupOrderLineFieldIndex.CurId, 3, 0, 0);
			// EolId is a required foreign key of 12 characters.
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "EolId", typeof(System.String), false, true, false, false, (int)ENTSupOrderLineFieldIndex.EolId, 12, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "EslCreatedBy", typeof(System.String), false, false, false, false, (int)ENTSupOrderLineFieldIndex.EslCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "EslCreatedOn", typeof(System.DateTime), false, false, false, false, (int)ENTSupOrderLineFieldIndex.EslCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "EslDiscount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ENTSupOrderLineFieldIndex.EslDiscount, 0, 2, 18);
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "EslExWorksDays", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTSupOrderLineFieldIndex.EslExWorksDays, 0, 0, 10);
			// EslId is the line's own primary key, a required string of up to 12 characters.
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "EslId", typeof(System.String), true, false, false, false, (int)ENTSupOrderLineFieldIndex.EslId, 12, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "EslNotes", typeof(System.String), false, false, false, true, (int)ENTSupOrderLineFieldIndex.EslNotes, 2000, 0, 0);
			// EslUnitPrice keeps 4 decimal places within precision 18, two more than the 2-decimal
			// EslDiscount, e.g. 12.3456 against 12.34.
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "EslUnitPrice", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)ENTSupOrderLineFieldIndex.EslUnitPrice, 0, 4, 18);
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "EslUnits", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ENTSupOrderLineFieldIndex.EslUnits, 0, 0, 10);
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "EslUpdatedBy", typeof(System.String), false, false, false, false, (int)ENTSupOrderLineFieldIndex.EslUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "EslUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ENTSupOrderLineFieldIndex.EslUpdatedOn, 0, 0, 0);
			// EsoId has the same 12 character length as the order entity's EsoId primary key and
			// is declared non-nullable.
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "EsoId", typeof(System.String), false, true, false, false, (int)ENTSupOrderLineFieldIndex.EsoId, 12, 0, 0);
			this.AddElementFieldInfo("ENTSupOrderLineEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ENTSupOrderLineFieldIndex.Rowguid, 0, 0, 0);
		}
	
		/// <summary>Inits ENTTechDocumentEntity's FieldInfo objects</summary>
		private void InitENTTechDocumentEntityInfos()
		{
			// Tech documents have one primary key, EdcId, and three foreign keys: CoyId, DctId and
			// EpoOrderNo.
			this.AddFieldIndexEnumForElementName(typeof(ENTTechDocumentFieldIndex), "ENTTechDocumentEntity");
			this.AddElementFieldInfo("ENTTechDocumentEntity", "CoyId", typeof(System.String), false, true, false, false, (int)ENTTechDocumentFieldIndex.CoyId, 4, 0, 0);
			// DctId is the only foreign key of this entity whose nullable flag is true, so the
			// metadata allows this link to be absent.
			this.AddElementFieldInfo("ENTTechDocumentEntity", "DctId", typeof(System.String), false, true, false, true, (int)ENTTechDocumentFieldIndex.DctId, 12, 0, 0);
			// EdcComment is required and may be up to 5000 characters. The audit fields that
			// follow are nullable, and their user names allow 50 characters instead of the 20 used
			// by the entities above.
			this.AddElementFieldInfo("ENTTechDocumentEntity", "EdcComment", typeof(System.String), false, false, false, false, (int)ENTTechDocumentFieldIndex.EdcComment, 5000, 0, 0);
			this.AddElementFieldInfo("ENTTechDocumentEntity", "EdcCreatedBy", typeof(System.String), false, false, false, true, (int)ENTTechDocumentFieldIndex.EdcCreatedBy, 50, 0, 0);
			this.AddElementFieldInfo("ENTTechDocumentEntity", "EdcCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ENTTechDocumentFieldIndex.EdcCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ENTTechDocumentEntity", "EdcId", typeof(System.String), true, false, false, false, (int)ENTTechDocumentFieldIndex.EdcId, 12, 0, 0);
			this.AddElementFieldInfo("ENTTechDocumentEntity", "EdcUpdatedBy", typeof(System.String), false, false, false, true, (int)ENTTechDocumentFieldIndex.EdcUpdatedBy, 50, 0, 0);
			this.AddElementFieldInfo("ENTTechDocumentEntity", "EdcUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)ENTTechDocumentFieldIndex.EdcUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ENTTechDocumentEntity", "EpoOrderNo", typeof(System.String), false, true, false, false, (int)ENTTechDocumentFieldIndex.EpoOrderNo, 20, 0, 0);
			this.AddElementFieldInfo("ENTTechDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ENTTechDocumentFieldIndex.Rowguid, 0, 0, 0);
			// Title is required and allows up to 250 characters.
			this.AddElementFieldInfo("ENTTechDocumentEntity", "Title", typeof(System.String), false, false, false, false, (int)ENTTechDocumentFieldIndex.Title, 250, 0, 0);
		}
	
		/// <summary>Inits FNARMatchedInvoiceEntity's FieldInfo objects</summary>
		private void InitFNARMatchedInvoiceEntityInfos()
		{
			// Every field of this entity is required (nullable flag false); FmiId is its only
			// primary key and no field sets the foreign key flag.
			this.AddFieldIndexEnumForElementName(typeof(FNARMatchedInvoiceFieldIndex), "FNARMatchedInvoiceEntity");
			this.AddElementFieldInfo("FNARMatchedInvoiceEntity", "CoyId", typeof(System.String), false, false, false, false, (int)FNARMatchedInvoiceFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("FNARMatchedInvoiceEntity", "FmiCreatedBy", typeof(System.String), false, false, false, false, (int)FNARMatchedInvoiceFieldIndex.FmiCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNARMatchedInvoiceEntity", "FmiCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNARMatchedInvoiceFieldIndex.FmiCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FNARMatchedInvoiceEntity", "FmiId", typeof(System.String), true, false, false, false, (int)FNARMatchedInvoiceFieldIndex.FmiId, 12, 0, 0);
			this.AddElementFieldInfo("FNARMatchedInvoiceEntity", "FmiUpdatedBy", typeof(System.String), false, false, false, false, (int)FNARMatchedInvoiceFieldIndex.FmiUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNARMatchedInvoiceEntity", "FmiUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNARMatchedInvoiceFieldIndex.FmiUpdatedOn, 0, 0, 0);
			// FmiVoucher is limited to 8 characters.
			this.AddElementFieldInfo("FNARMatchedInvoiceEntity", "FmiVoucher", typeof(System.String), false, false, false, false, (int)FNARMatchedInvoiceFieldIndex.FmiVoucher, 8, 0, 0);
			this.AddElementFieldInfo("FNARMatchedInvoiceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNARMatchedInvoiceFieldIndex.Rowguid, 0, 0, 0);
		}
	
		/// <summary>Inits GeneralAmountEntity's FieldInfo objects</summary>
		private void InitGeneralAmountEntityInfos()
		{
			// GeneralAmountEntity is the only entity here whose primary key is Rowguid rather than
			// a string id.
			this.AddFieldIndexEnumForElementName(typeof(GeneralAmountFieldIndex), "GeneralAmountEntity");
			this.AddElementFieldInfo("GeneralAmountEntity", "RodDiscount", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)GeneralAmountFieldIndex.RodDiscount, 0, 2, 18);
			this.AddElementFieldInfo("GeneralAmountEntity", "RodId", typeof(System.String), false, false, false, true, (int)GeneralAmountFieldIndex.RodId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralAmountEntity", "Rowguid", typeof(System.Guid), true, false, false, false, (int)GeneralAmountFieldIndex.Rowguid, 0, 0, 0);
			// RspId is a required foreign key, SolId below is a foreign key that may be null, and
			// RodId is a nullable field with no key flag.
			this.AddElementFieldInfo("GeneralAmountEntity", "RspId", typeof(System.String), false, true, false, false, (int)GeneralAmountFieldIndex.RspId, 12, 0, 0);
			this.AddElementFieldInfo("GeneralAmountEntity", "SolId", typeof(System.String), false, true, false, true, (int)GeneralAmountFieldIndex.SolId, 12, 0, 0);
		}
	
		/// <summary>Inits GroupSupplierOrderEntity's FieldInfo objects</summary>
		private void InitGroupSupplierOrderEntityInfos()
		{
			// GsoId is the primary key and RspId the only foreign key of this entity.
			this.AddFieldIndexEnumForElementName(typeof(GroupSupplierOrderFieldIndex), "GroupSupplierOrderEntity");
			// CmpAssociate is required, whereas CmpId on the next line may be null.
			this.AddElementFieldInfo("GroupSupplierOrderEntity", "CmpAssociate", typeof(System.String), false, false, false, false, (int)GroupSupplierOrderFieldIndex.CmpAssociate, 12, 0, 0);
			this.AddElementFieldInfo("GroupSupplierOrderEntity", "CmpId", typeof(System.String), false, false, false, true, (int)GroupSupplierOrderFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("GroupSupplierOrderEntity", "CreatedBy", typeof(System.String), false, false, false, false, (int)GroupSupplierOrderFieldIndex.CreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("GroupSupplierOrderEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false, (int)GroupSupplierOrderFieldIndex.CreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("GroupSupplierOrderEntity", "GsoId", typeof(System.String), true, false, false, false, (int)GroupSupplierOrderFieldIndex.GsoId, 12, 0, 0);
			// IsRejected is a required Boolean.
			this.AddElementFieldInfo("GroupSupplierOrderEntity", "IsRejected", typeof(System.Boolean), false, false, false, false, (int)GroupSupplierOrderFieldIndex.IsRejected, 0, 0, 0);
			this.AddElementFieldInfo("GroupSupplierOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)GroupSupplierOrderFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("GroupSupplierOrderEntity", "RspId", typeof(System.String), false, true, false, false, (int)GroupSupplierOrderFieldIndex.RspId, 12, 0, 0);
		}
	
		/// <summary>Inits IHMVesselListingEntity's FieldInfo objects</summary>
		private void InitIHMVesselListingEntityInfos()
		{
			// No field of IHMVesselListingEntity sets the foreign key flag; IvlId is the primary
			// key, and most descriptive fields allow 255 characters and null.
			this.AddFieldIndexEnumForElementName(typeof(IHMVesselListingFieldIndex), "IHMVesselListingEntity");
			this.AddElementFieldInfo("IHMVesselListingEntity", "Imo", typeof(System.String), false, false, false, true, (int)IHMVesselListingFieldIndex.Imo, 255, 0, 0);
			// The creator and updater names here allow only 12 characters and may be null, while
			// the IvlCreatedOn and IvlUpdatedOn timestamps are required.
			this.AddElementFieldInfo("IHMVesselListingEntity", "IvlCreatedBy", typeof(System.String), false, false, false, true, (int)IHMVesselListingFieldIndex.IvlCreatedBy, 12, 0, 0);
			this.AddElementFieldInfo("IHMVesselListingEntity", "IvlCreatedOn", typeof(System.DateTime), false, false, false, false, (int)IHMVesselListingFieldIndex.IvlCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("IHMVesselListingEntity", "IvlId", typeof(System.String), true, false, false, false, (int)IHMVesselListingFieldIndex.IvlId, 12, 0, 0);
			this.AddElementFieldInfo("IHMVesselListingEntity", "IvlUpdatedBy", typeof(System.String), false, false, false, true, (int)IHMVesselListingFieldIndex.IvlUpdatedBy, 12, 0, 0);
			this.AddElementFieldInfo("IHMVesselListingEntity", "IvlUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)IHMVesselListingFieldIndex.IvlUpdatedOn, 0, 0, 0);
			// LastExportDate is the only nullable date of this entity.
			this.AddElementFieldInfo("IHMVesselListingEntity", "LastExportDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)IHMVesselListingFieldIndex.LastExportDate, 0, 0, 0);
			this.AddElementFieldInfo("IHMVesselListingEntity", "Office", typeof(System.String), false, false, false, true, (int)IHMVesselListingFieldIndex.Office, 255, 0, 0);
			this.AddElementFieldInfo("IHMVesselListingEntity", "Provider", typeof(System.String), false, false, false, true, (int)IHMVesselListingFieldIndex.Provider, 50, 0, 0);
			this.AddElementFieldInfo("IHMVesselListingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)IHMVesselListingFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("IHMVesselListingEntity", "VesId", typeof(System.String), false, false, false, true, (int)IHMVesselListingFieldIndex.VesId, 255, 0, 0);
			this.AddElementFieldInfo("IHMVesselListingEntity", "Vesselname", typeof(System.String), false, false, false, true, (int)IHMVesselListingFieldIndex.Vesselname, 255, 0, 0);
		}
	
		/// <summary>Inits InventoryHistoryReasonEntity's FieldInfo objects</summary>
		private void InitInventoryHistoryReasonEntityInfos()
		{
			// InventoryHistoryReasonEntity is the only entity here with a composite primary key.
			// Both CoyId and IhrCode set the first flag, so a row is identified by the pair, e.g.
			// a company id of up to 4 characters together with a reason code of up to 5.
			this.AddFieldIndexEnumForElementName(typeof(InventoryHistoryReasonFieldIndex), "InventoryHistoryReasonEntity");
			// Attribute and IhAttribute are required Int32 fields with precision 10.
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "Attribute", typeof(System.Int32), false, false, false, false, (int)InventoryHistoryReasonFieldIndex.Attribute, 0, 0, 10);
			// CoyId is both part of the primary key and a foreign key.
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "CoyId", typeof(System.String), true, true, false, false, (int)InventoryHistoryReasonFieldIndex.CoyId, 4, 0, 0);
			// CrAccId and DrAccId are both nullable foreign keys of 12 characters.
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "CrAccId", typeof(System.String), false, true, false, true, (int)InventoryHistoryReasonFieldIndex.CrAccId, 12, 0, 0);
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "DrAccId", typeof(System.String), false, true, false, true, (int)InventoryHistoryReasonFieldIndex.DrAccId, 12, 0, 0);
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "IhAttribute", typeof(System.Int32), false, false, false, false, (int)InventoryHistoryReasonFieldIndex.IhAttribute, 0, 0, 10);
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "IhrCode", typeof(System.String), true, false, false, false, (int)InventoryHistoryReasonFieldIndex.IhrCode, 5, 0, 0);
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "IhrCreatedBy", typeof(System.String), false, false, false, true, (int)InventoryHistoryReasonFieldIndex.IhrCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "IhrCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InventoryHistoryReasonFieldIndex.IhrCreatedOn, 0, 0, 0);
			// IhrDescription is required and capped at 48 characters.
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "IhrDescription", typeof(System.String), false, false, false, false, (int)InventoryHistoryReasonFieldIndex.IhrDescription, 48, 0, 0);
			// IhrId is a required 12 character string but is not part of the primary key.
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "IhrId", typeof(System.String), false, false, false, false, (int)InventoryHistoryReasonFieldIndex.IhrId, 12, 0, 0);
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "IhrUpdatedBy", typeof(System.String), false, false, false, true, (int)InventoryHistoryReasonFieldIndex.IhrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "IhrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InventoryHistoryReasonFieldIndex.IhrUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("InventoryHistoryReasonEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)InventoryHistoryReasonFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
