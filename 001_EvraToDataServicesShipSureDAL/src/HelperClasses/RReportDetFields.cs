using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RReportDetEntity</summary>
	public class RReportDetFields
	{
		/// <summary>Creates a new RReportDetEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Like every accessor here, this makes a new detail-entity field per call, so callers
			// can change it freely in one predicate or sort without touching other uses.
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdGeneratedBy field instance</summary>
		public static EntityField2 RpdGeneratedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdGeneratedBy); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdGeneratedOn field instance</summary>
		public static EntityField2 RpdGeneratedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdGeneratedOn); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdPostAccnt field instance</summary>
		public static EntityField2 RpdPostAccnt
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdPostAccnt); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdPostAccrual field instance</summary>
		public static EntityField2 RpdPostAccrual
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdPostAccrual); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdPostAccrualPer field instance</summary>
		public static EntityField2 RpdPostAccrualPer
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdPostAccrualPer); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdPostAccrualPlus field instance</summary>
		public static EntityField2 RpdPostAccrualPlus
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdPostAccrualPlus); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdPostAct field instance</summary>
		public static EntityField2 RpdPostAct
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdPostAct); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdPostActPer field instance</summary>
		public static EntityField2 RpdPostActPer
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdPostActPer); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdPostBud field instance</summary>
		public static EntityField2 RpdPostBud
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdPostBud); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdPostBudPer field instance</summary>
		public static EntityField2 RpdPostBudPer
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdPostBudPer); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdPostDesc field instance</summary>
		public static EntityField2 RpdPostDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdPostDesc); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSeq field instance</summary>
		public static EntityField2 RpdSeq
		{
			// This field comes from RReportDetFieldIndex, so a sort on it orders detail rows, not
			// header rows.
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSeq); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccnt1 field instance</summary>
		public static EntityField2 RpdSumAccnt1
		{
			// The Sum fields come in sets numbered 1 to 3 for accounts, actuals, budgets, accruals
			// and descriptions. Each number maps to its own enum member, so using 2 where 3 was
			// meant compiles but reads a different column.
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccnt1); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccnt2 field instance</summary>
		public static EntityField2 RpdSumAccnt2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccnt2); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccnt3 field instance</summary>
		public static EntityField2 RpdSumAccnt3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccnt3); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccrual1 field instance</summary>
		public static EntityField2 RpdSumAccrual1
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccrual1); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccrual2 field instance</summary>
		public static EntityField2 RpdSumAccrual2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccrual2); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccrual3 field instance</summary>
		public static EntityField2 RpdSumAccrual3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccrual3); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccrualDaily1 field instance</summary>
		public static EntityField2 RpdSumAccrualDaily1
		{
			// The Daily, Per and Plus variants are separate index members from the plain sums. A
			// filter on RpdSumAccrual1 does not cover RpdSumAccrualDaily1.
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccrualDaily1); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccrualDaily2 field instance</summary>
		public static EntityField2 RpdSumAccrualDaily2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccrualDaily2); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccrualDaily3 field instance</summary>
		public static EntityField2 RpdSumAccrualDaily3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccrualDaily3); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccrualPer1 field instance</summary>
		public static EntityField2 RpdSumAccrualPer1
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccrualPer1); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccrualPer2 field instance</summary>
		public static EntityField2 RpdSumAccrualPer2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccrualPer2); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccrualPer3 field instance</summary>
		public static EntityField2 RpdSumAccrualPer3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccrualPer3); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccrualPlus1 field instance</summary>
		public static EntityField2 RpdSumAccrualPlus1
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccrualPlus1); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccrualPlus2 field instance</summary>
		public static EntityField2 RpdSumAccrualPlus2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccrualPlus2); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumAccrualPlus3 field instance</summary>
		public static EntityField2 RpdSumAccrualPlus3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumAccrualPlus3); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumActDaily1 field instance</summary>
		public static EntityField2 RpdSumActDaily1
		{
			// This accessor and its numbered siblings are independent fields; nothing here ties
			// the Daily values to the matching Actual values.
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumActDaily1); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumActDaily2 field instance</summary>
		public static EntityField2 RpdSumActDaily2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumActDaily2); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumActDaily3 field instance</summary>
		public static EntityField2 RpdSumActDaily3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumActDaily3); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumActual1 field instance</summary>
		public static EntityField2 RpdSumActual1
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumActual1); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumActual2 field instance</summary>
		public static EntityField2 RpdSumActual2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumActual2); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumActual3 field instance</summary>
		public static EntityField2 RpdSumActual3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumActual3); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumActualPer1 field instance</summary>
		public static EntityField2 RpdSumActualPer1
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumActualPer1); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumActualPer2 field instance</summary>
		public static EntityField2 RpdSumActualPer2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumActualPer2); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumActualPer3 field instance</summary>
		public static EntityField2 RpdSumActualPer3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumActualPer3); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumBud1 field instance</summary>
		public static EntityField2 RpdSumBud1
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumBud1); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumBud2 field instance</summary>
		public static EntityField2 RpdSumBud2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumBud2); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumBud3 field instance</summary>
		public static EntityField2 RpdSumBud3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumBud3); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumBudDaily1 field instance</summary>
		public static EntityField2 RpdSumBudDaily1
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumBudDaily1); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumBudDaily2 field instance</summary>
		public static EntityField2 RpdSumBudDaily2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumBudDaily2); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumBudDaily3 field instance</summary>
		public static EntityField2 RpdSumBudDaily3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumBudDaily3); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumBudPer1 field instance</summary>
		public static EntityField2 RpdSumBudPer1
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumBudPer1); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumBudPer2 field instance</summary>
		public static EntityField2 RpdSumBudPer2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumBudPer2); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumBudPer3 field instance</summary>
		public static EntityField2 RpdSumBudPer3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumBudPer3); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumDesc1 field instance</summary>
		public static EntityField2 RpdSumDesc1
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumDesc1); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumDesc2 field instance</summary>
		public static EntityField2 RpdSumDesc2
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumDesc2); }
		}
		/// <summary>Creates a new RReportDetEntity.RpdSumDesc3 field instance</summary>
		public static EntityField2 RpdSumDesc3
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RpdSumDesc3); }
		}
		/// <summary>Creates a new RReportDetEntity.RphChartType field instance</summary>
		public static EntityField2 RphChartType
		{
			// This property and the other Rph-prefixed ones repeat names found in RReportHdrFields
			// but come from RReportDetFieldIndex. In a join between header and detail, the field
			// from this class refers to the detail table's column.
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RphChartType); }
		}
		/// <summary>Creates a new RReportDetEntity.RphCoyId field instance</summary>
		public static EntityField2 RphCoyId
		{
			// When relating detail rows to a header, compare this field with
			// RReportHdrFields.RphCoyId. Comparing the field with itself from one class gives a
			// condition on only one table.
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RphCoyId); }
		}
		/// <summary>Creates a new RReportDetEntity.RphDateTo field instance</summary>
		public static EntityField2 RphDateTo
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RphDateTo); }
		}
		/// <summary>Creates a new RReportDetEntity.RphRepId field instance</summary>
		public static EntityField2 RphRepId
		{
			// Same rule as RphCoyId: pair it with the header class's RphRepId for cross-table
			// conditions. Each call yields a new instance, so both sides of the comparison are
			// separate objects.
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RphRepId); }
		}
		/// <summary>Creates a new RReportDetEntity.RphVessShortCode field instance</summary>
		public static EntityField2 RphVessShortCode
		{
			// This is the detail entity's copy of the vessel code. Filtering on it leaves header
			// rows unfiltered unless the header field is used too.
			get { return (EntityField2)EntityFieldFactory.Create(RReportDetFieldIndex.RphVessShortCode); }
		}
	}

}
