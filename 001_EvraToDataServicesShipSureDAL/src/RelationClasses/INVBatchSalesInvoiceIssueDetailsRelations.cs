///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: INVBatchSalesInvoiceIssueDetails. </summary>
	public partial class INVBatchSalesInvoiceIssueDetailsRelations
	{
		/// <summary>CTor</summary>
		public INVBatchSalesInvoiceIssueDetailsRelations()
		{
		}

		/// <summary>Gets all relations of the INVBatchSalesInvoiceIssueDetailsEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both relations are m:1, so this entity is always the foreign key side and holds both
			// BsmId and TbrId.
			toReturn.Add(this.InvoiceBatchStatusMasterEntityUsingBsmId);
			toReturn.Add(this.INVTaskBatchRequestEntityUsingTbrId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between INVBatchSalesInvoiceIssueDetailsEntity and InvoiceBatchStatusMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// INVBatchSalesInvoiceIssueDetails.BsmId - InvoiceBatchStatusMaster.BsmId
		/// </summary>
		public virtual IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmId {
			get
			{
				// The same "InvoiceBatchStatusMaster" navigator name is used in other entities,
				// but each name only has to be unique within its own entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceBatchStatusMaster", false);
				// The status master's BsmId is the primary key and comes first; this entity's
				// BsmId is the foreign key.
				relation.AddEntityFieldPair(InvoiceBatchStatusMasterFields.BsmId, INVBatchSalesInvoiceIssueDetailsFields.BsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("INVBatchSalesInvoiceIssueDetailsEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between INVBatchSalesInvoiceIssueDetailsEntity and INVTaskBatchRequestEntity over the m:1 relation they have, using the relation between the fields:
		/// INVBatchSalesInvoiceIssueDetails.TbrId - INVTaskBatchRequest.TbrId
		/// </summary>
		public virtual IEntityRelation INVTaskBatchRequestEntityUsingTbrId {
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "INVTaskBatchRequest", false);
				// The batch request's TbrId is paired with this entity's TbrId, with the primary
				// key listed first.
				relation.AddEntityFieldPair(INVTaskBatchRequestFields.TbrId, INVBatchSalesInvoiceIssueDetailsFields.TbrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("INVTaskBatchRequestEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("INVBatchSalesInvoiceIssueDetailsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object required for the specified subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation object</returns>
		/// <exception cref="ArgumentOutOfRangeException">If the name of the subtype is unknown in the context of this RelationsFactory.</exception>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so null is returned for any name.
			return null;
		}
		/// <summary>Returns the relation object for the super type in the entity hierarchy. Only available in TargetPerEntity inheritance hierarchies</summary>
		/// <returns>IEntityRelation object</returns>
		/// <exception cref="InvalidOperationException">If this relations object does not represent a type in a TargetPerEntity inheritance structure</exception>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticINVBatchSalesInvoiceIssueDetailsRelations
	{
		/// <summary>
		/// These shared instances are created once when the type is initialised.
		/// </summary>
		internal static readonly IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmIdStatic = new INVBatchSalesInvoiceIssueDetailsRelations().InvoiceBatchStatusMasterEntityUsingBsmId;
		internal static readonly IEntityRelation INVTaskBatchRequestEntityUsingTbrIdStatic = new INVBatchSalesInvoiceIssueDetailsRelations().INVTaskBatchRequestEntityUsingTbrId;
	}
}
