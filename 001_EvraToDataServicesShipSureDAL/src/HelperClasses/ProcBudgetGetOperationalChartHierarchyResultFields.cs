using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.Linq;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcBudgetGetOperationalChartHierarchyResult</summary>
	public class ProcBudgetGetOperationalChartHierarchyResultFields
	{
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.CtdId field instance</summary>
		public static EntityField2 CtdId
		{
			// Each access builds a fresh field instance, so callers may set aliases or expressions
			// on it without affecting other queries that read the same property.
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdId);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.CtdDesc field instance</summary>
		public static EntityField2 CtdDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdDesc);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.CtdParent field instance</summary>
		public static EntityField2 CtdParent
		{
			// The value comes from the CtdParent index, not from the Ctd or Chd identifiers;
			// mixing it with ChdParent picks a different column of the same result row.
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdParent);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.CtdAccId field instance</summary>
		public static EntityField2 CtdAccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdAccId);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.CtdIsPosting field instance</summary>
		public static EntityField2 CtdIsPosting
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdIsPosting);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.CtdLevel field instance</summary>
		public static EntityField2 CtdLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdLevel);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.CtdTree field instance</summary>
		public static EntityField2 CtdTree
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdTree);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.CtdIsActive field instance</summary>
		public static EntityField2 CtdIsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdIsActive);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.CtdInvType field instance</summary>
		public static EntityField2 CtdInvType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CtdInvType);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.CmhId field instance</summary>
		public static EntityField2 CmhId
		{
			// The Cmh, Chh and Chd fields sit beside the Ctd fields in one flat result row, so
			// each prefix keeps its own Id, Desc and AccId columns and cannot be swapped for
			// another.
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CmhId);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.CmhDesc field instance</summary>
		public static EntityField2 CmhDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CmhDesc);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.CmhAccId field instance</summary>
		public static EntityField2 CmhAccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.CmhAccId);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.ChhId field instance</summary>
		public static EntityField2 ChhId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChhId);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.ChdId field instance</summary>
		public static EntityField2 ChdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdId);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.ChdDesc field instance</summary>
		public static EntityField2 ChdDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdDesc);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.ChdAccId field instance</summary>
		public static EntityField2 ChdAccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdAccId);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.ChdLevel field instance</summary>
		public static EntityField2 ChdLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdLevel);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.ChdIsPosting field instance</summary>
		public static EntityField2 ChdIsPosting
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdIsPosting);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.ChdTree field instance</summary>
		public static EntityField2 ChdTree
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdTree);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.ChdParent field instance</summary>
		public static EntityField2 ChdParent
		{
			// ChdParent and CtdParent are distinct indexes; a filter on one says nothing about the
			// other.
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdParent);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.ChdInactive field instance</summary>
		public static EntityField2 ChdInactive
		{
			// The Ctd group has CtdIsActive while the Chd group has ChdInactive, so a condition
			// written for one group must have its test inverted before it is used on the other.
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdInactive);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.ChdSeq field instance</summary>
		public static EntityField2 ChdSeq
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.ChdSeq);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.OcvsmasterCount field instance</summary>
		public static EntityField2 OcvsmasterCount
		{
			// The cast to EntityField2 only holds while the factory returns that type for this
			// index; the same pattern repeats in every property below.
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.OcvsmasterCount);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.NodeType field instance</summary>
		public static EntityField2 NodeType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.NodeType);}
		}
		/// <summary>Creates a new ProcBudgetGetOperationalChartHierarchyResult.IsLubOil field instance</summary>
		public static EntityField2 IsLubOil
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcBudgetGetOperationalChartHierarchyResultFieldIndex.IsLubOil);}
		}
	}
}
