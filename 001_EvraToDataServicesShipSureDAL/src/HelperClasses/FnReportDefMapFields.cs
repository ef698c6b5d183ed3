using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

/// <summary>Field Creation Class for entity FnReportDefMapEntity</summary>
public class FnReportDefMapFields
{
	/// <summary>Creates a new FnReportDefMapEntity.CoyId field instance</summary>
	public static EntityField2 CoyId
	{
		// Each get creates a new field from this entity's index enum, so CoyId here and CoyId on
		// other entities are distinct fields even though they share a name.
		get { return (EntityField2)EntityFieldFactory.Create(FnReportDefMapFieldIndex.CoyId);}
	}

	/// <summary>Creates a new FnReportDefMapEntity.FltId field instance</summary>
	public static EntityField2 FltId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FnReportDefMapFieldIndex.FltId);}
	}

	/// <summary>Creates a new FnReportDefMapEntity.RdhId field instance</summary>
	public static EntityField2 RdhId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FnReportDefMapFieldIndex.RdhId);}
	}

	/// <summary>Creates a new FnReportDefMapEntity.RdmCreatedBy field instance</summary>
	public static EntityField2 RdmCreatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(FnReportDefMapFieldIndex.RdmCreatedBy);}
	}

	/// <summary>Creates a new FnReportDefMapEntity.RdmCreatedOn field instance</summary>
	public static EntityField2 RdmCreatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(FnReportDefMapFieldIndex.RdmCreatedOn);}
	}

	/// <summary>Creates a new FnReportDefMapEntity.RdmId field instance</summary>
	public static EntityField2 RdmId
	{
		// RdmId is the field to pair with FNREPDEFMCHARTHDRFields.RdmId when relating the two
		// entities in a query.
		get { return (EntityField2)EntityFieldFactory.Create(FnReportDefMapFieldIndex.RdmId);}
	}

	/// <summary>Creates a new FnReportDefMapEntity.RdmUpdatedBy field instance</summary>
	public static EntityField2 RdmUpdatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(FnReportDefMapFieldIndex.RdmUpdatedBy);}
	}

	/// <summary>Creates a new FnReportDefMapEntity.RdmUpdatedOn field instance</summary>
	public static EntityField2 RdmUpdatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(FnReportDefMapFieldIndex.RdmUpdatedOn);}
	}

	/// <summary>Creates a new FnReportDefMapEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid
	{
		// Rowguid exists on every entity in this layer, so a predicate must take it from this
		// class to target this entity's column.
		get { return (EntityField2)EntityFieldFactory.Create(FnReportDefMapFieldIndex.Rowguid);}
	}

}
