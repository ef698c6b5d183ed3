using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PTOMCategoryTypeToPpmvesComponent. </summary>
	public class PTOMCategoryTypeToPpmvesComponentRelations
	{
		/// <summary>CTor</summary>
		public PTOMCategoryTypeToPpmvesComponentRelations()
		{
		}

		/// <summary>Gets all relations of the PTOMCategoryTypeToPpmvesComponentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Three m:1 relations are returned: to category, to type and to vessel component. The
			// linking entity holds a foreign key to each of the three.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PTOMCategoryEntityUsingCatId);
			toReturn.Add(this.PTOMTypeEntityUsingTypId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PTOMCategoryTypeToPpmvesComponentEntity and PTOMCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PTOMCategoryTypeToPpmvesComponent.CatId - PTOMCategory.CatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryEntityUsingCatId
		{
			get
			{
				// The navigation name "PTOMCategory" must match the mapped field on the linking
				// entity; the matching collection on the category side is not defined in this
				// class.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PTOMCategory", false);				
				relation.AddEntityFieldPair(PTOMCategoryFields.CatId, PTOMCategoryTypeToPpmvesComponentFields.CatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryTypeToPpmvesComponentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PTOMCategoryTypeToPpmvesComponentEntity and PTOMTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PTOMCategoryTypeToPpmvesComponent.TypId - PTOMType.TypId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMTypeEntityUsingTypId
		{
			get
			{
				// PTOMType is the primary key side. PTOMTypeRelations defines the reverse 1:n
				// relation over the same TypId pair, so a change to either side has to be made to
				// both.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PTOMType", false);				
				relation.AddEntityFieldPair(PTOMTypeFields.TypId, PTOMCategoryTypeToPpmvesComponentFields.TypId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryTypeToPpmvesComponentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PTOMCategoryTypeToPpmvesComponentEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields:
		/// PTOMCategoryTypeToPpmvesComponent.PgrId - VesselComponent.PgrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// The join uses PgrId on both entities; VesselComponent is the primary key side,
				// so each linking row refers to at most one component.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);				
				// The field pair order is PK field first and FK field second, as in every other
				// relation here.
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PTOMCategoryTypeToPpmvesComponentFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryTypeToPpmvesComponentEntity", true);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPTOMCategoryTypeToPpmvesComponentRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryEntityUsingCatIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMTypeEntityUsingTypIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrIdStatic;

		/// <summary>CTor</summary>
		static StaticPTOMCategoryTypeToPpmvesComponentRelations()
		{
			// Static readonly fields are assigned once in the static constructor, so all queries
			// that use them share the same relation objects.
			PTOMCategoryEntityUsingCatIdStatic = new PTOMCategoryTypeToPpmvesComponentRelations().PTOMCategoryEntityUsingCatId;
			PTOMTypeEntityUsingTypIdStatic = new PTOMCategoryTypeToPpmvesComponentRelations().PTOMTypeEntityUsingTypId;
			VesselComponentEntityUsingPgrIdStatic = new PTOMCategoryTypeToPpmvesComponentRelations().VesselComponentEntityUsingPgrId;
		}
	}
}
