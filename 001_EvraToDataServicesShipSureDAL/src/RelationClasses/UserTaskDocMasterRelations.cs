namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    /// <summary>Implements the relations factory for the entity: UserTaskDocMaster. </summary>
    public class UserTaskDocMasterRelations {
        
        
        /// <summary>CTor</summary>
        public UserTaskDocMasterRelations() {
        }

        /// <summary>Gets all relations of the UserTaskDocMasterEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
            // A new list is built on every call, so callers may add to or remove from it without
            // touching the relations other callers see.
            global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
            toReturn.Add(this.UserTaskDocAdditionalDataEntityUsingUserTaskDocMasterId);
            toReturn.Add(this.CrewDocumentTypeEntityUsingDocId);
            toReturn.Add(this.UserTaskTypeEntityUsingUserTaskTypeId);
            toReturn.Add(this.UserTaskValidationEntityUsingUserTaskValidationId);
            return toReturn;
        }

        /// <summary>Returns the relation object which maps the 'UserTaskDocMaster' and 'UserTaskDocAdditionalData' entity in a 1:n relation, with the target of the relation on the many side.</summary>
        public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskDocAdditionalDataEntityUsingUserTaskDocMasterId {
            get {
                // The last argument marks this side as the primary-key side, because the field
                // pairs below run from UserTaskDocMaster.Id to the foreign key on
                // UserTaskDocAdditionalData.
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskDocAdditionalDatas", true);
				// The first field of a pair is always the primary-key side and the second the
				// foreign-key side; swapping them would reverse the join direction.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDocMasterFields.Id, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDocAdditionalDataFields.UserTaskDocMasterId);
				// On a one-to-many relation this entity is the primary-key side, so it gets true
				// here and the related entity gets false below.
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocMasterEntity", true);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocAdditionalDataEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the 'CrewDocumentType' and 'UserTaskDocMaster' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocId {
			get {
                // The false flag tells the relation that the start entity holds the foreign key
                // (DocId), so CrewDocumentType is the primary-key side.
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentType", false);
				// Both fields are named DocId, but the first belongs to CrewDocumentType as the
				// key and the second to UserTaskDocMaster as the reference.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDocMasterFields.DocId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				// On the many-to-one relations the flags are the reverse of the one-to-many case:
				// the primary-key side gets false and this entity gets true.
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocMasterEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the 'UserTaskType' and 'UserTaskDocMaster' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskTypeEntityUsingUserTaskTypeId {
			get {
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskType", false);
				// UserTaskTypeId on this entity points at UserTaskType.Id; a rename on either
				// field must be made in the helper field classes too.
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskTypeFields.Id, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDocMasterFields.UserTaskTypeId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskTypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocMasterEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the 'UserTaskValidation' and 'UserTaskDocMaster' entity in a n:1 relation, with the target of the relation on the one side.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskValidationEntityUsingUserTaskValidationId {
			get {
                global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserTaskValidation", false);
				toReturn.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskValidationFields.Id, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDocMasterFields.UserTaskValidationId);
				toReturn.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskValidationEntity", false);
				toReturn.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocMasterEntity", true);
				return toReturn;
			}
		}

		/// <summary>Retrieves an IEntityRelation object which relates sub type entity 'subTypeEntityName' with its super type, which is related through this entity. If not found, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has as a supertype the entity related to this entity.</param>
		/// <returns>IEntityRelation if the sub type is found, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) {
			// No entity in this set takes part in inheritance, so there is never a subtype
			// relation to return, whatever name is passed.
			return null;
		}

		/// <summary>Retrieves an IEntityrelation object which represents the relation with this entity's supertype, if this entity is a subtype. If not, or if inheritance information is not defined in the schema, null is returned.</summary>
		/// <returns>IEntityRelation if this entity is a subtype and inheritance information is present in the schema, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() {
			// Null here means UserTaskDocMaster has no supertype, and the mapper treats it as a
			// standalone entity.
			return null;
		}
    }
    
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticUserTaskDocMasterRelations {
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskDocAdditionalDataEntityUsingUserTaskDocMasterIdStatic;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskTypeEntityUsingUserTaskTypeIdStatic;
        internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskValidationEntityUsingUserTaskValidationIdStatic;

        /// <summary>CTor</summary>
        static StaticUserTaskDocMasterRelations() {
            // Each relation object is built once from a throwaway factory instance and then
            // shared, so these shared objects must not be changed after start-up.
            UserTaskDocAdditionalDataEntityUsingUserTaskDocMasterIdStatic = new UserTaskDocMasterRelations().UserTaskDocAdditionalDataEntityUsingUserTaskDocMasterId;
            CrewDocumentTypeEntityUsingDocIdStatic = new UserTaskDocMasterRelations().CrewDocumentTypeEntityUsingDocId;
            UserTaskTypeEntityUsingUserTaskTypeIdStatic = new UserTaskDocMasterRelations().UserTaskTypeEntityUsingUserTaskTypeId;
            UserTaskValidationEntityUsingUserTaskValidationIdStatic = new UserTaskDocMasterRelations().UserTaskValidationEntityUsingUserTaskValidationId;
        }
    }
}
