namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryScheduleTaskIntervalValueEntity</summary>
	public class PMSLibraryScheduleTaskIntervalValueFields
	{
		#region Class Property Declarations

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PjiId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiId
		{
			// Every getter in this class uses PMSLibraryScheduleTaskIntervalValueFieldIndex. A
			// field taken from here only applies to queries over the interval value entity or ones
			// joined to it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskIntervalValueFieldIndex.PjiId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PstId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId
		{
			// This PstId resolves to the interval value table. Matching it to
			// PMSLibraryScheduleTaskFields.PstId in a filter still needs a relation for the join.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskIntervalValueFieldIndex.PstId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtvCreatedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvCreatedBy); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtvCreatedOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvCreatedOn); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtvDeleted.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvDeleted
		{
			// Deleted rows are not filtered out by this class. Add a predicate on this field where
			// they must be excluded.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvDeleted); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtvDescription.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvDescription); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtvId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvId); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtvIntervalToValue.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvIntervalToValue
		{
			// The interval value and interval-to-value are separate columns. A range filter must
			// name both explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvIntervalToValue); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtvIntervalValue.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvIntervalValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvIntervalValue); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtvUpdatedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvUpdatedBy); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtvUpdatedOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskIntervalValueFieldIndex.PtvUpdatedOn); }
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Rowguid.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryScheduleTaskIntervalValueFieldIndex.Rowguid); }
		}
		#endregion
	}
}
