using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: INVTaskBatchRequest. </summary>
	public class INVTaskBatchRequestRelations
	{
		/// <summary>CTor</summary>
		public INVTaskBatchRequestRelations()
		{
		}

		/// <summary>Gets all relation objects, embedded in a list</summary>
		/// <returns>Filled list with all relation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list and new relation objects are built on every call, so callers may modify
			// the result without affecting other callers or the static instances.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.INVBatchSalesInvoiceIssueDetailsEntityUsingTbrId);
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.InvoiceBatchStatusMasterEntityUsingBsmId);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between INVTaskBatchRequestEntity and INVBatchSalesInvoiceIssueDetailsEntity over the 1:n relation they have, using the relation between the fields:
		/// INVTaskBatchRequest.TbrId - INVBatchSalesInvoiceIssueDetails.TbrId
		/// </summary>
		public virtual IEntityRelation INVBatchSalesInvoiceIssueDetailsEntityUsingTbrId
		{
			get
			{
				// The true flag marks INVTaskBatchRequest as the primary key side; the field pair
				// below therefore lists the PK field first and the FK field second.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "INVBatchSalesInvoiceIssueDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.INVTaskBatchRequestFields.TbrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.INVBatchSalesInvoiceIssueDetailsFields.TbrId);
				// The inheritance flag passed here matches which side holds the primary key;
				// swapping the true/false values would misdescribe which entity owns the key.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("INVTaskBatchRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("INVBatchSalesInvoiceIssueDetailsEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between INVTaskBatchRequestEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// INVTaskBatchRequest.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// For m:1 relations the primary key side is the related entity, so the pair below
				// starts with AcccompanyFields.CoyId, not this entity's CoyId, and the flag is
				// false.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Acccompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.INVTaskBatchRequestFields.CoyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("INVTaskBatchRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between INVTaskBatchRequestEntity and InvoiceBatchStatusMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// INVTaskBatchRequest.BsmId - InvoiceBatchStatusMaster.BsmId
		/// </summary>
		public virtual IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmId
		{
			get
			{
				// The field order mirrors the company relation: InvoiceBatchStatusMaster.BsmId is
				// the key, INVTaskBatchRequest.BsmId the referencing field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "InvoiceBatchStatusMaster", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBatchStatusMasterFields.BsmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.INVTaskBatchRequestFields.BsmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("INVTaskBatchRequestEntity", true);
				return relation;
			}
		}


		/// <summary>Returns the IEntityRelation object for the relation with the sub type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is mapped for this entity, so there is no sub type relation
			// for any name, including null.
			return null;
		}

		/// <summary>Returns the IEntityRelation object which relates this type (entity) to its super type (entity). </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no super type, so callers must handle a null result.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticINVTaskBatchRequestRelations
	{
		/// <summary>
		/// Holds one shared instance per relation for syncing; the getters above still return a
		/// fresh object each time.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation INVBatchSalesInvoiceIssueDetailsEntityUsingTbrIdStatic = new INVTaskBatchRequestRelations().INVBatchSalesInvoiceIssueDetailsEntityUsingTbrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new INVTaskBatchRequestRelations().AcccompanyEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmIdStatic = new INVTaskBatchRequestRelations().InvoiceBatchStatusMasterEntityUsingBsmId;
	}
}
