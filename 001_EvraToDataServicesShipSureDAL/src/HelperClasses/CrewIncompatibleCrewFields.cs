/*
 * Exposes the fields of the CrewIncompatibleCrew entity as static EntityField2 values for LLBLGen
 * Pro adapter code to use in filters, sort clauses and projections. Each getter hands a member of
 * CrewIncompatibleCrewFieldIndex to EntityFieldFactory.Create and casts what comes back. The class
 * keeps no state and caches nothing, so the factory is called on every property read and the
 * properties can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewIncompatibleCrewEntity</summary>
	public class CrewIncompatibleCrewFields
	{
		/// <summary>
		/// The property name matches the enum member it passes, but the field that comes back is
		/// chosen by that enum value inside EntityFieldFactory, not by the property name. Renaming
		/// the property alone leaves the lookup unchanged.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CicCancelled
		{
			// The explicit cast throws InvalidCastException at read time if Create returns
			// something other than an EntityField2, and lets a null result through unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCrewFieldIndex.CicCancelled);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CicCreateDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCrewFieldIndex.CicCreateDate);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CicId
		{
			// CicId is fetched exactly like every other field here; nothing in this class marks it
			// as a key.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCrewFieldIndex.CicId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CicIncompatibleCrewId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCrewFieldIndex.CicIncompatibleCrewId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CicIsCompatibleRecord
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCrewFieldIndex.CicIsCompatibleRecord);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CicNotes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCrewFieldIndex.CicNotes);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CicUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCrewFieldIndex.CicUpdatedBy);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CicUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCrewFieldIndex.CicUpdatedOn);}
		}

		/// <summary>
		/// CitId, CrwId and OrbId also appear in sibling field classes. Here they pass
		/// CrewIncompatibleCrewFieldIndex members, so each one asks the factory for this entity's
		/// field and not for the like-named field of another entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CitId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCrewFieldIndex.CitId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCrewFieldIndex.CrwId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCrewFieldIndex.OrbId);}
		}

		/// <summary>
		/// Because the factory is called again on each read, whether two reads of Rowguid give the
		/// same object depends on Create, which this class does not control.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewIncompatibleCrewFieldIndex.Rowguid);}
		}

	}
}
