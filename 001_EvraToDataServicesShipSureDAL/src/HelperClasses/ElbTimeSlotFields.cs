namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbTimeSlotEntity</summary>
	public class ElbTimeSlotFields
	{
		/// <summary>Creates a new ElbTimeSlotField instance which targets the EndTime field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndTime
		{
			// Every field here is taken from ElbTimeSlotFieldIndex. The ElbTimeSlotTypeFields
			// class has fields named StartTime and EndTime, but they belong to a different entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotFieldIndex.EndTime);}
		}

		/// <summary>Creates a new ElbTimeSlotField instance which targets the IsNoon field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsNoon
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotFieldIndex.IsNoon);}
		}

		/// <summary>Creates a new ElbTimeSlotField instance which targets the Rowguid field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ElbTimeSlotField instance which targets the StartTime field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartTime
		{
			// Nothing here checks that StartTime comes before EndTime; range filters must handle
			// that case themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotFieldIndex.StartTime);}
		}

		/// <summary>Creates a new ElbTimeSlotField instance which targets the TimeSlotDisplayText field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimeSlotDisplayText
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotFieldIndex.TimeSlotDisplayText);}
		}

		/// <summary>Creates a new ElbTimeSlotField instance which targets the TstId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TstId
		{
			// TstId also appears in ElbTimeSlotTypeMappingFields, where it is built for that
			// mapping entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotFieldIndex.TstId);}
		}
	}
}
