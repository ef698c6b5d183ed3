/*
 * Publishes the columns of RiskAssessmentActivityEntity as static EntityField2 properties for
 * LLBLGen queries. Each getter passes its matching RiskAssessmentActivityFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class keeps no state between
 * calls, so the properties can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RiskAssessmentActivityEntity</summary>
	public partial class RiskAssessmentActivityFields
	{
		/// <summary>Creates a new RiskAssessmentActivityEntity.NtyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtyId
		{
			// RiskAssessmentAreaFields.NtyId is built from a different index enum, so it and this
			// NtyId are different fields.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.NtyId); }
		}
		/// <summary>Creates a new RiskAssessmentActivityEntity.RagActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagActive
		{
			// RagActive is a separate index from RagApplicableForPmsreschedule, so a filter on one
			// does not restrict the other.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.RagActive); }
		}
		/// <summary>Creates a new RiskAssessmentActivityEntity.RagActivity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagActivity
		{
			// Column details such as type and name are not stated here. They come from what the
			// factory holds for the RagActivity index.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.RagActivity); }
		}
		/// <summary>Creates a new RiskAssessmentActivityEntity.RagApplicableForPmsreschedule field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagApplicableForPmsreschedule
		{
			// The property and the index member share this spelling. Renaming the enum member
			// means editing this getter too, or it will not compile.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.RagApplicableForPmsreschedule); }
		}
		/// <summary>Creates a new RiskAssessmentActivityEntity.RagId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagId
		{
			// RiskAssessmentGeneralHazardsFields also has a RagId, built from another enum. Any
			// comparison between the two entities has to name both fields.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.RagId); }
		}
		/// <summary>Creates a new RiskAssessmentActivityEntity.RagInterval field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagInterval
		{
			// The explicit cast throws InvalidCastException if the factory returns an object that
			// is not an EntityField2.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.RagInterval); }
		}
		/// <summary>Creates a new RiskAssessmentActivityEntity.RagRef field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagRef
		{
			// Every index member has the same enum type, so pointing this getter at another member
			// still compiles and silently queries another column.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.RagRef); }
		}
		/// <summary>Creates a new RiskAssessmentActivityEntity.RagUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagUpdatedBy
		{
			// Nothing is cached: every read of RagUpdatedBy calls the factory again.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.RagUpdatedBy); }
		}
		/// <summary>Creates a new RiskAssessmentActivityEntity.RagUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagUpdatedOn
		{
			// It is static and read-only, so it is used as
			// RiskAssessmentActivityFields.RagUpdatedOn with no instance and cannot be reassigned.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.RagUpdatedOn); }
		}
		/// <summary>Creates a new RiskAssessmentActivityEntity.RagUpdatedSite field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagUpdatedSite
		{
			// RagUpdatedSite is its own index member, independent of RagUpdatedBy and
			// RagUpdatedOn.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.RagUpdatedSite); }
		}
		/// <summary>Creates a new RiskAssessmentActivityEntity.RagVessel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagVessel
		{
			// Comparing RagVessel with a value through LLBLGen's operators yields a predicate
			// object rather than a bool.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.RagVessel); }
		}
		/// <summary>Creates a new RiskAssessmentActivityEntity.RalIdType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RalIdType
		{
			// RalIdType carries the Ral prefix, unlike the Rag fields, but still comes from
			// RiskAssessmentActivityFieldIndex.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.RalIdType); }
		}
		/// <summary>Creates a new RiskAssessmentActivityEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid recurs in each of these helper classes, each time from that entity's own
			// index enum.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentActivityFieldIndex.Rowguid); }
		}
	}
}
