/*
 * Maps each column of RiskAssessmentCategoryEntity to a static property that returns an LLBLGen
 * EntityField2. Each getter passes its RiskAssessmentCategoryFieldIndex member to
 * EntityFieldFactory.Create and casts the result. No state is kept between reads.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RiskAssessmentCategoryEntity</summary>
	public partial class RiskAssessmentCategoryFields
	{
		/// <summary>Creates a new RiskAssessmentCategoryEntity.IsInternalCategory field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsInternalCategory
		{
			// IsInternalCategory has no Rmc prefix but comes from the same index enum as the rest.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentCategoryFieldIndex.IsInternalCategory); }
		}
		/// <summary>Creates a new RiskAssessmentCategoryEntity.RmcId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RmcId
		{
			// Comparing RmcId with a value through LLBLGen's operators builds a predicate object,
			// not a bool.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentCategoryFieldIndex.RmcId); }
		}
		/// <summary>Creates a new RiskAssessmentCategoryEntity.RmcName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RmcName
		{
			// Column details for RmcName are held by the factory entry for this index, not here.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentCategoryFieldIndex.RmcName); }
		}
		/// <summary>Creates a new RiskAssessmentCategoryEntity.RmcUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RmcUpdatedBy
		{
			// The explicit cast throws InvalidCastException if the factory returns anything other
			// than an EntityField2.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentCategoryFieldIndex.RmcUpdatedBy); }
		}
		/// <summary>Creates a new RiskAssessmentCategoryEntity.RmcUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RmcUpdatedOn
		{
			// Every read calls the factory afresh, and nothing is cached.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentCategoryFieldIndex.RmcUpdatedOn); }
		}
		/// <summary>Creates a new RiskAssessmentCategoryEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid is the category entity's own, distinct from the same-named fields in
			// the other helper classes.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentCategoryFieldIndex.Rowguid); }
		}
	}
}
