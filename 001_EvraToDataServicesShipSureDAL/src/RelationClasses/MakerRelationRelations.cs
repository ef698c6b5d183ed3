namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using System.Collections.Generic;

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
		// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Implements the relations factory for the entity: MakerRelation. </summary>
	/// <remarks>Created by: ORM Designer.</remarks>
	public class MakerRelationRelations 
	{
		/// <summary>returns a List with all relations for this entity, using all relationclasses from this factory. </summary>
		public virtual List<IEntityRelation> GetAllRelations() { 
			var toReturn = new List<IEntityRelation>();
			// There is one link to the lookup entity and two to Ppmmaker, parent and child, over
			// the same key CmpId.
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdRelationType);
			toReturn.Add(this.PpmmakerEntityUsingCmpParent);
			toReturn.Add(this.PpmmakerEntityUsingCmpChild);
			return toReturn;
		}

		
		#region Class Property Declarations




		/// <summary>Returns a new IEntityRelation object, between MakerRelationEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MakerRelation.MlaIdRelationType - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdRelationType
		{
            get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
                // MakerRelation.MlaIdRelationType refers to PpmAttributeLookup.MlaId.
                relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, MakerRelationFields.MlaIdRelationType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerRelationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MakerRelationEntity and PpmmakerEntity over the m:1 relation they have, using the relation between the fields: MakerRelation.CmpParent - Ppmmaker.CmpId</summary>
		public virtual IEntityRelation PpmmakerEntityUsingCmpParent
		{
            get
			{
				// The parent link fills the property "Ppmmaker" and the child link below fills
				// "Ppmmaker1". Swapping the names would swap parent and child on load.
				var relation = new EntityRelation(RelationType.ManyToOne, "Ppmmaker", false);
                // CmpParent is joined to Ppmmaker.CmpId. The child relation uses the same pk field
                // with CmpChild.
                relation.AddEntityFieldPair(PpmmakerFields.CmpId, MakerRelationFields.CmpParent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerRelationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MakerRelationEntity and PpmmakerEntity over the m:1 relation they have, using the relation between the fields: MakerRelation.CmpChild - Ppmmaker.CmpId</summary>
		public virtual IEntityRelation PpmmakerEntityUsingCmpChild
		{
            get
			{
				// "Ppmmaker1" holds the child maker. MakerLink also uses "Ppmmaker1", but on a
				// different entity.
				var relation = new EntityRelation(RelationType.ManyToOne, "Ppmmaker1", false);
                relation.AddEntityFieldPair(PpmmakerFields.CmpId, MakerRelationFields.CmpChild);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerRelationEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		/// <summary> CTor</summary>
		public MakerRelationRelations()
		{
		}

		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMakerRelationRelations
	{
		/// <summary>
		/// Shared instances, built once when the type is first used.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdRelationTypeStatic = new MakerRelationRelations().PpmAttributeLookupEntityUsingMlaIdRelationType;
		internal static readonly IEntityRelation PpmmakerEntityUsingCmpParentStatic = new MakerRelationRelations().PpmmakerEntityUsingCmpParent;
		internal static readonly IEntityRelation PpmmakerEntityUsingCmpChildStatic = new MakerRelationRelations().PpmmakerEntityUsingCmpChild;

		/// <summary>CTor</summary>
		static StaticMakerRelationRelations()
		{
		}
	}
}
