namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceBatchStatusMaster.</summary>
	public class InvoiceBatchStatusMasterRelations
	{
		/// <summary>CTor</summary>
		public InvoiceBatchStatusMasterRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceBatchStatusMasterEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is created on each call; all eight relations are 1:n from this entity's
			// BsmId to the same-named foreign key in each child table.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.ExchangeRevalBatchDetailEntityUsingBsmId);
			relations.Add(this.ExchangeRevalBatchRequestEntityUsingBsmId);
			relations.Add(this.FNEPaymentBatchProcessRequestEntityUsingBsmId);
			relations.Add(this.InterCompanySettlementRequestEntityUsingBsmId);
			relations.Add(this.INVBatchSalesInvoiceIssueDetailsEntityUsingBsmId);
			relations.Add(this.InvbatchVesSalesIssueDetailEntityUsingBsmId);
			relations.Add(this.InvbatchVesSalesIssueRequestEntityUsingBsmId);
			relations.Add(this.INVTaskBatchRequestEntityUsingBsmId);
			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between InvoiceBatchStatusMasterEntity and ExchangeRevalBatchDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceBatchStatusMaster.BsmId - ExchangeRevalBatchDetail.BsmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ExchangeRevalBatchDetailEntityUsingBsmId
		{
			get
			{
				// The third argument is true because this entity is the PK side; the string is the
				// collection name on this entity and must stay unique among the eight.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ExchangeRevalBatchDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBatchStatusMasterFields.BsmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ExchangeRevalBatchDetailFields.BsmId);
				// The flag is true on the PK side and false on the FK side, the reverse of the m:1
				// relations in the other files.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExchangeRevalBatchDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceBatchStatusMasterEntity and ExchangeRevalBatchRequestEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceBatchStatusMaster.BsmId - ExchangeRevalBatchRequest.BsmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ExchangeRevalBatchRequestEntityUsingBsmId
		{
			get
			{
				// This is the same BsmId pattern, here pointing to the exchange revaluation batch
				// requests.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ExchangeRevalBatchRequests", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBatchStatusMasterFields.BsmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ExchangeRevalBatchRequestFields.BsmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExchangeRevalBatchRequestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceBatchStatusMasterEntity and FNEPaymentBatchProcessRequestEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceBatchStatusMaster.BsmId - FNEPaymentBatchProcessRequest.BsmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNEPaymentBatchProcessRequestEntityUsingBsmId
		{
			get
			{
				// This is the same BsmId pattern, here pointing to the payment batch process
				// requests.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNEPaymentBatchProcessRequests", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBatchStatusMasterFields.BsmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNEPaymentBatchProcessRequestFields.BsmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNEPaymentBatchProcessRequestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceBatchStatusMasterEntity and InterCompanySettlementRequestEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceBatchStatusMaster.BsmId - InterCompanySettlementRequest.BsmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InterCompanySettlementRequestEntityUsingBsmId
		{
			get
			{
				// This is the same BsmId pattern, here pointing to the inter-company settlement
				// requests.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InterCompanySettlementRequests", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBatchStatusMasterFields.BsmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InterCompanySettlementRequestFields.BsmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InterCompanySettlementRequestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceBatchStatusMasterEntity and INVBatchSalesInvoiceIssueDetailsEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceBatchStatusMaster.BsmId - INVBatchSalesInvoiceIssueDetails.BsmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation INVBatchSalesInvoiceIssueDetailsEntityUsingBsmId
		{
			get
			{
				// The collection name here has no added plural "s" because the entity name already
				// ends in "Details".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "INVBatchSalesInvoiceIssueDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBatchStatusMasterFields.BsmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.INVBatchSalesInvoiceIssueDetailsFields.BsmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("INVBatchSalesInvoiceIssueDetailsEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceBatchStatusMasterEntity and InvbatchVesSalesIssueDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceBatchStatusMaster.BsmId - InvbatchVesSalesIssueDetail.BsmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvbatchVesSalesIssueDetailEntityUsingBsmId
		{
			get
			{
				// This is the same BsmId pattern, here pointing to the vessel sales issue details.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvbatchVesSalesIssueDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBatchStatusMasterFields.BsmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvbatchVesSalesIssueDetailFields.BsmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvbatchVesSalesIssueDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceBatchStatusMasterEntity and InvbatchVesSalesIssueRequestEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceBatchStatusMaster.BsmId - InvbatchVesSalesIssueRequest.BsmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvbatchVesSalesIssueRequestEntityUsingBsmId
		{
			get
			{
				// This is the same BsmId pattern, here pointing to the vessel sales issue
				// requests.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvbatchVesSalesIssueRequests", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBatchStatusMasterFields.BsmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvbatchVesSalesIssueRequestFields.BsmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvbatchVesSalesIssueRequestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceBatchStatusMasterEntity and INVTaskBatchRequestEntity over the 1:n relation they have, using the relation between the fields:
		/// InvoiceBatchStatusMaster.BsmId - INVTaskBatchRequest.BsmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation INVTaskBatchRequestEntityUsingBsmId
		{
			get
			{
				// This is the same BsmId pattern, here pointing to the task batch requests.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "INVTaskBatchRequests", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBatchStatusMasterFields.BsmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.INVTaskBatchRequestFields.BsmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("INVTaskBatchRequestEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given sub type; this entity has no sub types, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null regardless of subTypeEntityName, because this entity defines no sub
			// types.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation partitionRelation = null;
			return partitionRelation;
		}

		/// <summary>Returns the relation to the super type; this entity has no super type, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation partitionRelation = null;
			return partitionRelation;
		}
	}
}
