using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PTOMType. </summary>
	public class PTOMTypeRelations
	{
		/// <summary>CTor</summary>
		public PTOMTypeRelations()
		{
		}

		/// <summary>Gets all relations of the PTOMTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds both 1:n relations from a type to its linking entities, vessel
			// components first and inventory equipment second.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PTOMCategoryTypeToPpmvesComponentEntityUsingTypId);
			toReturn.Add(this.PTOMCategoryTypeToVesInventoryEquipEntityUsingTypId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PTOMTypeEntity and PTOMCategoryTypeToPpmvesComponentEntity over the 1:n relation they have, using the relation between the fields:
		/// PTOMType.TypId - PTOMCategoryTypeToPpmvesComponent.TypId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryTypeToPpmvesComponentEntityUsingTypId
		{
			get
			{
				// "PtomCategoryTypeToPpmvesComponents" differs in case from the type name and must
				// match the mapped collection field on PTOMTypeEntity exactly.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PtomCategoryTypeToPpmvesComponents", true);
				relation.AddEntityFieldPair(PTOMTypeFields.TypId, PTOMCategoryTypeToPpmvesComponentFields.TypId);
				// The PK side gets true and the FK side false here, the opposite of the m:1 getter
				// in PTOMCategoryTypeToPpmvesComponentRelations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryTypeToPpmvesComponentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PTOMTypeEntity and PTOMCategoryTypeToVesInventoryEquipEntity over the 1:n relation they have, using the relation between the fields:
		/// PTOMType.TypId - PTOMCategoryTypeToVesInventoryEquip.TypId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryTypeToVesInventoryEquipEntityUsingTypId
		{
			get
			{
				// "PtomCategoryTypeToVesInventoryEquips" must match the mapped collection field
				// name exactly. The join uses the same TypId pair as the m:1 relation on the
				// linking entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PtomCategoryTypeToVesInventoryEquips", true);
				relation.AddEntityFieldPair(PTOMTypeFields.TypId, PTOMCategoryTypeToVesInventoryEquipFields.TypId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryTypeToVesInventoryEquipEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPTOMTypeRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryTypeToPpmvesComponentEntityUsingTypIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryTypeToVesInventoryEquipEntityUsingTypIdStatic;

		/// <summary>CTor</summary>
		static StaticPTOMTypeRelations()
		{
			// Each static field is filled once from a new instance, because each getter returns a
			// new object.
			PTOMCategoryTypeToPpmvesComponentEntityUsingTypIdStatic = new PTOMTypeRelations().PTOMCategoryTypeToPpmvesComponentEntityUsingTypId;
			PTOMCategoryTypeToVesInventoryEquipEntityUsingTypIdStatic = new PTOMTypeRelations().PTOMCategoryTypeToVesInventoryEquipEntityUsingTypId;
		}
	}
}
