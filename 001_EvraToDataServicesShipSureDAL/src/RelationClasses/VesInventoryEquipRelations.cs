namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>
	/// Implements the relations factory for the entity: VesInventoryEquip. </summary>
	public class VesInventoryEquipRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations defined in this factory. Used for database schema management.</summary>
		/// <returns>List with all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every call builds fresh relation objects through the property getters, so callers
			// may change the returned list or relations without touching any other caller.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PTOMCategoryTypeToVesInventoryEquipEntityUsingVaiId);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEquipEntity and PTOMCategoryTypeToVesInventoryEquipEntity over the 1:n relation they have, using the relation between the fields:
		/// VesInventoryEquip.VaiId - PTOMCategoryTypeToVesInventoryEquip.VaiId
		/// </summary>
		public virtual IEntityRelation PTOMCategoryTypeToVesInventoryEquipEntityUsingVaiId
		{
			get
			{
				// The navigator name is the field on VesInventoryEquip that holds the related
				// collection; the true flag marks this as a relation from the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PtomCategoryTypeToVesInventoryEquips", true);

				// For 1:n the PK field of VesInventoryEquip comes first and the FK field on the
				// link entity second; swapping them reverses the join direction.
				relation.AddEntityFieldPair(VesInventoryEquipFields.VaiId, PTOMCategoryTypeToVesInventoryEquipFields.VaiId);

				// The true and false flags are reversed from the m:1 relations below, because here
				// VesInventoryEquip is the PK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEquipEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryTypeToVesInventoryEquipEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEquipEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields:
		/// VesInventoryEquip.VivId - VesInventory.VivId
		/// </summary>
		public virtual IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				// The false flag states that VesInventoryEquip holds the FK, and "VesInventory" is
				// the name of the single related entity it points to.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInventory", false);

				// In m:1 the PK field of the target entity goes first and the FK field of
				// VesInventoryEquip second, the reverse of the 1:n relation above.
				relation.AddEntityFieldPair(VesInventoryFields.VivId, VesInventoryEquipFields.VivId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEquipEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryEquipEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// VesInventoryEquip.PtrId - Vesparticular.PtrId
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);

				// Same order as for VesInventory, with the PK field of Vesparticular first and the
				// FK field of VesInventoryEquip second.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesInventoryEquipFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEquipEntity", true);

				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion


		#region Custom Relation member variables
		#endregion
			
	}



	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesInventoryEquipRelations
	{
		/// <summary>
		/// Each field keeps one instance built when the type initializes, so the sync code reuses
		/// one relation object and does not allocate one on every access.
		/// </summary>
		internal static readonly IEntityRelation PTOMCategoryTypeToVesInventoryEquipEntityUsingVaiIdStatic = new VesInventoryEquipRelations().PTOMCategoryTypeToVesInventoryEquipEntityUsingVaiId;
		internal static readonly IEntityRelation VesInventoryEntityUsingVivIdStatic = new VesInventoryEquipRelations().VesInventoryEntityUsingVivId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new VesInventoryEquipRelations().VesparticularEntityUsingPtrId;
	}
}
