namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CatalogEquipmentEntity</summary>
	public class CatalogEquipmentFields
	{
		/// <summary>Creates a new CatalogEquipmentEntity.CatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId
		{
			// CatId is taken from CatalogEquipmentFieldIndex, so it is the equipment entity's
			// column. For a join with the header, pair it with CatalogHeaderFields.CatId rather
			// than reusing this one on both sides.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogEquipmentFieldIndex.CatId); }
		}

		/// <summary>Creates a new CatalogEquipmentEntity.CetCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CetCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogEquipmentFieldIndex.CetCreatedBy); }
		}

		/// <summary>Creates a new CatalogEquipmentEntity.CetCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CetCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogEquipmentFieldIndex.CetCreatedOn); }
		}

		/// <summary>Creates a new CatalogEquipmentEntity.CetDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CetDeleted
		{
			// The enum member name must match the property name. Changing one alone either breaks
			// the build or, if another member shares the name, selects a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogEquipmentFieldIndex.CetDeleted); }
		}

		/// <summary>Creates a new CatalogEquipmentEntity.CetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CetId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogEquipmentFieldIndex.CetId); }
		}

		/// <summary>Creates a new CatalogEquipmentEntity.CetUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CetUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogEquipmentFieldIndex.CetUpdatedBy); }
		}

		/// <summary>Creates a new CatalogEquipmentEntity.CetUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CetUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogEquipmentFieldIndex.CetUpdatedOn); }
		}

		/// <summary>Creates a new CatalogEquipmentEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// PtrId is read through CatalogEquipmentFieldIndex like the other fields here. The
			// getter adds no logic of its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogEquipmentFieldIndex.PtrId); }
		}

		/// <summary>Creates a new CatalogEquipmentEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CatalogEquipmentFieldIndex.Rowguid); }
		}
	}
}
