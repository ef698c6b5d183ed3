/*
 * Registers the column metadata for six entities: Purchorder, PurchOrderPrioritySort,
 * PurchOrderText, PurchOrderTracking, PURCHSmartSplitApplicableVessel and PurchSupplierCategory.
 * Each private Init method first links an entity name to its field-index enum. It then adds one
 * record per field, giving the .NET type, the primary-key, foreign-key, read-only and nullable
 * flags, the field index, the maximum length, the scale and the precision. Nothing is computed
 * here; the only work is the calls into the FieldInfoProviderBase methods. The entity name string,
 * the enum type and each cast enum member must agree, because those are the keys the records are
 * filed under.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which implements the IFieldInfoProvider interface, which provides metadata about the fields/tables how these are mapped in the adapter on .NET fields</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits PurchorderEntity's FieldInfo objects</summary>
		private void InitPurchorderEntityInfos()
		{
			// Links the name "PurchorderEntity" to PurchorderFieldIndex before any field is added.
			// Every call below repeats that exact string and passes a member of the same enum cast
			// to int as the field index. Adding a field therefore needs a matching enum member,
			// and a misspelt entity string would file the record under a different element.
			base.AddFieldIndexEnumForElementName(typeof(PurchorderFieldIndex), "PurchorderEntity");
			// The four flags after the type are, in order, primary key, foreign key, read-only and
			// nullable. AccId is a nullable, non-key string that is marked as a foreign key, with
			// a maximum length of 12. The read-only flag is false for every field registered here.
			base.AddElementFieldInfo("PurchorderEntity", "AccId", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.AccId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// For non-string types the length argument is 0, and the size is carried by the
			// precision instead. Precision 10 matches the ten digits of Int32.MaxValue,
			// 2,147,483,647. The nullable flag is true to match the Nullable<Int32> type.
			base.AddElementFieldInfo("PurchorderEntity", "AuthLevel", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PurchorderFieldIndex.AuthLevel, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
			base.AddElementFieldInfo("PurchorderEntity", "BgdId", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.BgdId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "BghId", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.BghId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// CatalogSourceId is a plain string of up to 50 characters with no foreign-key flag.
			// The foreign-key-flagged catalog source field is VlkIdCatalogSource, which has length
			// 12.
			base.AddElementFieldInfo("PurchorderEntity", "CatalogSourceId", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.CatalogSourceId, 50, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "CatId", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.CatId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "CmpId", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.CmpId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// CoyId is flagged as both primary key and foreign key, and it is not nullable. With
			// OrdOrderNo, which is the only other field with the first flag set, it forms the
			// entity's two-part key. Its length of 4 also appears on the CoyId fields of the other
			// entities in this method set.
			base.AddElementFieldInfo("PurchorderEntity", "CoyId", typeof(System.String), true, true, false, false, (int)PurchorderFieldIndex.CoyId, 4, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// CurId is capped at 3 characters. That is narrower than the 12-character width shared
			// by most of the other foreign-key strings.
			base.AddElementFieldInfo("PurchorderEntity", "CurId", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.CurId, 3, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "DepId", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.DepId, 6, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "ItsId", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.ItsId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// For DateTime and Boolean fields, length, scale and precision are all 0, so only the
			// type and the flags carry information.
			base.AddElementFieldInfo("PurchorderEntity", "LastModifiedOnUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.LastModifiedOnUtc, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// A Nullable<Boolean> field has three states (true, false and null), and its nullable
			// flag is set to match. The non-nullable byte flags further down have no null state.
			base.AddElementFieldInfo("PurchorderEntity", "LongTermStorage", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PurchorderFieldIndex.LongTermStorage, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OdvId", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.OdvId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OfhId", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.OfhId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdAccessoryWork", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PurchorderFieldIndex.OrdAccessoryWork, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
			base.AddElementFieldInfo("PurchorderEntity", "OrdAgentDelivery", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdAgentDelivery, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdAmosDeptNo is a number (nullable Int32, precision 10), while OrdAmosdKey below is
			// a string of up to 30 characters.
			base.AddElementFieldInfo("PurchorderEntity", "OrdAmosDeptNo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PurchorderFieldIndex.OrdAmosDeptNo, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
			base.AddElementFieldInfo("PurchorderEntity", "OrdAmosdKey", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdAmosdKey, 30, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// The money-style decimals use precision 19 and scale 4. That leaves 15 digits before
			// the point and 4 after, so the largest value is 999,999,999,999,999.9999.
			// OrdAmountBalance, OrdAmountBalanceProposed, OrdAmountBase, OrdAmountCurr,
			// OrdBalanceCurr and the freight and packaging balances all share this shape.
			base.AddElementFieldInfo("PurchorderEntity", "OrdAmountBalance", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdAmountBalance, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			base.AddElementFieldInfo("PurchorderEntity", "OrdAmountBalanceProposed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdAmountBalanceProposed, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			base.AddElementFieldInfo("PurchorderEntity", "OrdAmountBase", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdAmountBase, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			base.AddElementFieldInfo("PurchorderEntity", "OrdAmountCurr", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdAmountCurr, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			// Although it sits among the amount fields, OrdAmountOrigin is a string of up to 100
			// characters, not a decimal.
			base.AddElementFieldInfo("PurchorderEntity", "OrdAmountOrigin", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdAmountOrigin, 100, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdApplicableForDryDock", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PurchorderFieldIndex.OrdApplicableForDryDock, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdAuxgen1", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdAuxgen1, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdAuxgen2", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdAuxgen2, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdAuxgen3", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdAuxgen3, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdAuxvessel", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdAuxvessel, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdBalanceCurr", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdBalanceCurr, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			// OrdBudgetReason is flagged as a foreign key but has type Nullable<Int32>. Among this
			// entity's foreign-key fields, only it and OrdOrderStatus are not strings.
			base.AddElementFieldInfo("PurchorderEntity", "OrdBudgetReason", typeof(System.Nullable<System.Int32>), false, true, false, true, (int)PurchorderFieldIndex.OrdBudgetReason, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
			base.AddElementFieldInfo("PurchorderEntity", "OrdClaims", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdClaims, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdCollected", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PurchorderFieldIndex.OrdCollected, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
			base.AddElementFieldInfo("PurchorderEntity", "OrdCollectedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdCollectedDate, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdDateAuthorised", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdDateAuthorised, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdDateConfirmed", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdDateConfirmed, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdDateEntered", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdDateEntered, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdDateExpectDelivery", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdDateExpectDelivery, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdDateOriginated", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdDateOriginated, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdDatePreviousExpectDelivery", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdDatePreviousExpectDelivery, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdDateReceived", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdDateReceived, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdDateStatus", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdDateStatus, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdDateSupplierDelivered", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdDateSupplierDelivered, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdDefectWorkOrderLinked", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PurchorderFieldIndex.OrdDefectWorkOrderLinked, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdDeleted is a non-nullable System.Byte with precision 3, which covers 0 to 255.
			// OrdFreight, OrdHazard, OrdOwnerAuthorise and OrdQualityAcceptable have the same
			// shape. Each needs a value, since its nullable flag is false.
			base.AddElementFieldInfo("PurchorderEntity", "OrdDeleted", typeof(System.Byte), false, false, false, false, (int)PurchorderFieldIndex.OrdDeleted, 0, /*decimals*/ (byte)0, /*precision*/ (byte)3);
			base.AddElementFieldInfo("PurchorderEntity", "OrdDelivery", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdDelivery, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdDeliveryEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdDeliveryEnd, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdEnterBy is a string of up to 100 characters, while OrdEnteredBy on the next call
			// is a nullable DateTime. The names are close but the types are not, so assigning one
			// to the other will not fit.
			base.AddElementFieldInfo("PurchorderEntity", "OrdEnterBy", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdEnterBy, 100, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdEnteredBy", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdEnteredBy, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdEstimate", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdEstimate, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			base.AddElementFieldInfo("PurchorderEntity", "OrdExcludeBudget", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PurchorderFieldIndex.OrdExcludeBudget, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdExpectLocation is a foreign-key string whose width is 50, not the 12 used by most
			// foreign keys here. Any value copied into it must fit that width.
			base.AddElementFieldInfo("PurchorderEntity", "OrdExpectLocation", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.OrdExpectLocation, 50, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdExported", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PurchorderFieldIndex.OrdExported, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
			base.AddElementFieldInfo("PurchorderEntity", "OrdExtOrderNo", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdExtOrderNo, 20, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdFreight", typeof(System.Byte), false, false, false, false, (int)PurchorderFieldIndex.OrdFreight, 0, /*decimals*/ (byte)0, /*precision*/ (byte)3);
			base.AddElementFieldInfo("PurchorderEntity", "OrdFreightBalance", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdFreightBalance, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			base.AddElementFieldInfo("PurchorderEntity", "OrdFreightBalanceProposed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdFreightBalanceProposed, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			base.AddElementFieldInfo("PurchorderEntity", "OrdFreightCurr", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdFreightCurr, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			base.AddElementFieldInfo("PurchorderEntity", "OrdHazard", typeof(System.Byte), false, false, false, false, (int)PurchorderFieldIndex.OrdHazard, 0, /*decimals*/ (byte)0, /*precision*/ (byte)3);
			// OrdId is a required 12-character string but carries neither key flag. This entity's
			// key is CoyId plus OrdOrderNo.
			base.AddElementFieldInfo("PurchorderEntity", "OrdId", typeof(System.String), false, false, false, false, (int)PurchorderFieldIndex.OrdId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdIsProformaRequested", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PurchorderFieldIndex.OrdIsProformaRequested, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdJustification", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdJustification, 250, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdMaterialDeclaration", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PurchorderFieldIndex.OrdMaterialDeclaration, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdNationality", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdNationality, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdNotes allows 6000 characters, the widest length registered in this method set.
			base.AddElementFieldInfo("PurchorderEntity", "OrdNotes", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdNotes, 6000, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdNtcid", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdNtcid, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdOrderDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PurchorderFieldIndex.OrdOrderDate, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdOrderName", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdOrderName, 250, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdOrderNo is the second primary-key field, a required string of up to 20
			// characters. A row is identified by the pair, for example CoyId of 4 characters plus
			// OrdOrderNo of 20.
			base.AddElementFieldInfo("PurchorderEntity", "OrdOrderNo", typeof(System.String), true, false, false, false, (int)PurchorderFieldIndex.OrdOrderNo, 20, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdOrderStatus is typed as the PurchaseOrderPriority enum, not a status enum, and is
			// flagged as a foreign key with length 50. PurchOrderPrioritySortEntity uses the same
			// enum type and length 50 for its primary key, so the two fields line up.
			base.AddElementFieldInfo("PurchorderEntity", "OrdOrderStatus", typeof(System.Nullable<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderPriority>), false, true, false, true, (int)PurchorderFieldIndex.OrdOrderStatus, 50, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdOriginator", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdOriginator, 100, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdOwnerAuthorise", typeof(System.Byte), false, false, false, false, (int)PurchorderFieldIndex.OrdOwnerAuthorise, 0, /*decimals*/ (byte)0, /*precision*/ (byte)3);
			base.AddElementFieldInfo("PurchorderEntity", "OrdPackagingBalance", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdPackagingBalance, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			base.AddElementFieldInfo("PurchorderEntity", "OrdPackagingBalanceProposed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdPackagingBalanceProposed, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			base.AddElementFieldInfo("PurchorderEntity", "OrdPackagingCurr", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdPackagingCurr, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			base.AddElementFieldInfo("PurchorderEntity", "OrdPieces", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PurchorderFieldIndex.OrdPieces, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
			base.AddElementFieldInfo("PurchorderEntity", "OrdPortReceived", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.OrdPortReceived, 100, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdPrevBalance", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdPrevBalance, 0, /*decimals*/ (byte)4, /*precision*/ (byte)19);
			// OrdPrevstatus and OrdStatus both use PurchaseOrderStatus, but their lengths differ:
			// 12 here and 2 on OrdStatus. Each length check applies only to its own field.
			// OrdPrevstatus is also nullable while OrdStatus is not.
			base.AddElementFieldInfo("PurchorderEntity", "OrdPrevstatus", typeof(System.Nullable<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus>), false, false, false, true, (int)PurchorderFieldIndex.OrdPrevstatus, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdPriorityJustification", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdPriorityJustification, 512, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdProjectNo", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.OrdProjectNo, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdQualityAcceptable", typeof(System.Byte), false, false, false, false, (int)PurchorderFieldIndex.OrdQualityAcceptable, 0, /*decimals*/ (byte)0, /*precision*/ (byte)3);
			base.AddElementFieldInfo("PurchorderEntity", "OrdRank", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdRank, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdRef", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdRef, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdRequestAdditionalInfo", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PurchorderFieldIndex.OrdRequestAdditionalInfo, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdRollingPo", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PurchorderFieldIndex.OrdRollingPo, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdSeasonal", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdSeasonal, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdStage and OrdType are nullable enum fields with a length of 50. The enum is the
			// .NET type the value is exposed as, and the length describes the stored column.
			base.AddElementFieldInfo("PurchorderEntity", "OrdStage", typeof(System.Nullable<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage>), false, false, false, true, (int)PurchorderFieldIndex.OrdStage, 50, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdStatus is required and has length 2, the narrowest width in this entity apart
			// from the 0-length non-string fields.
			base.AddElementFieldInfo("PurchorderEntity", "OrdStatus", typeof(EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus), false, false, false, false, (int)PurchorderFieldIndex.OrdStatus, 2, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdStock", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PurchorderFieldIndex.OrdStock, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
			base.AddElementFieldInfo("PurchorderEntity", "OrdSupReference", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrdSupReference, 50, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdTotalCbm uses precision 18 and scale 2, allowing 16 digits before the point. Its
			// largest value is therefore 9,999,999,999,999,999.99.
			base.AddElementFieldInfo("PurchorderEntity", "OrdTotalCbm", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdTotalCbm, 0, /*decimals*/ (byte)2, /*precision*/ (byte)18);
			base.AddElementFieldInfo("PurchorderEntity", "OrdTracked", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PurchorderFieldIndex.OrdTracked, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdTransNo", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PurchorderFieldIndex.OrdTransNo, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
			base.AddElementFieldInfo("PurchorderEntity", "OrdType", typeof(System.Nullable<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType>), false, false, false, true, (int)PurchorderFieldIndex.OrdType, 50, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdTypeAppCerRec", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PurchorderFieldIndex.OrdTypeAppCerRec, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdTypeAppCerReq", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PurchorderFieldIndex.OrdTypeAppCerReq, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdUpdatedBy (a 20-character string) and OrdUpdatedOn (a DateTime) are both
			// non-nullable, so the metadata allows no null for either. The same required
			// updated-by/updated-on pair appears on the text, supplier-category and smart-split
			// entities.
			base.AddElementFieldInfo("PurchorderEntity", "OrdUpdatedBy", typeof(System.String), false, false, false, false, (int)PurchorderFieldIndex.OrdUpdatedBy, 20, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "OrdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PurchorderFieldIndex.OrdUpdatedOn, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// The order of these calls does not decide a field's index; the cast
			// PurchorderFieldIndex member does. A field can therefore be listed anywhere in the
			// method without shifting the others.
			base.AddElementFieldInfo("PurchorderEntity", "OrtalteFenNo", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.OrtalteFenNo, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdWeight uses precision 8 and scale 2, giving 6 digits before the point. The
			// largest value is 999,999.99, far smaller than the 19,4 amount fields.
			base.AddElementFieldInfo("PurchorderEntity", "OrdWeight", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PurchorderFieldIndex.OrdWeight, 0, /*decimals*/ (byte)2, /*precision*/ (byte)8);
			base.AddElementFieldInfo("PurchorderEntity", "PatIdPriorityReason", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.PatIdPriorityReason, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "PaymentTerm", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PurchorderFieldIndex.PaymentTerm, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
			base.AddElementFieldInfo("PurchorderEntity", "PosId", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.PosId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "PtrId", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.PtrId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// Rowguid is a required Guid that carries no key flag. Every entity registered in this
			// method set adds a Rowguid field with the same flags.
			base.AddElementFieldInfo("PurchorderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PurchorderFieldIndex.Rowguid, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "SptId", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.SptId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// VccShortCode is limited to 6 characters, the same width as DepId.
			base.AddElementFieldInfo("PurchorderEntity", "VccShortCode", typeof(System.String), false, false, false, true, (int)PurchorderFieldIndex.VccShortCode, 6, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchorderEntity", "VesId", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.VesId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// VlkIdCatalogSource closes the Purchorder list. It is one of the foreign-key-flagged,
			// nullable 12-character strings, like VesId and PtrId.
			base.AddElementFieldInfo("PurchorderEntity", "VlkIdCatalogSource", typeof(System.String), false, true, false, true, (int)PurchorderFieldIndex.VlkIdCatalogSource, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
		}
		
		/// <summary>Inits PurchOrderPrioritySortEntity's FieldInfo objects</summary>
		private void InitPurchOrderPrioritySortEntityInfos()
		{
			// Links "PurchOrderPrioritySortEntity" to its own field-index enum. Its three fields
			// are then indexed by members of that enum, not by PurchorderFieldIndex.
			base.AddFieldIndexEnumForElementName(typeof(PurchOrderPrioritySortFieldIndex), "PurchOrderPrioritySortEntity");
			// The primary key is a non-nullable PurchaseOrderPriority value with length 50. This
			// matches the type and width of Purchorder's foreign-key field OrdOrderStatus, which
			// is nullable there.
			base.AddElementFieldInfo("PurchOrderPrioritySortEntity", "OrdOrderStatus", typeof(EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderPriority), true, false, false, false, (int)PurchOrderPrioritySortFieldIndex.OrdOrderStatus, 50, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchOrderPrioritySortEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PurchOrderPrioritySortFieldIndex.Rowguid, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// SortOrder is a required Int32 (precision 10). Because its nullable flag is false,
			// every row must carry a sort value.
			base.AddElementFieldInfo("PurchOrderPrioritySortEntity", "SortOrder", typeof(System.Int32), false, false, false, false, (int)PurchOrderPrioritySortFieldIndex.SortOrder, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
		}
		
		/// <summary>Inits PurchOrderTextEntity's FieldInfo objects</summary>
		private void InitPurchOrderTextEntityInfos()
		{
			// Links "PurchOrderTextEntity" to PurchOrderTextFieldIndex. The seven calls that
			// follow must use that enum and that exact name string.
			base.AddFieldIndexEnumForElementName(typeof(PurchOrderTextFieldIndex), "PurchOrderTextEntity");
			// CoyId is required here but carries neither the key nor the foreign-key flag, unlike
			// the CoyId in Purchorder. The key of this entity is PotId alone.
			base.AddElementFieldInfo("PurchOrderTextEntity", "CoyId", typeof(System.String), false, false, false, false, (int)PurchOrderTextFieldIndex.CoyId, 4, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// PotId is the single primary-key field, a required string of up to 12 characters.
			base.AddElementFieldInfo("PurchOrderTextEntity", "PotId", typeof(System.String), true, false, false, false, (int)PurchOrderTextFieldIndex.PotId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// PotText1 and PotText2 are optional and each allows up to 512 characters. A value
			// longer than that exceeds the registered length.
			base.AddElementFieldInfo("PurchOrderTextEntity", "PotText1", typeof(System.String), false, false, false, true, (int)PurchOrderTextFieldIndex.PotText1, 512, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchOrderTextEntity", "PotText2", typeof(System.String), false, false, false, true, (int)PurchOrderTextFieldIndex.PotText2, 512, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchOrderTextEntity", "PotUpdatedBy", typeof(System.String), false, false, false, false, (int)PurchOrderTextFieldIndex.PotUpdatedBy, 20, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// PotUpdatedOn is a non-nullable DateTime, so a text row needs a timestamp as well as
			// PotUpdatedBy.
			base.AddElementFieldInfo("PurchOrderTextEntity", "PotUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PurchOrderTextFieldIndex.PotUpdatedOn, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchOrderTextEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PurchOrderTextFieldIndex.Rowguid, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
		}
		
		/// <summary>Inits PurchOrderTrackingEntity's FieldInfo objects</summary>
		private void InitPurchOrderTrackingEntityInfos()
		{
			// Links "PurchOrderTrackingEntity" to PurchOrderTrackingFieldIndex for the eight
			// tracking fields below.
			base.AddFieldIndexEnumForElementName(typeof(PurchOrderTrackingFieldIndex), "PurchOrderTrackingEntity");
			// CoyId here is a nullable foreign-key string of length 4, the same width as the CoyId
			// in Purchorder's key.
			base.AddElementFieldInfo("PurchOrderTrackingEntity", "CoyId", typeof(System.String), false, true, false, true, (int)PurchOrderTrackingFieldIndex.CoyId, 4, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdId is required (nullable flag false) but is flagged as neither key. The
			// foreign-key-flagged order fields in this entity are CoyId and OrdOrderno.
			base.AddElementFieldInfo("PurchOrderTrackingEntity", "OrdId", typeof(System.String), false, false, false, false, (int)PurchOrderTrackingFieldIndex.OrdId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// OrdOrderno is a nullable foreign-key string of length 20. Its width equals
			// Purchorder's OrdOrderNo, so with CoyId (4) it matches both parts of Purchorder's
			// key.
			base.AddElementFieldInfo("PurchOrderTrackingEntity", "OrdOrderno", typeof(System.String), false, true, false, true, (int)PurchOrderTrackingFieldIndex.OrdOrderno, 20, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// PotComment is optional, up to 500 characters.
			base.AddElementFieldInfo("PurchOrderTrackingEntity", "PotComment", typeof(System.String), false, false, false, true, (int)PurchOrderTrackingFieldIndex.PotComment, 500, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// PotId is this entity's only primary-key field, a required 12-character string.
			base.AddElementFieldInfo("PurchOrderTrackingEntity", "PotId", typeof(System.String), true, false, false, false, (int)PurchOrderTrackingFieldIndex.PotId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// PotTrackedBy (20 characters) and PotTrackedOn (DateTime) are both required, so each
			// tracking row must record who tracked it and when.
			base.AddElementFieldInfo("PurchOrderTrackingEntity", "PotTrackedBy", typeof(System.String), false, false, false, false, (int)PurchOrderTrackingFieldIndex.PotTrackedBy, 20, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchOrderTrackingEntity", "PotTrackedOn", typeof(System.DateTime), false, false, false, false, (int)PurchOrderTrackingFieldIndex.PotTrackedOn, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchOrderTrackingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PurchOrderTrackingFieldIndex.Rowguid, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
		}
		
		/// <summary>Inits PURCHSmartSplitApplicableVesselEntity's FieldInfo objects</summary>
		private void InitPURCHSmartSplitApplicableVesselEntityInfos()
		{
			// Links "PURCHSmartSplitApplicableVesselEntity" to
			// PURCHSmartSplitApplicableVesselFieldIndex. This method adds the most fields of the
			// five smaller entities.
			base.AddFieldIndexEnumForElementName(typeof(PURCHSmartSplitApplicableVesselFieldIndex), "PURCHSmartSplitApplicableVesselEntity");
			// CmpIdFrtCarrier is a nullable foreign-key string of length 12, the same width as
			// CmpId in Purchorder.
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "CmpIdFrtCarrier", typeof(System.String), false, true, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.CmpIdFrtCarrier, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// CoyId here is optional and not flagged as a foreign key, unlike the CoyId fields in
			// Purchorder and PurchOrderTracking.
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "CoyId", typeof(System.String), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.CoyId, 4, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// PrtIdDefHome and PrtIdDefSec are both nullable foreign-key strings of length 12.
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "PrtIdDefHome", typeof(System.String), false, true, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.PrtIdDefHome, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "PrtIdDefSec", typeof(System.String), false, true, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.PrtIdDefSec, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PURCHSmartSplitApplicableVesselFieldIndex.Rowguid, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// The Sav... switch fields are Nullable<Boolean>, so each can be true, false or unset,
			// with the nullable flag set to match.
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavAutoServiceRequisition", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavAutoServiceRequisition, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavAutoSparesRequisition", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavAutoSparesRequisition, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// SavCreatedBy and SavCreatedOn are required, and so are SavUpdatedBy and SavUpdatedOn
			// further down. A row must carry all four audit values.
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavCreatedBy", typeof(System.String), false, false, false, false, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavCreatedBy, 20, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavCreatedOn, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// SavDeleted is a required System.Boolean, whereas Purchorder stores its deleted
			// marker in a required System.Byte (0 to 255).
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavDeleted", typeof(System.Boolean), false, false, false, false, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavDeleted, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavEnableFleetSpares", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavEnableFleetSpares, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavExcludeBudget", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavExcludeBudget, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavExcludeOpexNonPo", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavExcludeOpexNonPo, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// SavId is the only primary-key field, a required string of up to 12 characters.
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavId", typeof(System.String), true, false, false, false, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavIsMarketplace", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavIsMarketplace, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavIsWarehouseAutomation", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavIsWarehouseAutomation, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavReqFoauth", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavReqFoauth, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavShowWhdetails", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavShowWhdetails, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavSplitOrder", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavSplitOrder, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// SavSupplyPeriod is a nullable Int32 (precision 10), and SavSupplyStartDate on the
			// next call is a nullable DateTime.
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavSupplyPeriod", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavSupplyPeriod, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavSupplyStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavSupplyStartDate, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavUpdatedBy", typeof(System.String), false, false, false, false, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavUpdatedBy, 20, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavUpdatedOn, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SavVarianceApproval", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SavVarianceApproval, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// SptIdConsumablePref and SptIdSparePartPref are nullable foreign-key strings of
			// length 12. Purchorder's SptId has the same width but carries no foreign-key flag.
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SptIdConsumablePref", typeof(System.String), false, true, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SptIdConsumablePref, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "SptIdSparePartPref", typeof(System.String), false, true, false, true, (int)PURCHSmartSplitApplicableVesselFieldIndex.SptIdSparePartPref, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// VesId is flagged as a foreign key and is not nullable here, while Purchorder
			// registers a nullable VesId of the same length 12.
			base.AddElementFieldInfo("PURCHSmartSplitApplicableVesselEntity", "VesId", typeof(System.String), false, true, false, false, (int)PURCHSmartSplitApplicableVesselFieldIndex.VesId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
		}
		
		/// <summary>Inits PurchSupplierCategoryEntity's FieldInfo objects</summary>
		private void InitPurchSupplierCategoryEntityInfos()
		{
			// Links "PurchSupplierCategoryEntity" to PurchSupplierCategoryFieldIndex for the nine
			// fields below.
			base.AddFieldIndexEnumForElementName(typeof(PurchSupplierCategoryFieldIndex), "PurchSupplierCategoryEntity");
			// PucCreatedBy and PucCreatedOn are both required, as are PucUpdatedBy and
			// PucUpdatedOn further down.
			base.AddElementFieldInfo("PurchSupplierCategoryEntity", "PucCreatedBy", typeof(System.String), false, false, false, false, (int)PurchSupplierCategoryFieldIndex.PucCreatedBy, 20, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchSupplierCategoryEntity", "PucCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PurchSupplierCategoryFieldIndex.PucCreatedOn, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// PucDescription is required and allows up to 250 characters, so an empty description
			// is not the same as a missing one.
			base.AddElementFieldInfo("PurchSupplierCategoryEntity", "PucDescription", typeof(System.String), false, false, false, false, (int)PurchSupplierCategoryFieldIndex.PucDescription, 250, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// PucId is the single primary-key field, a required 12-character string.
			base.AddElementFieldInfo("PurchSupplierCategoryEntity", "PucId", typeof(System.String), true, false, false, false, (int)PurchSupplierCategoryFieldIndex.PucId, 12, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// PucIsDeleted is a required Boolean, the same shape as SavDeleted on the smart-split
			// entity.
			base.AddElementFieldInfo("PurchSupplierCategoryEntity", "PucIsDeleted", typeof(System.Boolean), false, false, false, false, (int)PurchSupplierCategoryFieldIndex.PucIsDeleted, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// PucSortOrder is a nullable Int32, unlike the required SortOrder on
			// PurchOrderPrioritySortEntity. A category may therefore have no sort position.
			base.AddElementFieldInfo("PurchSupplierCategoryEntity", "PucSortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PurchSupplierCategoryFieldIndex.PucSortOrder, 0, /*decimals*/ (byte)0, /*precision*/ (byte)10);
			base.AddElementFieldInfo("PurchSupplierCategoryEntity", "PucUpdatedBy", typeof(System.String), false, false, false, false, (int)PurchSupplierCategoryFieldIndex.PucUpdatedBy, 20, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			base.AddElementFieldInfo("PurchSupplierCategoryEntity", "PucUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PurchSupplierCategoryFieldIndex.PucUpdatedOn, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
			// As on every entity here, Rowguid is a required Guid with no key flag.
			base.AddElementFieldInfo("PurchSupplierCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PurchSupplierCategoryFieldIndex.Rowguid, 0, /*decimals*/ (byte)0, /*precision*/ (byte)0);
		}
	}
}
