using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

/// <summary>Field Creation Class for entity FnocrrecoveryJournalMappingEntity</summary>
public class FnocrrecoveryJournalMappingFields
{
	/// <summary>Creates a new FnocrrecoveryJournalMappingEntity.CoyId field instance</summary>
	public static EntityField2 CoyId
	{
		// Each read builds a fresh field object through the factory, so a caller can set an alias
		// or expression on it without touching any other query that uses the same field.
		get { return (EntityField2)EntityFieldFactory.Create(FnocrrecoveryJournalMappingFieldIndex.CoyId);}
	}

	/// <summary>Creates a new FnocrrecoveryJournalMappingEntity.FcrId field instance</summary>
	public static EntityField2 FcrId
	{
		// The field index enum picks the column; if that enum is changed without regenerating this
		// class, the property maps to a different column.
		get { return (EntityField2)EntityFieldFactory.Create(FnocrrecoveryJournalMappingFieldIndex.FcrId);}
	}

	/// <summary>Creates a new FnocrrecoveryJournalMappingEntity.GltVoucher field instance</summary>
	public static EntityField2 GltVoucher
	{
		get { return (EntityField2)EntityFieldFactory.Create(FnocrrecoveryJournalMappingFieldIndex.GltVoucher);}
	}

	/// <summary>Creates a new FnocrrecoveryJournalMappingEntity.OcrjournalAction field instance</summary>
	public static EntityField2 OcrjournalAction
	{
		get { return (EntityField2)EntityFieldFactory.Create(FnocrrecoveryJournalMappingFieldIndex.OcrjournalAction);}
	}

	/// <summary>Creates a new FnocrrecoveryJournalMappingEntity.OrjCreatedBy field instance</summary>
	public static EntityField2 OrjCreatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(FnocrrecoveryJournalMappingFieldIndex.OrjCreatedBy);}
	}

	/// <summary>Creates a new FnocrrecoveryJournalMappingEntity.OrjCreatedOn field instance</summary>
	public static EntityField2 OrjCreatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(FnocrrecoveryJournalMappingFieldIndex.OrjCreatedOn);}
	}

	/// <summary>Creates a new FnocrrecoveryJournalMappingEntity.OrjId field instance</summary>
	public static EntityField2 OrjId
	{
		// The cast to EntityField2 holds because the factory is used here with the adapter field
		// type; code that expects a different field class would fail at run time on this cast.
		get { return (EntityField2)EntityFieldFactory.Create(FnocrrecoveryJournalMappingFieldIndex.OrjId);}
	}

	/// <summary>Creates a new FnocrrecoveryJournalMappingEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid
	{
		get { return (EntityField2)EntityFieldFactory.Create(FnocrrecoveryJournalMappingFieldIndex.Rowguid);}
	}

}
