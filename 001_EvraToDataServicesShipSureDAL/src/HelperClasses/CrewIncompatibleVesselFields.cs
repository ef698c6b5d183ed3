/*
 * Supplies the fields of the CrewIncompatibleVessel entity as static EntityField2 properties for
 * LLBLGen Pro adapter queries. Each getter maps one CrewIncompatibleVesselFieldIndex member to a
 * field through EntityFieldFactory.Create and casts it to EntityField2. The class holds no state
 * and has no required call order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewIncompatibleVesselEntity</summary>
	public class CrewIncompatibleVesselFields
	{
		/// <summary>
		/// The getter does no work of its own beyond the factory call and the cast, so a wrong enum
		/// member here would silently return a different field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CivCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselFieldIndex.CivCancelled);}
		}

		/// <summary>
		/// This entity has CivCreatedBy and CivCreatedOn, while the crew and office field classes
		/// expose only a CreateDate field. Code that filters several of these entities by creation
		/// time cannot reuse one property name.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CivCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselFieldIndex.CivCreatedBy);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CivCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselFieldIndex.CivCreatedOn);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CivId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselFieldIndex.CivId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CivNotes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselFieldIndex.CivNotes);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CivUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselFieldIndex.CivUpdatedBy);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CivUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselFieldIndex.CivUpdatedOn);}
		}

		/// <summary>
		/// CrwId, OrbId and Rowguid pass CrewIncompatibleVesselFieldIndex members, so they point at
		/// this entity's fields even though other classes have properties with the same names.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselFieldIndex.CrwId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselFieldIndex.OrbId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselFieldIndex.Rowguid);}
		}

		/// <summary>
		/// VesId also appears in CrewInterviewDetailFields. The two resolve through different enum
		/// types, so a predicate built from one does not refer to the other entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselFieldIndex.VesId);}
		}

	}
}
