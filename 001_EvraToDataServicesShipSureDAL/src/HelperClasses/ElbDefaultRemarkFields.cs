namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbDefaultRemarkEntity</summary>
	public class ElbDefaultRemarkFields
	{
		/// <summary>Creates a new ElbDefaultRemarkEntity.EdrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EdrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbDefaultRemarkFieldIndex.EdrId);}}
		/// <summary>Creates a new ElbDefaultRemarkEntity.RemarksShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RemarksShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbDefaultRemarkFieldIndex.RemarksShortCode);}}
		/// <summary>Creates a new ElbDefaultRemarkEntity.RemarksText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RemarksText { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbDefaultRemarkFieldIndex.RemarksText);}}
		/// <summary>Creates a new ElbDefaultRemarkEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbDefaultRemarkFieldIndex.Rowguid);}}
	}
}
