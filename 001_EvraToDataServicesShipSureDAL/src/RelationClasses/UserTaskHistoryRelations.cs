namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    /// <summary>Implements the relations factory for the entity: UserTaskHistory. </summary>
    public class UserTaskHistoryRelations {
        
        
        /// <summary>CTor</summary>
        public UserTaskHistoryRelations() {
        }

        /// <summary>Gets all relations of the UserTaskHistoryEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
            global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
            // The history entity has a single relation, to UserTaskDetail through TskId.
            toReturn.Add(this.UserTaskDetailEntityUsingTskId);
            return toReturn;
        }




		/// <summary>Returns the relation object which maps the 'UserTaskDetail' and 'UserTaskHistory' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskDetailEntityUsingTskId {
			get {
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskDetail", false);
				// TskId on the history row holds the UserTaskDetail.Id it belongs to; one detail
				// can have many history rows.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDetailFields.Id, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskHistoryFields.TskId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskHistoryEntity", true);
				return toReturn;
			}
		}

		/// <summary>Retrieves an IEntityRelation object which relates sub type entity 'subTypeEntityName' with its super type, which is related through this entity. If not found, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has as a supertype the entity related to this entity.</param>
		/// <returns>IEntityRelation if the sub type is found, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) {
			// Always null: this entity has no mapped subtypes.
			return null;
		}

		/// <summary>Retrieves an IEntityrelation object which represents the relation with this entity's supertype, if this entity is a subtype. If not, or if inheritance information is not defined in the schema, null is returned.</summary>
		/// <returns>IEntityRelation if this entity is a subtype and inheritance information is present in the schema, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() {
			return null;
		}
    }
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticUserTaskHistoryRelations {
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskDetailEntityUsingTskIdStatic;

        /// <summary>CTor</summary>
        static StaticUserTaskHistoryRelations() {
            // The shared instance is created once and reused for syncing, so the getter above does
            // not run again for it.
            UserTaskDetailEntityUsingTskIdStatic = new UserTaskHistoryRelations().UserTaskDetailEntityUsingTskId;
        }
    }
}
