namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbLogBookSetupEntity</summary>
	public class ElbLogBookSetupFields
	{
		/// <summary>Creates a new ElbLogBookSetupEntity.ElgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElgId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookSetupFieldIndex.ElgId);}}
		/// <summary>Creates a new ElbLogBookSetupEntity.ElsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookSetupFieldIndex.ElsId);}}
		/// <summary>Creates a new ElbLogBookSetupEntity.EtsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookSetupFieldIndex.EtsId);}}
		/// <summary>Creates a new ElbLogBookSetupEntity.HasMultiple field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasMultiple { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookSetupFieldIndex.HasMultiple);}}
		/// <summary>Creates a new ElbLogBookSetupEntity.PelsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PelsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookSetupFieldIndex.PelsId);}}
		/// <summary>Creates a new ElbLogBookSetupEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookSetupFieldIndex.Rowguid);}}
		/// <summary>Creates a new ElbLogBookSetupEntity.SetupQuestion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupQuestion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookSetupFieldIndex.SetupQuestion);}}
		/// <summary>Creates a new ElbLogBookSetupEntity.VtgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtgId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookSetupFieldIndex.VtgId);}}
	}
}
