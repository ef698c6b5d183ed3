namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbLogBookDetailEntity</summary>
	public class ElbLogBookDetailFields
	{
		/// <summary>Creates a new ElbLogBookDetailEntity.EdrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EdrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookDetailFieldIndex.EdrId);}}
		/// <summary>Creates a new ElbLogBookDetailEntity.ElbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookDetailFieldIndex.ElbId);}}
		/// <summary>Creates a new ElbLogBookDetailEntity.EldCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EldCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookDetailFieldIndex.EldCreatedBy);}}
		/// <summary>Creates a new ElbLogBookDetailEntity.EldCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EldCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookDetailFieldIndex.EldCreatedOn);}}
		/// <summary>Creates a new ElbLogBookDetailEntity.EldId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EldId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookDetailFieldIndex.EldId);}}
		/// <summary>Creates a new ElbLogBookDetailEntity.EldUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EldUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookDetailFieldIndex.EldUpdatedBy);}}
		/// <summary>Creates a new ElbLogBookDetailEntity.EldUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EldUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookDetailFieldIndex.EldUpdatedOn);}}
		/// <summary>Creates a new ElbLogBookDetailEntity.EvpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookDetailFieldIndex.EvpId);}}
		/// <summary>Creates a new ElbLogBookDetailEntity.ParameterValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParameterValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookDetailFieldIndex.ParameterValue);}}
		/// <summary>Creates a new ElbLogBookDetailEntity.PlkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookDetailFieldIndex.PlkId);}}
		/// <summary>Creates a new ElbLogBookDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookDetailFieldIndex.Rowguid);}}
	}
}
