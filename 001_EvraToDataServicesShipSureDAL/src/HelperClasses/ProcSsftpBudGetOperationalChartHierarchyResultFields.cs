using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.Linq;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpBudGetOperationalChartHierarchyResult</summary>
	public class ProcSsftpBudGetOperationalChartHierarchyResultFields
	{
		/// <summary>Creates a new ProcSsftpBudGetOperationalChartHierarchyResult.TemplateId field instance</summary>
		public static EntityField2 TemplateId
		{
			// This class is built from its own field index enum, so a name shared with
			// ProcBudgetGetOperationalChartHierarchyResultFields, such as ChdLevel, still creates
			// a separate field that is not interchangeable with it.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.TemplateId);}
		}
		/// <summary>Creates a new ProcSsftpBudGetOperationalChartHierarchyResult.ChdDescription field instance</summary>
		public static EntityField2 ChdDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.ChdDescription);}
		}
		/// <summary>Creates a new ProcSsftpBudGetOperationalChartHierarchyResult.AccountCode field instance</summary>
		public static EntityField2 AccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.AccountCode);}
		}
		/// <summary>Creates a new ProcSsftpBudGetOperationalChartHierarchyResult.ChdLevel field instance</summary>
		public static EntityField2 ChdLevel
		{
			// This value comes from a different index enum than the ChdLevel field of the other
			// hierarchy result, even though the name is the same.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.ChdLevel);}
		}
		/// <summary>Creates a new ProcSsftpBudGetOperationalChartHierarchyResult.IsPosting field instance</summary>
		public static EntityField2 IsPosting
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.IsPosting);}
		}
		/// <summary>Creates a new ProcSsftpBudGetOperationalChartHierarchyResult.Tree field instance</summary>
		public static EntityField2 Tree
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.Tree);}
		}
		/// <summary>Creates a new ProcSsftpBudGetOperationalChartHierarchyResult.ParentAccountCode field instance</summary>
		public static EntityField2 ParentAccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.ParentAccountCode);}
		}
		/// <summary>Creates a new ProcSsftpBudGetOperationalChartHierarchyResult.SortOrder field instance</summary>
		public static EntityField2 SortOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.SortOrder);}
		}
		/// <summary>Creates a new ProcSsftpBudGetOperationalChartHierarchyResult.BudgetViewName field instance</summary>
		public static EntityField2 BudgetViewName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.BudgetViewName);}
		}
		/// <summary>Creates a new ProcSsftpBudGetOperationalChartHierarchyResult.ChartInactive field instance</summary>
		public static EntityField2 ChartInactive
		{
			// ChartInactive comes from this class's own index enum; it is not the ChdInactive or
			// CtdIsActive field of the other hierarchy result.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.ChartInactive);}
		}
	}
}
