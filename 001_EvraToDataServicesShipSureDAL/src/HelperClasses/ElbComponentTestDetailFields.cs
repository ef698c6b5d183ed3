namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbComponentTestDetailEntity</summary>
	public class ElbComponentTestDetailFields
	{
		/// <summary>Creates a new ElbComponentTestDetailEntity.EctConductedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EctConductedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.EctConductedOn);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.EctCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EctCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.EctCreatedBy);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.EctCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EctCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.EctCreatedOn);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.EctDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EctDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.EctDeleted);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.EctId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EctId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.EctId);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.EctRemark field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EctRemark { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.EctRemark);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.EctTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EctTitle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.EctTitle);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.EctUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EctUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.EctUpdatedBy);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.EctUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EctUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.EctUpdatedOn);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.ElbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.ElbId);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.PtrId);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.RnkIdResponsibility field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkIdResponsibility { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.RnkIdResponsibility);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.Rowguid);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.VesId);}}
		/// <summary>Creates a new ElbComponentTestDetailEntity.VlkIdResult field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdResult { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbComponentTestDetailFieldIndex.VlkIdResult);}}
	}
}
