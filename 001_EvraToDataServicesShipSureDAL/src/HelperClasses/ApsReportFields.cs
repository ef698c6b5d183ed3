using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsReportEntity</summary>
	public class ApsReportFields
	{
		/// <summary>Creates a new ApsReportEntity.ArpActive field instance</summary>
		public static EntityField2 ArpActive
		{
			// ArpActive and ArpCancelled are separate columns; a filter for live reports needs to
			// check both of them.
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportFieldIndex.ArpActive); }
		}
		/// <summary>Creates a new ApsReportEntity.ArpCancelled field instance</summary>
		public static EntityField2 ArpCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportFieldIndex.ArpCancelled); }
		}
		/// <summary>Creates a new ApsReportEntity.ArpCreatedBy field instance</summary>
		public static EntityField2 ArpCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportFieldIndex.ArpCreatedBy); }
		}
		/// <summary>Creates a new ApsReportEntity.ArpCreatedOn field instance</summary>
		public static EntityField2 ArpCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportFieldIndex.ArpCreatedOn); }
		}
		/// <summary>Creates a new ApsReportEntity.ArpId field instance</summary>
		public static EntityField2 ArpId
		{
			// ArpId is the column that ApsReportAttributeFields.ArpIdReport refers to; joining
			// report to attribute compares these two fields.
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportFieldIndex.ArpId); }
		}
		/// <summary>Creates a new ApsReportEntity.ArpReportName field instance</summary>
		public static EntityField2 ArpReportName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportFieldIndex.ArpReportName); }
		}
		/// <summary>Creates a new ApsReportEntity.ArpTemplateFileName field instance</summary>
		public static EntityField2 ArpTemplateFileName
		{
			// ArpTemplateFileName is read like any other column; this class does not check whether
			// the file it names exists.
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportFieldIndex.ArpTemplateFileName); }
		}
		/// <summary>Creates a new ApsReportEntity.ArpUpdatedBy field instance</summary>
		public static EntityField2 ArpUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportFieldIndex.ArpUpdatedBy); }
		}
		/// <summary>Creates a new ApsReportEntity.ArpUpdatedOn field instance</summary>
		public static EntityField2 ArpUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportFieldIndex.ArpUpdatedOn); }
		}
		/// <summary>Creates a new ApsReportEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid comes from the same factory, so it needs no special handling here.
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportFieldIndex.Rowguid); }
		}
	}
}
