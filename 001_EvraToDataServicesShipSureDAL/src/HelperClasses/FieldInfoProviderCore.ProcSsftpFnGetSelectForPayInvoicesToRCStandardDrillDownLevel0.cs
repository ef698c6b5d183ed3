/*
 * Registers column metadata with the LLBLGen Pro field-info provider for eight typed views: a
 * pay-invoice selection result, an inter-company settlement result, a rank list, four client
 * drill-down levels and one standard drill-down level. Each private method first binds a
 * field-index enum type to an element-name string, then adds one field record per column with its
 * name, CLR type, flags, enum index, maximum length, scale and precision. The methods write only
 * into the registry kept by FieldInfoProviderBase and share no other state. Within each method the
 * enum binding comes first, and every call must repeat the identical element-name string.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implementation of the IFieldInfoProvider interface. This is the default implementation for IFieldInfoProvider elements used in queries. As the UpdateResetFlags() method needs information about the relations available in an entity which is defined by higher level classes, this class extends the class it's a field-info provider for. The methods which are not used have no implementation.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>This method is only for internal use. Initializes a (typed or 'weak') typed view called 'ProcSsftpFnGetSelectForPayInvoicesResultTypedView' in the 'ShipSureDataAccessAdapter' selfservicing framework 'Unit Test DataRetrievers' class. It defines the fields : TotalCount (Nullable&lt;Int32&gt;), AccountCount (Nullable&lt;Int32&gt;), AccountId (String), CoyId (String), InhVoucher (String), InhId (String), InhSupInv (String), InhJournalType (String), JrnShortDesc (String), AstOrigin (String), CmpId (String), CmpName (String), CopCreditDays (Nullable&lt;Int32&gt;), InhDateSupPay (Nullable&lt;DateTime&gt;), InhDateRec (Nullable&lt;DateTime&gt;), InhDateSupInv (Nullable&lt;DateTime&gt;), InhDatePost (Nullable&lt;DateTime&gt;), InhTotalCurr (Nullable&lt;Decimal&gt;), InhTotalBase (Nullable&lt;Decimal&gt;), CurId (String), UsrDisplayName (String), InhIndid (String), AstdisableRollback (Nullable&lt;Boolean&gt;), AstId (String), InhOrigin (String), InhOrder (String), AirCoy (String), TravelDate (Nullable&lt;DateTime&gt;), Bspamount (Nullable&lt;Decimal&gt;), Bspref (String), ProtasInvNum (String), SupplierTypeValue (Nullable&lt;Int32&gt;), SubPayGroup (String), Appriority (Decimal), InhDatePaid (Nullable&lt;DateTime&gt;). </summary>
		private void InitProcSsftpFnGetSelectForPayInvoicesResultTypedViewInfos()
		{
            // Binds the field-index enum to the element name that every AddElementFieldInfo call
            // below repeats. If one call spelled that string differently, its field would be filed
            // under a separate element, and lookups by this view's name would not see it. Renaming
            // the view therefore means changing this line and all thirty-five field lines
            // together.
            base.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex), "ProcSsftpFnGetSelectForPayInvoicesResultTypedView");
            // Every call in this file uses the same argument layout: element name, field name, CLR
            // type, then the primary-key, foreign-key, read-only and nullable flags, then the enum
            // index cast to int, and finally maximum length, scale and precision. Every field here
            // is marked read-only and as neither key nor foreign key. For Int32 columns the length
            // and scale are zero and the precision is 10, the digit count of Int32.MaxValue
            // (2147483647).
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "TotalCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.TotalCount, 0, 0, 10);
            // The index comes from the enum member and not from the call's position, so reordering
            // these lines leaves each field's index unchanged. Adding a member to the enum without
            // a matching call here leaves that member with no field info from this method.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "AccountCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AccountCount, 0, 0, 10);
            // For strings, the first numeric slot holds the maximum length and the scale and
            // precision stay zero. AccountId is recorded at 12 characters, the same limit as most
            // identifier columns in this view.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "AccountId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AccountId, 12, 0, 0);
            // CoyId is recorded at only 4 characters, tighter than the 12 used by AccountId,
            // InhId, CmpId, InhIndid, AstId, AirCoy and ProtasInvNum. The inter-company settlement
            // view below records CoyId at the same 4 characters.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.CoyId, 4, 0, 0);
            // InhVoucher is recorded at 8 characters, and InhSupInv on the next line at 50.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhVoucher", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhVoucher, 8, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhSupInv", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhSupInv, 50, 0, 0);
            // InhJournalType is recorded at 2 characters, and JrnShortDesc on the next line at 6.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhJournalType", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhJournalType, 2, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "JrnShortDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.JrnShortDesc, 6, 0, 0);
            // AstOrigin and CmpName are recorded at 100 characters each. CmpName uses the same 100
            // in the inter-company settlement view.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "AstOrigin", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AstOrigin, 100, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "CmpId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.CmpId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "CmpName", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.CmpName, 100, 0, 0);
            // CopCreditDays follows the same Nullable<Int32> shape as the two counts above, with
            // precision 10 and no length or scale.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "CopCreditDays", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.CopCreditDays, 0, 0, 10);
            // All date fields record zero for length, scale and precision, because none of the
            // three sizes applies to a DateTime. The same holds for the four date fields that
            // follow.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhDateSupPay", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhDateSupPay, 0, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhDateRec", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhDateRec, 0, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhDateSupInv", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhDateSupInv, 0, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhDatePost", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhDatePost, 0, 0, 0);
            // Both invoice totals are recorded with precision 19 and scale 4. That allows 19 − 4 =
            // 15 digits before the decimal point and 4 after, so 123456789012345.6789 has the
            // widest shape the metadata describes.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhTotalCurr", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhTotalCurr, 0, 4, 19);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhTotalBase", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhTotalBase, 0, 4, 19);
            // CurId is recorded at 3 characters, the same limit the level-3 drill-down view gives
            // its Currency field.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "CurId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.CurId, 3, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "UsrDisplayName", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.UsrDisplayName, 50, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhIndid", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhIndid, 12, 0, 0);
            // AstdisableRollback is a Nullable<Boolean>. Like the dates, it carries zeros in all
            // three numeric slots, since length, scale and precision do not apply to a boolean.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "AstdisableRollback", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AstdisableRollback, 0, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "AstId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AstId, 12, 0, 0);
            // InhOrigin is recorded at a single character, the shortest string in this view, while
            // InhOrder on the next line allows 20.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhOrigin", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhOrigin, 1, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhOrder", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhOrder, 20, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "AirCoy", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.AirCoy, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "TravelDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.TravelDate, 0, 0, 0);
            // Bspamount uses the same precision 19 and scale 4 as the invoice totals, so amounts
            // share one recorded shape across the view.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "Bspamount", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.Bspamount, 0, 4, 19);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "Bspref", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.Bspref, 50, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "ProtasInvNum", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.ProtasInvNum, 12, 0, 0);
            // SupplierTypeValue is another Nullable<Int32> with precision 10, matching the other
            // integer fields in the view.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "SupplierTypeValue", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.SupplierTypeValue, 0, 0, 10);
            // SubPayGroup is recorded at 250 characters, the longest bounded string in this view.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "SubPayGroup", typeof(System.String), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.SubPayGroup, 250, 0, 0);
            // Appriority is the only field in this view whose CLR type is a non-nullable value
            // type. It records precision 5 with scale 4, which leaves 5 − 4 = 1 digit before the
            // point, so 9.9999 is the largest magnitude the recorded shape describes.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "Appriority", typeof(System.Decimal), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.Appriority, 0, 4, 5);
            // InhDatePaid is registered last, but its index still comes from its enum member and
            // not from its position after Appriority.
            base.AddElementFieldInfo("ProcSsftpFnGetSelectForPayInvoicesResultTypedView", "InhDatePaid", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpFnGetSelectForPayInvoicesResultFieldIndex.InhDatePaid, 0, 0, 0);
        }

		/// <summary>This method is only for internal use. Initializes a (typed or 'weak') typed view called 'ProcSsftpFnProcessInterCompanySettlementsResultTypedView' in the 'ShipSureDataAccessAdapter' selfservicing framework 'Unit Test DataRetrievers' class. It defines the fields : CoyId (String), CmpName (String), CmpId (String), ErrorMsg (String), AutoVoucherGltids (String). </summary>
		private void InitProcSsftpFnProcessInterCompanySettlementsResultTypedViewInfos()
		{
            // Binds this view's own enum to its own element name before the five field records
            // that follow. Every field in this view is a string, so each record carries only a
            // length and zero scale and precision.
            base.AddFieldIndexEnumForElementName(typeof(ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex), "ProcSsftpFnProcessInterCompanySettlementsResultTypedView");
            // CoyId, CmpName and CmpId use the same 4, 100 and 12 character limits that the
            // pay-invoice view records for the same names.
            base.AddElementFieldInfo("ProcSsftpFnProcessInterCompanySettlementsResultTypedView", "CoyId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.CoyId, 4, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnProcessInterCompanySettlementsResultTypedView", "CmpName", typeof(System.String), false, false, true, false, (int)ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.CmpName, 100, 0, 0);
            base.AddElementFieldInfo("ProcSsftpFnProcessInterCompanySettlementsResultTypedView", "CmpId", typeof(System.String), false, false, true, false, (int)ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.CmpId, 12, 0, 0);
            // ErrorMsg records 2147483647, which is Int32.MaxValue, as its maximum length, so the
            // metadata places no practical bound on its size.
            base.AddElementFieldInfo("ProcSsftpFnProcessInterCompanySettlementsResultTypedView", "ErrorMsg", typeof(System.String), false, false, true, false, (int)ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.ErrorMsg, 2147483647, 0, 0);
            // AutoVoucherGltids records the same Int32.MaxValue length as ErrorMsg, so it is
            // likewise unbounded in the metadata.
            base.AddElementFieldInfo("ProcSsftpFnProcessInterCompanySettlementsResultTypedView", "AutoVoucherGltids", typeof(System.String), false, false, true, false, (int)ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.AutoVoucherGltids, 2147483647, 0, 0);
		}

		/// <summary>This method is only for internal use. Initializes a (typed or 'weak') typed view called 'RankTypedView' in the 'ShipSureDataAccessAdapter' selfservicing framework 'Unit Test DataRetrievers' class. It defines the fields : RnkId (String), RnkSeq (Nullable&lt;Int32&gt;), RnkDesc (String), RnkSubGroup (String), RnkActive (Byte), RnkGroup (String), RnkUpdatedOn (DateTime), RnkUpdatedBy (String). </summary>
		private void InitRankTypedViewInfos()
		{
            // The rank view's enum is bound under "RankTypedView" before its eight fields are
            // added. Unlike the result views, it includes non-nullable value types: a Byte and a
            // DateTime.
            base.AddFieldIndexEnumForElementName(typeof(RankFieldIndex), "RankTypedView");
            // RnkId is recorded at 5 characters.
            base.AddElementFieldInfo("RankTypedView", "RnkId", typeof(System.String), false, false, true, false, (int)RankFieldIndex.RnkId, 5, 0, 0);
            // RnkSeq is the rank view's only nullable value type, recorded with the usual Int32
            // precision of 10.
            base.AddElementFieldInfo("RankTypedView", "RnkSeq", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)RankFieldIndex.RnkSeq, 0, 0, 10);
            base.AddElementFieldInfo("RankTypedView", "RnkDesc", typeof(System.String), false, false, true, false, (int)RankFieldIndex.RnkDesc, 40, 0, 0);
            base.AddElementFieldInfo("RankTypedView", "RnkSubGroup", typeof(System.String), false, false, true, false, (int)RankFieldIndex.RnkSubGroup, 6, 0, 0);
            // RnkActive is a Byte recorded with precision 3, the digit count of Byte.MaxValue
            // (255). Its values therefore range from 0 to 255.
            base.AddElementFieldInfo("RankTypedView", "RnkActive", typeof(System.Byte), false, false, true, false, (int)RankFieldIndex.RnkActive, 0, 0, 3);
            // RnkGroup is recorded at 6 characters, the same as RnkSubGroup two lines above.
            base.AddElementFieldInfo("RankTypedView", "RnkGroup", typeof(System.String), false, false, true, false, (int)RankFieldIndex.RnkGroup, 6, 0, 0);
            // RnkUpdatedOn is a plain DateTime rather than Nullable<DateTime>, so the typed field
            // cannot hold null. As with the other dates, all three numeric slots are zero.
            base.AddElementFieldInfo("RankTypedView", "RnkUpdatedOn", typeof(System.DateTime), false, false, true, false, (int)RankFieldIndex.RnkUpdatedOn, 0, 0, 0);
            // RnkUpdatedBy is recorded at 20 characters.
            base.AddElementFieldInfo("RankTypedView", "RnkUpdatedBy", typeof(System.String), false, false, true, false, (int)RankFieldIndex.RnkUpdatedBy, 20, 0, 0);
		}

		/// <summary>This method is only for internal use. Initializes a (typed or 'weak') typed view called 'RCClientDrillDownLevel0Resultset1ResultTypedView' in the 'ShipSureDataAccessAdapter' selfservicing framework 'Unit Test DataRetrievers' class. It defines the fields : AccId (String), RddLevel (Int32), RddDesc (String), Accrual (Nullable&lt;Decimal&gt;), Actual (Nullable&lt;Decimal&gt;), Total (Nullable&lt;Decimal&gt;), Budget (Nullable&lt;Decimal&gt;), Variance (Nullable&lt;Decimal&gt;), VariancePercentage (Nullable&lt;Decimal&gt;), YearlyBudget (Decimal), YearlyVariance (Nullable&lt;Decimal&gt;), YearlyVariancePercentage (Nullable&lt;Decimal&gt;), Poaccrual (Decimal), Pototal (Decimal), Povariance (Decimal). </summary>
		private void InitRCClientDrillDownLevel0Resultset1ResultTypedViewInfos()
		{
            // Binds the level-0 client drill-down enum and then adds its fifteen fields. The
            // standard level-0 view at the end of the file records the same fifteen names, types
            // and sizes, but under its own element name and enum, so editing one view leaves the
            // other unchanged.
            base.AddFieldIndexEnumForElementName(typeof(RCClientDrillDownLevel0Resultset1ResultFieldIndex), "RCClientDrillDownLevel0Resultset1ResultTypedView");
            // AccId is recorded at 12 characters in every drill-down view in this file.
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "AccId", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.AccId, 12, 0, 0);
            // RddLevel is a non-nullable Int32 with precision 10, so every row carries a level
            // number.
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "RddLevel", typeof(System.Int32), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.RddLevel, 0, 0, 10);
            // RddDesc is recorded at 60 characters, the same in every drill-down view.
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "RddDesc", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.RddDesc, 60, 0, 0);
            // Accrual through VariancePercentage share precision 19 and scale 4 as
            // Nullable<Decimal>. A value such as 1234.5678 fits that shape, and any of these
            // fields may be null.
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "Accrual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.Accrual, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "Actual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.Actual, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "Total", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.Total, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "Budget", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.Budget, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "Variance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.Variance, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "VariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.VariancePercentage, 0, 4, 19);
            // YearlyBudget keeps precision 19 and scale 4 but is a non-nullable Decimal.
            // YearlyVariance and YearlyVariancePercentage, which follow, stay Nullable<Decimal>.
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "YearlyBudget", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.YearlyBudget, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "YearlyVariance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.YearlyVariance, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "YearlyVariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.YearlyVariancePercentage, 0, 4, 19);
            // The three PO fields are non-nullable decimals with precision 2 and scale 2. The
            // recorded shape therefore has two digits, both after the decimal point; a value like
            // 0.25 fits it exactly.
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "Poaccrual", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.Poaccrual, 0, 2, 2);
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "Pototal", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.Pototal, 0, 2, 2);
            base.AddElementFieldInfo("RCClientDrillDownLevel0Resultset1ResultTypedView", "Povariance", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel0Resultset1ResultFieldIndex.Povariance, 0, 2, 2);
		}

		/// <summary>This method is only for internal use. Initializes a (typed or 'weak') typed view called 'RCClientDrillDownLevel1Resultset1ResultTypedView' in the 'ShipSureDataAccessAdapter' selfservicing framework 'Unit Test DataRetrievers' class. It defines the fields : AccId (String), ParentAcc3 (String), ParentAcc2 (String), ParentAcc1 (String), RddLevel (Int32), RddDesc (String), Accrual (Nullable&lt;Decimal&gt;), Actual (Nullable&lt;Decimal&gt;), Total (Nullable&lt;Decimal&gt;), Budget (Nullable&lt;Decimal&gt;), Variance (Nullable&lt;Decimal&gt;), VariancePercentage (Nullable&lt;Decimal&gt;), YearlyBudget (Decimal), YearlyVariance (Nullable&lt;Decimal&gt;), YearlyVariancePercentage (Nullable&lt;Decimal&gt;), Poaccrual (Decimal), Pototal (Decimal), Povariance (Decimal). </summary>
		private void InitRCClientDrillDownLevel1Resultset1ResultTypedViewInfos()
		{
            // Binds the level-1 client drill-down enum before its eighteen fields. These are the
            // level-0 fields plus three parent-account strings inserted after AccId.
            base.AddFieldIndexEnumForElementName(typeof(RCClientDrillDownLevel1Resultset1ResultFieldIndex), "RCClientDrillDownLevel1Resultset1ResultTypedView");
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "AccId", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.AccId, 12, 0, 0);
            // ParentAcc3, ParentAcc2 and ParentAcc1 are each recorded at 73 characters, longer
            // than AccId's 12. The deeper drill-down views keep fewer of these parent columns.
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "ParentAcc3", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.ParentAcc3, 73, 0, 0);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "ParentAcc2", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.ParentAcc2, 73, 0, 0);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "ParentAcc1", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.ParentAcc1, 73, 0, 0);
            // From RddLevel onward the fields repeat level 0's types and sizes exactly:
            // non-nullable Int32 level, 60-character description, and precision 19, scale 4
            // amounts.
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "RddLevel", typeof(System.Int32), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.RddLevel, 0, 0, 10);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "RddDesc", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.RddDesc, 60, 0, 0);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "Accrual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.Accrual, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "Actual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.Actual, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "Total", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.Total, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "Budget", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.Budget, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "Variance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.Variance, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "VariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.VariancePercentage, 0, 4, 19);
            // As in level 0, YearlyBudget is the only non-nullable amount among the 19/4 decimals
            // in this view.
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "YearlyBudget", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.YearlyBudget, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "YearlyVariance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.YearlyVariance, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "YearlyVariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.YearlyVariancePercentage, 0, 4, 19);
            // The PO fields again use precision 2 and scale 2 as non-nullable decimals, matching
            // every other drill-down view.
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "Poaccrual", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.Poaccrual, 0, 2, 2);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "Pototal", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.Pototal, 0, 2, 2);
            base.AddElementFieldInfo("RCClientDrillDownLevel1Resultset1ResultTypedView", "Povariance", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel1Resultset1ResultFieldIndex.Povariance, 0, 2, 2);
		}

		/// <summary>This method is only for internal use. Initializes a (typed or 'weak') typed view called 'RCClientDrillDownLevel2Resultset1ResultTypedView' in the 'ShipSureDataAccessAdapter' selfservicing framework 'Unit Test DataRetrievers' class. It defines the fields : AccId (String), ParentAcc3 (String), ParentAcc2 (String), RddLevel (Int32), RddDesc (String), Accrual (Nullable&lt;Decimal&gt;), Actual (Nullable&lt;Decimal&gt;), Total (Nullable&lt;Decimal&gt;), Budget (Nullable&lt;Decimal&gt;), Variance (Nullable&lt;Decimal&gt;), VariancePercentage (Nullable&lt;Decimal&gt;), YearlyBudget (Decimal), YearlyVariance (Nullable&lt;Decimal&gt;), YearlyVariancePercentage (Nullable&lt;Decimal&gt;), Poaccrual (Decimal), Pototal (Decimal), Povariance (Decimal). </summary>
		private void InitRCClientDrillDownLevel2Resultset1ResultTypedViewInfos()
		{
            // Binds the level-2 client drill-down enum before its seventeen fields. Only
            // ParentAcc3 and ParentAcc2 remain of the three parent columns used at level 1.
            base.AddFieldIndexEnumForElementName(typeof(RCClientDrillDownLevel2Resultset1ResultFieldIndex), "RCClientDrillDownLevel2Resultset1ResultTypedView");
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "AccId", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.AccId, 12, 0, 0);
            // Both remaining parent columns keep the 73-character limit used at level 1.
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "ParentAcc3", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.ParentAcc3, 73, 0, 0);
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "ParentAcc2", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.ParentAcc2, 73, 0, 0);
            // From RddLevel onward the types and sizes match levels 0 and 1 field for field.
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "RddLevel", typeof(System.Int32), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.RddLevel, 0, 0, 10);
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "RddDesc", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.RddDesc, 60, 0, 0);
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "Accrual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.Accrual, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "Actual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.Actual, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "Total", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.Total, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "Budget", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.Budget, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "Variance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.Variance, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "VariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.VariancePercentage, 0, 4, 19);
            // YearlyBudget stays a non-nullable Decimal here too, while the two yearly variance
            // fields are Nullable<Decimal>.
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "YearlyBudget", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.YearlyBudget, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "YearlyVariance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.YearlyVariance, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "YearlyVariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.YearlyVariancePercentage, 0, 4, 19);
            // The PO accrual, total and variance fields repeat the precision 2, scale 2
            // non-nullable shape.
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "Poaccrual", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.Poaccrual, 0, 2, 2);
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "Pototal", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.Pototal, 0, 2, 2);
            base.AddElementFieldInfo("RCClientDrillDownLevel2Resultset1ResultTypedView", "Povariance", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel2Resultset1ResultFieldIndex.Povariance, 0, 2, 2);
		}

		/// <summary>This method is only for internal use. Initializes a (typed or 'weak') typed view called 'RCClientDrillDownLevel3Resultset1ResultTypedView' in the 'ShipSureDataAccessAdapter' selfservicing framework 'Unit Test DataRetrievers' class. It defines the fields : AccId (String), ParentAcc3 (String), RddLevel (Int32), RddDesc (String), Accrual (Nullable&lt;Decimal&gt;), Actual (Nullable&lt;Decimal&gt;), Total (Decimal), Budget (Nullable&lt;Decimal&gt;), Variance (Nullable&lt;Decimal&gt;), VariancePercentage (Nullable&lt;Decimal&gt;), YearlyBudget (Decimal), YearlyVariance (Nullable&lt;Decimal&gt;), YearlyVariancePercentage (Nullable&lt;Decimal&gt;), Poaccrual (Decimal), Pototal (Decimal), Povariance (Decimal), Currency (String). </summary>
		private void InitRCClientDrillDownLevel3Resultset1ResultTypedViewInfos()
		{
            // Binds the level-3 client drill-down enum before its seventeen fields. Only
            // ParentAcc3 remains as a parent column, Total changes type, and a Currency field is
            // added at the end.
            base.AddFieldIndexEnumForElementName(typeof(RCClientDrillDownLevel3Resultset1ResultFieldIndex), "RCClientDrillDownLevel3Resultset1ResultTypedView");
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "AccId", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.AccId, 12, 0, 0);
            // ParentAcc3 keeps its 73-character limit, the same as at levels 1 and 2.
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "ParentAcc3", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.ParentAcc3, 73, 0, 0);
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "RddLevel", typeof(System.Int32), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.RddLevel, 0, 0, 10);
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "RddDesc", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.RddDesc, 60, 0, 0);
            // Accrual and Actual stay Nullable<Decimal> at precision 19 and scale 4.
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "Accrual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.Accrual, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "Actual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.Actual, 0, 4, 19);
            // In this view Total is a non-nullable Decimal, whereas every other drill-down view in
            // the file types it as Nullable<Decimal>. Code reading Total from this view therefore
            // gets a value and never null.
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "Total", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.Total, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "Budget", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.Budget, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "Variance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.Variance, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "VariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.VariancePercentage, 0, 4, 19);
            // YearlyBudget is non-nullable as at the other levels, so this view has two
            // non-nullable 19/4 amounts: Total and YearlyBudget.
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "YearlyBudget", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.YearlyBudget, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "YearlyVariance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.YearlyVariance, 0, 4, 19);
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "YearlyVariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.YearlyVariancePercentage, 0, 4, 19);
            // The PO fields keep the precision 2, scale 2 non-nullable shape shared by all
            // drill-down views.
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "Poaccrual", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.Poaccrual, 0, 2, 2);
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "Pototal", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.Pototal, 0, 2, 2);
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "Povariance", typeof(System.Decimal), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.Povariance, 0, 2, 2);
            // Currency appears only in this drill-down view and is recorded at 3 characters, the
            // same limit as CurId in the pay-invoice view.
            base.AddElementFieldInfo("RCClientDrillDownLevel3Resultset1ResultTypedView", "Currency", typeof(System.String), false, false, true, false, (int)RCClientDrillDownLevel3Resultset1ResultFieldIndex.Currency, 3, 0, 0);
		}

		/// <summary>This method is only for internal use. Initializes a (typed or 'weak') typed view called 'RCStandardDrillDownLevel0ResultTypedView' in the 'ShipSureDataAccessAdapter' selfservicing framework 'Unit Test DataRetrievers' class. It defines the fields : AccId (String), RddLevel (Int32), RddDesc (String), Accrual (Nullable&lt;Decimal&gt;), Actual (Nullable&lt;Decimal&gt;), Total (Nullable&lt;Decimal&gt;), Budget (Nullable&lt;Decimal&gt;), Variance (Nullable&lt;Decimal&gt;), VariancePercentage (Nullable&lt;Decimal&gt;), YearlyBudget (Decimal), YearlyVariance (Nullable&lt;Decimal&gt;), YearlyVariancePercentage (Nullable&lt;Decimal&gt;), Poaccrual (Decimal), Pototal (Decimal), Povariance (Decimal). </summary>
		private void InitRCStandardDrillDownLevel0ResultTypedViewInfos()
		{
            // Binds the standard level-0 drill-down enum under its own element name. Because both
            // the enum and the string differ from the client level-0 view, the two registrations
            // stay separate even though their fields match.
            base.AddFieldIndexEnumForElementName(typeof(RCStandardDrillDownLevel0ResultFieldIndex), "RCStandardDrillDownLevel0ResultTypedView");
            // AccId, RddLevel and RddDesc repeat the 12-character, Int32 precision 10 and
            // 60-character shapes used by the client views.
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "AccId", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.AccId, 12, 0, 0);
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "RddLevel", typeof(System.Int32), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.RddLevel, 0, 0, 10);
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "RddDesc", typeof(System.String), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.RddDesc, 60, 0, 0);
            // The nullable amount fields keep precision 19 and scale 4, the same as the client
            // level-0 view.
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "Accrual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.Accrual, 0, 4, 19);
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "Actual", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.Actual, 0, 4, 19);
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "Total", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.Total, 0, 4, 19);
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "Budget", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.Budget, 0, 4, 19);
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "Variance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.Variance, 0, 4, 19);
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "VariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.VariancePercentage, 0, 4, 19);
            // As in the client level-0 view, YearlyBudget is non-nullable while the yearly
            // variance pair is Nullable<Decimal>.
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "YearlyBudget", typeof(System.Decimal), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.YearlyBudget, 0, 4, 19);
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "YearlyVariance", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.YearlyVariance, 0, 4, 19);
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "YearlyVariancePercentage", typeof(System.Nullable<System.Decimal>), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.YearlyVariancePercentage, 0, 4, 19);
            // The PO fields close the view with the precision 2, scale 2 non-nullable shape, the
            // same as every drill-down view above.
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "Poaccrual", typeof(System.Decimal), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.Poaccrual, 0, 2, 2);
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "Pototal", typeof(System.Decimal), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.Pototal, 0, 2, 2);
            base.AddElementFieldInfo("RCStandardDrillDownLevel0ResultTypedView", "Povariance", typeof(System.Decimal), false, false, true, false, (int)RCStandardDrillDownLevel0ResultFieldIndex.Povariance, 0, 2, 2);
		}
	}
}
