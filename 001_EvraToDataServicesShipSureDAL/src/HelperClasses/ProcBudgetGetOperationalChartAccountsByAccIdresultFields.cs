/*
 * Provides the columns of ProcBudgetGetOperationalChartAccountsByAccIdresultEntity as static
 * LLBLGen EntityField2 properties. Each property is created on read by EntityFieldFactory.Create
 * from the matching ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex member and then
 * cast to EntityField2. Nothing is cached, so every read is an independent factory call and no
 * call order applies.
 */
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcBudgetGetOperationalChartAccountsByAccIdresultEntity</summary>
	public class ProcBudgetGetOperationalChartAccountsByAccIdresultFields
	{
		/// <summary>Creates a new ProcBudgetGetOperationalChartAccountsByAccIdresultEntity.ChdDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.ChdDescription); }
		}

		/// <summary>Creates a new ProcBudgetGetOperationalChartAccountsByAccIdresultEntity.AccountCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode
		{
			// AccountCode here belongs to this entity only. The same-named properties in the
			// hierarchy and summary classes come from other enums and name other entities'
			// columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.AccountCode); }
		}

		/// <summary>Creates a new ProcBudgetGetOperationalChartAccountsByAccIdresultEntity.ChdLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdLevel
		{
			// ChdLevel is just a column handle; this class does not compute levels from
			// ParentAccountCode.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.ChdLevel); }
		}

		/// <summary>Creates a new ProcBudgetGetOperationalChartAccountsByAccIdresultEntity.IsPosting field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPosting
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.IsPosting); }
		}

		/// <summary>Creates a new ProcBudgetGetOperationalChartAccountsByAccIdresultEntity.ParentAccountCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentAccountCode
		{
			// ParentAccountCode and AccountCode come from separate factory calls. Linking a row to
			// its parent is left to the query or the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.ParentAccountCode); }
		}

		/// <summary>Creates a new ProcBudgetGetOperationalChartAccountsByAccIdresultEntity.SortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder
		{
			// SortOrder is a column of the result, not an ordering applied here. To sort by it,
			// pass this field into a sort expression.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.SortOrder); }
		}

		/// <summary>Creates a new ProcBudgetGetOperationalChartAccountsByAccIdresultEntity.BudgetViewName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetViewName
		{
			// BudgetViewName is the last index exposed. A cast failure on any read in this class
			// surfaces as InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex.BudgetViewName); }
		}
	}
}
