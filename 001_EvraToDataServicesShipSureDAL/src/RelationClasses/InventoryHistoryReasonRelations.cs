using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InventoryHistoryReason. </summary>
	public class InventoryHistoryReasonRelations
	{
		/// <summary>CTor</summary>
		public InventoryHistoryReasonRelations()
		{
		}

		/// <summary>Gets all relations of the InventoryHistoryReasonEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// The two AccountMaster relations are separate roles, credit through CrAccId and debit
			// through DrAccId. Both are required to reach each account independently.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.AccountMasterEntityUsingCrAccId);
			toReturn.Add(this.AccountMasterEntityUsingDrAccId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InventoryHistoryReasonEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// InventoryHistoryReason.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			// Many history reasons can share one company through CoyId.
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, InventoryHistoryReasonFields.CoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryHistoryReasonEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InventoryHistoryReasonEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// InventoryHistoryReason.CrAccId - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingCrAccId
		{
			// This is the credit account link. Its mapped name "AccountMaster" is tied to CrAccId.
			get	
			{
				// The mapped name decides which navigator this join fills. Swapping it with
				// "AccountMaster1" would make the credit and debit accounts trade places.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InventoryHistoryReasonFields.CrAccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryHistoryReasonEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InventoryHistoryReasonEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// InventoryHistoryReason.DrAccId - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingDrAccId
		{
			// This is the debit account link. Its mapped name "AccountMaster1" is tied to DrAccId.
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster1", false);
				// The key side is the same AccId as the credit relation. Only the foreign-key
				// field, DrAccId, distinguishes the two.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, InventoryHistoryReasonFields.DrAccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryHistoryReasonEntity", true);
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
	internal static class StaticInventoryHistoryReasonRelations
	{
		/// <summary>
		/// These are built once when the type is first used and shared afterward, so treat them as
		/// read-only.
		/// </summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new InventoryHistoryReasonRelations().AcccompanyEntityUsingCoyId;
		internal static readonly IEntityRelation AccountMasterEntityUsingCrAccIdStatic = new InventoryHistoryReasonRelations().AccountMasterEntityUsingCrAccId;
		internal static readonly IEntityRelation AccountMasterEntityUsingDrAccIdStatic = new InventoryHistoryReasonRelations().AccountMasterEntityUsingDrAccId;

		/// <summary>CTor</summary>
		static StaticInventoryHistoryReasonRelations()
		{
		}
	}
}
