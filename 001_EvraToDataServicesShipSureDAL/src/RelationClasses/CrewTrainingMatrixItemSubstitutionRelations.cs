namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixItemSubstitution. </summary>
	public class CrewTrainingMatrixItemSubstitutionRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixItemSubstitutionRelations()
		{
		}
	
		/// <summary>Gets all relations of the CrewTrainingMatrixItemSubstitutionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may change it without touching other
			// callers. The order is fixed: the two compliance relations come first, then the item,
			// then nationality.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewTrainingMatrixComplianceEntityUsingTmcId);
			toReturn.Add(this.CrewTrainingMatrixComplianceEntityUsingSubstituteTmcId);
			toReturn.Add(this.CrewTrainingMatrixItemEntityUsingTmiId);
			toReturn.Add(this.NationalityEntityUsingNatId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemSubstitutionEntity and CrewTrainingMatrixComplianceEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItemSubstitution.TmcId - CrewTrainingMatrixCompliance.Id (m:1)</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixComplianceEntityUsingTmcId
		{
			get
			{ 
				// The name "CrewTrainingMatrixCompliance" is the navigator for TmcId. The second
				// compliance relation below uses "CrewTrainingMatrixCompliance1", because two m:1
				// relations point at the same entity and each needs a distinct name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewTrainingMatrixCompliance", false);
				// The PK side (CrewTrainingMatrixCompliance.Id) is passed first and the FK side
				// second, the same order as in every relation here. Swapping them would reverse
				// the join.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixComplianceFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixItemSubstitutionFields.TmcId);
				relation.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixComplianceEntity", false);
				// The boolean is true only for the FK side of an m:1 relation, and false for the
				// PK side. In the 1:n relations of the template class the flags are the other way
				// round. Keep the pairing consistent with the relation direction.
				relation.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemSubstitutionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemSubstitutionEntity and CrewTrainingMatrixComplianceEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItemSubstitution.SubstituteTmcId - CrewTrainingMatrixCompliance.Id (m:1)</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixComplianceEntityUsingSubstituteTmcId
		{
			get
			{ 
				// This has the same target entity as CrewTrainingMatrixComplianceEntityUsingTmcId,
				// but it joins on SubstituteTmcId. A substitution row can therefore point at two
				// different compliance rows, one replaced and one substitute.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewTrainingMatrixCompliance1", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixComplianceFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixItemSubstitutionFields.SubstituteTmcId);
				relation.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixComplianceEntity", false);
				relation.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemSubstitutionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemSubstitutionEntity and CrewTrainingMatrixItemEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItemSubstitution.TmiId - CrewTrainingMatrixItem.Id (m:1)</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemEntityUsingTmiId
		{
			get
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewTrainingMatrixItem", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixItemFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixItemSubstitutionFields.TmiId);
				relation.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemEntity", false);
				relation.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemSubstitutionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemSubstitutionEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItemSubstitution.NatId - Nationality.NatId (m:1)</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatId
		{
			get
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Nationality", false);
				// Nationality's key field is named NatId, not Id. Both sides of this join use the
				// field name NatId.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.NationalityFields.NatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixItemSubstitutionFields.NatId);
				relation.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemSubstitutionEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the relation between the subtype specified and this entity. If no such relation exists, or this entity doesn't have subtypes,
		/// null is returned</summary>
		/// <param name="subTypeEntityName">Name of the subtype</param>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so any subtype name gives null.
			return null;
		}

		/// <summary>Gets the relation object which represents the relation between this entity and its supertype. If no such relation exists, null is returned.</summary>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
