using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines some static utility methods and constant field values for more convenient usage of the fields of the Resultset 'ProcSsftpRptFnRunningCostDrillHeaderResultFields'.</summary>
	public class ProcSsftpRptFnRunningCostDrillHeaderResultFields
	{
		#region Class Property Declarations
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphCoyId'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphCoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphCoyId);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphRepId'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRepId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphRepId);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphDateTo'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphDateTo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphDateTo);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphChartType'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphChartType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphChartType);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphVessShortCode'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphVessShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphVessShortCode);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphTransFrom'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphTransFrom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphTransFrom);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphTransTo'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphTransTo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphTransTo);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphRcfrom'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRcfrom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphRcfrom);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphRcto'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRcto { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphRcto);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphRcdays'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRcdays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphRcdays);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphVessName'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphVessName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphVessName);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphCoyName'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphCoyName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphCoyName);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphCurr'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphCurr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphCurr);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphAnnDays'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphAnnDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphAnnDays);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphGeneratedBy'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphGeneratedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphGeneratedBy);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RphGeneratedOn'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphGeneratedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RphGeneratedOn);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccnt3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccnt3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccnt3);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccnt2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccnt2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccnt2);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccnt1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccnt1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccnt1);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumDesc3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumDesc3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumDesc3);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumDesc2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumDesc2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumDesc2);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumDesc1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumDesc1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumDesc1);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumBud3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumBud3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumBud3);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumBud2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumBud2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumBud2);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumBud1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumBud1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumBud1);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumActual3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumActual3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumActual3);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumActual2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumActual2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumActual2);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumActual1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumActual1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumActual1);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumBudDaily3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumBudDaily3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumBudDaily3);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumBudDaily2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumBudDaily2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumBudDaily2);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumBudDaily1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumBudDaily1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumBudDaily1);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumActDaily3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumActDaily3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumActDaily3);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumActDaily2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumActDaily2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumActDaily2);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumActDaily1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumActDaily1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumActDaily1);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdPostAccnt'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdPostAccnt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdPostAccnt);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdPostDesc'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdPostDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdPostDesc);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdPostBud'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdPostBud { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdPostBud);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdPostAct'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdPostAct { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdPostAct);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccrual3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccrual3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccrual3);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccrual2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccrual2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccrual2);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccrual1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccrual1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccrual1);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccrualDaily3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccrualDaily3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccrualDaily3);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccrualDaily2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccrualDaily2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccrualDaily2);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccrualDaily1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccrualDaily1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccrualDaily1);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdPostAccrual'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdPostAccrual { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdPostAccrual);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccrualPlus3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccrualPlus3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccrualPlus3);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccrualPlus2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccrualPlus2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccrualPlus2);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccrualPlus1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccrualPlus1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccrualPlus1);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdPostAccrualPlus'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdPostAccrualPlus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdPostAccrualPlus);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumActualPer3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumActualPer3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumActualPer3);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumActualPer2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumActualPer2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumActualPer2);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumActualPer1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumActualPer1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumActualPer1);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumBudPer3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumBudPer3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumBudPer3);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumBudPer2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumBudPer2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumBudPer2);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumBudPer1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumBudPer1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumBudPer1);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccrualPer3'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccrualPer3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccrualPer3);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccrualPer2'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccrualPer2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccrualPer2);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdSumAccrualPer1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdSumAccrualPer1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdSumAccrualPer1);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdPostActPer'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdPostActPer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdPostActPer);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdPostBudPer'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdPostBudPer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdPostBudPer);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'RpdPostAccrualPer'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpdPostAccrualPer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.RpdPostAccrualPer);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'YearlyBudget'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 YearlyBudget { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.YearlyBudget);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'YearlyVariance'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 YearlyVariance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.YearlyVariance);}}
		/// <summary>Gets the EntityField2 object for the Resultset Field 'YearlyVariancePercentage'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 YearlyVariancePercentage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillHeaderResultFieldIndex.YearlyVariancePercentage);}}
		#endregion

	}
}
