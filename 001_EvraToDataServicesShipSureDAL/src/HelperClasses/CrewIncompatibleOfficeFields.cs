/*
 * Gives LLBLGen Pro adapter code one static EntityField2 per field of the CrewIncompatibleOffice
 * entity, for building predicates, sorts and projections. Every property reads the same way: it
 * passes a CrewIncompatibleOfficeFieldIndex member to EntityFieldFactory.Create and casts the
 * result. Nothing is stored between calls, so each read goes back to the factory, and no call
 * order is required.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewIncompatibleOfficeEntity</summary>
	public class CrewIncompatibleOfficeFields
	{
		/// <summary>
		/// The enum member passed here carries the mapping. The property name only mirrors it, so
		/// adding a field means adding both the enum member and a property that passes it.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CioCancelled
		{
			// If Create hands back an object of another type, this cast fails with
			// InvalidCastException when the property is read, not when the class loads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleOfficeFieldIndex.CioCancelled);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CioCreateDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleOfficeFieldIndex.CioCreateDate);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CioId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleOfficeFieldIndex.CioId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CioNotes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleOfficeFieldIndex.CioNotes);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CioUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleOfficeFieldIndex.CioUpdatedBy);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CioUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleOfficeFieldIndex.CioUpdatedOn);}
		}

		/// <summary>
		/// CitId, CrwId and OrbId reuse names found in other entities' field classes. Each one
		/// still passes CrewIncompatibleOfficeFieldIndex, so it stays tied to this entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CitId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleOfficeFieldIndex.CitId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleOfficeFieldIndex.CrwId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleOfficeFieldIndex.OrbId);}
		}

		/// <summary>
		/// Rowguid comes from the factory like the rest; any special handling of that column would
		/// happen outside this class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleOfficeFieldIndex.Rowguid);}
		}

		/// <summary>
		/// Among the field classes shown, SitId and UsrId appear only in this one, so filters on
		/// them apply to this entity alone.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleOfficeFieldIndex.SitId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleOfficeFieldIndex.UsrId);}
		}

	}
}
