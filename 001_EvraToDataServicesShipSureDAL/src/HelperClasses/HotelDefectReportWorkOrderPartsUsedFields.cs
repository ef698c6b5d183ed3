using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

/// <summary>Field Creation Class for entity HotelDefectReportWorkOrderPartsUsedEntity</summary>
public class HotelDefectReportWorkOrderPartsUsedFields
{
	/// <summary>Creates a new HotelDefectReportWorkOrderPartsUsedEntity.HrpId field instance</summary>
	public static EntityField2 HrpId
	{
		// Each property gives a new field instance, so two aliases of this record in a single
		// query can each get their own field object.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderPartsUsedEntity.HrpQuantityUsed field instance</summary>
	public static EntityField2 HrpQuantityUsed
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpQuantityUsed);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderPartsUsedEntity.HrpRob field instance</summary>
	public static EntityField2 HrpRob
	{
		// HrpRob and HrpRobafter are separate stored fields, so this class does not tie
		// HrpRobafter to HrpRob minus HrpQuantityUsed; a check of that kind has to be written as
		// its own expression.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpRob);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderPartsUsedEntity.HrpRobafter field instance</summary>
	public static EntityField2 HrpRobafter
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpRobafter);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderPartsUsedEntity.HrpUpdatedBy field instance</summary>
	public static EntityField2 HrpUpdatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpUpdatedBy);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderPartsUsedEntity.HrpUpdatedOn field instance</summary>
	public static EntityField2 HrpUpdatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpUpdatedOn);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderPartsUsedEntity.HrwId field instance</summary>
	public static EntityField2 HrwId
	{
		// HrwId is the field that links a parts-used row to its work order in
		// HotelDefectReportWorkOrderFields.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderPartsUsedFieldIndex.HrwId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderPartsUsedEntity.PilId field instance</summary>
	public static EntityField2 PilId
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderPartsUsedFieldIndex.PilId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderPartsUsedEntity.PwpId field instance</summary>
	public static EntityField2 PwpId
	{
		// PwpId and PilId are separate references, and a filter on one does not cover the other.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderPartsUsedFieldIndex.PwpId);}
	}
	
	/// <summary>Creates a new HotelDefectReportWorkOrderPartsUsedEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectReportWorkOrderPartsUsedFieldIndex.Rowguid);}
	}
}
