namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryScheduleTaskPartsConsumableEntity</summary>
	public class PMSLibraryScheduleTaskPartsConsumableFields
	{
		#region Class Property Declarations

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId
		{
			// Every getter in this class uses PMSLibraryScheduleTaskPartsConsumableFieldIndex.
			// This PstId belongs to the parts consumable table and needs a relation to reach the
			// task.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskPartsConsumableFieldIndex.PstId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtsCreatedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsCreatedBy); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtsCreatedOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsCreatedOn); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtsDeleted.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsDeleted
		{
			// Deleted part rows are not excluded automatically. Filter on this field where that
			// matters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsDeleted); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtsId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtsQuantityNeeded.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsQuantityNeeded
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsQuantityNeeded); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtsRenewSpares.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsRenewSpares
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsRenewSpares); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtsUpdatedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsUpdatedBy); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtsUpdatedOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtsUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskPartsConsumableFieldIndex.PtsUpdatedOn); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Rowguid.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskPartsConsumableFieldIndex.Rowguid); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VivId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			// The factory is called on every read here as well. The index enum member name must
			// match the property name so the field maps to the intended column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskPartsConsumableFieldIndex.VivId); }
		}
		#endregion
	}
}
