using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

/// <summary>Field Creation Class for entity FNREPDEFMCHARTHDREntity</summary>
public class FNREPDEFMCHARTHDRFields
{
	/// <summary>Creates a new FNREPDEFMCHARTHDREntity.CreatedBy field instance</summary>
	public static EntityField2 CreatedBy
	{
		// A fresh field instance comes back on each get, so aliases set for one query do not carry
		// over to another.
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTHDRFieldIndex.CreatedBy);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTHDREntity.CreatedOn field instance</summary>
	public static EntityField2 CreatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTHDRFieldIndex.CreatedOn);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTHDREntity.RdmId field instance</summary>
	public static EntityField2 RdmId
	{
		// RdmId here is this header entity's field; to join to the map entity it must be paired
		// with FnReportDefMapFields.RdmId, since fields from two entities are separate objects.
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTHDRFieldIndex.RdmId);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTHDREntity.RmhChartId field instance</summary>
	public static EntityField2 RmhChartId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTHDRFieldIndex.RmhChartId);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTHDREntity.RmhDesc field instance</summary>
	public static EntityField2 RmhDesc
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTHDRFieldIndex.RmhDesc);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTHDREntity.RmhId field instance</summary>
	public static EntityField2 RmhId
	{
		// RmhId is the field to use when joining this header entity to detail rows through
		// FNREPDEFMCHARTDETFields.RmhId.
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTHDRFieldIndex.RmhId);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTHDREntity.RmhReportTitle field instance</summary>
	public static EntityField2 RmhReportTitle
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTHDRFieldIndex.RmhReportTitle);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTHDREntity.RmhRepType field instance</summary>
	public static EntityField2 RmhRepType
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTHDRFieldIndex.RmhRepType);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTHDREntity.RmhUpdatedBy field instance</summary>
	public static EntityField2 RmhUpdatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTHDRFieldIndex.RmhUpdatedBy);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTHDREntity.RmhUpdatedOn field instance</summary>
	public static EntityField2 RmhUpdatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTHDRFieldIndex.RmhUpdatedOn);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTHDREntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTHDRFieldIndex.Rowguid);}
	}

}
