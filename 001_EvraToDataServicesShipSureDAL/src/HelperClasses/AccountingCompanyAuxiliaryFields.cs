namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AccountingCompanyAuxiliaryEntity</summary>
	public class AccountingCompanyAuxiliaryFields
	{
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaAux1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAux1 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaAux1)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaAux2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAux2 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaAux2)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaAux3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAux3 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaAux3)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaAux4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAux4 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaAux4)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaAux5 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAux5 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaAux5)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaAux6 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAux6 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaAux6)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaAux7 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAux7 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaAux7)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaAux8 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAux8 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaAux8)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaAux9 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaAux9 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaAux9)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaDeprecRate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaDeprecRate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaDeprecRate)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaFixedAsset field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaFixedAsset { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaFixedAsset)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaHfmc1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaHfmc1 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaHfmc1)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaHfmc3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaHfmc3 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaHfmc3)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaId)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaUpdatedBy)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaUpdatedOn)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AcaUsefulLife field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcaUsefulLife { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AcaUsefulLife)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.AccId)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.ChhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.ChhId)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.CoyId)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.FcsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcsId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.FcsId)));  } }
		
		/// <summary>Creates a new AccountingCompanyAuxiliaryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.AccountingCompanyAuxiliaryFieldIndex.Rowguid)));  } }
	}
}
