/*
 * Provides LLBLGen Pro EntityField2 descriptors for CrewCombinedExperienceRankMapEntity, for use
 * in predicates, sort clauses and projections. Every static getter sends its
 * CrewCombinedExperienceRankMapFieldIndex member to EntityFieldFactory.Create and casts the
 * returned object to EntityField2. The class keeps no data, so reads are independent of one
 * another and of their order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewCombinedExperienceRankMapEntity
	/// </summary>
	public class CrewCombinedExperienceRankMapFields
	{
		/// <summary>Creates a new CrewCombinedExperienceRankMapEntity.ErmCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErmCancelled
		{
			// The getter returns only the field description. To select rows by ErmCancelled, a
			// caller must combine this object with a value in a predicate.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCombinedExperienceRankMapFieldIndex.ErmCancelled);}
		}

		/// <summary>Creates a new CrewCombinedExperienceRankMapEntity.ErmCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErmCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCombinedExperienceRankMapFieldIndex.ErmCreatedBy);}
		}

		/// <summary>Creates a new CrewCombinedExperienceRankMapEntity.ErmCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErmCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCombinedExperienceRankMapFieldIndex.ErmCreatedOn);}
		}

		/// <summary>Creates a new CrewCombinedExperienceRankMapEntity.ErmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErmId
		{
			// Swapping the enum member in one of these getters compiles without complaint and
			// quietly redirects every query that uses the property, so the member must match the
			// property it sits in.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCombinedExperienceRankMapFieldIndex.ErmId);}
		}

		/// <summary>Creates a new CrewCombinedExperienceRankMapEntity.ErmUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErmUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCombinedExperienceRankMapFieldIndex.ErmUpdatedBy);}
		}

		/// <summary>Creates a new CrewCombinedExperienceRankMapEntity.ErmUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErmUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCombinedExperienceRankMapFieldIndex.ErmUpdatedOn);}
		}

		/// <summary>Creates a new CrewCombinedExperienceRankMapEntity.RcxId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RcxId
		{
			// RcxId and RnkId carry no Erm prefix but follow the same pattern. How they relate to
			// other entities is not expressed in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCombinedExperienceRankMapFieldIndex.RcxId);}
		}

		/// <summary>Creates a new CrewCombinedExperienceRankMapEntity.RnkId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCombinedExperienceRankMapFieldIndex.RnkId);}
		}

		/// <summary>Creates a new CrewCombinedExperienceRankMapEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// As with every getter here, nothing is cached, so each read of Rowguid calls the
			// factory again and casts its result at runtime.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCombinedExperienceRankMapFieldIndex.Rowguid);}
		}
	}
}
