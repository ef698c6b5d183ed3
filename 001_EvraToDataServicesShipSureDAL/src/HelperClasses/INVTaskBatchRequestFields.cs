namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity INVTaskBatchRequestEntity and its subtypes</summary>
	public class INVTaskBatchRequestFields
	{
		/// <summary>Creates a new INVTaskBatchRequestEntity.BsmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmId
		{
			// Every property in this class makes a fresh EntityField2 from an
			// INVTaskBatchRequestFieldIndex value; reusing one across queries does not share state
			// between them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(INVTaskBatchRequestFieldIndex.BsmId); }
		}
		/// <summary>Creates a new INVTaskBatchRequestEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId is bound to this entity's index, so a filter by company on batch requests has
			// to use this property and not the one from another field class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(INVTaskBatchRequestFieldIndex.CoyId); }
		}
		/// <summary>Creates a new INVTaskBatchRequestEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(INVTaskBatchRequestFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new INVTaskBatchRequestEntity.TaskId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskId
		{
			// TaskId and TbrId are separate columns with separate indexes, so one cannot stand in
			// for the other when looking up a request.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(INVTaskBatchRequestFieldIndex.TaskId); }
		}
		/// <summary>Creates a new INVTaskBatchRequestEntity.TbrCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbrCategory
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(INVTaskBatchRequestFieldIndex.TbrCategory); }
		}
		/// <summary>Creates a new INVTaskBatchRequestEntity.TbrCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbrCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(INVTaskBatchRequestFieldIndex.TbrCreatedBy); }
		}
		/// <summary>Creates a new INVTaskBatchRequestEntity.TbrCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbrCreatedOn
		{
			// TbrCreatedOn and TbrCreatedOnUtc are two distinct fields, so a time filter has to
			// pick one of them deliberately.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(INVTaskBatchRequestFieldIndex.TbrCreatedOn); }
		}
		/// <summary>Creates a new INVTaskBatchRequestEntity.TbrCreatedOnUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbrCreatedOnUtc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(INVTaskBatchRequestFieldIndex.TbrCreatedOnUtc); }
		}
		/// <summary>Creates a new INVTaskBatchRequestEntity.TbrDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbrDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(INVTaskBatchRequestFieldIndex.TbrDescription); }
		}
		/// <summary>Creates a new INVTaskBatchRequestEntity.TbrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbrId
		{
			// A new instance is returned on every read, so two uses of TbrId in one query are
			// separate objects mapped to the same column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(INVTaskBatchRequestFieldIndex.TbrId); }
		}
		/// <summary>Creates a new INVTaskBatchRequestEntity.TbrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbrUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(INVTaskBatchRequestFieldIndex.TbrUpdatedBy); }
		}
		/// <summary>Creates a new INVTaskBatchRequestEntity.TbrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbrUpdatedOn
		{
			// TbrUpdatedOn has no UTC counterpart in this class; only creation time is exposed in
			// both forms.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(INVTaskBatchRequestFieldIndex.TbrUpdatedOn); }
		}
		
		/// <summary>CTor</summary>
		public INVTaskBatchRequestFields() { }
	}
}
