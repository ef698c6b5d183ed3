/*
 * Exposes fields of CrewCLVesCrewListAttributeEntity as LLBLGen Pro EntityField2 objects, for use
 * in predicates, sort clauses and projections against that entity. Every property getter passes
 * one member of CrewCLVesCrewListAttributeFieldIndex to EntityFieldFactory.Create and casts the
 * result to EntityField2. The class keeps no state of its own, so properties can be read in any
 * order and need no setup. The name, type and source of each field object are decided by the
 * factory and the index enum, not here.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewCLVesCrewListAttributeEntity
	/// </summary>
	public class CrewCLVesCrewListAttributeFields
	{
		/// <summary>Creates a new CrewCLVesCrewListAttributeEntity.AttId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttId
		{
			// The enum member passed here decides which field comes back, not the property name.
			// Renaming AttId alone leaves the field unchanged, while pointing it at another
			// CrewCLVesCrewListAttributeFieldIndex member changes the field for every caller that
			// filters on it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCLVesCrewListAttributeFieldIndex.AttId);}
		}

		/// <summary>Creates a new CrewCLVesCrewListAttributeEntity.CbaCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaCancelled
		{
			// Because the cast is explicit, a factory result that is not an EntityField2 throws
			// InvalidCastException when this property is read, not when the code compiles.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCLVesCrewListAttributeFieldIndex.CbaCancelled);}
		}

		/// <summary>Creates a new CrewCLVesCrewListAttributeEntity.CbaCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCLVesCrewListAttributeFieldIndex.CbaCreatedBy);}
		}

		/// <summary>Creates a new CrewCLVesCrewListAttributeEntity.CbaCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaCreatedOn
		{
			// No value is cached in a static field, so each read of CbaCreatedOn goes back to
			// EntityFieldFactory. Rereading the property yields whatever the factory returns next,
			// and this class does not tie that to any earlier result.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCLVesCrewListAttributeFieldIndex.CbaCreatedOn);}
		}

		/// <summary>Creates a new CrewCLVesCrewListAttributeEntity.CbaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCLVesCrewListAttributeFieldIndex.CbaId);}
		}

		/// <summary>Creates a new CrewCLVesCrewListAttributeEntity.CbaUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCLVesCrewListAttributeFieldIndex.CbaUpdatedBy);}
		}

		/// <summary>Creates a new CrewCLVesCrewListAttributeEntity.CbaUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCLVesCrewListAttributeFieldIndex.CbaUpdatedOn);}
		}

		/// <summary>Creates a new CrewCLVesCrewListAttributeEntity.CbaValue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaValue
		{
			// CbaValue, CbaValueBoolean and CbaValueDate each map to their own index member, so a
			// condition built on one of them never involves the others. Which of them holds data
			// for a given row is not decided in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCLVesCrewListAttributeFieldIndex.CbaValue);}
		}

		/// <summary>Creates a new CrewCLVesCrewListAttributeEntity.CbaValueBoolean field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaValueBoolean
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCLVesCrewListAttributeFieldIndex.CbaValueBoolean);}
		}

		/// <summary>Creates a new CrewCLVesCrewListAttributeEntity.CbaValueDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbaValueDate
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCLVesCrewListAttributeFieldIndex.CbaValueDate);}
		}

		/// <summary>Creates a new CrewCLVesCrewListAttributeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Other field classes here also have a Rowguid property, but this one passes this
			// entity's own index enum, so the object it returns refers to this entity's field
			// only.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCLVesCrewListAttributeFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrewCLVesCrewListAttributeEntity.SvlId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId
		{
			// The properties are listed alphabetically, and that order has no effect, because each
			// one reaches the factory on its own through its index member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCLVesCrewListAttributeFieldIndex.SvlId);}
		}
	}
}
