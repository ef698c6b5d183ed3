namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbLogBookRemarkEntity</summary>
	public class ElbLogBookRemarkFields
	{
		/// <summary>Creates a new ElbLogBookRemarkEntity.ChiefEngRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChiefEngRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookRemarkFieldIndex.ChiefEngRemarks);}}
		/// <summary>Creates a new ElbLogBookRemarkEntity.ElbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookRemarkFieldIndex.ElbId);}}
		/// <summary>Creates a new ElbLogBookRemarkEntity.ElrCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookRemarkFieldIndex.ElrCreatedBy);}}
		/// <summary>Creates a new ElbLogBookRemarkEntity.ElrCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookRemarkFieldIndex.ElrCreatedOn);}}
		/// <summary>Creates a new ElbLogBookRemarkEntity.ElrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookRemarkFieldIndex.ElrId);}}
		/// <summary>Creates a new ElbLogBookRemarkEntity.ElrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookRemarkFieldIndex.ElrUpdatedBy);}}
		/// <summary>Creates a new ElbLogBookRemarkEntity.ElrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookRemarkFieldIndex.ElrUpdatedOn);}}
		/// <summary>Creates a new ElbLogBookRemarkEntity.Remarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Remarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookRemarkFieldIndex.Remarks);}}
		/// <summary>Creates a new ElbLogBookRemarkEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookRemarkFieldIndex.Rowguid);}}
		/// <summary>Creates a new ElbLogBookRemarkEntity.TestingRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TestingRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookRemarkFieldIndex.TestingRemarks);}}
	}
}
