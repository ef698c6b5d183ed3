namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmJobIntervalTypeEntity</summary>
	public class PpmJobIntervalTypeFields
	{
		/// <summary>Retrieves the EntityField object for the field pjiCalenderBased, tied to PpmJobIntervalTypeFieldIndex.PjiCalenderBased</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiCalenderBased
		{
			// Every read of this property calls the factory again; nothing is cached in this
			// class. If one field is used several times in a single query, read it once into a
			// local.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalTypeFieldIndex.PjiCalenderBased)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjiDeleted, tied to PpmJobIntervalTypeFieldIndex.PjiDeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiDeleted
		{
			// The enum member passed to Create alone decides which column this property stands
			// for. Renaming the property does not change it, but editing the index does.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalTypeFieldIndex.PjiDeleted)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjiId, tied to PpmJobIntervalTypeFieldIndex.PjiId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiId
		{
			// This uses PpmJobIntervalTypeFieldIndex.PjiId. PpmJobIntervalValueFields.PjiId has
			// the same name but comes from a different index enum, so the two belong to different
			// entities.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalTypeFieldIndex.PjiId)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjiName, tied to PpmJobIntervalTypeFieldIndex.PjiName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalTypeFieldIndex.PjiName)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjiShortName, tied to PpmJobIntervalTypeFieldIndex.PjiShortName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiShortName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalTypeFieldIndex.PjiShortName)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjiUpdatedBy, tied to PpmJobIntervalTypeFieldIndex.PjiUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalTypeFieldIndex.PjiUpdatedBy)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjiUpdatedOn, tied to PpmJobIntervalTypeFieldIndex.PjiUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalTypeFieldIndex.PjiUpdatedOn)));}
		}

		/// <summary>Retrieves the EntityField object for the field ROWGUID, tied to PpmJobIntervalTypeFieldIndex.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every entity class in this namespace exposes a Rowguid property. Each one is built
			// from its own index enum, so they refer to different tables.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmJobIntervalTypeFieldIndex.Rowguid)));}
		}
	}
}
