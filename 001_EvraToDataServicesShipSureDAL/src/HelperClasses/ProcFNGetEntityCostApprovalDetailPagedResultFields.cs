namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcFNGetEntityCostApprovalDetailPagedResultEntity</summary>
	public class ProcFNGetEntityCostApprovalDetailPagedResultFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the CoyId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.CoyId);}}
		/// <summary>Returns a new IEntityField2 object for the CoyName field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.CoyName);}}
		/// <summary>Returns a new IEntityField2 object for the InhVoucher field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhVoucher { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhVoucher);}}
		/// <summary>Returns a new IEntityField2 object for the InhId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhId);}}
		/// <summary>Returns a new IEntityField2 object for the CmpName field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.CmpName);}}
		/// <summary>Returns a new IEntityField2 object for the CmpId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.CmpId);}}
		/// <summary>Returns a new IEntityField2 object for the InhSupInv field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhSupInv { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhSupInv);}}
		/// <summary>Returns a new IEntityField2 object for the InhText field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhText { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhText);}}
		/// <summary>Returns a new IEntityField2 object for the InhDateSupPay field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhDateSupPay { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhDateSupPay);}}
		/// <summary>Returns a new IEntityField2 object for the InhTotalCurr field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhTotalCurr { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhTotalCurr);}}
		/// <summary>Returns a new IEntityField2 object for the CurId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.CurId);}}
		/// <summary>Returns a new IEntityField2 object for the InhTotalUsd field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhTotalUsd { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhTotalUsd);}}
		/// <summary>Returns a new IEntityField2 object for the DepName field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.DepName);}}
		/// <summary>Returns a new IEntityField2 object for the DepId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.DepId);}}
		/// <summary>Returns a new IEntityField2 object for the Maxacc field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Maxacc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.Maxacc);}}
		/// <summary>Returns a new IEntityField2 object for the CountAcc field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountAcc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.CountAcc);}}
		/// <summary>Returns a new IEntityField2 object for the AstOrigin field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AstOrigin { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.AstOrigin);}}
		/// <summary>Returns a new IEntityField2 object for the InhStatus field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhStatus { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhStatus);}}
		/// <summary>Returns a new IEntityField2 object for the InhDateSupInv field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhDateSupInv { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhDateSupInv);}}
		/// <summary>Returns a new IEntityField2 object for the PreviousInhId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreviousInhId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.PreviousInhId);}}
		/// <summary>Returns a new IEntityField2 object for the Attribute field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Attribute { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.Attribute);}}
		/// <summary>Returns a new IEntityField2 object for the InhIndid field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhIndid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhIndid);}}
		/// <summary>Returns a new IEntityField2 object for the InhJournalType field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhJournalType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhJournalType);}}
		/// <summary>Returns a new IEntityField2 object for the InhOrder field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhOrder { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhOrder);}}
		/// <summary>Returns a new IEntityField2 object for the JrnShortDesc field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnShortDesc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.JrnShortDesc);}}
		/// <summary>Returns a new IEntityField2 object for the AuthLevel field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuthLevel { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.AuthLevel);}}
		/// <summary>Returns a new IEntityField2 object for the AstId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AstId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.AstId);}}
		/// <summary>Returns a new IEntityField2 object for the InhOrigin field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhOrigin { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhOrigin);}}
		/// <summary>Returns a new IEntityField2 object for the InhStartedAsCommitment field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhStartedAsCommitment { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhStartedAsCommitment);}}
		/// <summary>Returns a new IEntityField2 object for the InhCreatedOn field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.InhCreatedOn);}}
		/// <summary>Returns a new IEntityField2 object for the RollBackReason field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollBackReason { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.RollBackReason);}}
		/// <summary>Returns a new IEntityField2 object for the ApprovalStatusDescription field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovalStatusDescription { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.ApprovalStatusDescription);}}
		/// <summary>Returns a new IEntityField2 object for the AuthLevelRequired field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuthLevelRequired { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.AuthLevelRequired);}}
		/// <summary>Returns a new IEntityField2 object for the IsRecoveryAutoConsume field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRecoveryAutoConsume { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.IsRecoveryAutoConsume);}}
		/// <summary>Returns a new IEntityField2 object for the IsRecoveryLinkedAndNotConsumed field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRecoveryLinkedAndNotConsumed { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.IsRecoveryLinkedAndNotConsumed);}}
		/// <summary>Returns a new IEntityField2 object for the DocumentEttId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentEttId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.DocumentEttId);}}
		/// <summary>Returns a new IEntityField2 object for the ProjectCode field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProjectCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.ProjectCode);}}
		/// <summary>Returns a new IEntityField2 object for the ProjectCodeDesc field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProjectCodeDesc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalDetailPagedResultFieldIndex.ProjectCodeDesc);}}
		#endregion
	}
}
