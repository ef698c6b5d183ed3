/*
 * Registers LLBLGen field metadata for five entities in a partial of the core field-info provider:
 * purchase orders, receipt feedback records, order tracking entries, purchase particulars and
 * receipt order line voucher mappings. Each Init method first ties the entity's field-index enum
 * to its element name. It then adds one entry per field with the .NET type, four flags (primary
 * key, foreign key, read-only, nullable), the enum index, maximum length, scale and precision.
 * Every entry in a method repeats the same element name string, so a mismatch there would file
 * that field under another element.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits ENTPurchOrderEntity's FieldInfo objects</summary>
		private void InitENTPurchOrderEntityInfos()
		{
			// The enum registered here is the one whose members are cast to int in each entry
			// below, which links every field entry to its slot in this entity's field list. In
			// each call the arguments after the type are, in order: is primary key, is foreign
			// key, is read-only, is nullable, field index, max length, scale, precision. None of
			// the fields in this file is marked read-only.
			base.AddFieldIndexEnumForElementName(typeof(ENTPurchOrderFieldIndex), "ENTPurchOrderEntity");
			// Foreign key that is not nullable (fourth flag false), so the entity treats it as
			// required. CmpId on the next line is also a foreign key but nullable, so an order may
			// omit it.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "AccId", typeof(System.String), false, true, false, false,  (int)ENTPurchOrderFieldIndex.AccId, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "CmpId", typeof(System.String), false, true, false, true,  (int)ENTPurchOrderFieldIndex.CmpId, 12, 0, 0);
			// Primary key and foreign key at once. With EpoOrderNo it forms this entity's
			// composite key: these two are the only fields here with the first flag set. Its max
			// length of 4 is shorter than the 12 used by most other id fields.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "CoyId", typeof(System.String), true, true, false, false,  (int)ENTPurchOrderFieldIndex.CoyId, 4, 0, 0);
			// A nullable string of length 3 that is not flagged as a foreign key, unlike most
			// other fields ending in Id here.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "CurId", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.CurId, 3, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "DepId", typeof(System.String), false, true, false, true,  (int)ENTPurchOrderFieldIndex.DepId, 6, 0, 0);
			// Like CurId, a nullable id string of 12 without the foreign key flag.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EchId", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EchId, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EodId", typeof(System.String), false, true, false, true,  (int)ENTPurchOrderFieldIndex.EodId, 12, 0, 0);
			// Required foreign key, unlike the nullable foreign keys EodId and DepId just above.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EosId", typeof(System.String), false, true, false, false,  (int)ENTPurchOrderFieldIndex.EosId, 12, 0, 0);
			// Integer fields carry length 0, scale 0 and precision 10, which is the digit count an
			// Int32 needs for its largest value, 2147483647.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoAccessoryWork", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoAccessoryWork, 0, 0, 10);
			// Decimal money fields use scale 2 and precision 18, which leaves 16 digits before the
			// point. For example, 1234567890123456.78 fits, while a value with a third decimal
			// place such as 10.125 has more decimals than the scale allows.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoAmountBalance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoAmountBalance, 0, 2, 18);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoAmountBalanceProposed", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoAmountBalanceProposed, 0, 2, 18);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoAmountBase", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoAmountBase, 0, 2, 18);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoAmountCurr", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoAmountCurr, 0, 2, 18);
			// A nullable free-text string up to 100 characters, not a number, despite sitting
			// among the amount fields.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoAmountOrigin", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoAmountOrigin, 100, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoAuoShortCode", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoAuoShortCode, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoAuthLevel", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoAuthLevel, 0, 0, 10);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoAuxGen1", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoAuxGen1, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoAuxGen2", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoAuxGen2, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoAuxGen3", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoAuxGen3, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoAuxVessel", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoAuxVessel, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoBalanceCurr", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoBalanceCurr, 0, 2, 18);
			// The only integer field on this entity flagged as a foreign key. It is nullable, so
			// an order may have no value for it.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoBudgetReason", typeof(System.Nullable<System.Int32>), false, true, false, true,  (int)ENTPurchOrderFieldIndex.EpoBudgetReason, 0, 0, 10);
			// The audit fields (created and updated by and on) are non-nullable here: the user
			// strings are up to 20 characters and the timestamps are plain DateTime, not
			// Nullable<DateTime>.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoCreatedBy", typeof(System.String), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoCreatedOn, 0, 0, 0);
			// Every date field other than the audit timestamps is declared as Nullable<DateTime>
			// with the nullable flag set. The type and the flag agree throughout this entity.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoDateAuthorised", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoDateAuthorised, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoDateConfirmed", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoDateConfirmed, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoDateEntered", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoDateEntered, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoDateExpectDelivery", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoDateExpectDelivery, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoDateOriginated", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoDateOriginated, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoDateReceived", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoDateReceived, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoDateStatus", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoDateStatus, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoDateSupplierDelivered", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoDateSupplierDelivered, 0, 0, 0);
			// Boolean flag fields on this entity are non-nullable System.Boolean, so they always
			// hold true or false, never an unset state.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoDeleted", typeof(System.Boolean), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoDeleted, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoDeliveryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoDeliveryDate, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoEnterBy", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoEnterBy, 100, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoEstimate", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoEstimate, 0, 2, 18);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoFreightBalance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoFreightBalance, 0, 2, 18);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoFreightBalanceProposed", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoFreightBalanceProposed, 0, 2, 18);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoFreightCurr", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoFreightCurr, 0, 2, 18);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoHazard", typeof(System.Boolean), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoHazard, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoHfmc1", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoHfmc1, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoHfmc3", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoHfmc3, 12, 0, 0);
			// Despite the name, EpoId is neither a primary nor a foreign key here. It is a
			// required string of 12; the entity's key is CoyId plus EpoOrderNo.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoId", typeof(System.String), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoId, 12, 0, 0);
			// Longer text fields differ in size: justification 250, notes 6000. Values over these
			// lengths exceed the declared metadata.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoJustification", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoJustification, 250, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoLongTermStorage", typeof(System.Boolean), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoLongTermStorage, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoMaterialDeclaration", typeof(System.Boolean), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoMaterialDeclaration, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoNationality", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoNationality, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoNotes", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoNotes, 6000, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoOrderDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoOrderDate, 0, 0, 0);
			// Required, with max length 250; among the non-audit string fields of this entity,
			// only the ids, EpoId and EpoOrderNo are also required.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoOrderName", typeof(System.String), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoOrderName, 250, 0, 0);
			// Second half of the composite primary key with CoyId. It is not a foreign key, and at
			// length 20 it is longer than the 12-character ids.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoOrderNo", typeof(System.String), true, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoOrderNo, 20, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoOriginator", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoOriginator, 100, 0, 0);
			// Byte fields use precision 3, the digit count of the largest byte value, 255. This
			// one and EpoQualityAcceptable are both nullable.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoOwnerAuthorise", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoOwnerAuthorise, 0, 0, 3);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoPaymentTerm", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoPaymentTerm, 0, 0, 10);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoPieces", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoPieces, 0, 0, 10);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoPrevBalance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoPrevBalance, 0, 2, 18);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoPrevstatus", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoPrevstatus, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoProjectNo", typeof(System.String), false, true, false, true,  (int)ENTPurchOrderFieldIndex.EpoProjectNo, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoQualityAcceptable", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoQualityAcceptable, 0, 0, 3);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoRank", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoRank, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoReceivedAmountCurr", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoReceivedAmountCurr, 0, 2, 18);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoRef", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoRef, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoRequestAdditionalInfo", typeof(System.Boolean), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoRequestAdditionalInfo, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoSeasonal", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoSeasonal, 12, 0, 0);
			// Non-money decimals such as this one and EpoWeight reuse the same scale 2, precision
			// 18 layout as the amount fields.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoTotalCbm", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoTotalCbm, 0, 2, 18);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoTypeAppCerRec", typeof(System.Boolean), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoTypeAppCerRec, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoTypeAppCerReq", typeof(System.Boolean), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoTypeAppCerReq, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoUpdatedBy", typeof(System.String), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTPurchOrderFieldIndex.EpoUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoVessel", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoVessel, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EpoWeight", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPurchOrderFieldIndex.EpoWeight, 0, 2, 18);
			// Required foreign key string of 12. It matches the length of EppId, the primary key
			// of the particular entity registered further down.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "EppId", typeof(System.String), false, true, false, false,  (int)ENTPurchOrderFieldIndex.EppId, 12, 0, 0);
			// PatIdOrderPriority and PatIdOrderType are both required foreign keys. PatIdOrderType
			// is also the only foreign key on the feedback entity below.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "PatIdOrderPriority", typeof(System.String), false, true, false, false,  (int)ENTPurchOrderFieldIndex.PatIdOrderPriority, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "PatIdOrderType", typeof(System.String), false, true, false, false,  (int)ENTPurchOrderFieldIndex.PatIdOrderType, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "PmdId", typeof(System.String), false, true, false, true,  (int)ENTPurchOrderFieldIndex.PmdId, 12, 0, 0);
			// Required string of 12 with no key flag, unlike SopId and SptId after it, which are
			// nullable.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "PsoId", typeof(System.String), false, false, false, false,  (int)ENTPurchOrderFieldIndex.PsoId, 12, 0, 0);
			// Each of the five entities in this file ends with a non-nullable Guid Rowguid field.
			// In every case it is not flagged as a key, so identity still comes from the primary
			// key fields.
			base.AddElementFieldInfo("ENTPurchOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ENTPurchOrderFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "SopId", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.SopId, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderEntity", "SptId", typeof(System.String), false, false, false, true,  (int)ENTPurchOrderFieldIndex.SptId, 12, 0, 0);
		}
		/// <summary>Inits EntPurchOrderReceiptFeedbackEntity's FieldInfo objects</summary>
		private void InitEntPurchOrderReceiptFeedbackEntityInfos()
		{
			// The feedback entity has a single-column primary key, OrfId, and one foreign key,
			// PatIdOrderType. Every one of its fields is non-nullable.
			base.AddFieldIndexEnumForElementName(typeof(EntPurchOrderReceiptFeedbackFieldIndex), "EntPurchOrderReceiptFeedbackEntity");
			// Booleans here are non-nullable, so each feedback type row always holds a definite
			// value for accept-user-input, active and rating.
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackEntity", "OrfAcceptUserInput", typeof(System.Boolean), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackFieldIndex.OrfAcceptUserInput, 0, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackEntity", "OrfActive", typeof(System.Boolean), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackFieldIndex.OrfActive, 0, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackEntity", "OrfCreatedBy", typeof(System.String), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackFieldIndex.OrfCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackEntity", "OrfCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackFieldIndex.OrfCreatedOn, 0, 0, 0);
			// Required description up to 250 characters; this is the only free-text field on the
			// entity.
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackEntity", "OrfFeedbackTypeDesc", typeof(System.String), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackFieldIndex.OrfFeedbackTypeDesc, 250, 0, 0);
			// Sole primary key of this entity: a required string of 12, not a foreign key.
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackEntity", "OrfId", typeof(System.String), true, false, false, false,  (int)EntPurchOrderReceiptFeedbackFieldIndex.OrfId, 12, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackEntity", "OrfIsRating", typeof(System.Boolean), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackFieldIndex.OrfIsRating, 0, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackEntity", "OrfUpdatedBy", typeof(System.String), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackFieldIndex.OrfUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackEntity", "OrfUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackFieldIndex.OrfUpdatedOn, 0, 0, 0);
			// Required foreign key of length 12, with the same name and settings as the one on the
			// purchase order entity.
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackEntity", "PatIdOrderType", typeof(System.String), false, true, false, false,  (int)EntPurchOrderReceiptFeedbackFieldIndex.PatIdOrderType, 12, 0, 0);
			base.AddElementFieldInfo("EntPurchOrderReceiptFeedbackEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EntPurchOrderReceiptFeedbackFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits ENTPurchOrderTrackingEntity's FieldInfo objects</summary>
		private void InitENTPurchOrderTrackingEntityInfos()
		{
			// The tracking entity has primary key EtkId alone. It carries CoyId (length 4) and
			// EpoOrderNo (length 20) as required foreign keys, with the same names and lengths as
			// the purchase order's two key fields.
			base.AddFieldIndexEnumForElementName(typeof(ENTPurchOrderTrackingFieldIndex), "ENTPurchOrderTrackingEntity");
			// Foreign key here but not primary key, unlike CoyId on the purchase order, where it
			// is both.
			base.AddElementFieldInfo("ENTPurchOrderTrackingEntity", "CoyId", typeof(System.String), false, true, false, false,  (int)ENTPurchOrderTrackingFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderTrackingEntity", "EpoOrderNo", typeof(System.String), false, true, false, false,  (int)ENTPurchOrderTrackingFieldIndex.EpoOrderNo, 20, 0, 0);
			// Sole primary key: a required string of 12.
			base.AddElementFieldInfo("ENTPurchOrderTrackingEntity", "EtkId", typeof(System.String), true, false, false, false,  (int)ENTPurchOrderTrackingFieldIndex.EtkId, 12, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderTrackingEntity", "EtkTrackedBy", typeof(System.String), false, false, false, false,  (int)ENTPurchOrderTrackingFieldIndex.EtkTrackedBy, 20, 0, 0);
			// Required timestamp paired with the 20-character user string on the previous line.
			// Both are needed on every tracking entry.
			base.AddElementFieldInfo("ENTPurchOrderTrackingEntity", "EtkTrackedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTPurchOrderTrackingFieldIndex.EtkTrackedOn, 0, 0, 0);
			base.AddElementFieldInfo("ENTPurchOrderTrackingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ENTPurchOrderTrackingFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits ENTPURCHPARTICULAREntity's FieldInfo objects</summary>
		private void InitENTPURCHPARTICULAREntityInfos()
		{
			// The particular entity has primary key EppId. It has many foreign keys, and most of
			// them are nullable. The exceptions are CoyId and EppManufacturerId, which are
			// required.
			base.AddFieldIndexEnumForElementName(typeof(ENTPURCHPARTICULARFieldIndex), "ENTPURCHPARTICULAREntity");
			// Two account codes and two default-supplier ids follow, one each for service and
			// spare. All four are nullable foreign keys of length 12, so either side can be left
			// empty.
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "AccIdServiceAccountCode", typeof(System.String), false, true, false, true,  (int)ENTPURCHPARTICULARFieldIndex.AccIdServiceAccountCode, 12, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "AccIdSpareAccountCode", typeof(System.String), false, true, false, true,  (int)ENTPURCHPARTICULARFieldIndex.AccIdSpareAccountCode, 12, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "CmpIdServiceDefaultSupplier", typeof(System.String), false, true, false, true,  (int)ENTPURCHPARTICULARFieldIndex.CmpIdServiceDefaultSupplier, 12, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "CmpIdSpareDefaultSupplier", typeof(System.String), false, true, false, true,  (int)ENTPURCHPARTICULARFieldIndex.CmpIdSpareDefaultSupplier, 12, 0, 0);
			// Required foreign key of length 4; the same name and length appear on the order and
			// tracking entities.
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "CoyId", typeof(System.String), false, true, false, false,  (int)ENTPURCHPARTICULARFieldIndex.CoyId, 4, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "DepId", typeof(System.String), false, true, false, true,  (int)ENTPURCHPARTICULARFieldIndex.DepId, 6, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EdtId", typeof(System.String), false, true, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EdtId, 12, 0, 0);
			// Active, deleted and critical are non-nullable booleans. EppIsDefaultService, further
			// down, is the one nullable boolean on this entity.
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppActive", typeof(System.Boolean), false, false, false, false,  (int)ENTPURCHPARTICULARFieldIndex.EppActive, 0, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppClassCode", typeof(System.String), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppClassCode, 20, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppClassName", typeof(System.String), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppClassName, 60, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppClassSerialNumber", typeof(System.String), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppClassSerialNumber, 20, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppCode", typeof(System.String), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppCode, 50, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppCreatedBy", typeof(System.String), false, false, false, false,  (int)ENTPURCHPARTICULARFieldIndex.EppCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTPURCHPARTICULARFieldIndex.EppCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppDeleted", typeof(System.Boolean), false, false, false, false,  (int)ENTPURCHPARTICULARFieldIndex.EppDeleted, 0, 0, 0);
			// Nullable text up to 5000 characters, the longest string on this entity.
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppDetails", typeof(System.String), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppDetails, 5000, 0, 0);
			// Sole primary key, a required string of 12. The purchase order's EppId foreign key
			// has the same length.
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppId", typeof(System.String), true, false, false, false,  (int)ENTPURCHPARTICULARFieldIndex.EppId, 12, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppIsCritical", typeof(System.Boolean), false, false, false, false,  (int)ENTPURCHPARTICULARFieldIndex.EppIsCritical, 0, 0, 0);
			// Declared as Nullable<Boolean> with the nullable flag set, so it can be true, false
			// or unset, unlike the plain Boolean flags above.
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppIsDefaultService", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppIsDefaultService, 0, 0, 0);
			// Required foreign key, whereas the other foreign keys on this entity, except CoyId,
			// are nullable.
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppManufacturerId", typeof(System.String), false, true, false, false,  (int)ENTPURCHPARTICULARFieldIndex.EppManufacturerId, 12, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppName", typeof(System.String), false, false, false, false,  (int)ENTPURCHPARTICULARFieldIndex.EppName, 60, 0, 0);
			// Nullable foreign key, so a particular can exist with no value here.
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppParentId", typeof(System.String), false, true, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppParentId, 12, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppPosition", typeof(System.String), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppPosition, 10, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppQrcodeImage", typeof(System.Byte[]), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppQrcodeImage, 1, 0, 0);
			// Nullable integer with the usual precision 10. The decimal EppSortIndex on a later
			// line is a separate field.
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppSequence", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppSequence, 0, 0, 10);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppSerNo", typeof(System.String), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppSerNo, 30, 0, 0);
			// Scale 4 and precision 18 leave 14 digits before the point. For example, 12.3456 fits
			// exactly, while 1.23456 has one decimal more than the scale allows.
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppSortIndex", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppSortIndex, 0, 4, 18);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppUpdatedBy", typeof(System.String), false, false, false, false,  (int)ENTPURCHPARTICULARFieldIndex.EppUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENTPURCHPARTICULARFieldIndex.EppUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "EppWarrantyEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.EppWarrantyEndDate, 0, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "MlaIdAlternativeNumber", typeof(System.String), false, true, false, true,  (int)ENTPURCHPARTICULARFieldIndex.MlaIdAlternativeNumber, 12, 0, 0);
			// Named like a type id, but not flagged as a foreign key, unlike PatIdOrderType on the
			// order and feedback entities.
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "PatIdType", typeof(System.String), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.PatIdType, 12, 0, 0);
			// Nullable foreign key; the neighbouring Ptr fields are plain nullable strings of 60
			// and 20.
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "PptId", typeof(System.String), false, true, false, true,  (int)ENTPURCHPARTICULARFieldIndex.PptId, 12, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "PtrAlternateName", typeof(System.String), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.PtrAlternateName, 60, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "PtrAlternativeNumber", typeof(System.String), false, false, false, true,  (int)ENTPURCHPARTICULARFieldIndex.PtrAlternativeNumber, 20, 0, 0);
			base.AddElementFieldInfo("ENTPURCHPARTICULAREntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ENTPURCHPARTICULARFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits EntpurchReceiptOrderLineVoucherMappingEntity's FieldInfo objects</summary>
		private void InitEntpurchReceiptOrderLineVoucherMappingEntityInfos()
		{
			// The mapping entity has primary key RovId. EolId and GltId are required strings of 12
			// but are not flagged as foreign keys. Apart from the audit fields and Rowguid, all
			// its other fields are nullable.
			base.AddFieldIndexEnumForElementName(typeof(EntpurchReceiptOrderLineVoucherMappingFieldIndex), "EntpurchReceiptOrderLineVoucherMappingEntity");
			// Required, with no key flag, like GltId on the next line.
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "EolId", typeof(System.String), false, false, false, false,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.EolId, 12, 0, 0);
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "GltId", typeof(System.String), false, false, false, false,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.GltId, 12, 0, 0);
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "RovCreatedBy", typeof(System.String), false, false, false, false,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "RovCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovCreatedOn, 0, 0, 0);
			// Nullable money amount with the standard scale 2, precision 18.
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "RovGrniexchnangeRevalAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovGrniexchnangeRevalAmount, 0, 2, 18);
			// Sole primary key: a required string of 12.
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "RovId", typeof(System.String), true, false, false, false,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovId, 12, 0, 0);
			// Invoiced and received quantities are nullable Int32 with precision 10, so fractional
			// quantities cannot be held.
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "RovInvoicedQty", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovInvoicedQty, 0, 0, 10);
			// Nullable boolean, so the closed state can be true, false or unset.
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "RovIsClosed", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovIsClosed, 0, 0, 0);
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "RovReceivedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovReceivedDate, 0, 0, 0);
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "RovReceivedQty", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovReceivedQty, 0, 0, 10);
			// Total keeps 2 decimals, while the unit price on the next line keeps 4. A unit price
			// such as 1.2345 therefore carries more decimal places than this field's scale allows.
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "RovReceivedTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovReceivedTotal, 0, 2, 18);
			// Scale 4 and precision 18, matching the layout of EppSortIndex rather than the scale
			// 2 used by the other money fields.
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "RovReceivedUnitPrice", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovReceivedUnitPrice, 0, 4, 18);
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "RovUpdatedBy", typeof(System.String), false, false, false, false,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovUpdatedBy, 20, 0, 0);
			// Required audit timestamp; with RovCreatedOn, these are the only non-nullable dates
			// on the mapping.
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "RovUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovUpdatedOn, 0, 0, 0);
			// Non-nullable Guid with no key flag, as on the other four entities.
			base.AddElementFieldInfo("EntpurchReceiptOrderLineVoucherMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EntpurchReceiptOrderLineVoucherMappingFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
