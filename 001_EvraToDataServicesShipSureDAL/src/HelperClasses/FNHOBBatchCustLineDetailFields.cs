using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNHOBBatchCustLineDetailEntity</summary>
	public class FNHOBBatchCustLineDetailFields
	{
		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.BcdId field instance</summary>
		public static EntityField2 BcdId
		{
			// BcdId here comes from this entity's own field index enum, not from the one for batch
			// customer details, so a query needs the field from the entity that holds the column
			// it means; joining the two rows means comparing this field with the other entity's
			// BcdId field.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.BcdId); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.BclCreatedBy field instance</summary>
		public static EntityField2 BclCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.BclCreatedBy); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.BclCreatedOn field instance</summary>
		public static EntityField2 BclCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.BclCreatedOn); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.BclErrorDescription field instance</summary>
		public static EntityField2 BclErrorDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.BclErrorDescription); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.BclId field instance</summary>
		public static EntityField2 BclId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.BclId); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.BclIsLocked field instance</summary>
		public static EntityField2 BclIsLocked
		{
			// Like the other properties, this creates a new field instance on each read; comparing
			// two reads by reference gives false even though both point at the same column.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.BclIsLocked); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.BclStackTrace field instance</summary>
		public static EntityField2 BclStackTrace
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.BclStackTrace); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.BclUpdatedBy field instance</summary>
		public static EntityField2 BclUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.BclUpdatedBy); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.BclUpdatedOn field instance</summary>
		public static EntityField2 BclUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.BclUpdatedOn); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.BclUpdatedOnUtc field instance</summary>
		public static EntityField2 BclUpdatedOnUtc
		{
			// BclUpdatedOn and BclUpdatedOnUtc are distinct enum members and so distinct fields; a
			// date filter or sort must pick the one whose stored values match the time base of the
			// value compared.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.BclUpdatedOnUtc); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.FnlBatchStatus field instance</summary>
		public static EntityField2 FnlBatchStatus
		{
			// Built from this entity's enum, this field differs from the FnlBatchStatus field of
			// the batch customer detail entity even though both properties share one name.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.FnlBatchStatus); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.GlrId field instance</summary>
		public static EntityField2 GlrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.GlrId); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.GltId field instance</summary>
		public static EntityField2 GltId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.GltId); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.HbiId field instance</summary>
		public static EntityField2 HbiId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.HbiId); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.IdrId field instance</summary>
		public static EntityField2 IdrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.IdrId); }
		}

		/// <summary>Creates a new FNHOBBatchCustLineDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The factory result is cast to EntityField2; a factory that returned another field
			// type would make every property in this class throw InvalidCastException on first
			// use.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBBatchCustLineDetailFieldIndex.Rowguid); }
		}
	}
}
