/*
 * Provides static getters for the FnbankTranDetailsTemp entity. Each getter casts the EntityField2
 * that EntityFieldFactory.Create returns for one FnbankTranDetailsTempFieldIndex member. Every
 * name here also appears in FNBankTranDetailFields, while the audit, status, error, reference and
 * Rowguid getters of that class have no counterpart. Because the index enums differ, a query must
 * take its fields from the class of the entity it targets.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnbankTranDetailsTempEntity</summary>
	public class FnbankTranDetailsTempFields
	{
		/// <summary>Creates a new FnbankTranDetailsTempEntity.BtdBookDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdBookDate
		{
			// Each read calls the factory again, and the explicit cast throws InvalidCastException
			// for a result of another type while letting null through.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankTranDetailsTempFieldIndex.BtdBookDate)));}
		}

		/// <summary>Creates a new FnbankTranDetailsTempEntity.BtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdId
		{
			// This BtdId is bound to FnbankTranDetailsTemp, not FNBankTranDetail, through
			// FnbankTranDetailsTempFieldIndex. The two same-named getters are not interchangeable.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankTranDetailsTempFieldIndex.BtdId)));}
		}

		/// <summary>Creates a new FnbankTranDetailsTempEntity.BtdTags field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdTags
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankTranDetailsTempFieldIndex.BtdTags)));}
		}

		/// <summary>Creates a new FnbankTranDetailsTempEntity.BtdTagValueDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdTagValueDesc
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankTranDetailsTempFieldIndex.BtdTagValueDesc)));}
		}

		/// <summary>Creates a new FnbankTranDetailsTempEntity.BtdTranAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdTranAmount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankTranDetailsTempFieldIndex.BtdTranAmount)));}
		}

		/// <summary>Creates a new FnbankTranDetailsTempEntity.BtdValueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdValueDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankTranDetailsTempFieldIndex.BtdValueDate)));}
		}

		/// <summary>Creates a new FnbankTranDetailsTempEntity.BthId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BthId
		{
			// BthId, like the other members, must keep a matching FnbankTranDetailsTempFieldIndex
			// member for this line to compile.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankTranDetailsTempFieldIndex.BthId)));}
		}

	}

}
