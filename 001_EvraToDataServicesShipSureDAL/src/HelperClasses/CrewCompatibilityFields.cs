/*
 * Exposes fields of CrewCompatibilityEntity as LLBLGen Pro EntityField2 objects for building
 * predicates, sort clauses and projections. Each static getter passes one
 * CrewCompatibilityFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class stores nothing, so the getters are independent, need no setup and can be
 * read in any order. The field's name, type and source are held by the factory and the index enum,
 * not here.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewCompatibilityEntity
	/// </summary>
	public class CrewCompatibilityFields
	{
		/// <summary>Creates a new CrewCompatibilityEntity.CinCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CinCancelled
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.CinCancelled);}
		}

		/// <summary>Creates a new CrewCompatibilityEntity.CinCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CinCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.CinCreatedBy);}
		}

		/// <summary>Creates a new CrewCompatibilityEntity.CinCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CinCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.CinCreatedOn);}
		}

		/// <summary>Creates a new CrewCompatibilityEntity.CinFkmatchedId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CinFkmatchedId
		{
			// The getter adds no link or join of its own for CinFkmatchedId, so any relation this
			// field takes part in must be expressed elsewhere in the query.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.CinFkmatchedId);}
		}

		/// <summary>Creates a new CrewCompatibilityEntity.CinId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CinId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.CinId);}
		}

		/// <summary>Creates a new CrewCompatibilityEntity.CinNotes field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CinNotes
		{
			// Only the field descriptor is returned. No text from any row is read or checked here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.CinNotes);}
		}

		/// <summary>Creates a new CrewCompatibilityEntity.CinUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CinUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.CinUpdatedBy);}
		}

		/// <summary>Creates a new CrewCompatibilityEntity.CinUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CinUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.CinUpdatedOn);}
		}

		/// <summary>Creates a new CrewCompatibilityEntity.CitId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CitId
		{
			// CitId, CrwId, OrbId and SitId lack the Cin prefix but are built exactly like the
			// others, with the enum member alone choosing the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.CitId);}
		}

		/// <summary>Creates a new CrewCompatibilityEntity.CrwId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.CrwId);}
		}

		/// <summary>Creates a new CrewCompatibilityEntity.OrbId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrbId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.OrbId);}
		}

		/// <summary>Creates a new CrewCompatibilityEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The properties are declared in alphabetical order, which does not matter, because
			// each getter reaches the factory on its own and no value is cached between reads.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrewCompatibilityEntity.SitId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId
		{
			// Passing a different CrewCompatibilityFieldIndex member here would still compile but
			// would silently change the field returned. Keep the property and its member matched
			// when fields are added or renamed.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewCompatibilityFieldIndex.SitId);}
		}
	}
}
