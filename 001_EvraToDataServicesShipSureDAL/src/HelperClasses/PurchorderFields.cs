using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PurchorderEntity</summary>
	public class PurchorderFields
	{
		/// <summary>Creates a new field object representing the AccId field</summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.AccId); } }

		/// <summary>Creates a new field object representing the AuthLevel field</summary>
		public static EntityField2 AuthLevel { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.AuthLevel); } }

		/// <summary>Creates a new field object representing the BgdId field</summary>
		public static EntityField2 BgdId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.BgdId); } }

		/// <summary>Creates a new field object representing the BghId field</summary>
		public static EntityField2 BghId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.BghId); } }

		/// <summary>Creates a new field object representing the CatalogSourceId field</summary>
		public static EntityField2 CatalogSourceId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.CatalogSourceId); } }

		/// <summary>Creates a new field object representing the CatId field</summary>
		public static EntityField2 CatId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.CatId); } }

		/// <summary>Creates a new field object representing the CmpId field</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.CmpId); } }

		/// <summary>Creates a new field object representing the CoyId field</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.CoyId); } }

		/// <summary>Creates a new field object representing the CurId field</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.CurId); } }

		/// <summary>Creates a new field object representing the DepId field</summary>
		public static EntityField2 DepId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.DepId); } }

		/// <summary>Creates a new field object representing the ItsId field</summary>
		public static EntityField2 ItsId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.ItsId); } }

		/// <summary>Creates a new field object representing the LastModifiedOnUtc field</summary>
		public static EntityField2 LastModifiedOnUtc { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.LastModifiedOnUtc); } }

		/// <summary>Creates a new field object representing the LongTermStorage field</summary>
		public static EntityField2 LongTermStorage { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.LongTermStorage); } }

		/// <summary>Creates a new field object representing the OdvId field</summary>
		public static EntityField2 OdvId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OdvId); } }

		/// <summary>Creates a new field object representing the OfhId field</summary>
		public static EntityField2 OfhId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OfhId); } }

		/// <summary>Creates a new field object representing the OrdAccessoryWork field</summary>
		public static EntityField2 OrdAccessoryWork { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAccessoryWork); } }

		/// <summary>Creates a new field object representing the OrdAgentDelivery field</summary>
		public static EntityField2 OrdAgentDelivery { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAgentDelivery); } }

		/// <summary>Creates a new field object representing the OrdAmosDeptNo field</summary>
		public static EntityField2 OrdAmosDeptNo { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAmosDeptNo); } }

		/// <summary>Creates a new field object representing the OrdAmosdKey field</summary>
		public static EntityField2 OrdAmosdKey { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAmosdKey); } }

		/// <summary>Creates a new field object representing the OrdAmountBalance field</summary>
		public static EntityField2 OrdAmountBalance { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAmountBalance); } }

		/// <summary>Creates a new field object representing the OrdAmountBalanceProposed field</summary>
		public static EntityField2 OrdAmountBalanceProposed { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAmountBalanceProposed); } }

		/// <summary>Creates a new field object representing the OrdAmountBase field</summary>
		public static EntityField2 OrdAmountBase { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAmountBase); } }

		/// <summary>Creates a new field object representing the OrdAmountCurr field</summary>
		public static EntityField2 OrdAmountCurr { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAmountCurr); } }

		/// <summary>Creates a new field object representing the OrdAmountOrigin field</summary>
		public static EntityField2 OrdAmountOrigin { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAmountOrigin); } }

		/// <summary>Creates a new field object representing the OrdApplicableForDryDock field</summary>
		public static EntityField2 OrdApplicableForDryDock { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdApplicableForDryDock); } }

		/// <summary>Creates a new field object representing the OrdAuxgen1 field</summary>
		public static EntityField2 OrdAuxgen1 { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAuxgen1); } }

		/// <summary>Creates a new field object representing the OrdAuxgen2 field</summary>
		public static EntityField2 OrdAuxgen2 { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAuxgen2); } }

		/// <summary>Creates a new field object representing the OrdAuxgen3 field</summary>
		public static EntityField2 OrdAuxgen3 { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAuxgen3); } }

		/// <summary>Creates a new field object representing the OrdAuxvessel field</summary>
		public static EntityField2 OrdAuxvessel { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdAuxvessel); } }

		/// <summary>Creates a new field object representing the OrdBalanceCurr field</summary>
		public static EntityField2 OrdBalanceCurr { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdBalanceCurr); } }

		/// <summary>Creates a new field object representing the OrdBudgetReason field</summary>
		public static EntityField2 OrdBudgetReason { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdBudgetReason); } }

		/// <summary>Creates a new field object representing the OrdClaims field</summary>
		public static EntityField2 OrdClaims { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdClaims); } }

		/// <summary>Creates a new field object representing the OrdCollected field</summary>
		public static EntityField2 OrdCollected { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdCollected); } }

		/// <summary>Creates a new field object representing the OrdCollectedDate field</summary>
		public static EntityField2 OrdCollectedDate { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdCollectedDate); } }

		/// <summary>Creates a new field object representing the OrdDateAuthorised field</summary>
		public static EntityField2 OrdDateAuthorised { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDateAuthorised); } }

		/// <summary>Creates a new field object representing the OrdDateConfirmed field</summary>
		public static EntityField2 OrdDateConfirmed { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDateConfirmed); } }

		/// <summary>Creates a new field object representing the OrdDateEntered field</summary>
		public static EntityField2 OrdDateEntered { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDateEntered); } }

		/// <summary>Creates a new field object representing the OrdDateExpectDelivery field</summary>
		public static EntityField2 OrdDateExpectDelivery { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDateExpectDelivery); } }

		/// <summary>Creates a new field object representing the OrdDateOriginated field</summary>
		public static EntityField2 OrdDateOriginated { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDateOriginated); } }

		/// <summary>Creates a new field object representing the OrdDatePreviousExpectDelivery field</summary>
		public static EntityField2 OrdDatePreviousExpectDelivery { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDatePreviousExpectDelivery); } }

		/// <summary>Creates a new field object representing the OrdDateReceived field</summary>
		public static EntityField2 OrdDateReceived { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDateReceived); } }

		/// <summary>Creates a new field object representing the OrdDateStatus field</summary>
		public static EntityField2 OrdDateStatus { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDateStatus); } }

		/// <summary>Creates a new field object representing the OrdDateSupplierDelivered field</summary>
		public static EntityField2 OrdDateSupplierDelivered { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDateSupplierDelivered); } }

		/// <summary>Creates a new field object representing the OrdDefectWorkOrderLinked field</summary>
		public static EntityField2 OrdDefectWorkOrderLinked { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDefectWorkOrderLinked); } }

		/// <summary>Creates a new field object representing the OrdDeleted field</summary>
		public static EntityField2 OrdDeleted { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDeleted); } }

		/// <summary>Creates a new field object representing the OrdDelivery field</summary>
		public static EntityField2 OrdDelivery { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDelivery); } }

		/// <summary>Creates a new field object representing the OrdDeliveryEnd field</summary>
		public static EntityField2 OrdDeliveryEnd { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdDeliveryEnd); } }

		/// <summary>Creates a new field object representing the OrdEnterBy field</summary>
		public static EntityField2 OrdEnterBy { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdEnterBy); } }

		/// <summary>Creates a new field object representing the OrdEnteredBy field</summary>
		public static EntityField2 OrdEnteredBy { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdEnteredBy); } }

		/// <summary>Creates a new field object representing the OrdEstimate field</summary>
		public static EntityField2 OrdEstimate { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdEstimate); } }

		/// <summary>Creates a new field object representing the OrdExcludeBudget field</summary>
		public static EntityField2 OrdExcludeBudget { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdExcludeBudget); } }

		/// <summary>Creates a new field object representing the OrdExpectLocation field</summary>
		public static EntityField2 OrdExpectLocation { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdExpectLocation); } }

		/// <summary>Creates a new field object representing the OrdExported field</summary>
		public static EntityField2 OrdExported { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdExported); } }

		/// <summary>Creates a new field object representing the OrdExtOrderNo field</summary>
		public static EntityField2 OrdExtOrderNo { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdExtOrderNo); } }

		/// <summary>Creates a new field object representing the OrdFreight field</summary>
		public static EntityField2 OrdFreight { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdFreight); } }

		/// <summary>Creates a new field object representing the OrdFreightBalance field</summary>
		public static EntityField2 OrdFreightBalance { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdFreightBalance); } }

		/// <summary>Creates a new field object representing the OrdFreightBalanceProposed field</summary>
		public static EntityField2 OrdFreightBalanceProposed { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdFreightBalanceProposed); } }

		/// <summary>Creates a new field object representing the OrdFreightCurr field</summary>
		public static EntityField2 OrdFreightCurr { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdFreightCurr); } }

		/// <summary>Creates a new field object representing the OrdHazard field</summary>
		public static EntityField2 OrdHazard { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdHazard); } }

		/// <summary>Creates a new field object representing the OrdId field</summary>
		public static EntityField2 OrdId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdId); } }

		/// <summary>Creates a new field object representing the OrdIsProformaRequested field</summary>
		public static EntityField2 OrdIsProformaRequested { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdIsProformaRequested); } }

		/// <summary>Creates a new field object representing the OrdJustification field</summary>
		public static EntityField2 OrdJustification { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdJustification); } }

		/// <summary>Creates a new field object representing the OrdMaterialDeclaration field</summary>
		public static EntityField2 OrdMaterialDeclaration { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdMaterialDeclaration); } }

		/// <summary>Creates a new field object representing the OrdNationality field</summary>
		public static EntityField2 OrdNationality { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdNationality); } }

		/// <summary>Creates a new field object representing the OrdNotes field</summary>
		public static EntityField2 OrdNotes { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdNotes); } }

		/// <summary>Creates a new field object representing the OrdNtcid field</summary>
		public static EntityField2 OrdNtcid { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdNtcid); } }

		/// <summary>Creates a new field object representing the OrdOrderDate field</summary>
		public static EntityField2 OrdOrderDate { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdOrderDate); } }

		/// <summary>Creates a new field object representing the OrdOrderName field</summary>
		public static EntityField2 OrdOrderName { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdOrderName); } }

		/// <summary>Creates a new field object representing the OrdOrderNo field</summary>
		public static EntityField2 OrdOrderNo { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdOrderNo); } }

		/// <summary>Creates a new field object representing the OrdOrderStatus field</summary>
		public static EntityField2 OrdOrderStatus { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdOrderStatus); } }

		/// <summary>Creates a new field object representing the OrdOriginator field</summary>
		public static EntityField2 OrdOriginator { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdOriginator); } }

		/// <summary>Creates a new field object representing the OrdOwnerAuthorise field</summary>
		public static EntityField2 OrdOwnerAuthorise { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdOwnerAuthorise); } }

		/// <summary>Creates a new field object representing the OrdPackagingBalance field</summary>
		public static EntityField2 OrdPackagingBalance { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdPackagingBalance); } }

		/// <summary>Creates a new field object representing the OrdPackagingBalanceProposed field</summary>
		public static EntityField2 OrdPackagingBalanceProposed { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdPackagingBalanceProposed); } }

		/// <summary>Creates a new field object representing the OrdPackagingCurr field</summary>
		public static EntityField2 OrdPackagingCurr { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdPackagingCurr); } }

		/// <summary>Creates a new field object representing the OrdPieces field</summary>
		public static EntityField2 OrdPieces { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdPieces); } }

		/// <summary>Creates a new field object representing the OrdPortReceived field</summary>
		public static EntityField2 OrdPortReceived { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdPortReceived); } }

		/// <summary>Creates a new field object representing the OrdPrevBalance field</summary>
		public static EntityField2 OrdPrevBalance { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdPrevBalance); } }

		/// <summary>Creates a new field object representing the OrdPrevstatus field</summary>
		public static EntityField2 OrdPrevstatus { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdPrevstatus); } }

		/// <summary>Creates a new field object representing the OrdPriorityJustification field</summary>
		public static EntityField2 OrdPriorityJustification { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdPriorityJustification); } }

		/// <summary>Creates a new field object representing the OrdProjectNo field</summary>
		public static EntityField2 OrdProjectNo { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdProjectNo); } }

		/// <summary>Creates a new field object representing the OrdQualityAcceptable field</summary>
		public static EntityField2 OrdQualityAcceptable { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdQualityAcceptable); } }

		/// <summary>Creates a new field object representing the OrdRank field</summary>
		public static EntityField2 OrdRank { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdRank); } }

		/// <summary>Creates a new field object representing the OrdRef field</summary>
		public static EntityField2 OrdRef { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdRef); } }

		/// <summary>Creates a new field object representing the OrdRequestAdditionalInfo field</summary>
		public static EntityField2 OrdRequestAdditionalInfo { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdRequestAdditionalInfo); } }

		/// <summary>Creates a new field object representing the OrdRollingPo field</summary>
		public static EntityField2 OrdRollingPo { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdRollingPo); } }

		/// <summary>Creates a new field object representing the OrdSeasonal field</summary>
		public static EntityField2 OrdSeasonal { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdSeasonal); } }

		/// <summary>Creates a new field object representing the OrdStage field</summary>
		public static EntityField2 OrdStage { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdStage); } }

		/// <summary>Creates a new field object representing the OrdStatus field</summary>
		public static EntityField2 OrdStatus { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdStatus); } }

		/// <summary>Creates a new field object representing the OrdStock field</summary>
		public static EntityField2 OrdStock { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdStock); } }

		/// <summary>Creates a new field object representing the OrdSupReference field</summary>
		public static EntityField2 OrdSupReference { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdSupReference); } }

		/// <summary>Creates a new field object representing the OrdTotalCbm field</summary>
		public static EntityField2 OrdTotalCbm { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdTotalCbm); } }

		/// <summary>Creates a new field object representing the OrdTracked field</summary>
		public static EntityField2 OrdTracked { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdTracked); } }

		/// <summary>Creates a new field object representing the OrdTransNo field</summary>
		public static EntityField2 OrdTransNo { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdTransNo); } }

		/// <summary>Creates a new field object representing the OrdType field</summary>
		public static EntityField2 OrdType { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdType); } }

		/// <summary>Creates a new field object representing the OrdTypeAppCerRec field</summary>
		public static EntityField2 OrdTypeAppCerRec { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdTypeAppCerRec); } }

		/// <summary>Creates a new field object representing the OrdTypeAppCerReq field</summary>
		public static EntityField2 OrdTypeAppCerReq { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdTypeAppCerReq); } }

		/// <summary>Creates a new field object representing the OrdUpdatedBy field</summary>
		public static EntityField2 OrdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdUpdatedBy); } }

		/// <summary>Creates a new field object representing the OrdUpdatedOn field</summary>
		public static EntityField2 OrdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdUpdatedOn); } }

		/// <summary>Creates a new field object representing the OrtalteFenNo field</summary>
		public static EntityField2 OrtalteFenNo { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrtalteFenNo); } }

		/// <summary>Creates a new field object representing the OrdWeight field</summary>
		public static EntityField2 OrdWeight { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.OrdWeight); } }

		/// <summary>Creates a new field object representing the PatIdPriorityReason field</summary>
		public static EntityField2 PatIdPriorityReason { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.PatIdPriorityReason); } }

		/// <summary>Creates a new field object representing the PaymentTerm field</summary>
		public static EntityField2 PaymentTerm { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.PaymentTerm); } }

		/// <summary>Creates a new field object representing the PosId field</summary>
		public static EntityField2 PosId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.PosId); } }

		/// <summary>Creates a new field object representing the PtrId field</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.PtrId); } }

		/// <summary>Creates a new field object representing the Rowguid field</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.Rowguid); } }

		/// <summary>Creates a new field object representing the SptId field</summary>
		public static EntityField2 SptId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.SptId); } }

		/// <summary>Creates a new field object representing the VccShortCode field</summary>
		public static EntityField2 VccShortCode { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.VccShortCode); } }

		/// <summary>Creates a new field object representing the VesId field</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.VesId); } }

		/// <summary>Creates a new field object representing the VlkIdCatalogSource field</summary>
		public static EntityField2 VlkIdCatalogSource { get { return (EntityField2)EntityFieldFactory.Create(PurchorderFieldIndex.VlkIdCatalogSource); } }

	}
}
