using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ENTPURCHINVENTORYEntity</summary>
	public class ENTPURCHINVENTORYFields
	{
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.CmpRentedFrom field instance</summary>
		public static EntityField2 CmpRentedFrom { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.CmpRentedFrom);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.CoyId);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.DglId field instance</summary>
		public static EntityField2 DglId { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.DglId);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EciId field instance</summary>
		public static EntityField2 EciId { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EciId);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiAllocatedQuantity field instance</summary>
		public static EntityField2 EpiAllocatedQuantity { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiAllocatedQuantity);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiAvgLeadTime field instance</summary>
		public static EntityField2 EpiAvgLeadTime { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiAvgLeadTime);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiCertificateName field instance</summary>
		public static EntityField2 EpiCertificateName { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiCertificateName);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiCertificateRequired field instance</summary>
		public static EntityField2 EpiCertificateRequired { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiCertificateRequired);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiCreatedBy field instance</summary>
		public static EntityField2 EpiCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiCreatedBy);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiCreatedOn field instance</summary>
		public static EntityField2 EpiCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiCreatedOn);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiDangerousGoods field instance</summary>
		public static EntityField2 EpiDangerousGoods { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiDangerousGoods);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiDeleted field instance</summary>
		public static EntityField2 EpiDeleted { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiDeleted);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiDrawingPos field instance</summary>
		public static EntityField2 EpiDrawingPos { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiDrawingPos);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiHarmonizedNumber field instance</summary>
		public static EntityField2 EpiHarmonizedNumber { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiHarmonizedNumber);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiHarmonizedWeight field instance</summary>
		public static EntityField2 EpiHarmonizedWeight { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiHarmonizedWeight);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiId field instance</summary>
		public static EntityField2 EpiId { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiId);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiLastPurchaseCost field instance</summary>
		public static EntityField2 EpiLastPurchaseCost { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiLastPurchaseCost);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiLastSalesCost field instance</summary>
		public static EntityField2 EpiLastSalesCost { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiLastSalesCost);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiLeadTime field instance</summary>
		public static EntityField2 EpiLeadTime { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiLeadTime);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiMakersRef field instance</summary>
		public static EntityField2 EpiMakersRef { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiMakersRef);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiOperationalMinStock field instance</summary>
		public static EntityField2 EpiOperationalMinStock { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiOperationalMinStock);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiPlateSheetNumber field instance</summary>
		public static EntityField2 EpiPlateSheetNumber { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiPlateSheetNumber);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiQrcodeImage field instance</summary>
		public static EntityField2 EpiQrcodeImage { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiQrcodeImage);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiRented field instance</summary>
		public static EntityField2 EpiRented { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiRented);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiReorderQty field instance</summary>
		public static EntityField2 EpiReorderQty { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiReorderQty);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiShelfLifeDuration field instance</summary>
		public static EntityField2 EpiShelfLifeDuration { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiShelfLifeDuration);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiUpdatedBy field instance</summary>
		public static EntityField2 EpiUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiUpdatedBy);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiUpdatedOn field instance</summary>
		public static EntityField2 EpiUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiUpdatedOn);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiVolume field instance</summary>
		public static EntityField2 EpiVolume { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiVolume);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EpiWeight field instance</summary>
		public static EntityField2 EpiWeight { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EpiWeight);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EppComment field instance</summary>
		public static EntityField2 EppComment { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EppComment);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EppCritical field instance</summary>
		public static EntityField2 EppCritical { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EppCritical);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EppEpiMaxStock field instance</summary>
		public static EntityField2 EppEpiMaxStock { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EppEpiMaxStock);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EppEpiMinStock field instance</summary>
		public static EntityField2 EppEpiMinStock { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EppEpiMinStock);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EppEpiStockItem field instance</summary>
		public static EntityField2 EppEpiStockItem { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EppEpiStockItem);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EppName field instance</summary>
		public static EntityField2 EppName { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EppName);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.EppRob field instance</summary>
		public static EntityField2 EppRob { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.EppRob);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.MlaIdShelfLifeDuration field instance</summary>
		public static EntityField2 MlaIdShelfLifeDuration { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.MlaIdShelfLifeDuration);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.MunId field instance</summary>
		public static EntityField2 MunId { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.MunId);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.MunIdVolume field instance</summary>
		public static EntityField2 MunIdVolume { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.MunIdVolume);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.MunIdWeight field instance</summary>
		public static EntityField2 MunIdWeight { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.MunIdWeight);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.PatIdPartType field instance</summary>
		public static EntityField2 PatIdPartType { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.PatIdPartType);}}
		
		/// <summary>Creates a new ENTPURCHINVENTORYEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ENTPURCHINVENTORYFieldIndex.Rowguid);}}
	}
}
