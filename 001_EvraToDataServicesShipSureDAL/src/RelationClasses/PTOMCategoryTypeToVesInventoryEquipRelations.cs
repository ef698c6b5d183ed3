using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PTOMCategoryTypeToVesInventoryEquip. </summary>
	public class PTOMCategoryTypeToVesInventoryEquipRelations
	{
		/// <summary>CTor</summary>
		public PTOMCategoryTypeToVesInventoryEquipRelations()
		{
		}

		/// <summary>Gets all relations of the PTOMCategoryTypeToVesInventoryEquipEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds the category, type and inventory equipment relations, in that order.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PTOMCategoryEntityUsingCatId);
			toReturn.Add(this.PTOMTypeEntityUsingTypId);
			toReturn.Add(this.VesInventoryEquipEntityUsingVaiId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PTOMCategoryTypeToVesInventoryEquipEntity and PTOMCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PTOMCategoryTypeToVesInventoryEquip.CatId - PTOMCategory.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryEntityUsingCatId
		{
			get
			{
				// The ManyToOne relation with a false flag marks this entity as the foreign key
				// side; its counterpart uses OneToMany with true.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PTOMCategory", false);				
				relation.AddEntityFieldPair(PTOMCategoryFields.CatId, PTOMCategoryTypeToVesInventoryEquipFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryTypeToVesInventoryEquipEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PTOMCategoryTypeToVesInventoryEquipEntity and PTOMTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PTOMCategoryTypeToVesInventoryEquip.TypId - PTOMType.TypId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMTypeEntityUsingTypId
		{
			get
			{
				// This mirrors
				// PTOMTypeRelations.PTOMCategoryTypeToVesInventoryEquipEntityUsingTypId. The
				// navigation names differ ("PTOMType" here, a plural collection name there)
				// because each one names the field on its own entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PTOMType", false);				
				relation.AddEntityFieldPair(PTOMTypeFields.TypId, PTOMCategoryTypeToVesInventoryEquipFields.TypId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryTypeToVesInventoryEquipEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PTOMCategoryTypeToVesInventoryEquipEntity and VesInventoryEquipEntity over the m:1 relation they have, using the relation between the fields:
		/// PTOMCategoryTypeToVesInventoryEquip.VaiId - VesInventoryEquip.VaiId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEquipEntityUsingVaiId
		{
			get
			{
				// The join uses VaiId on both entities, with VesInventoryEquip as the primary key
				// side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInventoryEquip", false);				
				// The PK side field comes first; reversing the order would make the linking table
				// look like the parent in generated joins.
				relation.AddEntityFieldPair(VesInventoryEquipFields.VaiId, PTOMCategoryTypeToVesInventoryEquipFields.VaiId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEquipEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryTypeToVesInventoryEquipEntity", true);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPTOMCategoryTypeToVesInventoryEquipRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryEntityUsingCatIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMTypeEntityUsingTypIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEquipEntityUsingVaiIdStatic;

		/// <summary>CTor</summary>
		static StaticPTOMCategoryTypeToVesInventoryEquipRelations()
		{
			// Each call goes through a new instance's getter, which builds an independent relation
			// object.
			PTOMCategoryEntityUsingCatIdStatic = new PTOMCategoryTypeToVesInventoryEquipRelations().PTOMCategoryEntityUsingCatId;
			PTOMTypeEntityUsingTypIdStatic = new PTOMCategoryTypeToVesInventoryEquipRelations().PTOMTypeEntityUsingTypId;
			VesInventoryEquipEntityUsingVaiIdStatic = new PTOMCategoryTypeToVesInventoryEquipRelations().VesInventoryEquipEntityUsingVaiId;
		}
	}
}
