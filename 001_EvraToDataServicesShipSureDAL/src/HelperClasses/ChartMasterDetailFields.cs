namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ChartMasterDetailEntity
	/// </summary>
	public class ChartMasterDetailFields
	{
		/// <summary> Creates a new EntityField2 object which represents the CmdAccId field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.AccId);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdBdpId field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BdpId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.BdpId);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdAccOrder field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAccOrder { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAccOrder);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdAccReportLevel field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAccReportLevel { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAccReportLevel);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdAccReportSeq field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAccReportSeq { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAccReportSeq);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdAltRevalAccount field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAltRevalAccount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAltRevalAccount);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdAux field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAux { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAux);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdAuxClaims field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAuxClaims { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAuxClaims);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdAuxGen1 field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAuxGen1 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAuxGen1);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdAuxgen2 field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAuxgen2 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAuxgen2);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdAuxgen3 field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAuxgen3 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAuxgen3);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdAuxNationality field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAuxNationality { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAuxNationality);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdAuxRank field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAuxRank { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAuxRank);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdAuxSeasonal field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAuxSeasonal { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAuxSeasonal);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdAuxVessel field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdAuxVessel { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdAuxVessel);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdBank field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdBank { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdBank);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdBudget field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdBudget { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdBudget);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdMdbudgetSuff field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdBudgetSuff { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdBudgetSuff);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdMdbudNode field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdBudNode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdBudNode);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdCalcType field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdCalcType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdCalcType);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdCrewAcc field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdCrewAcc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdCrewAcc);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdCurrType field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdCurrType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdCurrType);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdDebtorsAcc field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdDebtorsAcc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdDebtorsAcc);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdDeprecAccumAcc field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdDeprecAccumAcc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdDeprecAccumAcc);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdDeprecChgAcc field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdDeprecChgAcc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdDeprecChgAcc);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdDeprecRate field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdDeprecRate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdDeprecRate);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdDeprecType field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdDeprecType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdDeprecType);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdDesc field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdDesc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdDesc);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdDescRep field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdDescRep { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdDescRep);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdExcptCost field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdExcptCost { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdExcptCost);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdFixedAsset field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdFixedAsset { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdFixedAsset);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdId field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdId);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdInactive field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdInactive { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdInactive);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdIntercompany field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdIntercompany { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdIntercompany);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdLevel field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdLevel { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdLevel);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdOtherBudNode field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdOtherBudNode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdOtherBudNode);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdParent field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdParent { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdParent);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdPo field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdPo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdPo);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdPosting field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdPosting { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdPosting);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdRechargeable field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdRechargeable { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdRechargeable);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdRevalEx field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdRevalEx { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdRevalEx);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdSalesInvAcc field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdSalesInvAcc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdSalesInvAcc);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdSeq field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdSeq { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdSeq);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdSname field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdSname { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdSname);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdSpare3 field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdSpare3 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdSpare3);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdSpare4 field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdSpare4 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdSpare4);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdTcharter field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdTcharter { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdTcharter);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdType field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdType);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdUpdatedBy field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdUpdatedBy);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmdUpdatedOn field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdUpdatedOn);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdVesSubAcc field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdVesSubAcc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdVesSubAcc);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdVoyAccGroup field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdVoyAccGroup { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmdVoyAccGroup);}}
		/// <summary> Creates a new EntityField2 object which represents the CmtalteFen field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmtalteFen { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmtalteFen);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCmhId field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CmhId);}}
		/// <summary> Creates a new EntityField2 object which represents the CmdCurId field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.CurId);}}
		/// <summary> Creates a new EntityField2 object which represents the Rowguid field</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ChartMasterDetailFieldIndex.Rowguid);}}
	}
}
