namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAssignmentStatus. </summary>
	public class CrewAssignmentStatusRelations
	{
		/// <summary>CTor</summary>
		public CrewAssignmentStatusRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAssignmentStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both relations are 1:n and share the primary key CsaId, so a single status can be
			// referenced by many memos and many assignments.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewApprovalMemoEntityUsingCsaId);
			toReturn.Add(this.CrewAssignmentEntityUsingCsaId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewAssignmentStatusEntity and CrewApprovalMemoEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAssignmentStatus.CsaId - CrewApprovalMemo.CsaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewApprovalMemoEntityUsingCsaId
		{
			get
			{
				// This entity is the primary key side, so the third argument is true, and the
				// property name "CrewApprovalMemos" is plural because it refers to a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewApprovalMemos", true);

				relation.AddEntityFieldPair(HelperClasses.CrewAssignmentStatusFields.CsaId, HelperClasses.CrewApprovalMemoFields.CsaId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewApprovalMemoEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAssignmentStatusEntity and CrewAssignmentEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAssignmentStatus.CsaId - CrewAssignment.CsaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAssignmentEntityUsingCsaId
		{
			get
			{
				// This is the reverse of CrewAssignmentStatusEntityUsingCsaId; changing the field
				// pair here without changing that one would make syncing from the two ends
				// disagree.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAssignments", true);

				relation.AddEntityFieldPair(HelperClasses.CrewAssignmentStatusFields.CsaId, HelperClasses.CrewAssignmentFields.CsaId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Returns the relation object belonging to the passed sub type entity name, which is related to this entity (as a super type/parent). 
		/// If the passed in name is equal to a subtype entity's name, the matching subtype relation is returned. If the name
		/// is equal to this entity's name, a none empty relation is returned which represents the relations of this entity in context of inheritance, related to its other
		/// subtypes. If the name is empty or  not a known name of a subtype in the hierarchy, empty relation object is returned.</summary> 
		/// <param name="subTypeEntityName">Name of the sub type entity name to produce a relation for</param>
		/// <returns>valid relation object if the hierarchy is correct, and the subTypeEntityName was found in the hierarchy, otherwise an empty Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no hierarchy, so null is always returned.
			return null;
		}
		
		/// <summary>Returns the relation object belonging to the super type entity, if this entity is in a hierarchy and has a parent entity, otherwise an empty relation object</summary> 
		/// <returns>a valid IEntityRelation object related to the super type or an empty relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null because this entity has no super type.
			return null;
		}
	}
}
