namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VEntityClient</summary>
	public class VEntityClientFields
	{
		/// <summary>Creates a new VEntityClient.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpId);}}
		/// <summary>Creates a new VEntityClient.CmpHeadOffice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpHeadOffice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpHeadOffice);}}
		/// <summary>Creates a new VEntityClient.CntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CntId);}}
		/// <summary>Creates a new VEntityClient.CmpName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpName);}}
		/// <summary>Creates a new VEntityClient.CmpAuxiliaryCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpAuxiliaryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpAuxiliaryCode);}}
		/// <summary>Creates a new VEntityClient.CmpTelephone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpTelephone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpTelephone);}}
		/// <summary>Creates a new VEntityClient.CmpAddr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpAddr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpAddr);}}
		/// <summary>Creates a new VEntityClient.CmpTown field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpTown { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpTown);}}
		/// <summary>Creates a new VEntityClient.CmpState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpState { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpState);}}
		/// <summary>Creates a new VEntityClient.CmpPostCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpPostCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpPostCode);}}
		/// <summary>Creates a new VEntityClient.CmpFax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpFax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpFax);}}
		/// <summary>Creates a new VEntityClient.CmpEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpEmail);}}
		/// <summary>Creates a new VEntityClient.CmpMobile field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpMobile { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpMobile);}}
		/// <summary>Creates a new VEntityClient.CmpTelex field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpTelex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpTelex);}}
		/// <summary>Creates a new VEntityClient.CmpNote field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpNote { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpNote);}}
		/// <summary>Creates a new VEntityClient.CmpWww field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpWww { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpWww);}}
		/// <summary>Creates a new VEntityClient.CmpIso9000 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIso9000 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpIso9000);}}
		/// <summary>Creates a new VEntityClient.CmpRatingId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpRatingId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpRatingId);}}
		/// <summary>Creates a new VEntityClient.CmpLocCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpLocCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpLocCode);}}
		/// <summary>Creates a new VEntityClient.CmpUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpUpdatedOn);}}
		/// <summary>Creates a new VEntityClient.CmpUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpUpdatedBy);}}
		/// <summary>Creates a new VEntityClient.CopCreditDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopCreditDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CopCreditDays);}}
		/// <summary>Creates a new VEntityClient.CopPayName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopPayName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CopPayName);}}
		/// <summary>Creates a new VEntityClient.CopPayAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopPayAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CopPayAddress);}}
		/// <summary>Creates a new VEntityClient.CopPayTown field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopPayTown { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CopPayTown);}}
		/// <summary>Creates a new VEntityClient.CopPayPostCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopPayPostCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CopPayPostCode);}}
		/// <summary>Creates a new VEntityClient.CopPayCntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopPayCntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CopPayCntId);}}
		/// <summary>Creates a new VEntityClient.CmpSupType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpSupType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpSupType);}}
		/// <summary>Creates a new VEntityClient.CmpLocalOffice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpLocalOffice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpLocalOffice);}}
		/// <summary>Creates a new VEntityClient.CmpAlternateCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpAlternateCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpAlternateCode);}}
		/// <summary>Creates a new VEntityClient.CmpTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpTitle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpTitle);}}
		/// <summary>Creates a new VEntityClient.CmpCoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpCoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpCoyId);}}
		/// <summary>Creates a new VEntityClient.CmpAuxCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpAuxCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VEntityClientFieldIndex.CmpAuxCode);}}
	}
}
