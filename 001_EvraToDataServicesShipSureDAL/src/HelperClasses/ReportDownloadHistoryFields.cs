/*
 * Exposes each ReportDownloadHistoryEntity column as a static property that returns an
 * EntityField2. Every getter passes its matching ReportDownloadHistoryFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The class keeps no state, so properties can be
 * read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportDownloadHistoryEntity</summary>
	public class ReportDownloadHistoryFields
	{
		/// <summary>Creates a new ReportDownloadHistoryEntity.DownloadBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DownloadBy
		{
			// Nothing is cached on the class, so every read of this property calls the factory
			// again. Keep the result in a local when one object has to be reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportDownloadHistoryFieldIndex.DownloadBy); }
		}

		/// <summary>Creates a new ReportDownloadHistoryEntity.DownloadDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DownloadDate
		{
			// The explicit cast throws InvalidCastException on this read if Create returns an
			// object that is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportDownloadHistoryFieldIndex.DownloadDate); }
		}
		
		/// <summary>Creates a new ReportDownloadHistoryEntity.DownloadMode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DownloadMode
		{
			// Only the enum member picks the column. The property name and the member must stay in
			// step, because a mismatch quietly returns another column's field with no compile
			// error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportDownloadHistoryFieldIndex.DownloadMode); }
		}

		/// <summary>Creates a new ReportDownloadHistoryEntity.FileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileName
		{
			// If Create returned null, the cast would let it through and the caller would receive
			// null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportDownloadHistoryFieldIndex.FileName); }
		}

		/// <summary>Creates a new ReportDownloadHistoryEntity.RdhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhId
		{
			// The property is static, so callers reach it as ReportDownloadHistoryFields.RdhId
			// without creating an instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportDownloadHistoryFieldIndex.RdhId); }
		}
		
		/// <summary>Creates a new ReportDownloadHistoryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in every field class here. Each one passes its own entity's index
			// enum, so the same name refers to a different column in each class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportDownloadHistoryFieldIndex.Rowguid); }
		}
		
		/// <summary>Creates a new ReportDownloadHistoryEntity.SitId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId
		{
			// SitId also appears on ReportGroupLocationFields, but that getter passes a member of
			// a different index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportDownloadHistoryFieldIndex.SitId); }
		}

		/// <summary>Creates a new ReportDownloadHistoryEntity.TaskMessageId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskMessageId
		{
			// A new getter of this shape needs a ReportDownloadHistoryFieldIndex member to pass to
			// Create, because the property holds no column data itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportDownloadHistoryFieldIndex.TaskMessageId); }
		}
	}
}
