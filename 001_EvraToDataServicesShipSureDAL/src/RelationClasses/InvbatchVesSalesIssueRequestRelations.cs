using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvbatchVesSalesIssueRequest. </summary>
	public class InvbatchVesSalesIssueRequestRelations
	{
		/// <summary>CTor</summary>
		public InvbatchVesSalesIssueRequestRelations()
		{
		}

		/// <summary>Gets all relations of the InvbatchVesSalesIssueRequestEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// The order of this list follows the declaration order of the getters below. Each
			// entry is a new instance, so callers may change the returned list or its relations
			// without affecting the shared copies.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.InvbatchVesSalesIssueDetailEntityUsingBsrId);
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.InvoiceBatchStatusMasterEntityUsingBsmId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvbatchVesSalesIssueRequestEntity and InvbatchVesSalesIssueDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// InvbatchVesSalesIssueRequest.BsrId - InvbatchVesSalesIssueDetail.BsrId
		/// </summary>
		public virtual IEntityRelation InvbatchVesSalesIssueDetailEntityUsingBsrId
		{
			// Each access builds a new relation object. Code that should share one instance uses
			// StaticInvbatchVesSalesIssueRequestRelations instead.
			get	
			{
				// This request is the primary-key side here, so the flag is true.
				// "InvbatchVesSalesIssueDetails" is the mapped collection name and must match the
				// entity's collection field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvbatchVesSalesIssueDetails", true);
				// The first field is always the primary-key side and the second the foreign-key
				// side. Reversing them would flip the direction of the join.
				relation.AddEntityFieldPair(InvbatchVesSalesIssueRequestFields.BsrId, InvbatchVesSalesIssueDetailFields.BsrId);
				// The true flag marks the entity that owns this relations class, whichever side of
				// the key it is on.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvbatchVesSalesIssueRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvbatchVesSalesIssueDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvbatchVesSalesIssueRequestEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InvbatchVesSalesIssueRequest.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			get	
			{
				// In a many-to-one relation the owning entity holds the foreign key, so the
				// start-is-primary-key flag is false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// Acccompany.CoyId is the key, and the request's CoyId refers to it.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, InvbatchVesSalesIssueRequestFields.CoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvbatchVesSalesIssueRequestEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvbatchVesSalesIssueRequestEntity and InvoiceBatchStatusMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// InvbatchVesSalesIssueRequest.BsmId - InvoiceBatchStatusMaster.BsmId
		/// </summary>
		public virtual IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceBatchStatusMaster", false);
				// BsmId on the request points at the status master. Many requests can share one
				// status row.
				relation.AddEntityFieldPair(InvoiceBatchStatusMasterFields.BsmId, InvbatchVesSalesIssueRequestFields.BsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBatchStatusMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvbatchVesSalesIssueRequestEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

	#region Included Code

	#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvbatchVesSalesIssueRequestRelations
	{
		/// <summary>
		/// These are built once, when the type is first used, and then reused for syncing. Every
		/// caller sees the same instance, so they must not be modified.
		/// </summary>
		internal static readonly IEntityRelation InvbatchVesSalesIssueDetailEntityUsingBsrIdStatic = new InvbatchVesSalesIssueRequestRelations().InvbatchVesSalesIssueDetailEntityUsingBsrId;
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new InvbatchVesSalesIssueRequestRelations().AcccompanyEntityUsingCoyId;
		internal static readonly IEntityRelation InvoiceBatchStatusMasterEntityUsingBsmIdStatic = new InvbatchVesSalesIssueRequestRelations().InvoiceBatchStatusMasterEntityUsingBsmId;

		/// <summary>CTor</summary>
		static StaticInvbatchVesSalesIssueRequestRelations()
		{
		}
	}
}
