namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    /// <summary>Implements the relations factory for the entity: UserTaskDocumentTracker. </summary>
    public class UserTaskDocumentTrackerRelations {
        
        
        /// <summary>CTor</summary>
        public UserTaskDocumentTrackerRelations() {
        }

        /// <summary>Gets all relations of the UserTaskDocumentTrackerEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
            // Only the two many-to-one links are listed; this entity has no one-to-many relation
            // of its own.
            global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
            toReturn.Add(this.CrewDocumentEntityUsingCrdId);
            toReturn.Add(this.UserTaskDetailEntityUsingTskId);
            return toReturn;
        }




		/// <summary>Returns the relation object which maps the 'CrewDocument' and 'UserTaskDocumentTracker' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentEntityUsingCrdId {
			get {
                // The string "CrewDocument" is the field name used for the related entity on
                // UserTaskDocumentTracker and has to match that property name.
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocument", false);
				// CrdId pairs CrewDocument's key with the tracker's column of the same name; the
				// first field is the primary-key side.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentFields.CrdId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDocumentTrackerFields.CrdId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocumentTrackerEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the 'UserTaskDetail' and 'UserTaskDocumentTracker' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskDetailEntityUsingTskId {
			get {
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskDetail", false);
				// The tracker's TskId joins to UserTaskDetail.Id, not to a field called TskId on
				// the detail side.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDetailFields.Id, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDocumentTrackerFields.TskId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", false);
				// True marks the tracker as the foreign-key side holding TskId.
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocumentTrackerEntity", true);
				return toReturn;
			}
		}

		/// <summary>Retrieves an IEntityRelation object which relates sub type entity 'subTypeEntityName' with its super type, which is related through this entity. If not found, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has as a supertype the entity related to this entity.</param>
		/// <returns>IEntityRelation if the sub type is found, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) {
			// No inheritance hierarchy is mapped for this entity, so the name is ignored and null
			// is always returned.
			return null;
		}

		/// <summary>Retrieves an IEntityrelation object which represents the relation with this entity's supertype, if this entity is a subtype. If not, or if inheritance information is not defined in the schema, null is returned.</summary>
		/// <returns>IEntityRelation if this entity is a subtype and inheritance information is present in the schema, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() {
			return null;
		}
    }
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticUserTaskDocumentTrackerRelations {
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentEntityUsingCrdIdStatic;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskDetailEntityUsingTskIdStatic;

        /// <summary>CTor</summary>
        static StaticUserTaskDocumentTrackerRelations() {
            // The static constructor runs once before first use, so every sync that reaches these
            // fields shares the same two relation instances.
            CrewDocumentEntityUsingCrdIdStatic = new UserTaskDocumentTrackerRelations().CrewDocumentEntityUsingCrdId;
            UserTaskDetailEntityUsingTskIdStatic = new UserTaskDocumentTrackerRelations().UserTaskDetailEntityUsingTskId;
        }
    }
}
