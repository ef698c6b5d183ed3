namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryRoundJobScheduleTaskEntity</summary>
	public class PMSLibraryRoundJobScheduleTaskFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the PST_Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId
		{
			// Each task row joins a schedule entry to a parameter through this field and the
			// parameter id field below.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobScheduleTaskFieldIndex.PstId);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RJP_Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpId
		{
			// Filtering on this field returns the task values stored for one round-job parameter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobScheduleTaskFieldIndex.RjpId);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the ROWGUID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobScheduleTaskFieldIndex.Rowguid);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RST_CreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobScheduleTaskFieldIndex.RstCreatedBy);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RST_CreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobScheduleTaskFieldIndex.RstCreatedOn);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RST_Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstId
		{
			// The task's own key; the two foreign key fields above it do not identify a row by
			// themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobScheduleTaskFieldIndex.RstId);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RST_IsDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstIsDeleted
		{
			// Deleted tasks stay in the table, so queries for current values need an explicit
			// filter on this flag.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobScheduleTaskFieldIndex.RstIsDeleted);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RST_UpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobScheduleTaskFieldIndex.RstUpdatedBy);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RST_UpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobScheduleTaskFieldIndex.RstUpdatedOn);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RST_Value field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RstValue
		{
			// The value is returned as stored; any conversion to the parameter's data type is left
			// to the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobScheduleTaskFieldIndex.RstValue);}
		}
		

		#endregion
		

	}
}
