namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbQuestionParameterMappingEntity</summary>
	public class ElbQuestionParameterMappingFields
	{
		/// <summary>Creates a new ElbQuestionParameterMappingField instance which targets the ElpId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElpId
		{
			// The field is tied to this mapping entity's index enum; to filter the parameter
			// entity itself, use ElbParameterFields.ElpId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbQuestionParameterMappingFieldIndex.ElpId);}
		}

		/// <summary>Creates a new ElbQuestionParameterMappingField instance which targets the ElqUpdatedBy field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElqUpdatedBy
		{
			// Nothing in this helper sets or checks the audit values; it only names the column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbQuestionParameterMappingFieldIndex.ElqUpdatedBy);}
		}

		/// <summary>Creates a new ElbQuestionParameterMappingField instance which targets the ElqUpdatedOn field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElqUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbQuestionParameterMappingFieldIndex.ElqUpdatedOn);}
		}

		/// <summary>Creates a new ElbQuestionParameterMappingField instance which targets the ElsId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElsId
		{
			// ElsId also appears in ElbVesselLogBookSetupFields, but this version builds a field
			// for the mapping entity, which matters when a join is filtered.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbQuestionParameterMappingFieldIndex.ElsId);}
		}

		/// <summary>Creates a new ElbQuestionParameterMappingField instance which targets the EqmId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EqmId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbQuestionParameterMappingFieldIndex.EqmId);}
		}

		/// <summary>Creates a new ElbQuestionParameterMappingField instance which targets the IsRepeated field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRepeated
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbQuestionParameterMappingFieldIndex.IsRepeated);}
		}

		/// <summary>Creates a new ElbQuestionParameterMappingField instance which targets the RelsId field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelsId
		{
			// The mapping is read from ElbQuestionParameterMappingFieldIndex alone, so changes to
			// that enum quietly change which column this property targets.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbQuestionParameterMappingFieldIndex.RelsId);}
		}

		/// <summary>Creates a new ElbQuestionParameterMappingField instance which targets the Rowguid field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbQuestionParameterMappingFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new ElbQuestionParameterMappingField instance which targets the SetupAnswer field of the entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupAnswer
		{
			// SetupAnswer also appears in ElbVesselLogBookSetupFields, but this field belongs to
			// the mapping entity; a predicate across the two entities needs both fields stated.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.ElbQuestionParameterMappingFieldIndex.SetupAnswer);}
		}
	}
}
