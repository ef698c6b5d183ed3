/*
 * Exposes the columns of RiskAssessmentGeneralHazardsEntity as static EntityField2 properties for
 * use in LLBLGen queries. Each getter gives its RiskAssessmentGeneralHazardsFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. No state is kept between reads,
 * so the properties can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RiskAssessmentGeneralHazardsEntity</summary>
	public partial class RiskAssessmentGeneralHazardsFields
	{
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.RagId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagId
		{
			// RagId here is this entity's column. RiskAssessmentActivityFields.RagId is built from
			// another enum, so the two are distinct fields.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.RagId); }
		}
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.RghActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghActive
		{
			// RghActive is only exposed here. This class adds no filter on it.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.RghActive); }
		}
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.RghConsequences field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghConsequences
		{
			// RghConsequences and RghControls are separate columns with separate index members.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.RghConsequences); }
		}
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.RghControls field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghControls
		{
			// The column's type and name come from the factory entry for RghControls, not from
			// this class.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.RghControls); }
		}
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.RghDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghDescription
		{
			// The explicit cast throws InvalidCastException if the factory returns an object that
			// is not an EntityField2.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.RghDescription); }
		}
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.RghId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghId
		{
			// RAGenHazardRiskFactorAnswerFields also exposes an RghId, from a different enum, so
			// relating the two entities needs both fields.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.RghId); }
		}
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.RghLevel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghLevel
		{
			// RghLevel is independent of RghLikelihood and RghSeverity, and this class computes
			// nothing from them.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.RghLevel); }
		}
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.RghLikelihood field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghLikelihood
		{
			// All index members share one enum type, so pointing this getter at another member
			// would still compile.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.RghLikelihood); }
		}
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.RghNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghNo
		{
			// RghNo and RghId are different index members, so querying by one does not query by
			// the other.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.RghNo); }
		}
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.RghSeverity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghSeverity
		{
			// Comparing RghSeverity with a value through LLBLGen's operators yields a predicate
			// object, not a bool.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.RghSeverity); }
		}
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.RghUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghUpdatedBy
		{
			// Every read calls the factory again, and nothing is cached here.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.RghUpdatedBy); }
		}
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.RghUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghUpdatedOn
		{
			// It is static and read-only: it is used as
			// RiskAssessmentGeneralHazardsFields.RghUpdatedOn and has no setter.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.RghUpdatedOn); }
		}
		/// <summary>Creates a new RiskAssessmentGeneralHazardsEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Like every other getter in this class, Rowguid passes only its index member to the
			// factory.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentGeneralHazardsFieldIndex.Rowguid); }
		}
	}
}
