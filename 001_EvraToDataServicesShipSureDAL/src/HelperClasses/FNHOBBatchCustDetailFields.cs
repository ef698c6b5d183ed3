using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNHOBBatchCustDetailEntity</summary>
	public class FNHOBBatchCustDetailFields
	{
		/// <summary>Creates a new FNHOBBatchCustDetailEntity.BcdCreatedBy field instance</summary>
		public static EntityField2 BcdCreatedBy
		{
			// Each property asks the factory for a new field instance on every read, so callers
			// can change it, for example by giving it an alias, without affecting other uses of
			// the same column.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.BcdCreatedBy); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.BcdCreatedOn field instance</summary>
		public static EntityField2 BcdCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.BcdCreatedOn); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.BcdErrorDescription field instance</summary>
		public static EntityField2 BcdErrorDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.BcdErrorDescription); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.BcdId field instance</summary>
		public static EntityField2 BcdId
		{
			// The name of each property must match a member of the field index enum for this
			// entity; renaming one without the other breaks the build rather than failing at run
			// time.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.BcdId); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.BcdUpdatedBy field instance</summary>
		public static EntityField2 BcdUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.BcdUpdatedBy); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.BcdUpdatedOn field instance</summary>
		public static EntityField2 BcdUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.BcdUpdatedOn); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.CustomerCmpId field instance</summary>
		public static EntityField2 CustomerCmpId
		{
			// CustomerCmpId and CustomerCoyId are separate columns with separate enum members;
			// passing one where the other is meant still compiles, so a filter on the wrong column
			// goes unnoticed until data is checked.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.CustomerCmpId); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.CustomerCoyId field instance</summary>
		public static EntityField2 CustomerCoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.CustomerCoyId); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.FnlBatchStatus field instance</summary>
		public static EntityField2 FnlBatchStatus
		{
			// This entity and the line detail entity each expose a FnlBatchStatus field, each
			// built from its own entity's enum, so a filter needs the field from the entity
			// actually being queried.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.FnlBatchStatus); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.GchId field instance</summary>
		public static EntityField2 GchId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.GchId); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.HbsId field instance</summary>
		public static EntityField2 HbsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.HbsId); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.HmiId field instance</summary>
		public static EntityField2 HmiId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.HmiId); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.InvoiceId field instance</summary>
		public static EntityField2 InvoiceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.InvoiceId); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The casing Rowguid differs from RowguId in the account code fields; each property
			// follows its own entity's enum member, so the two spellings are not interchangeable.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new FNHOBBatchCustDetailEntity.TbrId field instance</summary>
		public static EntityField2 TbrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustDetailFieldIndex.TbrId); }
		}
	}
}
