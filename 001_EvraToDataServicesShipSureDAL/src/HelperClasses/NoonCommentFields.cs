namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity NoonCommentEntity</summary>
	public class NoonCommentFields
	{
		/// <summary>Creates a new NoonCommentEntity.NcrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NcrId
		{
			// Each read calls the factory again and nothing is cached here, so an alias or setting
			// applied to one returned field does not carry over to the next read of this property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.NcrId);}
		}
		/// <summary>Creates a new NoonCommentEntity.PlkIdComentCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdComentCategory
		{
			// The field index passed to the factory decides which column this property maps to. A
			// wrong enum member here would build a field for a different column with no compile
			// error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.PlkIdComentCategory);}
		}
		/// <summary>Creates a new NoonCommentEntity.PncComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PncComment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.PncComment);}
		}
		/// <summary>Creates a new NoonCommentEntity.PncCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PncCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.PncCreatedBy);}
		}
		/// <summary>Creates a new NoonCommentEntity.PncCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PncCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.PncCreatedOn);}
		}
		/// <summary>Creates a new NoonCommentEntity.PncDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PncDeleted
		{
			// PncDeleted is queried like any other column. Rows are filtered by it only when a
			// caller adds a predicate on this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.PncDeleted);}
		}
		/// <summary>Creates a new NoonCommentEntity.PncId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PncId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.PncId);}
		}
		/// <summary>Creates a new NoonCommentEntity.PncUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PncUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.PncUpdatedBy);}
		}
		/// <summary>Creates a new NoonCommentEntity.PncUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PncUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.PncUpdatedOn);}
		}
		/// <summary>Creates a new NoonCommentEntity.PosId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.PosId);}
		}
		/// <summary>Creates a new NoonCommentEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new NoonCommentEntity.SpaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.SpaId);}
		}
		/// <summary>Creates a new NoonCommentEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId also appears on OcimfUploadLogEntity and ParticularClasscodeEntity. A join on
			// the shared name still needs an explicit relation or predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(NoonCommentFieldIndex.VesId);}
		}
	}
}
