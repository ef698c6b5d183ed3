/*
 * Registers column metadata with LLBLGen's field-info provider for three read-only typed views,
 * each shaped like a stored-procedure result set, so the runtime can map result columns to typed
 * fields. Each method first binds a field-index enum type to a view's element name. It then adds
 * one field-info entry per column, giving the CLR type, four flags, the enum position, and then
 * max length, scale and precision. The element name string is the shared key, so it must match
 * exactly within each method. The three methods write separate element names into the base
 * provider's registry and do not call or depend on each other.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
    {
        /// <summary>
        /// Registers the typed view for the first result set: 49 columns, mostly strings plus
        /// nullable dates, integers and booleans. The enum binding comes first, then one entry per
        /// column in enum order. Every column uses the same flag pattern, false, false, true,
        /// false. In LLBLGen's field-info order these flags are primary key, foreign key, read-only
        /// and nullable, so each column is registered as read-only and as neither a key nor
        /// nullable.
        /// </summary>
        private void InitProcSsftpCrwgetNanmanagerDetailsResultTypedViewInfos()
        {
            // Binds the field-index enum to this element name so that lookups by name resolve to
            // the enum's positions. If the name string here differed from the one used in the
            // entries below, the enum and the field entries would be keyed under different views.
            base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex), @"ProcSsftpCrwgetNanmanagerDetailsResultTypedView");
            // The trailing numbers are max length, scale and precision. For a string column only
            // the first matters: 12 caps the text at 12 characters, and scale and precision stay
            // 0. Many identifier columns in all three views use this same length of 12.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"ServiceId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ServiceId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"BerthId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.BerthId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"CrewId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.CrewId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"VesselId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.VesselId, 12, 0, 0);
            // Length 60 fits a name-style text column. The same length is used for the last-vessel
            // name column and the crew name columns of the third view, so values move between
            // these views without truncation.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"VesselName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.VesselName, 60, 0, 0);
            // A short code column of 6 characters. The later nationality code uses the same
            // length, while the vessel general type column further down allows only 2.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"VesselType", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.VesselType, 6, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"FirstName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.FirstName, 60, 0, 0);
            // Surname allows 100 characters while the first and middle names allow 60. In the
            // third view the widths are reversed: the middle-names column is 100 and the surname
            // is 60. Any code copying names between the two views has to respect the narrower
            // limit.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"Surname", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.Surname, 100, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"MiddleName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.MiddleName, 60, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"BudgetedRankDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.BudgetedRankDesc, 255, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"RankId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.RankId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"RankIdBudgeted", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.RankIdBudgeted, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"Nat", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.Nat, 6, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"NatDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NatDesc, 50, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"RelieverId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.RelieverId, 12, 0, 0);
            // Date columns are typed as nullable DateTime with length, scale and precision all 0,
            // because none of those sizes apply to a date value. The null case therefore comes
            // through as a CLR null rather than a default date.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"StartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.StartDate, 0, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"EndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.EndDate, 0, 0, 0);
            // Integer columns are nullable Int32 with precision 10. That is the digit count of
            // Int32.MaxValue, 2,147,483,647. Scale stays 0 since integers have no fractional
            // digits, and max length is 0 because it applies only to text.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"ContractLength", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ContractLength, 0, 0, 10);
            // A 48-character unit label that travels next to the integer length column above. Its
            // counterpart in the third view is also registered at length 48.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"ContractLengthUnit", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ContractLengthUnit, 48, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"PlanningStatusId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.PlanningStatusId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"ContractType", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ContractType, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"ContractCompany", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ContractCompany, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"SetRelieving", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.SetRelieving, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"LineupJoiner", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.LineupJoiner, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"LineupLeaver", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.LineupLeaver, 12, 0, 0);
            // Another nullable Int32 with precision 10. The CLR type is nullable, yet it is
            // registered with the same nullable flag of false as every other column in this file.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"ServiceActiveStatus", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ServiceActiveStatus, 0, 0, 10);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"AsnId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.AsnId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"NanresponseStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NanresponseStatus, 20, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"NanrejectId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NanrejectId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"NanrejectReason", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NanrejectReason, 100, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"Nanexpiry", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.Nanexpiry, 0, 0, 0);
            // The longest text column in this view at 510 characters. Values longer than this
            // exceed the registered max length.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"Nannotes", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.Nannotes, 510, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"NanresponseDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NanresponseDate, 0, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"NanadditionalInfo", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NanadditionalInfo, 255, 0, 0);
            // Planning notes allow 256 characters, matching the notes text column of the third
            // view, which is also 256.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"PlanningNotes", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.PlanningNotes, 256, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"LineupDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.LineupDescription, 64, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"ContractId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ContractId, 12, 0, 0);
            // A nullable integer status column, registered with precision 10 like the other Int32
            // columns.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"OverlapingCrewApprovalStatus", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.OverlapingCrewApprovalStatus, 0, 0, 10);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"CurrentStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.CurrentStatus, 50, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"LastContacted", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.LastContacted, 0, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"LastVesselName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.LastVesselName, 60, 0, 0);
            // Only 2 characters, the narrowest string in this view.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"VesselGenType", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.VesselGenType, 2, 0, 0);
            // Boolean columns are nullable Boolean with 0, 0, 0 for length, scale and precision.
            // None of those apply, and a missing value comes back as null rather than false.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"IsFowardPlanningApplicable", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.IsFowardPlanningApplicable, 0, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"IsUserAccessToPlan", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.IsUserAccessToPlan, 0, 0, 0);
            // A 15-character short code, one of the few string widths that appears only once in
            // this file.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"BudgetedRankShortCode", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.BudgetedRankShortCode, 15, 0, 0);
            // A 20-character text column. The response status column above uses the same 20.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"Pcn", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.Pcn, 20, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"NansentDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NansentDate, 0, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"MoblisationCellId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.MoblisationCellId, 12, 0, 0);
            // The last entry of this view. Its enum position must be the final member of the first
            // view's field-index enum, because each entry takes its index from the cast of its own
            // enum member.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetNanmanagerDetailsResultTypedView", @"MoblisationCellDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.MoblisationCellDesc, 255, 0, 0);
        }

        /// <summary>
        /// Registers the second, five-column typed view. Its only numeric column is a decimal. The
        /// method follows the same pattern as the others: bind the enum, then add read-only entries
        /// keyed by this element name.
        /// </summary>
        private void InitProcSsftpCrwgetPayscaleItemValuesResultTypedViewInfos()
        {
            // Binds the second view's field-index enum. This view has its own element name, so a
            // column name it shares with another view, such as the one below it, does not collide.
            base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex), @"ProcSsftpCrwgetPayscaleItemValuesResultTypedView");
            // A string column capped at 10 characters, not the 12 used for the identifier columns.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPayscaleItemValuesResultTypedView", @"ColNo", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex.ColNo, 10, 0, 0);
            // Decimal column with scale 2 and precision 18, that is, 18 digits in total with 2
            // after the point. For example, 1234.56 fits, and the largest magnitude is
            // 9,999,999,999,999,999.99, which has 16 digits before the point. The max length is 0
            // because it applies only to text.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPayscaleItemValuesResultTypedView", @"Value", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex.Value, 0, 2, 18);
            // Has the same name and length as a column in the third view. Each is registered under
            // its own element name, so the two entries stay separate.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPayscaleItemValuesResultTypedView", @"PswId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex.PswId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPayscaleItemValuesResultTypedView", @"PsnId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex.PsnId, 12, 0, 0);
            // The widest text in this view at 32 characters, and its last entry. The enum
            // positions 0 through 4 come from the casts, not from the call order.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPayscaleItemValuesResultTypedView", @"PsnCode", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex.PsnCode, 32, 0, 0);
        }

        /// <summary>
        /// Registers the third and largest typed view: 64 columns covering identifiers, names,
        /// dates, integer counts and a run of nullable booleans. It follows the same
        /// enum-then-entries pattern under its own element name.
        /// </summary>
        private void InitProcSsftpCrwgetPlanningDetailsForBerthResultTypedViewInfos()
        {
            // Binds the third view's field-index enum. Every entry below casts a member of this
            // same enum type, so the index space matches the element name.
            base.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex), @"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView");
            // A 12-character identifier column, the same width as the identifier columns of the
            // first view.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SetId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SvlId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SvlId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"CrwId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrwId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"VesId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.VesId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"VtyId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.VtyId, 12, 0, 0);
            // The forename column allows 60 characters. Together with the surname (60) and middle
            // names (100) below, these widths differ from the first view's name columns.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"CrwForeName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrwForeName, 60, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"CrwSurname", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrwSurname, 60, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"CrwMiddleNames", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrwMiddleNames, 100, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"RnkId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.RnkId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"RnkIdBudgeted", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.RnkIdBudgeted, 12, 0, 0);
            // A 255-character description column, the same width as the budgeted rank description
            // of the first view.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"RnkDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.RnkDescription, 255, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"NatId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NatId, 12, 0, 0);
            // Limited to 60 characters, wider than the first view's nationality description
            // column, which allows 50.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"CntDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CntDesc, 60, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SetRelieverId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetRelieverId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"ServiceStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.ServiceStatus, 50, 0, 0);
            // A nullable date registered with zero length, scale and precision, like every other
            // date in this file.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"CrcDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrcDate, 0, 0, 0);
            // These three day-count columns are nullable Int32 with precision 10, so each can
            // carry any Int32 value or null.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"RnkExprDays", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.RnkExprDays, 0, 0, 10);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"VesTypGrpExprDays", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.VesTypGrpExprDays, 0, 0, 10);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"VshipExprDays", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.VshipExprDays, 0, 0, 10);
            // The start and end dates come as separate nullable dates. Nothing in this
            // registration relates one to the other.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SetStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetStartDate, 0, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SetEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetEndDate, 0, 0, 0);
            // An integer count with its unit text registered separately on the next line, at
            // length 48.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SetContDays", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetContDays, 0, 0, 10);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SetContractLengthUnit", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetContractLengthUnit, 48, 0, 0);
            // Text capped at 256 characters.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SntText", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SntText, 256, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"CsaId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CsaId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"LastVesName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.LastVesName, 60, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SetContractType", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetContractType, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SetContractCompany", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetContractCompany, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SetIdRelieving", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetIdRelieving, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"LnpIdJoiner", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.LnpIdJoiner, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"LnpIdLeaver", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.LnpIdLeaver, 12, 0, 0);
            // Registered as a nullable Int32 despite the Id suffix. Most identifier columns in
            // this view are 12-character strings, so code reading this field must treat it as a
            // number.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SasId", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SasId, 0, 0, 10);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"LnpDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.LnpDesc, 64, 0, 0);
            // A nullable integer count with precision 10.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"NumberOfServiceOverlap", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NumberOfServiceOverlap, 0, 0, 10);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"CcdId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CcdId, 12, 0, 0);
            // The same 12-character column name as in the second view, but registered under this
            // view's element name.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"PswId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.PswId, 12, 0, 0);
            // The first of several nullable boolean flags in this view. Each is registered with 0,
            // 0, 0 because length, scale and precision do not apply to booleans.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"IsPermenantContract", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsPermenantContract, 0, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"NotificationId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NotificationId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"NotificationResponseStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NotificationResponseStatus, 20, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"IsVesUseNanprocess", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsVesUseNanprocess, 0, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"IsVesRestrictNan", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsVesRestrictNan, 0, 0, 0);
            // Nullable integers with precision 10, registered the same way as the other Int32
            // columns.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SetPlanningSearchType", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SetPlanningSearchType, 0, 0, 10);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"ApprovalStatus", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.ApprovalStatus, 0, 0, 10);
            // Description columns in this block mix widths of 255 and 50. Each registered width is
            // the max length for that column alone.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"MobilisationCellDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.MobilisationCellDescription, 255, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"MobilisationManagerName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.MobilisationManagerName, 50, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"PlanningCellDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.PlanningCellDescription, 255, 0, 0);
            // A nullable integer with precision 10, like the other Int32 columns.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"CpdPlanRestrictType", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CpdPlanRestrictType, 0, 0, 10);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"SvlIsWagesRequired", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.SvlIsWagesRequired, 0, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"VesWagesReqType", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.VesWagesReqType, 0, 0, 10);
            // At 512 characters, the widest fixed-length text in this view.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"PhaDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.PhaDescription, 512, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"PayScaleRank", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.PayScaleRank, 255, 0, 0);
            // A nullable Int32 with precision 10, registered the same way as the count columns.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"PswYear", typeof(Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.PswYear, 0, 0, 10);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"CrwOwnerPool", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrwOwnerPool, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"IsCrewTpa", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsCrewTpa, 0, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"IsPlanningApplicable", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsPlanningApplicable, 0, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"IsRelieverLocmismatch", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsRelieverLocmismatch, 0, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"IsHighlightLocmismatch", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsHighlightLocmismatch, 0, 0, 0);
            // These four columns form a group: a 12-character id, two 50-character texts and a
            // 9-character code, each with its own max length.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"NtbrstatusId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NtbrstatusId, 12, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"NtbrsshortCode", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NtbrsshortCode, 50, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"NtbrstatusDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NtbrstatusDesc, 50, 0, 0);
            // Nine characters, the shortest string width in this view.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"NtbrcolorCode", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.NtbrcolorCode, 9, 0, 0);
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"IsCrewWagesApplicable", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsCrewWagesApplicable, 0, 0, 0);
            // The max length equals Int32.MaxValue, 2,147,483,647. This is the largest value the
            // int parameter can hold, so the length check places no practical cap on this text
            // column.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"CrewShowInSummaryNotes", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.CrewShowInSummaryNotes, 2147483647, 0, 0);
            // The final entry of the third view. Because the index comes from the cast enum
            // member, adding or reordering columns means changing the enum and this registration
            // together.
            base.AddElementFieldInfo(@"ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView", @"IsVesselPayscaleRequire", typeof(Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.IsVesselPayscaleRequire, 0, 0, 0);
        }
    }
}
