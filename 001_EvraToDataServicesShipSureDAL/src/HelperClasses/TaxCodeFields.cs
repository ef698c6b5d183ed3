using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TaxCodeEntity</summary>
	public class TaxCodeFields
	{
		/// <summary>Creates a new TaxCodeEntity.Active field instance</summary>
		public static EntityField2 Active
		{
			// Active exists on both TaxCode and TaxCodeRate. The enum used here ties this field to
			// TaxCodeEntity only, so a filter built from it does not restrict the rates.
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeFieldIndex.Active);}
		}

		/// <summary>Creates a new TaxCodeEntity.CntId field instance</summary>
		public static EntityField2 CntId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeFieldIndex.CntId);}
		}

		/// <summary>Creates a new TaxCodeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new TaxCodeEntity.TaxCode field instance</summary>
		public static EntityField2 TaxCode
		{
			// The property TaxCode has the same name as the entity, which is why the argument is
			// spelled out as TaxCodeFieldIndex.TaxCode.
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeFieldIndex.TaxCode);}
		}

		/// <summary>Creates a new TaxCodeEntity.TaxDesc field instance</summary>
		public static EntityField2 TaxDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeFieldIndex.TaxDesc);}
		}

		/// <summary>Creates a new TaxCodeEntity.TaxId field instance</summary>
		public static EntityField2 TaxId
		{
			// TaxId from this class and TaxCodeRateFields.TaxId are separate field objects, so a
			// join or a predicate that spans both needs one from each class.
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeFieldIndex.TaxId);}
		}

		/// <summary>Creates a new TaxCodeEntity.TaxUpdatedBy field instance</summary>
		public static EntityField2 TaxUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeFieldIndex.TaxUpdatedBy);}
		}

		/// <summary>Creates a new TaxCodeEntity.TaxUpdatedOn field instance</summary>
		public static EntityField2 TaxUpdatedOn
		{
			// A new field is returned on every call, so a sort built on TaxUpdatedOn can be
			// changed without touching filters that use the same column.
			get { return (EntityField2)EntityFieldFactory.Create(TaxCodeFieldIndex.TaxUpdatedOn);}
		}
	}

}
