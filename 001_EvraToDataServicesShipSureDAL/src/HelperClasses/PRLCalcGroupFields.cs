namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLCalcGroupEntity</summary>
	public class PRLCalcGroupFields
	{
		/// <summary>Creates a new EntityField instance which maps onto field 'GPP_Active'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GppActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLCalcGroupFieldIndex.GppActive);}}
		/// <summary>Creates a new EntityField instance which maps onto field 'GPP_Default'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GppDefault { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLCalcGroupFieldIndex.GppDefault);}}
		/// <summary>Creates a new EntityField instance which maps onto field 'GPP_Desrcription'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GppDesrcription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLCalcGroupFieldIndex.GppDesrcription);}}
		/// <summary>Creates a new EntityField instance which maps onto field 'GPP_Id'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GppId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLCalcGroupFieldIndex.GppId);}}
	}
}
