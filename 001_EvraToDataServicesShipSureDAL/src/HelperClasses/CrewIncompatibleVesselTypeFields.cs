/*
 * Turns each field of the CrewIncompatibleVesselType entity into a static EntityField2 property
 * for use in LLBLGen Pro adapter filters, sorts and projections. A read passes the matching
 * CrewIncompatibleVesselTypeFieldIndex member to EntityFieldFactory.Create and casts the returned
 * object. No state is kept here, so every read reaches the factory and reads may happen in any
 * order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewIncompatibleVesselTypeEntity</summary>
	public class CrewIncompatibleVesselTypeFields
	{
		/// <summary>
		/// Properties are listed by name, not by enum value, so CrwId standing first says nothing
		/// about its position in CrewIncompatibleVesselTypeFieldIndex.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// The cast makes a type mismatch from the factory surface as InvalidCastException at
			// the point of use, and a null result passes through as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselTypeFieldIndex.CrwId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvtCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselTypeFieldIndex.IvtCancelled);}
		}

		/// <summary>
		/// IvtCreatedBy and IvtCreatedOn match the created fields of CrewIncompatibleVesselFields
		/// in shape, but they pass this entity's enum, so the two sets are separate fields.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvtCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselTypeFieldIndex.IvtCreatedBy);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvtCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselTypeFieldIndex.IvtCreatedOn);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvtId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselTypeFieldIndex.IvtId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvtNotes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselTypeFieldIndex.IvtNotes);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvtUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselTypeFieldIndex.IvtUpdatedBy);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IvtUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselTypeFieldIndex.IvtUpdatedOn);}
		}

		/// <summary>
		/// OrbId and Rowguid share names with properties in the other field classes. The enum type
		/// passed here is what keeps them bound to this entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselTypeFieldIndex.OrbId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselTypeFieldIndex.Rowguid);}
		}

		/// <summary>
		/// VtyId appears only in this class among those shown, so joins or filters on it start from
		/// this entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleVesselTypeFieldIndex.VtyId);}
		}

	}
}
