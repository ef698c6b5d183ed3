using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

/// <summary>Field Creation Class for entity HotelDefectMappedRankEntity</summary>
public class HotelDefectMappedRankFields
{
	/// <summary>Creates a new HotelDefectMappedRankEntity.HdwId field instance</summary>
	public static EntityField2 HdwId
	{
		// HdwId is the first field of this class, so a query built only from these properties
		// already links rank rows to work order rows, because HotelDefectReportWorkOrderFields
		// exposes a field of the same name.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectMappedRankFieldIndex.HdwId);}
	}
	
	/// <summary>Creates a new HotelDefectMappedRankEntity.HmrCreatedBy field instance</summary>
	public static EntityField2 HmrCreatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectMappedRankFieldIndex.HmrCreatedBy);}
	}
	
	/// <summary>Creates a new HotelDefectMappedRankEntity.HmrCreatedOn field instance</summary>
	public static EntityField2 HmrCreatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectMappedRankFieldIndex.HmrCreatedOn);}
	}
	
	/// <summary>Creates a new HotelDefectMappedRankEntity.HmrDeleted field instance</summary>
	public static EntityField2 HmrDeleted
	{
		// HmrDeleted is an ordinary field, so rows are not left out unless a query adds its own
		// predicate on it.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectMappedRankFieldIndex.HmrDeleted);}
	}
	
	/// <summary>Creates a new HotelDefectMappedRankEntity.HmrId field instance</summary>
	public static EntityField2 HmrId
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectMappedRankFieldIndex.HmrId);}
	}
	
	/// <summary>Creates a new HotelDefectMappedRankEntity.HmrManHours field instance</summary>
	public static EntityField2 HmrManHours
	{
		// Each read gives a new field instance, so an aggregate such as a sum over HmrManHours can
		// be set on it without changing later uses of this property.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectMappedRankFieldIndex.HmrManHours);}
	}
	
	/// <summary>Creates a new HotelDefectMappedRankEntity.HmrUpdatedBy field instance</summary>
	public static EntityField2 HmrUpdatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectMappedRankFieldIndex.HmrUpdatedBy);}
	}
	
	/// <summary>Creates a new HotelDefectMappedRankEntity.HmrUpdatedOn field instance</summary>
	public static EntityField2 HmrUpdatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectMappedRankFieldIndex.HmrUpdatedOn);}
	}
	
	/// <summary>Creates a new HotelDefectMappedRankEntity.RnkId field instance</summary>
	public static EntityField2 RnkId
	{
		// RnkId is the rank field that a join or filter on rank uses.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectMappedRankFieldIndex.RnkId);}
	}
	
	/// <summary>Creates a new HotelDefectMappedRankEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectMappedRankFieldIndex.Rowguid);}
	}
}
