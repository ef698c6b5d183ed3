/*
 * Exposes one static property per column of the
 * ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity. Each property returns an LLBLGen
 * EntityField2 that EntityFieldFactory.Create builds from the matching
 * ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex member. The class holds no state
 * and caches nothing, so every property read calls the factory again and reads can happen in any
 * order. Callers use the returned fields to name this entity's columns in predicates, sort clauses
 * and projections built with the LLBLGen adapter API.
 */
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity</summary>
	public class ProcBudgetGetBudgetOrOperationalChartHierarchyResultFields
	{
		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.TemplateId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateId
		{
			// The factory's result is cast explicitly, so a factory that returned some other type
			// for this index would throw InvalidCastException here instead of handing back a wrong
			// field. A null result passes through the cast as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.TemplateId); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.TemplateDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateDescription
		{
			// Reading this property twice calls the factory twice. Code that sets an alias or
			// other setting on the returned field must keep that same object rather than read the
			// property again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.TemplateDescription); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.ParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId
		{
			// Like every property here, the column is chosen only by its FieldIndex enum member.
			// The property name and the enum member name match, and changing the member referenced
			// in the getter would point the property at a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.ParentId); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.CtdViewId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdViewId
		{
			// Fields from this class belong only to the hierarchy result entity. A field with the
			// same name in another Fields class is built from a different FieldIndex enum and
			// cannot stand in for this one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.CtdViewId); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.AccountCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode
		{
			// AccountCode also exists in the summary and accounts-by-id Fields classes. Each of
			// those passes its own entity's enum to the factory, so the three are distinct fields
			// of distinct entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.AccountCode); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.IsSplitUp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSplitUp
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.IsSplitUp); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.IsPosting field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPosting
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.IsPosting); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.TemplateSeq field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateSeq
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.TemplateSeq); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.CtsSequenceNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsSequenceNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.CtsSequenceNo); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.CtsType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.CtsType); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.CieId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CieId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.CieId); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.IsTemplateIncluded field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsTemplateIncluded
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.IsTemplateIncluded); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.Tree field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Tree
		{
			// Tree, ViewIdtree and Level follow the same single-call pattern as the other
			// properties. Nothing in this class links them or computes one from another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.Tree); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.ViewIdtree field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ViewIdtree
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.ViewIdtree); }
		}

		/// <summary>Creates a new ProcBudgetGetBudgetOrOperationalChartHierarchyResultEntity.Level field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Level
		{
			// Level is the last index this class exposes. A column added to the result entity has
			// no property here until one is written with its enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex.Level); }
		}
	}
}
