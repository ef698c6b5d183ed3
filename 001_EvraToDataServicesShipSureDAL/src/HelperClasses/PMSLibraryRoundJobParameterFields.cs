namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryRoundJobParameterEntity</summary>
	public class PMSLibraryRoundJobParameterFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the MLA_Id_DataType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdDataType
		{
			// This property follows the column name exactly, so its meaning is whatever the
			// referenced row holds.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobParameterFieldIndex.MlaIdDataType);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the PJB_Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjbId
		{
			// Filtering on this field by a job id returns the parameters that belong to that job.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobParameterFieldIndex.PjbId);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RJP_CreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobParameterFieldIndex.RjpCreatedBy);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RJP_CreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobParameterFieldIndex.RjpCreatedOn);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RJP_Id field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobParameterFieldIndex.RjpId);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RJP_IsDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpIsDeleted
		{
			// The delete flag is plain data; reads of active parameters have to exclude flagged
			// rows themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobParameterFieldIndex.RjpIsDeleted);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RJP_IsReadOnly field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpIsReadOnly
		{
			// The read-only flag is returned as a column and is not enforced by anything in this
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobParameterFieldIndex.RjpIsReadOnly);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RJP_ParameterName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpParameterName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobParameterFieldIndex.RjpParameterName);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RJP_SequenceNumber field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpSequenceNumber
		{
			// Sorting by the sequence number gives parameters in their stored order; ties keep no
			// defined order unless a second sort key is added.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobParameterFieldIndex.RjpSequenceNumber);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RJP_UpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobParameterFieldIndex.RjpUpdatedBy);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the RJP_UpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RjpUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobParameterFieldIndex.RjpUpdatedOn);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the ROWGUID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A new field is built on each read, so reference comparison between two reads is
			// always false.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryRoundJobParameterFieldIndex.Rowguid);}
		}
		

		#endregion
		

	}
}
