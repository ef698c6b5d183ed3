using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

/// <summary>Field Creation Class for entity FNREPDEFMCHARTDETEntity</summary>
public class FNREPDEFMCHARTDETFields
{
	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.AccId field instance</summary>
	public static EntityField2 AccId
	{
		// Every getter creates a new field object through the factory, so a change made to one
		// returned instance, such as an alias for a self join, stays local to that query.
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.AccId);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.CreatedBy field instance</summary>
	public static EntityField2 CreatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.CreatedBy);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.CreatedOn field instance</summary>
	public static EntityField2 CreatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.CreatedOn);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdCol field instance</summary>
	public static EntityField2 RmdCol
	{
		// RmdCol and RmdYtdprofitCol map to different index entries; the shared suffix does not
		// make one field derived from the other.
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdCol);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdDesc field instance</summary>
	public static EntityField2 RmdDesc
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdDesc);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdDlineAfter field instance</summary>
	public static EntityField2 RmdDlineAfter
	{
		// RmdDlineAfter, RmdLineAfter, RmdPageAfter and RmdSpaceAfter each map to a separate index
		// member and column; similar names do not make them aliases of one another.
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdDlineAfter);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdDrcr field instance</summary>
	public static EntityField2 RmdDrcr
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdDrcr);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdId field instance</summary>
	public static EntityField2 RmdId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdId);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdLevel field instance</summary>
	public static EntityField2 RmdLevel
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdLevel);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdLine field instance</summary>
	public static EntityField2 RmdLine
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdLine);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdLineAfter field instance</summary>
	public static EntityField2 RmdLineAfter
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdLineAfter);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdLineBefore field instance</summary>
	public static EntityField2 RmdLineBefore
	{
		// Before and after variants are separate index members, so a query sorting or filtering on
		// both has to name each one.
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdLineBefore);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdLineType field instance</summary>
	public static EntityField2 RmdLineType
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdLineType);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdPageAfter field instance</summary>
	public static EntityField2 RmdPageAfter
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdPageAfter);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdPageBefore field instance</summary>
	public static EntityField2 RmdPageBefore
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdPageBefore);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdRepAccNo field instance</summary>
	public static EntityField2 RmdRepAccNo
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdRepAccNo);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdReversesign field instance</summary>
	public static EntityField2 RmdReversesign
	{
		// The field only names the column; any sign reversal is applied wherever the value is
		// read, not by this field object.
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdReversesign);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdSpaceAfter field instance</summary>
	public static EntityField2 RmdSpaceAfter
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdSpaceAfter);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdSpaceBefore field instance</summary>
	public static EntityField2 RmdSpaceBefore
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdSpaceBefore);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdUpdatedBy field instance</summary>
	public static EntityField2 RmdUpdatedBy
	{
		// The audit columns here carry no prefix for the created pair (CreatedBy, CreatedOn) but
		// do carry the Rmd prefix for the updated pair; use the names as they stand.
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdUpdatedBy);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdUpdatedOn field instance</summary>
	public static EntityField2 RmdUpdatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdUpdatedOn);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdYtdprofit field instance</summary>
	public static EntityField2 RmdYtdprofit
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdYtdprofit);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmdYtdprofitCol field instance</summary>
	public static EntityField2 RmdYtdprofitCol
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmdYtdprofitCol);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.RmhId field instance</summary>
	public static EntityField2 RmhId
	{
		// RmhId here is the detail entity's own field, built from this entity's index enum; a join
		// to the header entity must pair it with FNREPDEFMCHARTHDRFields.RmhId explicitly.
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.RmhId);}
	}

	/// <summary>Creates a new FNREPDEFMCHARTDETEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNREPDEFMCHARTDETFieldIndex.Rowguid);}
	}

}
