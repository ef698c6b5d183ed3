using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnWithholdingTaxCertDetEntity</summary>
	public class FnWithholdingTaxCertDetFields
	{
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.AtcId field instance</summary>
		public static EntityField2 AtcId
		{
			// Each getter builds a new field object through the factory on every read, so a caller
			// can set an alias or expression on the result without changing what later reads
			// return.
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.AtcId);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// The cast to EntityField2 matches the adapter-style field type, the one this helper's
			// getters declare and return.
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.CmpId);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.CoyId);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid appears in every helper of this layer, so queries across these tables can
			// match rows by the same kind of column.
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WbrAtcode field instance</summary>
		public static EntityField2 WbrAtcode
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WbrAtcode);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcAmount field instance</summary>
		public static EntityField2 WtcAmount
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcAmount);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcCreatedBy field instance</summary>
		public static EntityField2 WtcCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcCreatedBy);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcCreatedOn field instance</summary>
		public static EntityField2 WtcCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcCreatedOn);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcFirstMothAmt field instance</summary>
		public static EntityField2 WtcFirstMothAmt
		{
			// The spelling "Moth" in the three monthly amount names stands as the name in the
			// field index enum; renaming here alone would break the reference to that index.
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcFirstMothAmt);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcFromDate field instance</summary>
		public static EntityField2 WtcFromDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcFromDate);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcId field instance</summary>
		public static EntityField2 WtcId
		{
			// WtcId is the same name as the link field in FnWtcVoucherMappingFields, so a join
			// between the two tables can compare these two fields.
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcId);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcIsCommit field instance</summary>
		public static EntityField2 WtcIsCommit
		{
			// The field index enum value must exist with this exact name; a name left out of the
			// index enum fails to compile here, not at query time.
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcIsCommit);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcNetValue field instance</summary>
		public static EntityField2 WtcNetValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcNetValue);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcSecondMothAmt field instance</summary>
		public static EntityField2 WtcSecondMothAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcSecondMothAmt);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcTaxWithheld field instance</summary>
		public static EntityField2 WtcTaxWithheld
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcTaxWithheld);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcThirdMothAmt field instance</summary>
		public static EntityField2 WtcThirdMothAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcThirdMothAmt);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcToDate field instance</summary>
		public static EntityField2 WtcToDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcToDate);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcUpdatedBy field instance</summary>
		public static EntityField2 WtcUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcUpdatedBy);}
		}
		/// <summary>Creates a new FnWithholdingTaxCertDetEntity.WtcUpdatedOn field instance</summary>
		public static EntityField2 WtcUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnWithholdingTaxCertDetFieldIndex.WtcUpdatedOn);}
		}
	}
}
