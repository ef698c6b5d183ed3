using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

/// <summary>Field Creation Class for entity HotelDefectJobIntervalValueEntity</summary>
public class HotelDefectJobIntervalValueFields
{
	/// <summary>Creates a new HotelDefectJobIntervalValueEntity.HjbId field instance</summary>
	public static EntityField2 HjbId
	{
		// Each getter builds a fresh EntityField2 through the factory on every read, so one
		// predicate or sort clause can alter its field object (alias, aggregate, expression)
		// without touching another query that reads the same property.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobIntervalValueFieldIndex.HjbId);}
	}
	
	/// <summary>Creates a new HotelDefectJobIntervalValueEntity.HjvCreatedBy field instance</summary>
	public static EntityField2 HjvCreatedBy
	{
		// The cast to EntityField2 is needed because the factory returns a general field type; the
		// class only ever hands out the adapter-style field.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobIntervalValueFieldIndex.HjvCreatedBy);}
	}
	
	/// <summary>Creates a new HotelDefectJobIntervalValueEntity.HjvCreatedOn field instance</summary>
	public static EntityField2 HjvCreatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobIntervalValueFieldIndex.HjvCreatedOn);}
	}
	
	/// <summary>Creates a new HotelDefectJobIntervalValueEntity.HjvDeleted field instance</summary>
	public static EntityField2 HjvDeleted
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobIntervalValueFieldIndex.HjvDeleted);}
	}
	
	/// <summary>Creates a new HotelDefectJobIntervalValueEntity.HjvDescription field instance</summary>
	public static EntityField2 HjvDescription
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobIntervalValueFieldIndex.HjvDescription);}
	}
	
	/// <summary>Creates a new HotelDefectJobIntervalValueEntity.HjvId field instance</summary>
	public static EntityField2 HjvId
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobIntervalValueFieldIndex.HjvId);}
	}
	
	/// <summary>Creates a new HotelDefectJobIntervalValueEntity.HjvIntervalToValue field instance</summary>
	public static EntityField2 HjvIntervalToValue
	{
		// HjvIntervalToValue and HjvIntervalValue are separate fields, so a filter on one does not
		// cover the other.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobIntervalValueFieldIndex.HjvIntervalToValue);}
	}
	
	/// <summary>Creates a new HotelDefectJobIntervalValueEntity.HjvIntervalValue field instance</summary>
	public static EntityField2 HjvIntervalValue
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobIntervalValueFieldIndex.HjvIntervalValue);}
	}
	
	/// <summary>Creates a new HotelDefectJobIntervalValueEntity.HjvUpdatedBy field instance</summary>
	public static EntityField2 HjvUpdatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobIntervalValueFieldIndex.HjvUpdatedBy);}
	}
	
	/// <summary>Creates a new HotelDefectJobIntervalValueEntity.HjvUpdatedOn field instance</summary>
	public static EntityField2 HjvUpdatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobIntervalValueFieldIndex.HjvUpdatedOn);}
	}
	
	/// <summary>Creates a new HotelDefectJobIntervalValueEntity.PjiId field instance</summary>
	public static EntityField2 PjiId
	{
		// PjiId is the field to join or filter on when matching these values to another record's
		// PjiId; the name alone carries the link here.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobIntervalValueFieldIndex.PjiId);}
	}
	
	/// <summary>Creates a new HotelDefectJobIntervalValueEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid
	{
		// Rowguid is returned like any other field; nothing in this class treats it as special.
		get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobIntervalValueFieldIndex.Rowguid);}
	}
}
