namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmJobParameterMappingEntity</summary>
	public class PPMJobParameterMappingFields
	{
		/// <summary>Retrieves the EntityField object for the field jslId, tied to PPMJobParameterMappingFieldIndex.JslId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JslId
		{
			// The class name is spelled PPMJobParameterMappingFields while the summary names
			// PpmJobParameterMappingEntity. Callers must use the spelling shown here, and the
			// index enum follows the same PPM spelling.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMJobParameterMappingFieldIndex.JslId)));}
		}

		/// <summary>Retrieves the EntityField object for the field mlaId, tied to PPMJobParameterMappingFieldIndex.MlaId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaId
		{
			// The explicit cast throws InvalidCastException if the factory does not return an
			// EntityField2 for this index.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMJobParameterMappingFieldIndex.MlaId)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjbId, tied to PPMJobParameterMappingFieldIndex.PjbId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjbId
		{
			// PjbId here comes from PPMJobParameterMappingFieldIndex.
			// PpmJobIntervalValueFields.PjbId comes from a different enum and refers to another
			// entity's column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMJobParameterMappingFieldIndex.PjbId)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjpCreatedBy, tied to PPMJobParameterMappingFieldIndex.PjpCreatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjpCreatedBy
		{
			// The created pair (PjpCreatedBy, PjpCreatedOn) and the updated pair (PjpUpdatedBy,
			// PjpUpdatedOn) are four separate index members. Keep each property tied to its own
			// member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMJobParameterMappingFieldIndex.PjpCreatedBy)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjpCreatedOn, tied to PPMJobParameterMappingFieldIndex.PjpCreatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjpCreatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMJobParameterMappingFieldIndex.PjpCreatedOn)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjpDeleted, tied to PPMJobParameterMappingFieldIndex.PjpDeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjpDeleted
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMJobParameterMappingFieldIndex.PjpDeleted)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjpId, tied to PPMJobParameterMappingFieldIndex.PjpId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjpId
		{
			// Every read calls EntityFieldFactory.Create; this class holds no state. Read the
			// property once when it is reused within a single predicate.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMJobParameterMappingFieldIndex.PjpId)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjpUpdatedBy, tied to PPMJobParameterMappingFieldIndex.PjpUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjpUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMJobParameterMappingFieldIndex.PjpUpdatedBy)));}
		}

		/// <summary>Retrieves the EntityField object for the field pjpUpdatedOn, tied to PPMJobParameterMappingFieldIndex.PjpUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjpUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMJobParameterMappingFieldIndex.PjpUpdatedOn)));}
		}

		/// <summary>Retrieves the EntityField object for the field ROWGUID, tied to PPMJobParameterMappingFieldIndex.Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMJobParameterMappingFieldIndex.Rowguid)));}
		}

		/// <summary>Retrieves the EntityField object for the field sourceId, tied to PPMJobParameterMappingFieldIndex.SourceId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceId
		{
			// SourceId passes its own index member. This class has no link to
			// PPMLandingFormBasketFields.LfbSourceId.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMJobParameterMappingFieldIndex.SourceId)));}
		}
	}
}
