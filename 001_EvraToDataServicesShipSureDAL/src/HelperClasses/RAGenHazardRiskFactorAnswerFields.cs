/*
 * Exposes each column of RAGenHazardRiskFactorAnswerEntity as a static property that returns an
 * LLBLGen EntityField2, for use in predicates, sort clauses and projections. Every getter is the
 * same one-line call. It passes its own RAGenHazardRiskFactorAnswerFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class keeps no state of its
 * own, so each read goes back to the factory and the properties can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RAGenHazardRiskFactorAnswerEntity</summary>
	public partial class RAGenHazardRiskFactorAnswerFields
	{
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RghId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RghId
		{
			// RiskAssessmentGeneralHazardsFields.RghId is built from a different index enum, so
			// the two RghId properties are separate fields of separate entities.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RghId); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RhaCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhaCancelled
		{
			// The explicit cast throws InvalidCastException if the factory returns an object that
			// is not an EntityField2. A null result passes through as null.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RhaCancelled); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RhaComment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhaComment
		{
			// The property name and the index member must stay in step. All members share one enum
			// type, so pointing this getter at another index still compiles and silently targets
			// another column.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RhaComment); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RhaCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhaCreatedBy
		{
			// Nothing is cached here, so whether two reads give the same object depends only on
			// the factory.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RhaCreatedBy); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RhaCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhaCreatedOn
		{
			// RhaCreatedOn and RhaUpdatedOn are separate index members, so a filter or sort on one
			// has no effect on the other.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RhaCreatedOn); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RhaDefault field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhaDefault
		{
			// Nothing about the column, such as its type or name, is stated here. All of it comes
			// from what the factory holds for the RhaDefault index.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RhaDefault); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RhaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhaId
		{
			// RhaId and RhtId differ by one letter and map to different index members. Mixing them
			// up still compiles.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RhaId); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RhaLikelihood field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhaLikelihood
		{
			// RhaLikelihood, RhaSeverity and RhaRisk are three independent fields. This class
			// neither computes nor links any of them.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RhaLikelihood); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RhaRisk field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhaRisk
		{
			// Comparing this field with a value through LLBLGen's operators produces a predicate
			// object, not a bool.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RhaRisk); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RhaSeverity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhaSeverity
		{
			// There is no setter, so the field definition cannot be replaced through this
			// property.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RhaSeverity); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RhaUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhaUpdatedBy
		{
			// RhaUpdatedBy and RhaCreatedBy are separate columns with separate index members.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RhaUpdatedBy); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RhaUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhaUpdatedOn
		{
			// Being static, it is read as RAGenHazardRiskFactorAnswerFields.RhaUpdatedOn with no
			// instance needed.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RhaUpdatedOn); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.RhtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhtId
		{
			// RhtId is the only field here with the Rht prefix, but it is built from the same
			// index enum as the rest.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.RhtId); }
		}
		/// <summary>Creates a new RAGenHazardRiskFactorAnswerEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each of these helper classes has its own Rowguid from its own index enum, so the
			// name refers to a different entity's column in each class.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardRiskFactorAnswerFieldIndex.Rowguid); }
		}
	}
}
