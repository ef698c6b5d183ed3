/*
 * Turns fields of CrewCommunicationTypeEntity into LLBLGen Pro EntityField2 objects by passing a
 * CrewCommunicationTypeFieldIndex member to EntityFieldFactory.Create and casting the result. The
 * static getters share no state, so they may be read in any order without initialisation. Renaming
 * a property does not change its field, because only the enum member passed decides which field is
 * returned.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewCommunicationTypeEntity
	/// </summary>
	public class CrewCommunicationTypeFields
	{
		/// <summary>Creates a new CrewCommunicationTypeEntity.CctCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CctCancelled
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCommunicationTypeFieldIndex.CctCancelled);}
		}

		/// <summary>Creates a new CrewCommunicationTypeEntity.CctDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CctDescription
		{
			// The getter neither reads nor formats any description text. It only identifies the
			// field so that queries can filter or sort on it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCommunicationTypeFieldIndex.CctDescription);}
		}

		/// <summary>Creates a new CrewCommunicationTypeEntity.CctId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CctId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCommunicationTypeFieldIndex.CctId);}
		}

		/// <summary>Creates a new CrewCommunicationTypeEntity.CctUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CctUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCommunicationTypeFieldIndex.CctUpdatedBy);}
		}

		/// <summary>Creates a new CrewCommunicationTypeEntity.CctUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CctUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCommunicationTypeFieldIndex.CctUpdatedOn);}
		}

		/// <summary>Creates a new CrewCommunicationTypeEntity.CctUseCountryCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CctUseCountryCode
		{
			// CctUseCountryCode and CctUsePrimary each have their own index member, so a condition
			// on one never reaches the other through this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCommunicationTypeFieldIndex.CctUseCountryCode);}
		}

		/// <summary>Creates a new CrewCommunicationTypeEntity.CctUsePrimary field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CctUsePrimary
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCommunicationTypeFieldIndex.CctUsePrimary);}
		}

		/// <summary>Creates a new CrewCommunicationTypeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// An unexpected factory result type shows up only as InvalidCastException when Rowguid
			// is read, since the explicit cast is checked at runtime.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCommunicationTypeFieldIndex.Rowguid);}
		}
	}
}
