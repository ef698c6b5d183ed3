using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

/// <summary>Field Creation Class for entity FNRechargeRecoverySupportingDocEntity</summary>
public class FNRechargeRecoverySupportingDocFields
{
	/// <summary>Creates a new FNRechargeRecoverySupportingDocEntity.DocumentDescription field instance</summary>
	public static EntityField2 DocumentDescription
	{
		// Properties here are ordered by name, not by the index value, so their order says nothing
		// about column order in the entity.
		get { return (EntityField2)EntityFieldFactory.Create(FNRechargeRecoverySupportingDocFieldIndex.DocumentDescription);}
	}

	/// <summary>Creates a new FNRechargeRecoverySupportingDocEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRechargeRecoverySupportingDocFieldIndex.Rowguid);}
	}

	/// <summary>Creates a new FNRechargeRecoverySupportingDocEntity.RsdCreatedBy field instance</summary>
	public static EntityField2 RsdCreatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRechargeRecoverySupportingDocFieldIndex.RsdCreatedBy);}
	}

	/// <summary>Creates a new FNRechargeRecoverySupportingDocEntity.RsdCreatedOn field instance</summary>
	public static EntityField2 RsdCreatedOn
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRechargeRecoverySupportingDocFieldIndex.RsdCreatedOn);}
	}

	/// <summary>Creates a new FNRechargeRecoverySupportingDocEntity.RsdEttId field instance</summary>
	public static EntityField2 RsdEttId
	{
		// Each call creates a new field, so two uses in one predicate expression are two distinct
		// objects that refer to the same column.
		get { return (EntityField2)EntityFieldFactory.Create(FNRechargeRecoverySupportingDocFieldIndex.RsdEttId);}
	}

	/// <summary>Creates a new FNRechargeRecoverySupportingDocEntity.RsdId field instance</summary>
	public static EntityField2 RsdId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRechargeRecoverySupportingDocFieldIndex.RsdId);}
	}

	/// <summary>Creates a new FNRechargeRecoverySupportingDocEntity.RsdIndId field instance</summary>
	public static EntityField2 RsdIndId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRechargeRecoverySupportingDocFieldIndex.RsdIndId);}
	}

	/// <summary>Creates a new FNRechargeRecoverySupportingDocEntity.RsdInvId field instance</summary>
	public static EntityField2 RsdInvId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRechargeRecoverySupportingDocFieldIndex.RsdInvId);}
	}

	/// <summary>Creates a new FNRechargeRecoverySupportingDocEntity.RsdIsIncludeOnInvoice field instance</summary>
	public static EntityField2 RsdIsIncludeOnInvoice
	{
		// The property only names the column; the field's value type and nullability come from the
		// factory's definition for this index entry.
		get { return (EntityField2)EntityFieldFactory.Create(FNRechargeRecoverySupportingDocFieldIndex.RsdIsIncludeOnInvoice);}
	}

	/// <summary>Creates a new FNRechargeRecoverySupportingDocEntity.RsdUpdatedBy field instance</summary>
	public static EntityField2 RsdUpdatedBy
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNRechargeRecoverySupportingDocFieldIndex.RsdUpdatedBy);}
	}

	/// <summary>Creates a new FNRechargeRecoverySupportingDocEntity.RsdUpdatedOn field instance</summary>
	public static EntityField2 RsdUpdatedOn
	{
		// This class has no static state, so calling it from several threads at once does not
		// share field objects between them.
		get { return (EntityField2)EntityFieldFactory.Create(FNRechargeRecoverySupportingDocFieldIndex.RsdUpdatedOn);}
	}
}
