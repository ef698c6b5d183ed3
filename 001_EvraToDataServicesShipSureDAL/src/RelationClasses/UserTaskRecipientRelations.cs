namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    /// <summary>Implements the relations factory for the entity: UserTaskRecipient. </summary>
    public class UserTaskRecipientRelations {
        
        
        /// <summary>CTor</summary>
        public UserTaskRecipientRelations() {
        }

        /// <summary>Gets all relations of the UserTaskRecipientEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
            global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
            // The two one-to-many relations come first, followed by the six many-to-one links that
            // reference other entities through this recipient's foreign keys.
            toReturn.Add(this.UserTaskNoteEntityUsingRecipientId);
            toReturn.Add(this.UserTaskResponseDataEntityUsingRecipientId);
            toReturn.Add(this.CrewPoolEntityUsingCplId);
            toReturn.Add(this.CrewPoolTeamEntityUsingPotId);
            toReturn.Add(this.ApiClientEntityUsingApiClientId);
            toReturn.Add(this.ApiClientUserEntityUsingApiUserId);
            toReturn.Add(this.UserDetailEntityUsingShipsureUserId);
            toReturn.Add(this.UserTaskDetailEntityUsingTaskId);
            return toReturn;
        }

        /// <summary>Returns the relation object which maps the 'UserTaskRecipient' and 'UserTaskNote' entity in a 1:n relation, with the target of the relation on the many side.</summary>
        public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskNoteEntityUsingRecipientId {
            get {
                // "UserTaskNotes" is the collection name on the recipient; the note's
                // "UserTaskRecipient" relation is its mirror, and both must use the same field
                // pair.
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskNotes", true);
				// Recipient.Id is the primary key here and the note's RecipientId the foreign key,
				// the same order as on the note side.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskRecipientFields.Id, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskNoteFields.RecipientId);
				// On this one-to-many relation the recipient is the primary-key side, so it gets
				// true and the note gets false.
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskNoteEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the 'UserTaskRecipient' and 'UserTaskResponseData' entity in a 1:n relation, with the target of the relation on the many side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskResponseDataEntityUsingRecipientId {
			get {
				// Response data rows hang off the recipient by the same RecipientId column name
				// used by notes, but in their own table.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskResponseDatas", true);
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskRecipientFields.Id, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskResponseDataFields.RecipientId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskResponseDataEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the 'CrewPool' and 'UserTaskRecipient' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplId {
			get {
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool", false);
				// CplId joins this recipient to a crew pool; the field has the same name on both
				// entities.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskRecipientFields.CplId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the 'CrwpoolTeam' and 'UserTaskRecipient' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolTeamEntityUsingPotId {
			get {
                // The related-entity field name is spelled "CrwpoolTeam" while the target entity
                // is CrewPoolTeamEntity, and the string has to match the property name on the
                // recipient exactly.
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwpoolTeam", false);
				// PotId on the recipient points at CrewPoolTeam.Id.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolTeamFields.Id, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskRecipientFields.PotId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolTeamEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the 'ApiClient' and 'UserTaskRecipient' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApiClientEntityUsingApiClientId {
			get {
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApiClient", false);
				// ApiClientId on the recipient joins to ApiClient.ClientId, not to a field named
				// Id.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApiClientFields.ClientId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskRecipientFields.ApiClientId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the 'ApiClientUser' and 'UserTaskRecipient' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApiClientUserEntityUsingApiUserId {
			get {
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApiClientUser", false);
				// ApiUserId on the recipient joins to ApiClientUser.Id.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApiClientUserFields.Id, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskRecipientFields.ApiUserId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApiClientUserEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the 'UserDetail' and 'UserTaskRecipient' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingShipsureUserId {
			get {
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				// ShipsureUserId on the recipient joins to UserDetail.UsrId.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskRecipientFields.ShipsureUserId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the 'UserTaskDetail' and 'UserTaskRecipient' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskDetailEntityUsingTaskId {
			get {
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskDetail", false);
				// This recipient field is TaskId, whereas the tracker and history entities use
				// TskId for the same UserTaskDetail.Id link.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDetailFields.Id, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskRecipientFields.TaskId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskRecipientEntity", true);
				return toReturn;
			}
		}

		/// <summary>Retrieves an IEntityRelation object which relates sub type entity 'subTypeEntityName' with its super type, which is related through this entity. If not found, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has as a supertype the entity related to this entity.</param>
		/// <returns>IEntityRelation if the sub type is found, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) {
			// Always null: no subtype relations are mapped for the recipient.
			return null;
		}

		/// <summary>Retrieves an IEntityrelation object which represents the relation with this entity's supertype, if this entity is a subtype. If not, or if inheritance information is not defined in the schema, null is returned.</summary>
		/// <returns>IEntityRelation if this entity is a subtype and inheritance information is present in the schema, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() {
			// Always null: the recipient has no supertype in the mapping.
			return null;
		}
    }
    
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticUserTaskRecipientRelations {
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskNoteEntityUsingRecipientIdStatic;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskResponseDataEntityUsingRecipientIdStatic;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplIdStatic;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolTeamEntityUsingPotIdStatic;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApiClientEntityUsingApiClientIdStatic;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApiClientUserEntityUsingApiUserIdStatic;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingShipsureUserIdStatic;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskDetailEntityUsingTaskIdStatic;

        /// <summary>CTor</summary>
        static StaticUserTaskRecipientRelations() {
            // Each static field gets its own factory instance; the factory holds no state, so
            // sharing one instance would give the same result.
            UserTaskNoteEntityUsingRecipientIdStatic = new UserTaskRecipientRelations().UserTaskNoteEntityUsingRecipientId;
            UserTaskResponseDataEntityUsingRecipientIdStatic = new UserTaskRecipientRelations().UserTaskResponseDataEntityUsingRecipientId;
            CrewPoolEntityUsingCplIdStatic = new UserTaskRecipientRelations().CrewPoolEntityUsingCplId;
            CrewPoolTeamEntityUsingPotIdStatic = new UserTaskRecipientRelations().CrewPoolTeamEntityUsingPotId;
            ApiClientEntityUsingApiClientIdStatic = new UserTaskRecipientRelations().ApiClientEntityUsingApiClientId;
            ApiClientUserEntityUsingApiUserIdStatic = new UserTaskRecipientRelations().ApiClientUserEntityUsingApiUserId;
            UserDetailEntityUsingShipsureUserIdStatic = new UserTaskRecipientRelations().UserDetailEntityUsingShipsureUserId;
            UserTaskDetailEntityUsingTaskIdStatic = new UserTaskRecipientRelations().UserTaskDetailEntityUsingTaskId;
        }
    }
}
