namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbParameterParticularTypeEntity</summary>
	public class ElbParameterParticularTypeFields
	{
		/// <summary>Creates a new ElbParameterParticularTypeField instance which targets the ElpId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElpId
		{
			// This reads from ElbParameterParticularTypeFieldIndex, not ElbParameterFieldIndex, so
			// the field belongs to this entity even though ElbParameterFields has a field with the
			// same name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterParticularTypeFieldIndex.ElpId);}
		}

		/// <summary>Creates a new ElbParameterParticularTypeField instance which targets the EptId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EptId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterParticularTypeFieldIndex.EptId);}
		}

		/// <summary>Creates a new ElbParameterParticularTypeField instance which targets the MaxValue field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxValue
		{
			// MaxValue and MinValue are separate fields, and nothing here makes sure one is not
			// below the other; range predicates have to handle that case.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterParticularTypeFieldIndex.MaxValue);}
		}

		/// <summary>Creates a new ElbParameterParticularTypeField instance which targets the MinValue field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterParticularTypeFieldIndex.MinValue);}
		}

		/// <summary>Creates a new ElbParameterParticularTypeField instance which targets the ParticularTypeCode field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParticularTypeCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterParticularTypeFieldIndex.ParticularTypeCode);}
		}

		/// <summary>Creates a new ElbParameterParticularTypeField instance which targets the PptId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PptId
		{
			// A new EntityField2 is created on every access by casting the factory result, and the
			// cast throws if the factory returns a different field type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterParticularTypeFieldIndex.PptId);}
		}

		/// <summary>Creates a new ElbParameterParticularTypeField instance which targets the Rowguid field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbParameterParticularTypeFieldIndex.Rowguid);}
		}
	}
}
