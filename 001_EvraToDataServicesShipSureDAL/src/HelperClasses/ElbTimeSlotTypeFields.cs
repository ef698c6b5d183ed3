namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbTimeSlotTypeEntity</summary>
	public class ElbTimeSlotTypeFields
	{
		/// <summary>Creates a new ElbTimeSlotTypeField instance which targets the EndTime field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndTime
		{
			// A new field is created on each access from ElbTimeSlotTypeFieldIndex, so it is a
			// different column from the EndTime in ElbTimeSlotFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotTypeFieldIndex.EndTime);}
		}

		/// <summary>Creates a new ElbTimeSlotTypeField instance which targets the IsEndNextDay field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsEndNextDay
		{
			// Comparisons between start and end times are not adjusted using this flag here; any
			// query that depends on it has to include this field itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotTypeFieldIndex.IsEndNextDay);}
		}

		/// <summary>Creates a new ElbTimeSlotTypeField instance which targets the Rowguid field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotTypeFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ElbTimeSlotTypeField instance which targets the StartTime field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartTime
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotTypeFieldIndex.StartTime);}
		}

		/// <summary>Creates a new ElbTimeSlotTypeField instance which targets the TimeSlotTypeText field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimeSlotTypeText
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotTypeFieldIndex.TimeSlotTypeText);}
		}

		/// <summary>Creates a new ElbTimeSlotTypeField instance which targets the TspId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TspId
		{
			// TspId also appears in ElbTimeSlotTypeMappingFields, but there it is bound to the
			// mapping entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotTypeFieldIndex.TspId);}
		}
	}
}
