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
	/// <summary>Implements the relations factory for the entity: InvbatchVesSalesIssueDetail. </summary>
	public partial class InvbatchVesSalesIssueDetailRelations
	{
		/// <summary>CTor</summary>
		public InvbatchVesSalesIssueDetailRelations()
		{
		}

		/// <summary>Gets all relations of the InvbatchVesSalesIssueDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both entries are m:1, so this entity is the foreign key side through BsrId and
			// BsmId.
			toReturn.Add(this.InvbatchVesSalesIssueRequestEntityUsingBsrId);
			toReturn.Add(this.InvoiceBatchStatusMasterEntityUsingBsmId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InvbatchVesSalesIssueDetailEntity and InvbatchVesSalesIssueRequestEntity over the m:1 relation they have, using the relation between the fields:
		/// InvbatchVesSalesIssueDetail.BsrId - InvbatchVesSalesIssueRequest.BsrId
		/// </summary>
		public virtual IEntityRelation InvbatchVesSalesIssueRequestEntityUsingBsrId {
			get
			{
				// The false flag makes this detail the foreign key side, and its one parent is the
				// sales issue request.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvbatchVesSalesIssueRequest", false);
				// The request's BsrId is the primary key and is listed first, before the detail's
				// BsrId.
				relation.AddEntityFieldPair(InvbatchVesSalesIssueRequestFields.BsrId, InvbatchVesSalesIssueDetailFields.BsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvbatchVesSalesIssueRequestEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvbatchVesSalesIssueDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvbatchVesSalesIssueDetailEntity and InvoiceBatchStatusMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// InvbatchVesSalesIssueDetail.BsmId - InvoiceBatchStatusMaster.BsmId
		/// </summary>
		public virtual IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmId {
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceBatchStatusMaster", false);
				// The status pairing works the same way as in
				// INVBatchSalesInvoiceIssueDetailsRelations, with BsmId on the status master as
				// the primary key.
				relation.AddEntityFieldPair(InvoiceBatchStatusMasterFields.BsmId, InvbatchVesSalesIssueDetailFields.BsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvbatchVesSalesIssueDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object required for the specified subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation object</returns>
		/// <exception cref="ArgumentOutOfRangeException">If the name of the subtype is unknown in the context of this RelationsFactory.</exception>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no hierarchy, so null is returned.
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
	internal static class StaticInvbatchVesSalesIssueDetailRelations
	{
		/// <summary>
		/// Each shared relation is built once and reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation InvbatchVesSalesIssueRequestEntityUsingBsrIdStatic = new InvbatchVesSalesIssueDetailRelations().InvbatchVesSalesIssueRequestEntityUsingBsrId;
		internal static readonly IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmIdStatic = new InvbatchVesSalesIssueDetailRelations().InvoiceBatchStatusMasterEntityUsingBsmId;
	}
}
