/*
 * Registers, with the LLBLGen Pro runtime's field-info base class, the per-field metadata of six
 * elements: ChartMasterDetailEntity, ChartMasterHeaderEntity, ChartMasterLinkEntity,
 * CHRTReceivableEntity, ClientAccountMasterEntity and ClientChartAuditLogEntity. Each Init method
 * follows the same two-step pattern. It first ties the element's field-index enum to its element
 * name, then makes one AddElementFieldInfo call per field. Each call gives the .NET type, the
 * primary-key, foreign-key, read-only and nullable flags, the enum slot, the maximum length, the
 * scale and the precision. The element-name string is passed to every call in a method, so it must
 * be spelled identically in all of them for the fields to land under one element.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Lookup/Reflection helper class, which contains the Field information for all Elements defined in the project.</summary>
    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
        /// <summary>Method which initializes the internal datastores for ChartMasterDetailElement</summary>
        private void InitChartMasterDetailEntityInfos()
        {
            // Binds ChartMasterDetailFieldIndex to the name "ChartMasterDetailEntity" before any
            // field is described. Every call that follows repeats that exact string. A field
            // registered under a differently spelled name would not be attached to this element.
            base.AddFieldIndexEnumForElementName(typeof(ChartMasterDetailFieldIndex), "ChartMasterDetailEntity");
            // After the type, the arguments are: primary key, foreign key, read-only, nullable,
            // the enum member cast to int, maximum length, scale and precision. AccId is a
            // required string of at most 12 characters with scale and precision 0, which is how
            // every string field in this file sets its last two arguments.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "AccId", typeof(global::System.String), false, false, false, false,  (int)ChartMasterDetailFieldIndex.AccId, 12, 0, 0);
            // BdpId differs from a required string only in its fourth boolean being true. Strings
            // have no Nullable<> wrapper because System.String is a reference type, so this flag
            // alone marks them as optional. The read-only flag, the third boolean, is false for
            // every field in this file.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "BdpId", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.BdpId, 6, 0, 0);
            // Optional Int32 fields use length 0, because length applies only to strings, and
            // precision 10, the digit count of Int32.MaxValue (2147483647). In this file the
            // nullable flag of every value-type field matches whether its declared type is wrapped
            // in Nullable<>. CmdAccReportLevel, CmdAccReportSeq, CmdLevel and CmdSeq share this
            // exact shape.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAccOrder", typeof(global::System.Nullable<System.Int32>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAccOrder, 0, 0, 10);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAccReportLevel", typeof(global::System.Nullable<System.Int32>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAccReportLevel, 0, 0, 10);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAccReportSeq", typeof(global::System.Nullable<System.Int32>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAccReportSeq, 0, 0, 10);
            // CmdAltRevalAccount is one of several optional 12-character account-style strings on
            // this element, alongside CmdDeprecAccumAcc, CmdDeprecChgAcc, CmdParent and CmdSname.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAltRevalAccount", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAltRevalAccount, 12, 0, 0);
            // Byte fields use precision 3, enough digits for the byte range 0 to 255. CmdAux and
            // the CmdAux* fields that follow it are all optional bytes with identical flags.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAux", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAux, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAuxClaims", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAuxClaims, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAuxGen1", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAuxGen1, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAuxgen2", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAuxgen2, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAuxgen3", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAuxgen3, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAuxNationality", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAuxNationality, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAuxRank", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAuxRank, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAuxSeasonal", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAuxSeasonal, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdAuxVessel", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdAuxVessel, 0, 0, 3);
            // CmdBank is the first required byte, a plain System.Byte with the nullable flag
            // false. CmdBudget, CmdCrewAcc, CmdFixedAsset, CmdInactive, CmdPo, CmdRechargeable,
            // CmdRevalEx, CmdSpare3, CmdTcharter, CmdVesSubAcc and CmtalteFen are registered the
            // same way.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdBank", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdBank, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdBudget", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdBudget, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdBudgetSuff", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdBudgetSuff, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdBudNode", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdBudNode, 0, 0, 3);
            // CmdCalcType is an optional string of up to 6 characters, the same length given to
            // BdpId.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdCalcType", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdCalcType, 6, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdCrewAcc", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdCrewAcc, 0, 0, 3);
            // CmdCurrType has a maximum length of 1, so it holds at most a single character.
            // CmdPosting, CmdType and CmdVoyAccGroup are declared identically.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdCurrType", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdCurrType, 1, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdDebtorsAcc", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdDebtorsAcc, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdDeprecAccumAcc", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdDeprecAccumAcc, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdDeprecChgAcc", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdDeprecChgAcc, 12, 0, 0);
            // Single fields get scale 0 and precision 24. ChrAdvanceRate on CHRTReceivableEntity
            // is described the same way, so the two floating-point fields in this file match.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdDeprecRate", typeof(global::System.Nullable<System.Single>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdDeprecRate, 0, 0, 24);
            // CmdDeprecType is flagged as a foreign key (second boolean true) and is also
            // nullable, so a detail row may leave it unset. Its length of 12 matches the
            // account-style strings around it.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdDeprecType", typeof(global::System.String), false, true, false, true,  (int)ChartMasterDetailFieldIndex.CmdDeprecType, 12, 0, 0);
            // CmdDesc and CmdDescRep both allow 30 characters, the description length also used by
            // the header, link and account-master elements.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdDesc", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdDesc, 30, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdDescRep", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdDescRep, 30, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdExcptCost", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdExcptCost, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdFixedAsset", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdFixedAsset, 0, 0, 3);
            // CmdId is this element's only primary-key field (first boolean true). Every key field
            // in this file pairs the key flag with nullable false.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdId", typeof(global::System.String), true, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdId, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdInactive", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdInactive, 0, 0, 3);
            // Boolean fields pass 0 for length, scale and precision, as do the DateTime and Guid
            // fields, because none of those size settings applies to such types.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdIntercompany", typeof(global::System.Nullable<System.Boolean>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdIntercompany, 0, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdLevel", typeof(global::System.Nullable<System.Int32>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdLevel, 0, 0, 10);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdOtherBudNode", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdOtherBudNode, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdParent", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdParent, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdPo", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdPo, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdPosting", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdPosting, 1, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdRechargeable", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdRechargeable, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdRevalEx", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdRevalEx, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdSalesInvAcc", typeof(global::System.Nullable<System.Byte>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdSalesInvAcc, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdSeq", typeof(global::System.Nullable<System.Int32>), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdSeq, 0, 0, 10);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdSname", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdSname, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdSpare3", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdSpare3, 0, 0, 3);
            // CmdSpare4 is an optional string of up to 18 characters, a length no other field in
            // this file uses.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdSpare4", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdSpare4, 18, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdTcharter", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdTcharter, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdType", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdType, 1, 0, 0);
            // CmdUpdatedBy (20 characters) and CmdUpdatedOn are both required, so the metadata
            // expects every detail row to record who last changed it and when. The header, link
            // and audit-log elements register their own updated-by and updated-on pair with the
            // same length and flags.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdUpdatedBy", typeof(global::System.String), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdUpdatedBy, 20, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdUpdatedOn", typeof(global::System.DateTime), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdUpdatedOn, 0, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdVesSubAcc", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmdVesSubAcc, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmdVoyAccGroup", typeof(global::System.String), false, false, false, true,  (int)ChartMasterDetailFieldIndex.CmdVoyAccGroup, 1, 0, 0);
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmtalteFen", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterDetailFieldIndex.CmtalteFen, 0, 0, 3);
            // CmhId here is a required foreign key of 12 characters. That is the same length as
            // the CmhId primary key registered for ChartMasterHeaderEntity below, so any header id
            // fits this field.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CmhId", typeof(global::System.String), false, true, false, false,  (int)ChartMasterDetailFieldIndex.CmhId, 12, 0, 0);
            // CurId is a nullable foreign key of at most 3 characters. CHRTReceivableEntity also
            // declares a 3-character CurId, but that one has its foreign-key flag false.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "CurId", typeof(global::System.String), false, true, false, true,  (int)ChartMasterDetailFieldIndex.CurId, 3, 0, 0);
            // Rowguid is a required Guid with all size arguments 0. The enum member is passed
            // explicitly, so its place last in the call list does not decide its slot; the same
            // holds for every field in every method here.
            base.AddElementFieldInfo("ChartMasterDetailEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false,  (int)ChartMasterDetailFieldIndex.Rowguid, 0, 0, 0);
        }
        
        /// <summary>Method which initializes the internal datastores for ChartMasterHeaderElement</summary>
        private void InitChartMasterHeaderEntityInfos()
        {
            // Uses the same two-step pattern for ChartMasterHeaderEntity with its own enum. Most
            // of this element's fields are optional 12-character strings.
            base.AddFieldIndexEnumForElementName(typeof(ChartMasterHeaderFieldIndex), "ChartMasterHeaderEntity");
            // CmhAccAccruedCharges starts a run of optional 12-character strings that ends at
            // CmhAccVoyagesIp, all with identical flags. Adding another field of this kind needs a
            // new ChartMasterHeaderFieldIndex member and one more call of this shape.
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccAccruedCharges", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccAccruedCharges, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccAccruedVoyExp", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccAccruedVoyExp, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccAccruedWages", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccAccruedWages, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccAgentAccruals", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccAgentAccruals, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccAgents", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccAgents, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccagentsuspense", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccagentsuspense, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccBunkerInvent", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccBunkerInvent, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccBunkerUsage", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccBunkerUsage, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAcccashaccrual", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAcccashaccrual, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccCharges", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccCharges, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccClearCob", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccClearCob, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccClientRecharge", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccClientRecharge, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccCreditors", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccCreditors, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAcccrwintermediary", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAcccrwintermediary, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAcccrwtaccrual", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAcccrwtaccrual, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAcccrwwaccrual", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAcccrwwaccrual, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccDebtorControl", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccDebtorControl, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccDebtors", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccDebtors, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccdisbaccrual", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccdisbaccrual, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccEntitySuspense", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccEntitySuspense, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccExMcdiff", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccExMcdiff, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccFreight", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccFreight, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccGroupCrcontrol", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccGroupCrcontrol, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccGroupDrcontrol", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccGroupDrcontrol, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccGroupRecharge", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccGroupRecharge, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccInvAccr", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccInvAccr, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccluboilinventory", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccluboilinventory, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccOrdAccr", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccOrdAccr, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccpaintinventory", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccpaintinventory, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccPfpayables", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccPfpayables, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccRetEarn", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccRetEarn, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccsafetyservice", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccsafetyservice, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccsafetystores", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccsafetystores, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccsdryaccrual", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccsdryaccrual, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAcctax1", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAcctax1, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAcctax2", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAcctax2, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAcctax3", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAcctax3, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccVatin", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccVatin, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccVatout", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccVatout, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccvesselcash", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccvesselcash, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccVesselRecharge", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccVesselRecharge, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhAccVoyagesIp", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhAccVoyagesIp, 12, 0, 0);
            // CmhBudgetSuff is an optional Int32 with precision 10. The detail element's
            // CmdBudgetSuff is an optional byte with precision 3, so the two similarly named
            // fields differ in type.
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhBudgetSuff", typeof(global::System.Nullable<System.Int32>), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhBudgetSuff, 0, 0, 10);
            // CmhBudgetSuffixE, CmhBudgetSuffixL and CmhBudgetSuffixS are one-character optional
            // strings. The CmhSuffixEDesc, CmhSuffixLDesc and CmhSuffixSDesc fields below allow 20
            // characters each.
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhBudgetSuffixE", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhBudgetSuffixE, 1, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhBudgetSuffixL", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhBudgetSuffixL, 1, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhBudgetSuffixS", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhBudgetSuffixS, 1, 0, 0);
            // CmhChartType, CmhCoyGroup and CmhCoyType are optional one-character strings, the
            // same shape as the detail element's CmdType.
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhChartType", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhChartType, 1, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhCoyGroup", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhCoyGroup, 1, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhCoyType", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhCoyType, 1, 0, 0);
            // CmhDeleted is an optional Boolean, so three states are storable: true, false or
            // null.
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhDeleted", typeof(global::System.Nullable<System.Boolean>), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhDeleted, 0, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhDesc", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhDesc, 30, 0, 0);
            // CmhId is the header's single primary key, a required string of at most 12
            // characters.
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhId", typeof(global::System.String), true, false, false, false,  (int)ChartMasterHeaderFieldIndex.CmhId, 12, 0, 0);
            // CmhRenumber is the only required byte on the header; every other non-string field
            // here except the updated-on date and Rowguid is optional.
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhRenumber", typeof(global::System.Byte), false, false, false, false,  (int)ChartMasterHeaderFieldIndex.CmhRenumber, 0, 0, 3);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhSuffixEDesc", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhSuffixEDesc, 20, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhSuffixLDesc", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhSuffixLDesc, 20, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhSuffixSDesc", typeof(global::System.String), false, false, false, true,  (int)ChartMasterHeaderFieldIndex.CmhSuffixSDesc, 20, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhUpdatedBy", typeof(global::System.String), false, false, false, false,  (int)ChartMasterHeaderFieldIndex.CmhUpdatedBy, 20, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "CmhUpdatedOn", typeof(global::System.DateTime), false, false, false, false,  (int)ChartMasterHeaderFieldIndex.CmhUpdatedOn, 0, 0, 0);
            base.AddElementFieldInfo("ChartMasterHeaderEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false,  (int)ChartMasterHeaderFieldIndex.Rowguid, 0, 0, 0);
        }
        
        /// <summary>Method which initializes the internal datastores for ChartMasterLinkElement</summary>
        private void InitChartMasterLinkEntityInfos()
        {
            // Registers ChartMasterLinkEntity, which has a single key field and otherwise mostly
            // strings.
            base.AddFieldIndexEnumForElementName(typeof(ChartMasterLinkFieldIndex), "ChartMasterLinkEntity");
            base.AddElementFieldInfo("ChartMasterLinkEntity", "ChdAccDesc", typeof(global::System.String), false, false, false, true,  (int)ChartMasterLinkFieldIndex.ChdAccDesc, 30, 0, 0);
            // ChdAccId and ChhId are required 12-character strings, but neither is flagged as a
            // key or foreign key, so they are plain required columns in this metadata.
            base.AddElementFieldInfo("ChartMasterLinkEntity", "ChdAccId", typeof(global::System.String), false, false, false, false,  (int)ChartMasterLinkFieldIndex.ChdAccId, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterLinkEntity", "ChhId", typeof(global::System.String), false, false, false, false,  (int)ChartMasterLinkFieldIndex.ChhId, 12, 0, 0);
            // CmhAccdesc and CmhAccid are optional strings of 30 and 12 characters, matching the
            // description and identifier lengths used on the other chart elements.
            base.AddElementFieldInfo("ChartMasterLinkEntity", "CmhAccdesc", typeof(global::System.String), false, false, false, true,  (int)ChartMasterLinkFieldIndex.CmhAccdesc, 30, 0, 0);
            base.AddElementFieldInfo("ChartMasterLinkEntity", "CmhAccid", typeof(global::System.String), false, false, false, true,  (int)ChartMasterLinkFieldIndex.CmhAccid, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterLinkEntity", "CmhChartType", typeof(global::System.String), false, false, false, true,  (int)ChartMasterLinkFieldIndex.CmhChartType, 1, 0, 0);
            // On this element CmhId is an optional plain string with no foreign-key flag, whereas
            // on ChartMasterDetailEntity the same name is a required foreign key. Field info
            // looked up by name therefore has to be read per element.
            base.AddElementFieldInfo("ChartMasterLinkEntity", "CmhId", typeof(global::System.String), false, false, false, true,  (int)ChartMasterLinkFieldIndex.CmhId, 12, 0, 0);
            // CmlId is this element's only primary key: required, with a maximum length of 12.
            base.AddElementFieldInfo("ChartMasterLinkEntity", "CmlId", typeof(global::System.String), true, false, false, false,  (int)ChartMasterLinkFieldIndex.CmlId, 12, 0, 0);
            base.AddElementFieldInfo("ChartMasterLinkEntity", "CmlUpdatedBy", typeof(global::System.String), false, false, false, false,  (int)ChartMasterLinkFieldIndex.CmlUpdatedBy, 20, 0, 0);
            base.AddElementFieldInfo("ChartMasterLinkEntity", "CmlUpdatedOn", typeof(global::System.DateTime), false, false, false, false,  (int)ChartMasterLinkFieldIndex.CmlUpdatedOn, 0, 0, 0);
            base.AddElementFieldInfo("ChartMasterLinkEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false,  (int)ChartMasterLinkFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Method which initializes the internal datastores for CHRTReceivableElement</summary>
        private void InitCHRTReceivableEntityInfos()
        {
            // Registers CHRTReceivableEntity. Of the six elements here it is the only one with no
            // Rowguid field and the only one whose primary key is made of more than one field.
            base.AddFieldIndexEnumForElementName(typeof(CHRTReceivableFieldIndex), "CHRTReceivableEntity");
            base.AddElementFieldInfo("CHRTReceivableEntity", "ChrAdvanceRate", typeof(global::System.Nullable<System.Single>), false, false, false, true,  (int)CHRTReceivableFieldIndex.ChrAdvanceRate, 0, 0, 24);
            // ChrDatePayment and ChrDatePaymentAct are optional DateTime values. Every date field
            // in this file passes 0 for length, scale and precision.
            base.AddElementFieldInfo("CHRTReceivableEntity", "ChrDatePayment", typeof(global::System.Nullable<System.DateTime>), false, false, false, true,  (int)CHRTReceivableFieldIndex.ChrDatePayment, 0, 0, 0);
            base.AddElementFieldInfo("CHRTReceivableEntity", "ChrDatePaymentAct", typeof(global::System.Nullable<System.DateTime>), false, false, false, true,  (int)CHRTReceivableFieldIndex.ChrDatePaymentAct, 0, 0, 0);
            // ChrInt is one of three primary-key fields, with CoyId and InhVoucher. The three
            // together form the key, and each is registered as non-nullable. As a plain Int32 it
            // uses precision 10, like the optional Int32 fields elsewhere.
            base.AddElementFieldInfo("CHRTReceivableEntity", "ChrInt", typeof(global::System.Int32), true, false, false, false,  (int)CHRTReceivableFieldIndex.ChrInt, 0, 0, 10);
            // Decimal amounts use precision 19 and scale 4. That allows up to 19 digits, 4 of them
            // after the point, which leaves 15 before it, so the largest value is
            // 999999999999999.9999. ChrPaymentCurr repeats the same shape.
            base.AddElementFieldInfo("CHRTReceivableEntity", "ChrPaymentBase", typeof(global::System.Nullable<System.Decimal>), false, false, false, true,  (int)CHRTReceivableFieldIndex.ChrPaymentBase, 0, 4, 19);
            base.AddElementFieldInfo("CHRTReceivableEntity", "ChrPaymentCurr", typeof(global::System.Nullable<System.Decimal>), false, false, false, true,  (int)CHRTReceivableFieldIndex.ChrPaymentCurr, 0, 4, 19);
            // ChrPaymentId and ChrPaymentOrigId are optional 12-character strings without key
            // flags.
            base.AddElementFieldInfo("CHRTReceivableEntity", "ChrPaymentId", typeof(global::System.String), false, false, false, true,  (int)CHRTReceivableFieldIndex.ChrPaymentId, 12, 0, 0);
            base.AddElementFieldInfo("CHRTReceivableEntity", "ChrPaymentOrigId", typeof(global::System.String), false, false, false, true,  (int)CHRTReceivableFieldIndex.ChrPaymentOrigId, 12, 0, 0);
            // ChrPort and ChrText allow up to 50 characters, longer than the identifier strings
            // around them.
            base.AddElementFieldInfo("CHRTReceivableEntity", "ChrPort", typeof(global::System.String), false, false, false, true,  (int)CHRTReceivableFieldIndex.ChrPort, 50, 0, 0);
            // ChrStatus is an optional Int16. Its precision of 5 is the digit count of
            // Int16.MaxValue, 32767.
            base.AddElementFieldInfo("CHRTReceivableEntity", "ChrStatus", typeof(global::System.Nullable<System.Int16>), false, false, false, true,  (int)CHRTReceivableFieldIndex.ChrStatus, 0, 0, 5);
            base.AddElementFieldInfo("CHRTReceivableEntity", "ChrText", typeof(global::System.String), false, false, false, true,  (int)CHRTReceivableFieldIndex.ChrText, 50, 0, 0);
            // CoyId, the second key field, is capped at 4 characters, the shortest key length in
            // this file.
            base.AddElementFieldInfo("CHRTReceivableEntity", "CoyId", typeof(global::System.String), true, false, false, false,  (int)CHRTReceivableFieldIndex.CoyId, 4, 0, 0);
            base.AddElementFieldInfo("CHRTReceivableEntity", "CurId", typeof(global::System.String), false, false, false, true,  (int)CHRTReceivableFieldIndex.CurId, 3, 0, 0);
            // InhAgentAccount and InhDloyVoucher are optional 12-character strings with no key or
            // foreign-key flag.
            base.AddElementFieldInfo("CHRTReceivableEntity", "InhAgentAccount", typeof(global::System.String), false, false, false, true,  (int)CHRTReceivableFieldIndex.InhAgentAccount, 12, 0, 0);
            base.AddElementFieldInfo("CHRTReceivableEntity", "InhDloyVoucher", typeof(global::System.String), false, false, false, true,  (int)CHRTReceivableFieldIndex.InhDloyVoucher, 12, 0, 0);
            // InhVoucher, the third key field, allows 8 characters. It is the last call in this
            // method, so this element has no Rowguid entry.
            base.AddElementFieldInfo("CHRTReceivableEntity", "InhVoucher", typeof(global::System.String), true, false, false, false,  (int)CHRTReceivableFieldIndex.InhVoucher, 8, 0, 0);
        }

        /// <summary>Method which initializes the internal datastores for ClientAccountMasterElement</summary>
        private void InitClientAccountMasterEntityInfos()
        {
            // Registers ClientAccountMasterEntity with one key, CamId, an account number and
            // description, an active flag, and created and updated fields.
            base.AddFieldIndexEnumForElementName(typeof(ClientAccountMasterFieldIndex), "ClientAccountMasterEntity");
            // CamAccNo (12 characters) and CamDesc (30 characters) are required. On this element
            // the created-by and updated-by strings and both dates are optional, unlike the chart
            // elements, where the updated pair is required.
            base.AddElementFieldInfo("ClientAccountMasterEntity", "CamAccNo", typeof(global::System.String), false, false, false, false,  (int)ClientAccountMasterFieldIndex.CamAccNo, 12, 0, 0);
            // CamActive is a required Boolean, so a null value is not allowed for it in this
            // metadata.
            base.AddElementFieldInfo("ClientAccountMasterEntity", "CamActive", typeof(global::System.Boolean), false, false, false, false,  (int)ClientAccountMasterFieldIndex.CamActive, 0, 0, 0);
            base.AddElementFieldInfo("ClientAccountMasterEntity", "CamCreatedBy", typeof(global::System.String), false, false, false, true,  (int)ClientAccountMasterFieldIndex.CamCreatedBy, 20, 0, 0);
            base.AddElementFieldInfo("ClientAccountMasterEntity", "CamDesc", typeof(global::System.String), false, false, false, false,  (int)ClientAccountMasterFieldIndex.CamDesc, 30, 0, 0);
            // CamId is the sole primary key, a required string of up to 12 characters.
            base.AddElementFieldInfo("ClientAccountMasterEntity", "CamId", typeof(global::System.String), true, false, false, false,  (int)ClientAccountMasterFieldIndex.CamId, 12, 0, 0);
            base.AddElementFieldInfo("ClientAccountMasterEntity", "CamUpdatedBy", typeof(global::System.String), false, false, false, true,  (int)ClientAccountMasterFieldIndex.CamUpdatedBy, 20, 0, 0);
            // CamUpdatedOn and CatCreatedOn are optional DateTime values, so either may be null on
            // an account-master row.
            base.AddElementFieldInfo("ClientAccountMasterEntity", "CamUpdatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true,  (int)ClientAccountMasterFieldIndex.CamUpdatedOn, 0, 0, 0);
            base.AddElementFieldInfo("ClientAccountMasterEntity", "CatCreatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true,  (int)ClientAccountMasterFieldIndex.CatCreatedOn, 0, 0, 0);
            // Rowguid is a required Guid with all size arguments 0, as on the three chart elements
            // above.
            base.AddElementFieldInfo("ClientAccountMasterEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false,  (int)ClientAccountMasterFieldIndex.Rowguid, 0, 0, 0);
        }
        
        /// <summary>Method which initializes the internal datastores for ClientChartAuditLogElement</summary>
        private void InitClientChartAuditLogEntityInfos()
        {
            // Registers ClientChartAuditLogEntity. Its single key is CcaId, and it has two foreign
            // keys, CceId and RoleIdentifier.
            base.AddFieldIndexEnumForElementName(typeof(ClientChartAuditLogFieldIndex), "ClientChartAuditLogEntity");
            // CcaEventDesc is required and allows up to 500 characters, the longest string limit
            // in this file.
            base.AddElementFieldInfo("ClientChartAuditLogEntity", "CcaEventDesc", typeof(global::System.String), false, false, false, false,  (int)ClientChartAuditLogFieldIndex.CcaEventDesc, 500, 0, 0);
            // CcaId is the only primary key, a required string of at most 12 characters.
            base.AddElementFieldInfo("ClientChartAuditLogEntity", "CcaId", typeof(global::System.String), true, false, false, false,  (int)ClientChartAuditLogFieldIndex.CcaId, 12, 0, 0);
            base.AddElementFieldInfo("ClientChartAuditLogEntity", "CcaUpdatedBy", typeof(global::System.String), false, false, false, false,  (int)ClientChartAuditLogFieldIndex.CcaUpdatedBy, 20, 0, 0);
            // CcaUpdatedOn is a required DateTime while CcaUpdatedUtc is optional, so a row can
            // have the first set and the second null.
            base.AddElementFieldInfo("ClientChartAuditLogEntity", "CcaUpdatedOn", typeof(global::System.DateTime), false, false, false, false,  (int)ClientChartAuditLogFieldIndex.CcaUpdatedOn, 0, 0, 0);
            base.AddElementFieldInfo("ClientChartAuditLogEntity", "CcaUpdatedUtc", typeof(global::System.Nullable<System.DateTime>), false, false, false, true,  (int)ClientChartAuditLogFieldIndex.CcaUpdatedUtc, 0, 0, 0);
            // CceId is a required foreign key of 12 characters. RoleIdentifier below is a foreign
            // key that may be null and allows up to 20 characters.
            base.AddElementFieldInfo("ClientChartAuditLogEntity", "CceId", typeof(global::System.String), false, true, false, false,  (int)ClientChartAuditLogFieldIndex.CceId, 12, 0, 0);
            // ClhId is required but has no key or foreign-key flag.
            base.AddElementFieldInfo("ClientChartAuditLogEntity", "ClhId", typeof(global::System.String), false, false, false, false,  (int)ClientChartAuditLogFieldIndex.ClhId, 12, 0, 0);
            base.AddElementFieldInfo("ClientChartAuditLogEntity", "RoleIdentifier", typeof(global::System.String), false, true, false, true,  (int)ClientChartAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
            // Rowguid closes this element with the same required Guid registration used by five of
            // the six elements here.
            base.AddElementFieldInfo("ClientChartAuditLogEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false,  (int)ClientChartAuditLogFieldIndex.Rowguid, 0, 0, 0);
        }
    }
}
