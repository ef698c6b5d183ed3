/*
 * Registers, for nine entities, the column metadata that LLBLGen Pro's field info provider uses to
 * describe entity fields: .NET type, key flags, nullability, slot in the entity's field index
 * enum, and size limits. Each private initializer first ties an entity name to its field index
 * enum, then calls AddElementFieldInfo once per field with that same name string. By the base
 * class signature, the arguments after the type are the primary key, foreign key, read-only and
 * nullable flags, then field index, max length, scale and precision. Every primary key registered
 * here is a 12-character string.
 */
using System;
using System.Xml.Serialization;


using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Implements lookup facilities for Field Information objects.
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Sets up the FieldInfo objects of FNFundRequestContactEntity</summary>
		private void InitFNFundRequestContactEntityInfos()
		{
			// Links the FNFundRequestContactEntity name to its field index enum before any field
			// is added. Every AddElementFieldInfo call below repeats the identical name string,
			// which is the key that groups these entries, so a mistyped name would file the field
			// under a different element.
			AddFieldIndexEnumForElementName(typeof(FNFundRequestContactFieldIndex), "FNFundRequestContactEntity");
			// FctId is flagged as a foreign key by the second boolean and is not nullable. It
			// matches, in type and length 12, the FctId primary key registered for
			// FNFundRequestContactTypeEntity below. The field's slot comes from the cast enum
			// value, not from the order of these calls.
			AddElementFieldInfo("FNFundRequestContactEntity", "FctId", typeof(System.String), false, true, false, false, (int)FNFundRequestContactFieldIndex.FctId, 12, 0, 0);
			AddElementFieldInfo("FNFundRequestContactEntity", "FltId", typeof(System.String), false, false, false, false, (int)FNFundRequestContactFieldIndex.FltId, 12, 0, 0);
			// FnlId is the only nullable field of this entity, since its fourth flag is true, and
			// it carries no key flag. Because it is a string, a missing value is a null reference
			// rather than a Nullable<T>.
			AddElementFieldInfo("FNFundRequestContactEntity", "FnlId", typeof(System.String), false, false, false, true, (int)FNFundRequestContactFieldIndex.FnlId, 12, 0, 0);
			// User audit fields are registered with a max length of 20, while ID fields use 12. A
			// value longer than the registered length exceeds the column size that this metadata
			// describes.
			AddElementFieldInfo("FNFundRequestContactEntity", "FrcCreatedBy", typeof(System.String), false, false, false, false, (int)FNFundRequestContactFieldIndex.FrcCreatedBy, 20, 0, 0);
			// DateTime and Boolean are plain value types here, with the nullable flag false. Their
			// max length is 0 because length applies only to strings, and scale and precision stay
			// 0 as well.
			AddElementFieldInfo("FNFundRequestContactEntity", "FrcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNFundRequestContactFieldIndex.FrcCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FNFundRequestContactEntity", "FrcDeleted", typeof(System.Boolean), false, false, false, false, (int)FNFundRequestContactFieldIndex.FrcDeleted, 0, 0, 0);
			// FrcId carries the primary key flag, the first boolean, which makes it the entity's
			// identity. It is a 12-character string like every other key in this file.
			AddElementFieldInfo("FNFundRequestContactEntity", "FrcId", typeof(System.String), true, false, false, false, (int)FNFundRequestContactFieldIndex.FrcId, 12, 0, 0);
			AddElementFieldInfo("FNFundRequestContactEntity", "FrcUpdatedBy", typeof(System.String), false, false, false, false, (int)FNFundRequestContactFieldIndex.FrcUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNFundRequestContactEntity", "FrcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNFundRequestContactFieldIndex.FrcUpdatedOn, 0, 0, 0);
			// Rowguid is a required Guid with no key flags and no length, scale or precision.
			AddElementFieldInfo("FNFundRequestContactEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNFundRequestContactFieldIndex.Rowguid, 0, 0, 0);
			// UsrId is a required 20-character string, the same width used for the user audit
			// fields, and it carries no key flag.
			AddElementFieldInfo("FNFundRequestContactEntity", "UsrId", typeof(System.String), false, false, false, false, (int)FNFundRequestContactFieldIndex.UsrId, 20, 0, 0);
		}

		/// <summary>Sets up the FieldInfo objects of FNFundRequestContactTypeEntity</summary>
		private void InitFNFundRequestContactTypeEntityInfos()
		{
			// Contact types are keyed by FctId. Apart from the descriptive FctDesc, every field
			// follows the same pattern of created and updated user and time, a deleted flag and
			// Rowguid. None of these fields is nullable or flagged as a foreign key.
			AddFieldIndexEnumForElementName(typeof(FNFundRequestContactTypeFieldIndex), "FNFundRequestContactTypeEntity");
			AddElementFieldInfo("FNFundRequestContactTypeEntity", "FctCreatedBy", typeof(System.String), false, false, false, false, (int)FNFundRequestContactTypeFieldIndex.FctCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FNFundRequestContactTypeEntity", "FctCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FNFundRequestContactTypeFieldIndex.FctCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FNFundRequestContactTypeEntity", "FctDeleted", typeof(System.Boolean), false, false, false, false, (int)FNFundRequestContactTypeFieldIndex.FctDeleted, 0, 0, 0);
			// FctDesc allows up to 255 characters, the widest field of the contact type entity.
			AddElementFieldInfo("FNFundRequestContactTypeEntity", "FctDesc", typeof(System.String), false, false, false, false, (int)FNFundRequestContactTypeFieldIndex.FctDesc, 255, 0, 0);
			// This FctId has the same name, type and length as the foreign key FctId of the
			// contact entity above, and here it carries the primary key flag instead.
			AddElementFieldInfo("FNFundRequestContactTypeEntity", "FctId", typeof(System.String), true, false, false, false, (int)FNFundRequestContactTypeFieldIndex.FctId, 12, 0, 0);
			AddElementFieldInfo("FNFundRequestContactTypeEntity", "FctUpdatedBy", typeof(System.String), false, false, false, false, (int)FNFundRequestContactTypeFieldIndex.FctUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FNFundRequestContactTypeEntity", "FctUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FNFundRequestContactTypeFieldIndex.FctUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FNFundRequestContactTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FNFundRequestContactTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Sets up the FieldInfo objects of FnfundRequestDetailEntity</summary>
		private void InitFnfundRequestDetailEntityInfos()
		{
			// Request details are keyed by FrdId, and FnlId is the only field flagged as a foreign
			// key. Most descriptive fields are nullable. FleetId, FnlId, FrdId, the four created
			// and updated audit fields and Rowguid are required.
			AddFieldIndexEnumForElementName(typeof(FnfundRequestDetailFieldIndex), "FnfundRequestDetailEntity");
			AddElementFieldInfo("FnfundRequestDetailEntity", "AccId", typeof(System.String), false, false, false, true, (int)FnfundRequestDetailFieldIndex.AccId, 12, 0, 0);
			// CurId has a max length of 3, against 12 for the other ID strings. The ledger entity
			// below uses the same length 3 for CurId and GltOrigCurr.
			AddElementFieldInfo("FnfundRequestDetailEntity", "CurId", typeof(System.String), false, false, false, true, (int)FnfundRequestDetailFieldIndex.CurId, 3, 0, 0);
			// FleetId is required, since its nullable flag is false, even though it has no key
			// flag. The AccId and CurId fields before it are nullable.
			AddElementFieldInfo("FnfundRequestDetailEntity", "FleetId", typeof(System.String), false, false, false, false, (int)FnfundRequestDetailFieldIndex.FleetId, 12, 0, 0);
			// FnlId is both required and flagged as a foreign key. FnlIdBdgSplit and FnlIdType
			// below are plain nullable strings with no key flag.
			AddElementFieldInfo("FnfundRequestDetailEntity", "FnlId", typeof(System.String), false, true, false, false, (int)FnfundRequestDetailFieldIndex.FnlId, 12, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FnlIdBdgSplit", typeof(System.String), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FnlIdBdgSplit, 12, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FnlIdType", typeof(System.String), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FnlIdType, 12, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdCreatedBy", typeof(System.String), false, false, false, false, (int)FnfundRequestDetailFieldIndex.FrdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfundRequestDetailFieldIndex.FrdCreatedOn, 0, 0, 0);
			// Nullable date fields pair Nullable<DateTime> with a true nullable flag, so the
			// declared type and the flag agree. The audit dates stay plain DateTime with the flag
			// false.
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdEndDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdEndDate, 0, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdFrreference", typeof(System.String), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdFrreference, 100, 0, 0);
			// FrdId is the primary key. Together with FnlId, FleetId, the audit fields and
			// Rowguid, it forms the set of fields declared non-nullable for this entity.
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdId", typeof(System.String), true, false, false, false, (int)FnfundRequestDetailFieldIndex.FrdId, 12, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdIntervesAccId", typeof(System.String), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdIntervesAccId, 12, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdIntervesAsAtDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdIntervesAsAtDate, 0, 0, 0);
			// FrdIsDeleted and FrdIsNoi are Nullable<bool>, so each has three states: true, false
			// and unset. Code that reads them must handle null, unlike the required FrcDeleted and
			// FctDeleted flags.
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdIsDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdIsDeleted, 0, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdIsNoi", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdIsNoi, 0, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdIssueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdIssueDate, 0, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdOwnerAccId", typeof(System.String), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdOwnerAccId, 12, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdOwnerAsAtDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdOwnerAsAtDate, 0, 0, 0);
			// FrdRecoverable has scale 2 and precision 18, so it holds at most 18 digits, 2 of
			// them after the point and up to 16 before it. For example, 1234567890123456.78 fits,
			// while a third decimal place exceeds the declared scale.
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdRecoverable", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdRecoverable, 0, 2, 18);
			// FrdReferenceNumber is limited to 16 characters, while FrdFrreference above allows
			// 100. They are separate fields with separate indexes.
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdReferenceNumber", typeof(System.String), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdReferenceNumber, 16, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdRequestedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdRequestedOn, 0, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdStartDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdStartDate, 0, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdUpdatedBy", typeof(System.String), false, false, false, false, (int)FnfundRequestDetailFieldIndex.FrdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfundRequestDetailFieldIndex.FrdUpdatedOn, 0, 0, 0);
			// FrdYear is a nullable Int32 with precision 10 and scale 0. That precision equals the
			// ten digits of Int32's maximum, 2147483647, and the length is 0 because the field is
			// not a string.
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrdYear", typeof(Nullable<System.Int32>), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrdYear, 0, 0, 10);
			AddElementFieldInfo("FnfundRequestDetailEntity", "FrSentFrom", typeof(System.String), false, false, false, true, (int)FnfundRequestDetailFieldIndex.FrSentFrom, 12, 0, 0);
			AddElementFieldInfo("FnfundRequestDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnfundRequestDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Sets up the FieldInfo objects of FnfundReqVesBudgetDetailEntity</summary>
		private void InitFnfundReqVesBudgetDetailEntityInfos()
		{
			// Budget detail rows are keyed by FvbId and have FrmId as a required foreign key. Only
			// AccId and FvbAmount are nullable.
			AddFieldIndexEnumForElementName(typeof(FnfundReqVesBudgetDetailFieldIndex), "FnfundReqVesBudgetDetailEntity");
			AddElementFieldInfo("FnfundReqVesBudgetDetailEntity", "AccId", typeof(System.String), false, false, false, true, (int)FnfundReqVesBudgetDetailFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("FnfundReqVesBudgetDetailEntity", "FrmId", typeof(System.String), false, true, false, false, (int)FnfundReqVesBudgetDetailFieldIndex.FrmId, 12, 0, 0);
			// FvbAmount uses scale 4 and precision 19, which leaves 15 digits before the point.
			// 123456789012345.6789 is the widest shape that fits, while a sixteenth integer digit
			// or a fifth decimal does not.
			AddElementFieldInfo("FnfundReqVesBudgetDetailEntity", "FvbAmount", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnfundReqVesBudgetDetailFieldIndex.FvbAmount, 0, 4, 19);
			AddElementFieldInfo("FnfundReqVesBudgetDetailEntity", "FvbCreatedBy", typeof(System.String), false, false, false, false, (int)FnfundReqVesBudgetDetailFieldIndex.FvbCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfundReqVesBudgetDetailEntity", "FvbCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfundReqVesBudgetDetailFieldIndex.FvbCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FnfundReqVesBudgetDetailEntity", "FvbId", typeof(System.String), true, false, false, false, (int)FnfundReqVesBudgetDetailFieldIndex.FvbId, 12, 0, 0);
			AddElementFieldInfo("FnfundReqVesBudgetDetailEntity", "FvbUpdatedBy", typeof(System.String), false, false, false, false, (int)FnfundReqVesBudgetDetailFieldIndex.FvbUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnfundReqVesBudgetDetailEntity", "FvbUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnfundReqVesBudgetDetailFieldIndex.FvbUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FnfundReqVesBudgetDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnfundReqVesBudgetDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Sets up the FieldInfo objects of FnGeneralLedgerTranTempEntity</summary>
		private void InitFnGeneralLedgerTranTempEntityInfos()
		{
			// The temporary general ledger transaction entity is keyed by GltId and flags no field
			// as a foreign key. Almost every field is nullable: only GltId, GltUpdatedBy and
			// GltUpdatedOn are required.
			AddFieldIndexEnumForElementName(typeof(FnGeneralLedgerTranTempFieldIndex), "FnGeneralLedgerTranTempEntity");
			// AccId, CmpId, FahId, FarId and the other ID strings of this entity are 12 characters
			// long, nullable and carry no key flags.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "AccId", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "AuoShortCode", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.AuoShortCode, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "CmpId", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.CmpId, 12, 0, 0);
			// CoyId is limited to 4 characters, the same length used for CoyId and FgpLineCoyId in
			// the prepayment mapping entity.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "CoyId", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "CurId", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "FahId", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.FahId, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "FarId", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.FarId, 12, 0, 0);
			// GltAltRate is a nullable Single registered with precision 24 and scale 0. Single has
			// no fixed decimal scale, so only a precision value is recorded for it.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltAltRate", typeof(Nullable<System.Single>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltAltRate, 0, 0, 24);
			// The six amount fields share scale 4 and precision 19, so each holds up to 15 integer
			// digits and 4 decimals. 999999999999999.9999 is the largest value that fits.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltAmountBase", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltAmountBase, 0, 4, 19);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltAmountBaseEuro", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltAmountBaseEuro, 0, 4, 19);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltAmountBaseUsd", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltAmountBaseUsd, 0, 4, 19);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltAmountLocal", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltAmountLocal, 0, 4, 19);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltAmountOrig", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltAmountOrig, 0, 4, 19);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltAmountorigcurr", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltAmountorigcurr, 0, 4, 19);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltAuxGen1", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltAuxGen1, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltAuxgen2", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltAuxgen2, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltAuxgen3", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltAuxgen3, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltAuxVessel", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltAuxVessel, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltClaims", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltClaims, 12, 0, 0);
			// GltContra and GltRef allow 50 characters and GltOrder allows 75, all wider than the
			// 12-character code fields around them.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltContra", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltContra, 50, 0, 0);
			// GltCreatedBy and both created dates are nullable here. The created audit fields of
			// the other entities in this file are required, and GltUpdatedBy and GltUpdatedOn
			// below are also required.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltCreatedBy", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltCreatedOn, 0, 0, 0);
			// GltCreatedOn_ is a separate field with its own enum member and slot, distinct from
			// GltCreatedOn above. Both are registered as nullable DateTime.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltCreatedOn_", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltCreatedOn_, 0, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltDateCleared", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltDateCleared, 0, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltDateEntered", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltDateEntered, 0, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltDateTran", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltDateTran, 0, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltDloyVoucher", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltDloyVoucher, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltDocAttached", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltDocAttached, 0, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltEditable", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltEditable, 0, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltExcludeFromFixedasset", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltExcludeFromFixedasset, 0, 0, 0);
			// GltExcptCost, GltPaymethod, GltPayType and GltRechargeType are one-character codes
			// registered as strings of max length 1 rather than as char, so each can be null.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltExcptCost", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltExcptCost, 1, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltHasRecoveryLines", typeof(Nullable<System.Boolean>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltHasRecoveryLines, 0, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltHfmc1", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltHfmc1, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltHfmc3", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltHfmc3, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltId", typeof(System.String), true, false, false, false, (int)FnGeneralLedgerTranTempFieldIndex.GltId, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltLinkedLine", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltLinkedLine, 12, 0, 0);
			// GltLinkedLineType has a max length of 2, the same as JrnType at the end of this
			// method.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltLinkedLineType", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltLinkedLineType, 2, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltLinkVoucher", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltLinkVoucher, 12, 0, 0);
			// GltMaintOpenItem is a Nullable<Guid>, unlike the required Rowguid fields elsewhere
			// in this file. This entity registers no Rowguid field.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltMaintOpenItem", typeof(Nullable<System.Guid>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltMaintOpenItem, 0, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltNationality", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltNationality, 12, 0, 0);
			// GltOpen is a nullable Byte with precision 3, which is the digit count of Byte's
			// maximum value, 255.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltOpen", typeof(Nullable<System.Byte>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltOpen, 0, 0, 3);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltOrder", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltOrder, 75, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltOrigCurr", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltOrigCurr, 3, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltPaymethod", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltPaymethod, 1, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltPayNoteNum", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltPayNoteNum, 100, 0, 0);
			// GltPayRun is a nullable Int32 of precision 10, while GltPayrunno below is a
			// 12-character string. They are separate fields with separate indexes.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltPayRun", typeof(Nullable<System.Int32>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltPayRun, 0, 0, 10);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltPayrunno", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltPayrunno, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltPayType", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltPayType, 1, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltRank", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltRank, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltRechargeCode", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltRechargeCode, 12, 0, 0);
			// GltRechargeToCmpId uses the same 12-character width as CmpId above.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltRechargeToCmpId", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltRechargeToCmpId, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltRechargeType", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltRechargeType, 1, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltRecNo", typeof(Nullable<System.Int32>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltRecNo, 0, 0, 10);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltRef", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltRef, 50, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltSeasonal", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltSeasonal, 12, 0, 0);
			// GltSortOrder has scale 2 and precision 10, so its largest value is 99999999.99. A
			// sort key with more than eight integer digits or a third decimal falls outside the
			// declared size.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltSortOrder", typeof(Nullable<System.Decimal>), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltSortOrder, 0, 2, 10);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltStatus", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltStatus, 12, 0, 0);
			// GltText, at 512 characters, is the longest string registered in this file.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltText", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltText, 512, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltUpdatedBy", typeof(System.String), false, false, false, false, (int)FnGeneralLedgerTranTempFieldIndex.GltUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnGeneralLedgerTranTempFieldIndex.GltUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltVessel", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltVessel, 12, 0, 0);
			// GltVoucher is limited to 8 characters, the same length as FgpVoucherChild and
			// FgpVoucherMaster in the prepayment mapping entity.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltVoucher", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltVoucher, 8, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "GltVoyCode", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.GltVoyCode, 12, 0, 0);
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "JrnType", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.JrnType, 2, 0, 0);
			// Roleidentifier is registered with a lower-case i here, while the audit log entity
			// uses RoleIdentifier. Each name is stored exactly as written, and both have length
			// 20.
			AddElementFieldInfo("FnGeneralLedgerTranTempEntity", "Roleidentifier", typeof(System.String), false, false, false, true, (int)FnGeneralLedgerTranTempFieldIndex.Roleidentifier, 20, 0, 0);
		}

		/// <summary>Sets up the FieldInfo objects of FnGLPrepaymentMappingEntity</summary>
		private void InitFnGLPrepaymentMappingEntityInfos()
		{
			// Prepayment mappings are keyed by FgpId and flag no field as a foreign key. The
			// company code and both voucher references are required, while AstId, FgpLineCoyId,
			// GltId and IndId are nullable.
			AddFieldIndexEnumForElementName(typeof(FnGLPrepaymentMappingFieldIndex), "FnGLPrepaymentMappingEntity");
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "AstId", typeof(System.String), false, false, false, true, (int)FnGLPrepaymentMappingFieldIndex.AstId, 12, 0, 0);
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "CoyId", typeof(System.String), false, false, false, false, (int)FnGLPrepaymentMappingFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "FgpCreatedBy", typeof(System.String), false, false, false, false, (int)FnGLPrepaymentMappingFieldIndex.FgpCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "FgpCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnGLPrepaymentMappingFieldIndex.FgpCreatedOn, 0, 0, 0);
			// FgpId is the primary key, a 12-character string like the keys of the other entities
			// here.
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "FgpId", typeof(System.String), true, false, false, false, (int)FnGLPrepaymentMappingFieldIndex.FgpId, 12, 0, 0);
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "FgpLineCoyId", typeof(System.String), false, false, false, true, (int)FnGLPrepaymentMappingFieldIndex.FgpLineCoyId, 4, 0, 0);
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "FgpUpdatedBy", typeof(System.String), false, false, false, false, (int)FnGLPrepaymentMappingFieldIndex.FgpUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "FgpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnGLPrepaymentMappingFieldIndex.FgpUpdatedOn, 0, 0, 0);
			// FgpVoucherChild and FgpVoucherMaster are both required 8-character strings, the same
			// length as GltVoucher, so a mapping row always names both vouchers.
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "FgpVoucherChild", typeof(System.String), false, false, false, false, (int)FnGLPrepaymentMappingFieldIndex.FgpVoucherChild, 8, 0, 0);
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "FgpVoucherMaster", typeof(System.String), false, false, false, false, (int)FnGLPrepaymentMappingFieldIndex.FgpVoucherMaster, 8, 0, 0);
			// GltId here is a nullable 12-character string without a foreign key flag. It shares
			// its name and length with the GltId primary key of the temporary ledger entity.
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "GltId", typeof(System.String), false, false, false, true, (int)FnGLPrepaymentMappingFieldIndex.GltId, 12, 0, 0);
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "IndId", typeof(System.String), false, false, false, true, (int)FnGLPrepaymentMappingFieldIndex.IndId, 12, 0, 0);
			AddElementFieldInfo("FnGLPrepaymentMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnGLPrepaymentMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Sets up the FieldInfo objects of FnglreportDefinitionAuditLogEntity</summary>
		private void InitFnglreportDefinitionAuditLogEntityInfos()
		{
			// Audit log rows are keyed by RdaId and carry two fields flagged as foreign keys,
			// RdeId and RoleIdentifier. No field of this entity is nullable.
			AddFieldIndexEnumForElementName(typeof(FnglreportDefinitionAuditLogFieldIndex), "FnglreportDefinitionAuditLogEntity");
			AddElementFieldInfo("FnglreportDefinitionAuditLogEntity", "RdaChartId", typeof(System.String), false, false, false, false, (int)FnglreportDefinitionAuditLogFieldIndex.RdaChartId, 12, 0, 0);
			// RdaDesc allows 500 characters, while RdaRepType below is limited to 2.
			AddElementFieldInfo("FnglreportDefinitionAuditLogEntity", "RdaDesc", typeof(System.String), false, false, false, false, (int)FnglreportDefinitionAuditLogFieldIndex.RdaDesc, 500, 0, 0);
			AddElementFieldInfo("FnglreportDefinitionAuditLogEntity", "RdaId", typeof(System.String), true, false, false, false, (int)FnglreportDefinitionAuditLogFieldIndex.RdaId, 12, 0, 0);
			AddElementFieldInfo("FnglreportDefinitionAuditLogEntity", "RdaRepType", typeof(System.String), false, false, false, false, (int)FnglreportDefinitionAuditLogFieldIndex.RdaRepType, 2, 0, 0);
			AddElementFieldInfo("FnglreportDefinitionAuditLogEntity", "RdaUpdatedBy", typeof(System.String), false, false, false, false, (int)FnglreportDefinitionAuditLogFieldIndex.RdaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnglreportDefinitionAuditLogEntity", "RdaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnglreportDefinitionAuditLogFieldIndex.RdaUpdatedOn, 0, 0, 0);
			// RdaUpdatedUtc is a second required DateTime next to RdaUpdatedOn, so both timestamps
			// are declared non-nullable.
			AddElementFieldInfo("FnglreportDefinitionAuditLogEntity", "RdaUpdatedUtc", typeof(System.DateTime), false, false, false, false, (int)FnglreportDefinitionAuditLogFieldIndex.RdaUpdatedUtc, 0, 0, 0);
			// RdeId is flagged as a foreign key and shares its type and length of 12 with the
			// RdeId primary key of the event type entity registered next.
			AddElementFieldInfo("FnglreportDefinitionAuditLogEntity", "RdeId", typeof(System.String), false, true, false, false, (int)FnglreportDefinitionAuditLogFieldIndex.RdeId, 12, 0, 0);
			// RoleIdentifier is also a foreign key, but its length is 20, the width used for user
			// fields, not the 12 used for IDs.
			AddElementFieldInfo("FnglreportDefinitionAuditLogEntity", "RoleIdentifier", typeof(System.String), false, true, false, false, (int)FnglreportDefinitionAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("FnglreportDefinitionAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnglreportDefinitionAuditLogFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Sets up the FieldInfo objects of FnglreportDefinitionEventTypeEntity</summary>
		private void InitFnglreportDefinitionEventTypeEntityInfos()
		{
			// Event types are keyed by RdeId and hold only a required 100-character RdeName plus
			// required audit fields and Rowguid. No field is nullable or flagged as a foreign key.
			AddFieldIndexEnumForElementName(typeof(FnglreportDefinitionEventTypeFieldIndex), "FnglreportDefinitionEventTypeEntity");
			AddElementFieldInfo("FnglreportDefinitionEventTypeEntity", "RdeCreatedBy", typeof(System.String), false, false, false, false, (int)FnglreportDefinitionEventTypeFieldIndex.RdeCreatedBy, 20, 0, 0);
			AddElementFieldInfo("FnglreportDefinitionEventTypeEntity", "RdeCreatedOn", typeof(System.DateTime), false, false, false, false, (int)FnglreportDefinitionEventTypeFieldIndex.RdeCreatedOn, 0, 0, 0);
			AddElementFieldInfo("FnglreportDefinitionEventTypeEntity", "RdeId", typeof(System.String), true, false, false, false, (int)FnglreportDefinitionEventTypeFieldIndex.RdeId, 12, 0, 0);
			AddElementFieldInfo("FnglreportDefinitionEventTypeEntity", "RdeName", typeof(System.String), false, false, false, false, (int)FnglreportDefinitionEventTypeFieldIndex.RdeName, 100, 0, 0);
			AddElementFieldInfo("FnglreportDefinitionEventTypeEntity", "RdeUpdatedBy", typeof(System.String), false, false, false, false, (int)FnglreportDefinitionEventTypeFieldIndex.RdeUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FnglreportDefinitionEventTypeEntity", "RdeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnglreportDefinitionEventTypeFieldIndex.RdeUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FnglreportDefinitionEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)FnglreportDefinitionEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Sets up the FieldInfo objects of FnGlsplitDetailsTempEntity</summary>
		private void InitFnGlsplitDetailsTempEntityInfos()
		{
			// Split detail rows are keyed by GsdId. The entity registers no Rowguid and no created
			// fields, only the updated pair.
			AddFieldIndexEnumForElementName(typeof(FnGlsplitDetailsTempFieldIndex), "FnGlsplitDetailsTempEntity");
			// GltId is registered first but is required and carries no key flag. The primary key
			// flag sits on GsdId further down, because each field's slot comes from its enum value
			// rather than its position in this list.
			AddElementFieldInfo("FnGlsplitDetailsTempEntity", "GltId", typeof(System.String), false, false, false, false, (int)FnGlsplitDetailsTempFieldIndex.GltId, 12, 0, 0);
			AddElementFieldInfo("FnGlsplitDetailsTempEntity", "GsdCalcMethod", typeof(System.String), false, false, false, true, (int)FnGlsplitDetailsTempFieldIndex.GsdCalcMethod, 20, 0, 0);
			// GsdStartDate and GsdEndDate are both nullable, so either end of the range can be
			// missing. Nothing in this metadata requires the start to precede the end.
			AddElementFieldInfo("FnGlsplitDetailsTempEntity", "GsdEndDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnGlsplitDetailsTempFieldIndex.GsdEndDate, 0, 0, 0);
			AddElementFieldInfo("FnGlsplitDetailsTempEntity", "GsdId", typeof(System.String), true, false, false, false, (int)FnGlsplitDetailsTempFieldIndex.GsdId, 12, 0, 0);
			AddElementFieldInfo("FnGlsplitDetailsTempEntity", "GsdStartDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)FnGlsplitDetailsTempFieldIndex.GsdStartDate, 0, 0, 0);
			// GsdCalcMethod and GsdType are nullable 20-character strings, wider than the 12
			// characters used for ID fields.
			AddElementFieldInfo("FnGlsplitDetailsTempEntity", "GsdType", typeof(System.String), false, false, false, true, (int)FnGlsplitDetailsTempFieldIndex.GsdType, 20, 0, 0);
			AddElementFieldInfo("FnGlsplitDetailsTempEntity", "GsdUpdatedBy", typeof(System.String), false, false, false, false, (int)FnGlsplitDetailsTempFieldIndex.GsdUpdatedBy, 20, 0, 0);
			// GsdUpdatedOn is a required DateTime, so every split detail row is declared to carry
			// an update time.
			AddElementFieldInfo("FnGlsplitDetailsTempEntity", "GsdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)FnGlsplitDetailsTempFieldIndex.GsdUpdatedOn, 0, 0, 0);
		}
	}
}
