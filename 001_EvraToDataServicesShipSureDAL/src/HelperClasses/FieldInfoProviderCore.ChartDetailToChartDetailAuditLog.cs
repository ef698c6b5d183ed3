/*
 * Builds the static field metadata that the LLBLGen Pro runtime reads for two entity types: a
 * chart detail row and its audit log row. Each init method first ties a field-index enum to an
 * element name. It then registers one descriptor per field through the base class. Each descriptor
 * records the field's CLR type, primary-key, foreign-key, read-only and nullable flags, enum
 * index, maximum length, scale and precision. Apart from the base class's own tables, the two
 * methods share no state.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Property Infoprovider core class which provides static information about all fields it exposes</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Initializes the Field info objects inside object for the ChartDetailEntity entity type.</summary>
		private void InitChartDetailEntityInfos()
		{
			// Every later call in this method passes the same element name string. A call that
			// spelled the name differently would register its field under another element rather
			// than under ChartDetailEntity.
			base.AddFieldIndexEnumForElementName(typeof(ChartDetailFieldIndex), "ChartDetailEntity");
			// The arguments run in this order: element name, field name, CLR type, is-primary-key,
			// is-foreign-key, is-read-only, is-nullable, field index, max length, scale,
			// precision. AccId is flagged as both primary key and foreign key, and it may not be
			// null. Together with ChhId below it forms the two-part key of this entity.
			base.AddElementFieldInfo("ChartDetailEntity", "AccId", typeof(System.String),  true, true, false, false, (int)ChartDetailFieldIndex.AccId, 12, 0, 0);
			// String fields carry their length in the max-length slot and zero for scale and
			// precision, so BdpId allows at most 6 characters. Its nullable flag is true, so
			// unlike the key fields it may be left null.
			base.AddElementFieldInfo("ChartDetailEntity", "BdpId", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.BdpId, 6, 0, 0);
			// Integer fields report precision 10, the digit count of Int32.MaxValue (2147483647),
			// and max length 0. Every Int32 field in both methods uses this same 0, 0, 10 pattern.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAccOrder", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAccOrder, 0, 0, 10);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAccReportLevel", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAccReportLevel, 0, 0, 10);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAccReportSeq", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAccReportSeq, 0, 0, 10);
			// Nullable booleans carry zero for length, scale and precision. Because the type is
			// Nullable<Boolean>, null is a third state here, distinct from false.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAccTaxIn", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAccTaxIn, 0, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAccTaxOut", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAccTaxOut, 0, 0, 0);
			// ChdAltRevalAccount has the same 12-character limit as AccId, ChhId, ChdId and
			// several later string fields. Its foreign-key flag is false, so this metadata
			// declares no relation for it.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAltRevalAccount", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdAltRevalAccount, 12, 0, 0);
			// Byte fields report precision 3, the digit count of Byte.MaxValue (255). Their type
			// admits any value from 0 to 255, not only 0 and 1, even though Boolean is used for
			// other fields in this same entity.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAux", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAux, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAuxClaims", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAuxClaims, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAuxGen1", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAuxGen1, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAuxgen2", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAuxgen2, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAuxgen3", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAuxgen3, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAuxNationality", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAuxNationality, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAuxRank", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAuxRank, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAuxSeasonal", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAuxSeasonal, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdAuxVessel", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdAuxVessel, 0, 0, 3);
			// ChdBank is a plain Byte with a false nullable flag, so a row always holds a value
			// for it. In both methods the type and the flag agree: every Nullable<T> entry is
			// marked nullable, and every plain Byte, DateTime and Guid entry is not.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdBank", typeof(System.Byte), false, false, false, false, (int)ChartDetailFieldIndex.ChdBank, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdBudget", typeof(System.Byte), false, false, false, false, (int)ChartDetailFieldIndex.ChdBudget, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdBudgetSuff", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdBudgetSuff, 0, 0, 3);
			// ChdBudgetViewName, at 128 characters, is the longest string registered for this
			// entity. The next longest are ChdDesc and ChdDescRep, which allow 30.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdBudgetViewName", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdBudgetViewName, 128, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdBudNode", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdBudNode, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdCalcType", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdCalcType, 6, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdCrewAcc", typeof(System.Byte), false, false, false, false, (int)ChartDetailFieldIndex.ChdCrewAcc, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdCrewSpecificAccountType", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdCrewSpecificAccountType, 12, 0, 0);
			// ChdCurrType, like ChdPosting and ChdType, is declared with max length 1, so any
			// value longer than one character exceeds its declared size.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdCurrType", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdCurrType, 1, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdDebtorsAcc", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdDebtorsAcc, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdDeprecAccumAcc", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdDeprecAccumAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdDeprecChgAcc", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdDeprecChgAcc, 12, 0, 0);
			// Single-precision floats are registered with precision 24, which is the mantissa
			// width in bits of an IEEE 754 single. Scale stays 0 because the value is not a
			// fixed-point decimal.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdDeprecRate", typeof(System.Nullable<System.Single>), false, false, false, true, (int)ChartDetailFieldIndex.ChdDeprecRate, 0, 0, 24);
			// ChdDeprecType is flagged as a foreign key yet is nullable, so a row may leave that
			// relation unset. Unlike AccId and ChhId, it is not part of the primary key.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdDeprecType", typeof(System.String), false, true, false, true, (int)ChartDetailFieldIndex.ChdDeprecType, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdDesc", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdDesc, 30, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdDescRep", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdDescRep, 30, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdExcptCost", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdExcptCost, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdFaaccumDepr", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChartDetailFieldIndex.ChdFaaccumDepr, 0, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdFadeprCharge", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChartDetailFieldIndex.ChdFadeprCharge, 0, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdFarollCtranOb", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdFarollCtranOb, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdFarollCtransfer", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChartDetailFieldIndex.ChdFarollCtransfer, 0, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdFixedAsset", typeof(System.Byte), false, false, false, false, (int)ChartDetailFieldIndex.ChdFixedAsset, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdHfmc1", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdHfmc1, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdHfmc3", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdHfmc3, 0, 0, 3);
			// ChdId is required (non-nullable, up to 12 characters) but is not part of this
			// entity's key. In the audit log entity below, it is one of the two primary-key fields
			// instead.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdId", typeof(System.String), false, false, false, false, (int)ChartDetailFieldIndex.ChdId, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdInactive", typeof(System.Byte), false, false, false, false, (int)ChartDetailFieldIndex.ChdInactive, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdIntercompany", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChartDetailFieldIndex.ChdIntercompany, 0, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdLevel", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChartDetailFieldIndex.ChdLevel, 0, 0, 10);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdMgaOpeningClosingAcc", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChartDetailFieldIndex.ChdMgaOpeningClosingAcc, 0, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdMgaOpeningClosingId", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdMgaOpeningClosingId, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdMgaShipAcc", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChartDetailFieldIndex.ChdMgaShipAcc, 0, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdNotSubjectToDepreciation", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)ChartDetailFieldIndex.ChdNotSubjectToDepreciation, 0, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdOtherBudNode", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdOtherBudNode, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdParent", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdParent, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdPo", typeof(System.Byte), false, false, false, false, (int)ChartDetailFieldIndex.ChdPo, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdPosting", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdPosting, 1, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdPrepayment", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdPrepayment, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdRechargeable", typeof(System.Byte), false, false, false, false, (int)ChartDetailFieldIndex.ChdRechargeable, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdRevalEx", typeof(System.Byte), false, false, false, false, (int)ChartDetailFieldIndex.ChdRevalEx, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdSalesInvAcc", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdSalesInvAcc, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdSeq", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChartDetailFieldIndex.ChdSeq, 0, 0, 10);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdSname", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdSname, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdSpare3", typeof(System.Byte), false, false, false, false, (int)ChartDetailFieldIndex.ChdSpare3, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdSpare4", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdSpare4, 18, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdTcharter", typeof(System.Byte), false, false, false, false, (int)ChartDetailFieldIndex.ChdTcharter, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdType", typeof(System.String), false, false, false, true, (int)ChartDetailFieldIndex.ChdType, 1, 0, 0);
			// Apart from the key fields and ChdId, ChdUpdatedBy is the only string here that may
			// not be null, and it is capped at 20 characters. ChdUpdatedOn on the next line is
			// likewise required.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdUpdatedBy", typeof(System.String), false, false, false, false, (int)ChartDetailFieldIndex.ChdUpdatedBy, 20, 0, 0);
			// DateTime fields carry no length, scale or precision. A plain DateTime cannot hold
			// null, which matches the false nullable flag.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ChartDetailFieldIndex.ChdUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdValidForStock", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailFieldIndex.ChdValidForStock, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailEntity", "ChdVesSubAcc", typeof(System.Byte), false, false, false, false, (int)ChartDetailFieldIndex.ChdVesSubAcc, 0, 0, 3);
			// ChdVoyAccGroup is typed as a nullable VoyageGroupTypeEnum but still records a max
			// length of 1 next to that enum type. The audit log's VoyAccGroup, by contrast, is
			// registered as a plain one-character string.
			base.AddElementFieldInfo("ChartDetailEntity", "ChdVoyAccGroup", typeof(System.Nullable<EvraTo.DataServices.Shared.Enumerations.Accounts.VoyageGroupTypeEnum>), false, false, false, true, (int)ChartDetailFieldIndex.ChdVoyAccGroup, 1, 0, 0);
			// ChtalteFen follows the required-byte pattern (0, 0, 3). It is paired with the
			// ChartDetailFieldIndex member of the same name, so changing only one of the two would
			// leave them out of step.
			base.AddElementFieldInfo("ChartDetailEntity", "ChtalteFen", typeof(System.Byte), false, false, false, false, (int)ChartDetailFieldIndex.ChtalteFen, 0, 0, 3);
			// ChhId is the second half of the composite key with AccId, and it is also a
			// non-nullable 12-character foreign key. These two are the only fields of this entity
			// with the primary-key flag set.
			base.AddElementFieldInfo("ChartDetailEntity", "ChhId", typeof(System.String),  true, true, false, false, (int)ChartDetailFieldIndex.ChhId, 12, 0, 0);
			// CurId is a 3-character foreign key that may be null. Counting AccId, ChhId and
			// ChdDeprecType, this entity has four foreign-key fields, and only CurId and
			// ChdDeprecType may be null.
			base.AddElementFieldInfo("ChartDetailEntity", "CurId", typeof(System.String), false, true, false, true, (int)ChartDetailFieldIndex.CurId, 3, 0, 0);
			// Rowguid is a required Guid with no size data. It is neither a key nor a foreign key
			// in this metadata, so the entity's identity rests on AccId and ChhId alone.
			base.AddElementFieldInfo("ChartDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ChartDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the Field info objects inside object for the ChartDetailAuditLogEntity entity type.</summary>
		private void InitChartDetailAuditLogEntityInfos()
		{
			// The audit log gets its own index enum, ChartDetailAuditLogFieldIndex. Its indexes
			// are therefore independent of ChartDetailFieldIndex, even where field names such as
			// ChdId, BdpId or Rowguid appear in both.
			base.AddFieldIndexEnumForElementName(typeof(ChartDetailAuditLogFieldIndex), "ChartDetailAuditLogEntity");
			// Most audit field names drop the Chd prefix, but their shapes repeat the entity's;
			// AccOrder, for example, has the same nullable Int32 type and precision 10 as
			// ChdAccOrder.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "AccOrder", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.AccOrder, 0, 0, 10);
			// AccountId is flagged as primary key but, unlike the entity's AccId, not as a foreign
			// key. No call in this method sets the foreign-key flag, so the audit log declares no
			// relations.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "AccountId", typeof(System.String),  true, false, false, false, (int)ChartDetailAuditLogFieldIndex.AccountId, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "AccReportLevel", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.AccReportLevel, 0, 0, 10);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "AccReportSequence", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.AccReportSequence, 0, 0, 10);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Aux", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.Aux, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "AuxClaims", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.AuxClaims, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "AuxGen1", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.AuxGen1, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "AuxGen2", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.AuxGen2, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "AuxGen3", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.AuxGen3, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "AuxNationality", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.AuxNationality, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "AuxRank", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.AuxRank, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "AuxSeasonal", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.AuxSeasonal, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "AuxVessel", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.AuxVessel, 0, 0, 3);
			// Bank and the other plain Byte fields of the audit log (Budget, CrewAcc, FixedAsset,
			// Inactive and more) are non-nullable, so an audit row cannot leave them empty.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Bank", typeof(System.Byte), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.Bank, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "BdpId", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.BdpId, 6, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Budget", typeof(System.Byte), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.Budget, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "BudgetNode", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.BudgetNode, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "BudgetSuffix", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.BudgetSuffix, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "CalcType", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.CalcType, 6, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "ChdHfmc1", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.ChdHfmc1, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "ChdHfmc3", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.ChdHfmc3, 0, 0, 3);
			// ChdId is the second primary-key field here, so an audit row is identified by
			// AccountId plus ChdId. The chart detail entity uses AccId plus ChhId instead.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "ChdId", typeof(System.String), true, false, false, false, (int)ChartDetailAuditLogFieldIndex.ChdId, 12, 0, 0);
			// ChhId is required and up to 12 characters, but both its key and foreign-key flags
			// are false, so it plays no key role in the audit log.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "ChhId", typeof(System.String), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.ChhId, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "CrewAcc", typeof(System.Byte), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.CrewAcc, 0, 0, 3);
			// Currency keeps a 3-character limit and CurrencyType a 1-character limit, the same
			// sizes as CurId and ChdCurrType in the entity. Here, however, neither field is a
			// foreign key.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Currency", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.Currency, 3, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "CurrencyType", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.CurrencyType, 1, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "DebtorsAcc", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.DebtorsAcc, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "DeprecAccumAcc", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.DeprecAccumAcc, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "DeprecChgAcc", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.DeprecChgAcc, 12, 0, 0);
			// DeprecRate has the same Nullable<Single> type and precision 24 as ChdDeprecRate in
			// the entity.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "DeprecRate", typeof(System.Nullable<System.Single>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.DeprecRate, 0, 0, 24);
			// DeprecType is a plain nullable 12-character string here, while the entity's
			// ChdDeprecType is registered as a foreign key.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "DeprecType", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.DeprecType, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Description", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.Description, 30, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "ExceptCost", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.ExceptCost, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "FixedAsset", typeof(System.Byte), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.FixedAsset, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Inactive", typeof(System.Byte), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.Inactive, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Level", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.Level, 0, 0, 10);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "OtherBudgetNode", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.OtherBudgetNode, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Parent", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.Parent, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Posting", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.Posting, 1, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "PurchaseOrder", typeof(System.Byte), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.PurchaseOrder, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Rechargeable", typeof(System.Byte), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.Rechargeable, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "ReportDescription", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.ReportDescription, 30, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "RevalExch", typeof(System.Byte), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.RevalExch, 0, 0, 3);
			// In this method the calls run in alphabetical order of field name, which is why
			// Rowguid sits between RevalExch and SalesInvAcc. Each call passes its enum index
			// explicitly, so a field's slot comes from that value, not from where the call
			// appears.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "SalesInvAcc", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.SalesInvAcc, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Sequence", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.Sequence, 0, 0, 10);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "SName", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.SName, 12, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Spare3", typeof(System.Byte), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.Spare3, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Spare4", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.Spare4, 18, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "TCharter", typeof(System.Byte), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.TCharter, 0, 0, 3);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Type", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.Type, 1, 0, 0);
			// Update and UpdatedOn are both required DateTime fields. The audit log therefore has
			// two timestamps, while the entity registers only ChdUpdatedOn.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Update", typeof(System.DateTime), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.Update, 0, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "UpdatedBy", typeof(System.String), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.UpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "UpdatedOn", typeof(System.DateTime), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.UpdatedOn, 0, 0, 0);
			// UpdateType is a required string of up to 6 characters, and no field registered for
			// the entity carries this name.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "UpdateType", typeof(System.String), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.UpdateType, 6, 0, 0);
			// UserName is nullable and allows 256 characters, the longest string in either method.
			// UpdatedBy, by contrast, is required and capped at 20.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "UserName", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.UserName, 256, 0, 0);
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "VesselSubAcc", typeof(System.Byte), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.VesselSubAcc, 0, 0, 3);
			// VoyAccGroup is registered as a nullable one-character string, so its declared type
			// is String rather than the VoyageGroupTypeEnum used by the entity's ChdVoyAccGroup.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "VoyAccGroup", typeof(System.String), false, false, false, true, (int)ChartDetailAuditLogFieldIndex.VoyAccGroup, 1, 0, 0);
			// Voyage, a required byte, ends the audit field list. A member added to
			// ChartDetailAuditLogFieldIndex gets no metadata from this method unless it also gets
			// its own call here.
			base.AddElementFieldInfo("ChartDetailAuditLogEntity", "Voyage", typeof(System.Byte), false, false, false, false, (int)ChartDetailAuditLogFieldIndex.Voyage, 0, 0, 3);
		}
	}
}
