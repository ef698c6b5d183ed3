/*
 * Describes, for the LLBLGen Pro runtime, the eight many-to-one links from a
 * POSDigitalNoonVerificationResponse entity to the entities its key fields point at: crew detail,
 * crew rank, role, user detail, attribute lookup, vessel, vessel user and temporary crew detail.
 * Each relation property builds a fresh EntityRelation. That relation pairs a primary-key field of
 * the referenced entity with a foreign-key field of this one and attaches inheritance info for
 * both ends. GetAllRelations reads every property and returns the results as one list. The static
 * class reads each property once, when it is first used, and keeps the result, so its readers
 * share one instance per relation.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    using global::SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>Implements the relations factory for the entity: POSDigitalNoonVerificationResponse. </summary>
    public class POSDigitalNoonVerificationResponseRelations
    {
        /// <summary>Returns all relations of the entity, using the relations factory. </summary>
        /// <returns>Relation object</returns>
        public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
        {
            // A new list is built on each call and filled by reading the properties below, and
            // those properties create new objects too, so two calls share neither the list nor its
            // relations. A caller may change the returned list without affecting other callers.
            System.Collections.Generic.List<IEntityRelation>   toReturn = new System.Collections.Generic.List<IEntityRelation>();
            // The list holds exactly eight entries, in the order of these adds, one for each
            // relation property of the class; a new property is left out of the list unless a
            // matching add is written here.
            toReturn.Add(this.CrewPersonalDetailEntityUsingCrwIdVerifiedBy);
            toReturn.Add(this.CrewRankEntityUsingRnkIdVerifiedBy);
            toReturn.Add(this.RoleEntityUsingRoleIdentifierApprovedBy);
            // This relation and the VesselUser relation added further down both use
            // UsrIdApprovedBy as the foreign key, so one stored value is matched against the UsrId
            // of two different entities.
            toReturn.Add(this.UserDetailEntityUsingUsrIdApprovedBy);
            toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdEventVerificationStatus);
            toReturn.Add(this.VesselEntityUsingVesId);
            toReturn.Add(this.VesselUserEntityUsingUsrIdApprovedBy);
            toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTpVerifiedBy);
            return toReturn;
        }

        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between POSDigitalNoonVerificationResponseEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
        /// POSDigitalNoonVerificationResponse.CrwIdVerifiedBy - CrewPersonalDetail.CrwId</summary>
        public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwIdVerifiedBy
        {
            get
            {
                // Every read of this property creates a separate relation object, because nothing
                // is cached here; that is why the static class below exists. The string is the
                // name under which the referenced entity is mapped on this entity. False says the
                // starting entity, POSDigitalNoonVerificationResponse, is not the primary-key
                // side, which fits a many-to-one link read from the many end.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
                // The primary-key field of the referenced entity comes first and the foreign-key
                // field of this entity second; for example, a CrwIdVerifiedBy value of 42 joins to
                // the CrewPersonalDetail row whose CrwId is 42.
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.CrwIdVerifiedBy);
                // Inheritance info for each end is looked up by entity name from one shared
                // provider instance. In every getter of this class the primary-key side is asked
                // for with false and this entity's side with true. The names are plain strings, so
                // renaming an entity class does not update them.
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSDigitalNoonVerificationResponseEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
        /// POSDigitalNoonVerificationResponse.RnkIdVerifiedBy - CrewRank.RnkId</summary>
        public virtual IEntityRelation CrewRankEntityUsingRnkIdVerifiedBy
        {
            get
            {
                // Built like the getter above; only the mapped name, the field pair and the entity
                // name passed for the primary-key side change.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.RnkIdVerifiedBy);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSDigitalNoonVerificationResponseEntity and RoleEntity over the m:1 relation they have, using the relation between the fields:
        /// POSDigitalNoonVerificationResponse.RoleIdentifierApprovedBy - Role.RoleIdentifier</summary>
        public virtual IEntityRelation RoleEntityUsingRoleIdentifierApprovedBy
        {
            get
            {
                // Here the key on the referenced side is RoleIdentifier rather than an Id-named
                // field; the pair still lists the referenced entity's field first.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.RoleIdentifierApprovedBy);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSDigitalNoonVerificationResponseEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
        /// POSDigitalNoonVerificationResponse.UsrIdApprovedBy - UserDetail.UsrId</summary>
        public virtual IEntityRelation UserDetailEntityUsingUsrIdApprovedBy
        {
            get
            {
                // Mapped as UserDetail. It shares its foreign-key field UsrIdApprovedBy with the
                // VesselUser relation, but each has its own mapped name, so the two navigations
                // stay distinct on the entity.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.UsrIdApprovedBy);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSDigitalNoonVerificationResponseEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
        /// POSDigitalNoonVerificationResponse.PlkIdEventVerificationStatus - PosAttributeLookup.PlkId</summary>
        public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdEventVerificationStatus
        {
            get
            {
                // This entity has only one link to PosAttributeLookup, so the plain entity name
                // serves as the mapped name, without a suffix.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.PlkIdEventVerificationStatus);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSDigitalNoonVerificationResponseEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
        /// POSDigitalNoonVerificationResponse.VesId - Vessel.VesId</summary>
        public virtual IEntityRelation VesselEntityUsingVesId
        {
            get
            {
                // Both fields here are named VesId; they are told apart only by the fields class
                // each comes from, with VesselFields first for the primary-key side and this
                // entity's fields second.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.VesId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSDigitalNoonVerificationResponseEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields:
        /// POSDigitalNoonVerificationResponse.UsrIdApprovedBy - VesselUser.UsrId</summary>
        public virtual IEntityRelation VesselUserEntityUsingUsrIdApprovedBy
        {
            get
            {
                // Same foreign-key field as the UserDetail relation, but the primary-key side is
                // VesselUser.UsrId; a single UsrIdApprovedBy value may therefore find a row in
                // either entity, in both, or in neither.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselUser", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.UsrIdApprovedBy);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSDigitalNoonVerificationResponseEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields:
        /// POSDigitalNoonVerificationResponse.CrwIdTpVerifiedBy - CrewPersonalDetails_Temp.CrwIdTp</summary>
        public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpVerifiedBy
        {
            get
            {
                // The mapped name CrewPersonalDetailsTemp and the fields class
                // CrewPersonalDetailsTempFields drop the underscore seen in the table name of the
                // summary. The foreign key is CrwIdTpVerifiedBy, kept apart from the
                // CrwIdVerifiedBy field used for CrewPersonalDetail.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.CrwIdTpVerifiedBy);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", true);
                return relation;
            }
        }

        /// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
        /// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
        public virtual IEntityRelation GetSuperTypeRelation() { return null;}
        #endregion
    }
    
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticPOSDigitalNoonVerificationResponseRelations
    {
        /// <summary>
        /// Each field is set once, when the class is first accessed, by creating a throwaway
        /// relations instance and reading one property; every later reader gets that same object.
        /// The explicit static constructor below ties these initializers to first access instead of
        /// an earlier point the runtime might choose.
        /// </summary>
        internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdVerifiedByStatic = new POSDigitalNoonVerificationResponseRelations().CrewPersonalDetailEntityUsingCrwIdVerifiedBy;
        internal static readonly IEntityRelation CrewRankEntityUsingRnkIdVerifiedByStatic = new POSDigitalNoonVerificationResponseRelations().CrewRankEntityUsingRnkIdVerifiedBy;
        internal static readonly IEntityRelation RoleEntityUsingRoleIdentifierApprovedByStatic = new POSDigitalNoonVerificationResponseRelations().RoleEntityUsingRoleIdentifierApprovedBy;
        internal static readonly IEntityRelation UserDetailEntityUsingUsrIdApprovedByStatic = new POSDigitalNoonVerificationResponseRelations().UserDetailEntityUsingUsrIdApprovedBy;
        internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdEventVerificationStatusStatic = new POSDigitalNoonVerificationResponseRelations().PosAttributeLookupEntityUsingPlkIdEventVerificationStatus;
        internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new POSDigitalNoonVerificationResponseRelations().VesselEntityUsingVesId;
        internal static readonly IEntityRelation VesselUserEntityUsingUsrIdApprovedByStatic = new POSDigitalNoonVerificationResponseRelations().VesselUserEntityUsingUsrIdApprovedBy;
        /// <summary>
        /// The eight fields mirror the eight entries of GetAllRelations; a relation added to the
        /// class is shared this way only if it also gets its own field here.
        /// </summary>
        internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpVerifiedByStatic = new POSDigitalNoonVerificationResponseRelations().CrewPersonalDetailsTempEntityUsingCrwIdTpVerifiedBy;

        /// <summary>CTor</summary>
        static StaticPOSDigitalNoonVerificationResponseRelations()
        {
        }
    }
}
