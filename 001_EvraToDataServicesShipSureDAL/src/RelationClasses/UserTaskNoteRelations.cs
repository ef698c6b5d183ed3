namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    /// <summary>Implements the relations factory for the entity: UserTaskNote. </summary>
    public class UserTaskNoteRelations {
        
        
        /// <summary>CTor</summary>
        public UserTaskNoteRelations() {
        }

        /// <summary>Gets all relations of the UserTaskNoteEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
            global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
            // Notes link only upward to their recipient; this is the many-to-one end of the
            // recipient's UserTaskNotes collection.
            toReturn.Add(this.UserTaskRecipientEntityUsingRecipientId);
            return toReturn;
        }




		/// <summary>Returns the relation object which maps the 'UserTaskRecipient' and 'UserTaskNote' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskRecipientEntityUsingRecipientId {
			get {
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskRecipient", false);
				// RecipientId on the note points at UserTaskRecipient.Id, the same field pair used
				// by the recipient's one-to-many relation, read from the other end.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskRecipientFields.Id, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskNoteFields.RecipientId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", false);
				// True marks UserTaskNote as the foreign-key side, the reverse of the flags on the
				// recipient's UserTaskNotes relation.
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskNoteEntity", true);
				return toReturn;
			}
		}

		/// <summary>Retrieves an IEntityRelation object which relates sub type entity 'subTypeEntityName' with its super type, which is related through this entity. If not found, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has as a supertype the entity related to this entity.</param>
		/// <returns>IEntityRelation if the sub type is found, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) {
			return null;
		}

		/// <summary>Retrieves an IEntityrelation object which represents the relation with this entity's supertype, if this entity is a subtype. If not, or if inheritance information is not defined in the schema, null is returned.</summary>
		/// <returns>IEntityRelation if this entity is a subtype and inheritance information is present in the schema, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() {
			return null;
		}
    }
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticUserTaskNoteRelations {
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskRecipientEntityUsingRecipientIdStatic;

        /// <summary>CTor</summary>
        static StaticUserTaskNoteRelations() {
            // Built once and shared, so this relation object must stay unchanged for the life of
            // the process.
            UserTaskRecipientEntityUsingRecipientIdStatic = new UserTaskNoteRelations().UserTaskRecipientEntityUsingRecipientId;
        }
    }
}
