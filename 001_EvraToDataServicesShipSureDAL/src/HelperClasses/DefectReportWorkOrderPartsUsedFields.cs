using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DefectReportWorkOrderPartsUsedEntity</summary>
	public class DefectReportWorkOrderPartsUsedFields
	{
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.DrpCreatedBy field instance</summary>
		public static EntityField2 DrpCreatedBy
		{
			// Each getter builds a new field object on every read, so a caller may set an alias or
			// object name on it without affecting other queries that use the same property.
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.DrpCreatedBy);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.DrpCreatedOn field instance</summary>
		public static EntityField2 DrpCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.DrpCreatedOn);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.DrpId field instance</summary>
		public static EntityField2 DrpId
		{
			// DrpId and the other accessors must be passed the index value of their own column. If
			// the property name and the index disagree, filters and sorts quietly refer to the
			// wrong column.
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.DrpId);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.DrpQuantityUsed field instance</summary>
		public static EntityField2 DrpQuantityUsed
		{
			// The cast to EntityField2 depends on the factory returning that type for this index.
			// If it returns any other type, the getter throws InvalidCastException instead of
			// returning null.
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.DrpQuantityUsed);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.DrpRob field instance</summary>
		public static EntityField2 DrpRob
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.DrpRob);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.DrpRobafter field instance</summary>
		public static EntityField2 DrpRobafter
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.DrpRobafter);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.DrpUpdatedBy field instance</summary>
		public static EntityField2 DrpUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.DrpUpdatedBy);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.DrpUpdatedOn field instance</summary>
		public static EntityField2 DrpUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.DrpUpdatedOn);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.DrwId field instance</summary>
		public static EntityField2 DrwId
		{
			// DrwId is the column these parts rows share with the rank and symptom field classes,
			// so joins on it must use the copy from the matching entity's field class.
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.DrwId);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.DwpCurId field instance</summary>
		public static EntityField2 DwpCurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.DwpCurId);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.DwpTotalSparesCost field instance</summary>
		public static EntityField2 DwpTotalSparesCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.DwpTotalSparesCost);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.PilId field instance</summary>
		public static EntityField2 PilId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.PilId);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderPartsUsedEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderPartsUsedFieldIndex.Rowguid);}
		}
	}
}
