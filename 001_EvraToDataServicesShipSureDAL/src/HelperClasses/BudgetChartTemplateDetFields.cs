///////////////////////////////////////////////////////////////////////////////////////////////////////////
// 
// This is generated Code. 
// 
///////////////////////////////////////////////////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetChartTemplateDetEntity</summary>
	public class BudgetChartTemplateDetFields
	{
		/// <summary>Creates a new BudgetChartTemplateDetEntity.AccId field instance</summary>
		public static EntityField2 AccId
		{
			// Each read of this property calls the factory again and hands back a new field
			// instance, so one caller setting an alias or expression on it does not affect anyone
			// else.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.AccId);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetEntity.BchId field instance</summary>
		public static EntityField2 BchId
		{
			// The cast to EntityField2 assumes the factory returns that type for this index; a
			// differing type would make the cast throw InvalidCastException here.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.BchId);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdCreatedBy field instance</summary>
		public static EntityField2 CtdCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdCreatedOn field instance</summary>
		public static EntityField2 CtdCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdDesc field instance</summary>
		public static EntityField2 CtdDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdDesc);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdId field instance</summary>
		public static EntityField2 CtdId
		{
			// The entity name and the field index enum have to agree; pointing this getter at
			// another entity's index would build a field for the wrong table.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdId);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdInvType field instance</summary>
		public static EntityField2 CtdInvType
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdInvType);}
		}

		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdIsActive field instance</summary>
		public static EntityField2 CtdIsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdIsActive);}
		}

		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdIsApplicableForProjection field instance</summary>
		public static EntityField2 CtdIsApplicableForProjection
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdIsApplicableForProjection);}
		}

		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdLevel field instance</summary>
		public static EntityField2 CtdLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdLevel);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdParent field instance</summary>
		public static EntityField2 CtdParent
		{
			// CtdParent and CtdLevel are exposed as separate fields, so a filter on one of them
			// does not constrain the other.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdParent);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdPosting field instance</summary>
		public static EntityField2 CtdPosting
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdPosting);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdSeq field instance</summary>
		public static EntityField2 CtdSeq
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdSeq);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdType field instance</summary>
		public static EntityField2 CtdType
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdType);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdUpdatedBy field instance</summary>
		public static EntityField2 CtdUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdUpdatedOn field instance</summary>
		public static EntityField2 CtdUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdUpdatedOn);}
		}

		/// <summary>Creates a new BudgetChartTemplateDetEntity.CtdViewId field instance</summary>
		public static EntityField2 CtdViewId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.CtdViewId);}
		}

		/// <summary>Creates a new BudgetChartTemplateDetEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is built the same way as the other fields; nothing here sets or checks its
			// value.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetFieldIndex.Rowguid);}
		}
	}
}
