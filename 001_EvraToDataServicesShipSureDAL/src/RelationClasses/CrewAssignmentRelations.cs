namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAssignment. </summary>
	public class CrewAssignmentRelations
	{
		/// <summary>CTor</summary>
		public CrewAssignmentRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAssignmentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// All four relations are m:1, so this entity is the foreign key side in every relation
			// listed.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAssignmentStatusEntityUsingCsaId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCraAssignedCrewId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.CrewVesselListEntityUsingSvlId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewAssignmentEntity and CrewAssignmentStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAssignment.CsaId - CrewAssignmentStatus.CsaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAssignmentStatusEntityUsingCsaId
		{
			get
			{
				// "CrewAssignmentStatu" is the singular property name exactly as it is used on the
				// entity; it must match the name used there.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAssignmentStatu", false);

				// This is the reverse of CrewAssignmentEntityUsingCsaId in
				// CrewAssignmentStatusRelations, and both use CsaId with the same roles.
				relation.AddEntityFieldPair(HelperClasses.CrewAssignmentStatusFields.CsaId, HelperClasses.CrewAssignmentFields.CsaId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAssignmentEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAssignment.CraAssignedCrewId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCraAssignedCrewId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);

				// The foreign key CraAssignedCrewId matches CrwId, just as CrewId does on the
				// notification entity.
				relation.AddEntityFieldPair(HelperClasses.CrewPersonalDetailFields.CrwId, HelperClasses.CrewAssignmentFields.CraAssignedCrewId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAssignmentEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAssignment.SetId - CrewServiceDetail.SetId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);

				relation.AddEntityFieldPair(HelperClasses.CrewServiceDetailFields.SetId, HelperClasses.CrewAssignmentFields.SetId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAssignmentEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAssignment.SvlId - CrewVesselList.SvlId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewVesselList", false);

				relation.AddEntityFieldPair(HelperClasses.CrewVesselListFields.SvlId, HelperClasses.CrewAssignmentFields.SvlId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentEntity", true);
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
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAssignmentRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAssignmentStatusEntityUsingCsaIdStatic = new CrewAssignmentRelations().CrewAssignmentStatusEntityUsingCsaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCraAssignedCrewIdStatic = new CrewAssignmentRelations().CrewPersonalDetailEntityUsingCraAssignedCrewId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewAssignmentRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new CrewAssignmentRelations().CrewVesselListEntityUsingSvlId;

		/// <summary>CTor</summary>
		static StaticCrewAssignmentRelations()
		{
		}
	}
}
