namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnbankSsmappingTempEntity</summary>
	public class FnbankSsmappingTempFields
	{
		/// <summary>Creates a new FnbankSsmappingTempEntity.BsmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmId
		{
			// This staging class maps to FnbankSsmappingTempFieldIndex. It has no audit or Rowguid
			// fields, so queries copied from FNBankSSMappingFields that filter on those fields
			// will not compile against it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankSsmappingTempFieldIndex.BsmId)));}
		}

		/// <summary>Creates a new FnbankSsmappingTempEntity.BsmSsentityName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmSsentityName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankSsmappingTempFieldIndex.BsmSsentityName)));}
		}

		/// <summary>Creates a new FnbankSsmappingTempEntity.BsmSsentityValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmSsentityValue
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankSsmappingTempFieldIndex.BsmSsentityValue)));}
		}

		/// <summary>Creates a new FnbankSsmappingTempEntity.BsmSsmapper field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmSsmapper
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankSsmappingTempFieldIndex.BsmSsmapper)));}
		}

		/// <summary>Creates a new FnbankSsmappingTempEntity.BtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdId
		{
			// BtdId on the staging entity is a distinct field from the ones in
			// FNBankSSMappingFields and FNBankTranDetailFields. Joins must reference each class's
			// property explicitly.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnbankSsmappingTempFieldIndex.BtdId)));}
		}

	}

}
