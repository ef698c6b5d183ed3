namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    
    /// <summary>Implements the relations factory for the entity: VesselCrewConfiguration.</summary>
    public class VesselCrewConfigurationRelations {
        /// <summary>Default constructor</summary>
        public VesselCrewConfigurationRelations() {
        }

        /// <summary>Returns all relation objects of this instance. Used by DataAccessAdapter for deletion cascades.</summary> 
        /// <returns>Collection with IEntityRelation objects.</returns> 
        /// <remarks>It's preferable to use the GetRelationInfo() to obtain relation info to perform deletes, as that method does not have to construct all relations.</remarks>
        public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations() {
            // The list holds only m:1 relations. Each one puts VesselCrewConfiguration on the
            // foreign key side, so it holds no child collections for a cascade to follow.
            System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
            toReturn.Add(this.CrewExperienceMatrixTypeEntityUsingMteId);
            toReturn.Add(this.CrewPoolEntityUsingVecTravelClusterId);
            toReturn.Add(this.CrwReliefRulesTemplateEntityUsingRrtId);
            toReturn.Add(this.CrwReqCombinedExperienceTemplateEntityUsingCetId);
            toReturn.Add(this.VesselEntityUsingVesId);
            return toReturn;
        }

        /// <summary>Returns a new IEntityRelation object, between VesselCrewConfigurationEntity and CrewExperienceMatrixTypeEntity over the m:1 relation they have, using the relation between the fields: VesselCrewConfiguration.MteId - CrewExperienceMatrixType.MteId</summary>
        public virtual IEntityRelation CrewExperienceMatrixTypeEntityUsingMteId {
            get {
                // Every relation in this class is m:1 with the flag set to false.
                // VesselCrewConfiguration holds the foreign key in each of them.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewExperienceMatrixType", false);
                relation.AddEntityFieldPair(CrewExperienceMatrixTypeFields.MteId, VesselCrewConfigurationFields.MteId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewExperienceMatrixTypeEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCrewConfigurationEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between VesselCrewConfigurationEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields: VesselCrewConfiguration.VecTravelClusterId - CrewPool.CplId</summary>
        public virtual IEntityRelation CrewPoolEntityUsingVecTravelClusterId {
            get {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool", false);
                // The column names differ on the two sides. VecTravelClusterId on the
                // configuration points to CrewPool.CplId, and the CrewPool key is listed first
                // because CrewPool is the primary key side.
                relation.AddEntityFieldPair(CrewPoolFields.CplId, VesselCrewConfigurationFields.VecTravelClusterId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCrewConfigurationEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between VesselCrewConfigurationEntity and CrwReliefRulesTemplateEntity over the m:1 relation they have, using the relation between the fields: VesselCrewConfiguration.RrtId - CrwReliefRulesTemplate.RrtId</summary>
        public virtual IEntityRelation CrwReliefRulesTemplateEntityUsingRrtId {
            get {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwReliefRulesTemplate", false);
                relation.AddEntityFieldPair(CrwReliefRulesTemplateFields.RrtId, VesselCrewConfigurationFields.RrtId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwReliefRulesTemplateEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCrewConfigurationEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between VesselCrewConfigurationEntity and CrwReqCombinedExperienceTemplateEntity over the m:1 relation they have, using the relation between the fields: VesselCrewConfiguration.CetId - CrwReqCombinedExperienceTemplate.CetId</summary>
        public virtual IEntityRelation CrwReqCombinedExperienceTemplateEntityUsingCetId {
            get {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwReqCombinedExperienceTemplate", false);
                relation.AddEntityFieldPair(CrwReqCombinedExperienceTemplateFields.CetId, VesselCrewConfigurationFields.CetId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwReqCombinedExperienceTemplateEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCrewConfigurationEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between VesselCrewConfigurationEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: VesselCrewConfiguration.VesId - Vessel.VesId</summary>
        public virtual IEntityRelation VesselEntityUsingVesId {
            get {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
                // The Vessel key comes first because Vessel is the primary key side. Reversing the
                // pair would reverse the direction of the join.
                relation.AddEntityFieldPair(VesselFields.VesId, VesselCrewConfigurationFields.VesId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCrewConfigurationEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object which targets to the subtype with the name specified in the parameter.</summary>
        /// <param name="subTypeEntityName">Name of the subtype entity name.</param> 
        /// <returns>Relation to the subtype specified, null if not found.</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) {
            // Null for any input, because no subtypes exist for this entity.
            return null;
        }
        
        /// <summary>Returns a new IEntityRelation object which targets to the super type in this inheriting structure. If this instance is in itself a subtype, it will return the IEntityRelation to its supertype.</summary> 
        /// <returns>Relation to the super type, null if this instance is a supertype itself.</returns>
        public virtual IEntityRelation GetSuperTypeRelation() {
            // Null, because this entity has no supertype.
            return null;
        }
        
    }
    
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticVesselCrewConfigurationRelations {
        /// <summary>
        /// These values are computed once, when the type is first used, from throwaway factory
        /// instances. They are shared by every sync, so they must not be changed.
        /// </summary>
        internal static readonly IEntityRelation CrewExperienceMatrixTypeEntityUsingMteIdStatic = new VesselCrewConfigurationRelations().CrewExperienceMatrixTypeEntityUsingMteId;
        internal static readonly IEntityRelation CrewPoolEntityUsingVecTravelClusterIdStatic = new VesselCrewConfigurationRelations().CrewPoolEntityUsingVecTravelClusterId;
        internal static readonly IEntityRelation CrwReliefRulesTemplateEntityUsingRrtIdStatic = new VesselCrewConfigurationRelations().CrwReliefRulesTemplateEntityUsingRrtId;
        internal static readonly IEntityRelation CrwReqCombinedExperienceTemplateEntityUsingCetIdStatic = new VesselCrewConfigurationRelations().CrwReqCombinedExperienceTemplateEntityUsingCetId;
        internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselCrewConfigurationRelations().VesselEntityUsingVesId;
    }
}
