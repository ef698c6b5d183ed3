namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcFNGetEntityLedgerAccountBalanceListPagedResultEntity</summary>
	public class ProcFNGetEntityLedgerAccountBalanceListPagedResultFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the TotalCount field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.TotalCount);}}
		/// <summary>Returns a new IEntityField2 object for the AccId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.AccId);}}
		/// <summary>Returns a new IEntityField2 object for the CmhAccid field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmhAccid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.CmhAccid);}}
		/// <summary>Returns a new IEntityField2 object for the ChdDesc field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdDesc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.ChdDesc);}}
		/// <summary>Returns a new IEntityField2 object for the ChdCurrType field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdCurrType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.ChdCurrType);}}
		/// <summary>Returns a new IEntityField2 object for the ChdType field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.ChdType);}}
		/// <summary>Returns a new IEntityField2 object for the ChdSeq field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdSeq { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.ChdSeq);}}
		/// <summary>Returns a new IEntityField2 object for the CurId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.CurId);}}
		/// <summary>Returns a new IEntityField2 object for the GltAmountOrig field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountOrig { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.GltAmountOrig);}}
		/// <summary>Returns a new IEntityField2 object for the GltAmountLocal field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountLocal { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.GltAmountLocal);}}
		/// <summary>Returns a new IEntityField2 object for the GltAmountBase field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountBase { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.GltAmountBase);}}
		/// <summary>Returns a new IEntityField2 object for the GltAmountBaseUsd field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountBaseUsd { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.GltAmountBaseUsd);}}
		/// <summary>Returns a new IEntityField2 object for the Aux7 field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aux7 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Aux7);}}
		/// <summary>Returns a new IEntityField2 object for the Aux8 field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aux8 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Aux8);}}
		/// <summary>Returns a new IEntityField2 object for the Aux9 field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aux9 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Aux9);}}
		/// <summary>Returns a new IEntityField2 object for the Vessel field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Vessel { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Vessel);}}
		/// <summary>Returns a new IEntityField2 object for the Department field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Department { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Department);}}
		/// <summary>Returns a new IEntityField2 object for the Employee field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Employee { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Employee);}}
		/// <summary>Returns a new IEntityField2 object for the Project field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Project { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Project);}}
		/// <summary>Returns a new IEntityField2 object for the GroupAux field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupAux { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.GroupAux);}}
		/// <summary>Returns a new IEntityField2 object for the Expense field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Expense { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Expense);}}
		/// <summary>Returns a new IEntityField2 object for the Hfmc1 field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Hfmc1 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Hfmc1);}}
		/// <summary>Returns a new IEntityField2 object for the Hfmc3 field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Hfmc3 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityLedgerAccountBalanceListPagedResultFieldIndex.Hfmc3);}}
		#endregion
	}
}
