namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about available fields in this entity.</summary>
	public class GeneralLedgerTransactionFields
	{
		/// <summary>Gets the EntityField2 object to the AccId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.AccId))); } }
		/// <summary>Gets the EntityField2 object to the AuoShortCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuoShortCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.AuoShortCode))); } }
		/// <summary>Gets the EntityField2 object to the CmpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.CmpId))); } }
		/// <summary>Gets the EntityField2 object to the CoyId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.CoyId))); } }
		/// <summary>Gets the EntityField2 object to the CurId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.CurId))); } }
		/// <summary>Gets the EntityField2 object to the FahId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FahId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.FahId))); } }
		/// <summary>Gets the EntityField2 object to the FarId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FarId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.FarId))); } }
		/// <summary>Gets the EntityField2 object to the GltAltRate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAltRate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltAltRate))); } }
		/// <summary>Gets the EntityField2 object to the GltAmountBase field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountBase { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltAmountBase))); } }
		/// <summary>Gets the EntityField2 object to the GltAmountBaseEuro field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountBaseEuro { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltAmountBaseEuro))); } }
		/// <summary>Gets the EntityField2 object to the GltAmountBaseUsd field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountBaseUsd { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltAmountBaseUsd))); } }
		/// <summary>Gets the EntityField2 object to the GltAmountLocal field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountLocal { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltAmountLocal))); } }
		/// <summary>Gets the EntityField2 object to the GltAmountOrig field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountOrig { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltAmountOrig))); } }
		/// <summary>Gets the EntityField2 object to the GltAmountorigcurr field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountorigcurr { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltAmountorigcurr))); } }
		/// <summary>Gets the EntityField2 object to the GltAuxGen1 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAuxGen1 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltAuxGen1))); } }
		/// <summary>Gets the EntityField2 object to the GltAuxgen2 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAuxgen2 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltAuxgen2))); } }
		/// <summary>Gets the EntityField2 object to the GltAuxgen3 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAuxgen3 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltAuxgen3))); } }
		/// <summary>Gets the EntityField2 object to the GltAuxVessel field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAuxVessel { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltAuxVessel))); } }
		/// <summary>Gets the EntityField2 object to the GltClaims field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltClaims { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltClaims))); } }
		/// <summary>Gets the EntityField2 object to the GltContra field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltContra { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltContra))); } }
		/// <summary>Gets the EntityField2 object to the GltCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltCreatedBy))); } }
		/// <summary>Gets the EntityField2 object to the GltCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltCreatedOn))); } }
		/// <summary>Gets the EntityField2 object to the GltDateCleared field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltDateCleared { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltDateCleared))); } }
		/// <summary>Gets the EntityField2 object to the GltDateEntered field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltDateEntered { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltDateEntered))); } }
		/// <summary>Gets the EntityField2 object to the GltDateTran field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltDateTran { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltDateTran))); } }
		/// <summary>Gets the EntityField2 object to the GltDloyVoucher field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltDloyVoucher { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltDloyVoucher))); } }
		/// <summary>Gets the EntityField2 object to the GltDocAttached field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltDocAttached { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltDocAttached))); } }
		/// <summary>Gets the EntityField2 object to the GltEditable field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltEditable { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltEditable))); } }
		/// <summary>Gets the EntityField2 object to the GltExcludeFromFixedasset field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltExcludeFromFixedasset { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltExcludeFromFixedasset))); } }
		/// <summary>Gets the EntityField2 object to the GltExcptCost field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltExcptCost { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltExcptCost))); } }
		/// <summary>Gets the EntityField2 object to the GltHasRecoveryLines field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltHasRecoveryLines { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltHasRecoveryLines))); } }
		/// <summary>Gets the EntityField2 object to the GltHfmc1 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltHfmc1 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltHfmc1))); } }
		/// <summary>Gets the EntityField2 object to the GltHfmc3 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltHfmc3 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltHfmc3))); } }
		/// <summary>Gets the EntityField2 object to the GltId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltId))); } }
		/// <summary>Gets the EntityField2 object to the GltLinkedLine field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltLinkedLine { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltLinkedLine))); } }
		/// <summary>Gets the EntityField2 object to the GltLinkedLineType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltLinkedLineType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltLinkedLineType))); } }
		/// <summary>Gets the EntityField2 object to the GltLinkVoucher field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltLinkVoucher { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltLinkVoucher))); } }
		/// <summary>Gets the EntityField2 object to the GltMaintOpenItem field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltMaintOpenItem { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltMaintOpenItem))); } }
		/// <summary>Gets the EntityField2 object to the GltNationality field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltNationality { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltNationality))); } }
		/// <summary>Gets the EntityField2 object to the GltOpen field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltOpen { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltOpen))); } }
		/// <summary>Gets the EntityField2 object to the GltOrder field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltOrder { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltOrder))); } }
		/// <summary>Gets the EntityField2 object to the GltOrigCurr field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltOrigCurr { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltOrigCurr))); } }
		/// <summary>Gets the EntityField2 object to the GltPaymethod field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltPaymethod { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltPaymethod))); } }
		/// <summary>Gets the EntityField2 object to the GltPayNoteNum field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltPayNoteNum { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltPayNoteNum))); } }
		/// <summary>Gets the EntityField2 object to the GltPayRun field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltPayRun { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltPayRun))); } }
		/// <summary>Gets the EntityField2 object to the GltPayrunno field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltPayrunno { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltPayrunno))); } }
		/// <summary>Gets the EntityField2 object to the GltPayType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltPayType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltPayType))); } }
		/// <summary>Gets the EntityField2 object to the GltRank field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRank { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltRank))); } }
		/// <summary>Gets the EntityField2 object to the GltRechargeCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRechargeCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltRechargeCode))); } }
		/// <summary>Gets the EntityField2 object to the GltRechargeToCmpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRechargeToCmpId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltRechargeToCmpId))); } }
		/// <summary>Gets the EntityField2 object to the GltRechargeType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRechargeType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltRechargeType))); } }
		/// <summary>Gets the EntityField2 object to the GltRecNo field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRecNo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltRecNo))); } }
		/// <summary>Gets the EntityField2 object to the GltRef field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRef { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltRef))); } }
		/// <summary>Gets the EntityField2 object to the GltSeasonal field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltSeasonal { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltSeasonal))); } }
		/// <summary>Gets the EntityField2 object to the GltSortOrder field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltSortOrder { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltSortOrder))); } }
		/// <summary>Gets the EntityField2 object to the GltStatus field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltStatus { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltStatus))); } }
		/// <summary>Gets the EntityField2 object to the GltText field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltText { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltText))); } }
		/// <summary>Gets the EntityField2 object to the GltUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltUpdatedBy))); } }
		/// <summary>Gets the EntityField2 object to the GltUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltUpdatedOn))); } }
		/// <summary>Gets the EntityField2 object to the GltVessel field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltVessel { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltVessel))); } }
		/// <summary>Gets the EntityField2 object to the GltVoucher field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltVoucher { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltVoucher))); } }
		/// <summary>Gets the EntityField2 object to the GltVoyCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltVoyCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.GltVoyCode))); } }
		/// <summary>Gets the EntityField2 object to the JrnType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.JrnType))); } }
		/// <summary>Gets the EntityField2 object to the ParentVoucherCoy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentVoucherCoy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.ParentVoucherCoy))); } }
		/// <summary>Gets the EntityField2 object to the ParentVoucherNo field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentVoucherNo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.ParentVoucherNo))); } }
		/// <summary>Gets the EntityField2 object to the RoleIdentifier field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.RoleIdentifier))); } }
		/// <summary>Gets the EntityField2 object to the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.GeneralLedgerTransactionFieldIndex.Rowguid))); } }
	}
}
