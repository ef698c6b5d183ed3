using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsPayslipBatchEntity</summary>
	public class ApsPayslipBatchFields
	{
		/// <summary>Creates a new ApsPayslipBatchEntity.AliIdBatchStatus field instance</summary>
		public static EntityField2 AliIdBatchStatus
		{
			// AliIdBatchStatus uses the same Ali prefix as the list-driven columns in the other
			// classes, so its values are read the same way.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipBatchFieldIndex.AliIdBatchStatus); }
		}
		/// <summary>Creates a new ApsPayslipBatchEntity.ApbAllotmentMonth field instance</summary>
		public static EntityField2 ApbAllotmentMonth
		{
			// Take the month field fresh from this getter for each filter or grouping; an instance
			// given an alias for one query keeps that alias if reused.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipBatchFieldIndex.ApbAllotmentMonth); }
		}
		/// <summary>Creates a new ApsPayslipBatchEntity.ApbCreatedOn field instance</summary>
		public static EntityField2 ApbCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipBatchFieldIndex.ApbCreatedOn); }
		}
		/// <summary>Creates a new ApsPayslipBatchEntity.ApbId field instance</summary>
		public static EntityField2 ApbId
		{
			// ApbId is the column that ApsPayslipActivityLogFields.ApbIdBatch refers to.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipBatchFieldIndex.ApbId); }
		}
		/// <summary>Creates a new ApsPayslipBatchEntity.ApbPayslipFolderPath field instance</summary>
		public static EntityField2 ApbPayslipFolderPath
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipBatchFieldIndex.ApbPayslipFolderPath); }
		}
		/// <summary>Creates a new ApsPayslipBatchEntity.ApbUpdatedBy field instance</summary>
		public static EntityField2 ApbUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipBatchFieldIndex.ApbUpdatedBy); }
		}
		/// <summary>Creates a new ApsPayslipBatchEntity.ApbUpdatedOn field instance</summary>
		public static EntityField2 ApbUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipBatchFieldIndex.ApbUpdatedOn); }
		}
		/// <summary>Creates a new ApsPayslipBatchEntity.ApbUploadToCloud field instance</summary>
		public static EntityField2 ApbUploadToCloud
		{
			// ApbUploadToCloud is an ordinary column field; its getter does nothing beyond
			// building the field, like every other getter here.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipBatchFieldIndex.ApbUploadToCloud); }
		}
		/// <summary>Creates a new ApsPayslipBatchEntity.AsiIdSiteSetting field instance</summary>
		public static EntityField2 AsiIdSiteSetting
		{
			// AsiIdSiteSetting, AvgId and UsrId hold keys of other entities; their own helper
			// classes are not part of this group.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipBatchFieldIndex.AsiIdSiteSetting); }
		}
		/// <summary>Creates a new ApsPayslipBatchEntity.AvgId field instance</summary>
		public static EntityField2 AvgId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipBatchFieldIndex.AvgId); }
		}
		/// <summary>Creates a new ApsPayslipBatchEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The properties are listed in alphabetical order, not in column order, so adding a
			// field means placing it by name.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipBatchFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new ApsPayslipBatchEntity.UsrId field instance</summary>
		public static EntityField2 UsrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipBatchFieldIndex.UsrId); }
		}
	}
}
