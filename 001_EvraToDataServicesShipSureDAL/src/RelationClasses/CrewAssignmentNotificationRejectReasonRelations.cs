namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAssignmentNotificationRejectReason. </summary>
	public class CrewAssignmentNotificationRejectReasonRelations
	{
		/// <summary>CTor</summary>
		public CrewAssignmentNotificationRejectReasonRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAssignmentNotificationRejectReasonEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The reject reason has exactly one relation, the 1:n link to the notifications that
			// refer to it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAssignmentNotificationEntityUsingRejectReasonId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewAssignmentNotificationRejectReasonEntity and CrewAssignmentNotificationEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAssignmentNotificationRejectReason.Id - CrewAssignmentNotification.RejectReasonId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAssignmentNotificationEntityUsingRejectReasonId
		{
			get
			{
				// The name is plural ("CrewAssignmentNotifications") because this end is a
				// collection; it mirrors the m:1 link built from
				// CrewAssignmentNotificationRelations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAssignmentNotifications", true);

				// This uses the same field pair as the m:1 side, with Id as the primary key and
				// RejectReasonId as the foreign key, so both sides of the pair describe a single
				// database link.
				relation.AddEntityFieldPair(HelperClasses.CrewAssignmentNotificationRejectReasonFields.Id, HelperClasses.CrewAssignmentNotificationFields.RejectReasonId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentNotificationRejectReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentNotificationEntity", false);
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
	internal static class StaticCrewAssignmentNotificationRejectReasonRelations
	{
		/// <summary>
		/// This shared instance is the one the ORM uses to keep notifications and their reject
		/// reason in sync.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAssignmentNotificationEntityUsingRejectReasonIdStatic = new CrewAssignmentNotificationRejectReasonRelations().CrewAssignmentNotificationEntityUsingRejectReasonId;

		/// <summary>CTor</summary>
		static StaticCrewAssignmentNotificationRejectReasonRelations()
		{
		}
	}
}
