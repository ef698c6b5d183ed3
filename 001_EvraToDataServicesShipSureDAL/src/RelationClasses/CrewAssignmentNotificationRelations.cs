namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAssignmentNotification. </summary>
	public class CrewAssignmentNotificationRelations
	{
		/// <summary>CTor</summary>
		public CrewAssignmentNotificationRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAssignmentNotificationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list order is the single 1:n relation first, followed by the three m:1
			// relations.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewPlanningHistoryEntityUsingAsnId);
			toReturn.Add(this.CrewAssignmentNotificationRejectReasonEntityUsingRejectReasonId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrewId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewAssignmentNotificationEntity and CrewPlanningHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAssignmentNotification.Id - CrewPlanningHistory.AsnId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningHistoryEntityUsingAsnId
		{
			get
			{
				// This is the only relation on this entity where it is the primary key side;
				// CrewPlanningHistory.AsnId refers to this entity's Id.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningHistories", true);

				relation.AddEntityFieldPair(HelperClasses.CrewAssignmentNotificationFields.Id, HelperClasses.CrewPlanningHistoryFields.AsnId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentNotificationEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAssignmentNotificationEntity and CrewAssignmentNotificationRejectReasonEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAssignmentNotification.RejectReasonId - CrewAssignmentNotificationRejectReason.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAssignmentNotificationRejectReasonEntityUsingRejectReasonId
		{
			get
			{
				// This is the reverse of the 1:n relation in
				// CrewAssignmentNotificationRejectReasonRelations; both sides use the same field
				// pair so that syncing from either end stays consistent.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAssignmentNotificationRejectReason", false);

				relation.AddEntityFieldPair(HelperClasses.CrewAssignmentNotificationRejectReasonFields.Id, HelperClasses.CrewAssignmentNotificationFields.RejectReasonId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentNotificationRejectReasonEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentNotificationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAssignmentNotificationEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAssignmentNotification.CrewId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrewId
		{
			get
			{
				// The foreign key is named CrewId, but it matches CrwId on CrewPersonalDetail; the
				// two names differ on purpose.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);

				relation.AddEntityFieldPair(HelperClasses.CrewPersonalDetailFields.CrwId, HelperClasses.CrewAssignmentNotificationFields.CrewId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentNotificationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAssignmentNotificationEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewAssignmentNotification.SetId - CrewServiceDetail.SetId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// CrewAssignmentRelations builds the same SetId link, so notifications and
				// assignments both join to CrewServiceDetail on the same key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);

				relation.AddEntityFieldPair(HelperClasses.CrewServiceDetailFields.SetId, HelperClasses.CrewAssignmentNotificationFields.SetId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentNotificationEntity", true);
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
	internal static class StaticCrewAssignmentNotificationRelations
	{
		/// <summary>
		/// Each static instance is created from its own throwaway Relations object; only the
		/// relation objects are kept.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningHistoryEntityUsingAsnIdStatic = new CrewAssignmentNotificationRelations().CrewPlanningHistoryEntityUsingAsnId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAssignmentNotificationRejectReasonEntityUsingRejectReasonIdStatic = new CrewAssignmentNotificationRelations().CrewAssignmentNotificationRejectReasonEntityUsingRejectReasonId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrewIdStatic = new CrewAssignmentNotificationRelations().CrewPersonalDetailEntityUsingCrewId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewAssignmentNotificationRelations().CrewServiceDetailEntityUsingSetId;

		/// <summary>CTor</summary>
		static StaticCrewAssignmentNotificationRelations()
		{
		}
	}
}
