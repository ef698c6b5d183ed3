namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbTimeSlotTypeMappingEntity</summary>
	public class ElbTimeSlotTypeMappingFields
	{
		/// <summary>Creates a new ElbTimeSlotTypeMappingField instance which targets the EtiId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtiId
		{
			// Every access builds a fresh field from ElbTimeSlotTypeMappingFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotTypeMappingFieldIndex.EtiId);}
		}

		/// <summary>Creates a new ElbTimeSlotTypeMappingField instance which targets the Rowguid field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotTypeMappingFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ElbTimeSlotTypeMappingField instance which targets the SequenceNo field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SequenceNo
		{
			// Rows come back in SequenceNo order only if the caller sorts on this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotTypeMappingFieldIndex.SequenceNo);}
		}

		/// <summary>Creates a new ElbTimeSlotTypeMappingField instance which targets the TspId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TspId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotTypeMappingFieldIndex.TspId);}
		}

		/// <summary>Creates a new ElbTimeSlotTypeMappingField instance which targets the TstId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TstId
		{
			// TstId here and TspId just above are separate fields; each is bound to its own enum
			// member, so mixing them up just targets the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbTimeSlotTypeMappingFieldIndex.TstId);}
		}
	}
}
