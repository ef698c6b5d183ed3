using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: ParticularType. </summary>
    public class ParticularTypeRelations
    {
        /// <summary>CTor</summary>
        public ParticularTypeRelations()
        {
        }

        /// <summary>Gets all relations of the ParticularTypeEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations() {
            // Each call builds a fresh list with new relation objects, so callers may change what
            // they get back without touching the static copies used for syncing.
            List<IEntityRelation> relations = new List<IEntityRelation>();
            relations.Add(this.ElbParameterParticularTypeEntityUsingPptId);
            relations.Add(this.PpmComponentTypeEntityUsingPptId);
            relations.Add(this.PMSLibraryComponentEntityUsingPptId);
            relations.Add(this.ENTPURCHPARTICULAREntityUsingPptId);
            relations.Add(this.MstMainEngineEntityUsingPptId);
            relations.Add(this.VesparticularEntityUsingPptId);
            relations.Add(this.VesparticularTemplateEntityUsingPptId);
            relations.Add(this.VesselTankCargoCraneEntityUsingPptId);
            return relations;
        }

        /// <summary>Returns a new IEntityRelation object, between ParticularTypeEntity and ElbParameterParticularTypeEntity over the 1:n relation they have, using the relation between the fields: ParticularType.PptId - ElbParameterParticularType.PptId</summary>
        public virtual IEntityRelation ElbParameterParticularTypeEntityUsingPptId
        {
            get
            {
                // The name given is the collection name on ParticularTypeEntity; the final true
                // marks the start entity as the PK side, so ParticularType is the "one" end.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbParameterParticularTypes", true);
                // The PK field comes first and the FK field second; the pair decides which column
                // each side of the join uses.
                relation.AddEntityFieldPair(ParticularTypeFields.PptId, ElbParameterParticularTypeFields.PptId);

                // True marks this as the PK side of the pair, and the FK side below is given
                // false; the flags must agree with the field order above.
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterParticularTypeEntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between ParticularTypeEntity and PpmComponentTypeEntity over the 1:n relation they have, using the relation between the fields: ParticularType.PptId - PpmComponentType.PptId</summary>
        public virtual IEntityRelation PpmComponentTypeEntityUsingPptId
        {
            get
            {
                // Same pattern: ParticularType owns PptId and each PpmComponentType carries it as
                // a foreign key.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmComponentTypes", true);
                relation.AddEntityFieldPair(ParticularTypeFields.PptId, PpmComponentTypeFields.PptId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmComponentTypeEntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between ParticularTypeEntity and PMSLibraryComponentEntity over the 1:n relation they have, using the relation between the fields: ParticularType.PptId - PMSLibraryComponent.PptId</summary>
        public virtual IEntityRelation PMSLibraryComponentEntityUsingPptId
        {
            get
            {
                // PMSLibraryComponents is read as a collection hanging off ParticularType, so the
                // name must match that member.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryComponents", true);
                relation.AddEntityFieldPair(ParticularTypeFields.PptId, PMSLibraryComponentFields.PptId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between ParticularTypeEntity and ENTPURCHPARTICULAREntity over the 1:n relation they have, using the relation between the fields: ParticularType.PptId - ENTPURCHPARTICULAR.PptId</summary>
        public virtual IEntityRelation ENTPURCHPARTICULAREntityUsingPptId
        {
            get
            {
                // The collection name keeps the upper-case entity name plus "s", so lookups by
                // name must use it exactly as written.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPURCHPARTICULARs", true);
                relation.AddEntityFieldPair(ParticularTypeFields.PptId, ENTPURCHPARTICULARFields.PptId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between ParticularTypeEntity and MstMainEngineEntity over the 1:n relation they have, using the relation between the fields: ParticularType.PptId - MstMainEngine.PptId</summary>
        public virtual IEntityRelation MstMainEngineEntityUsingPptId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MstMainEngines", true);
                relation.AddEntityFieldPair(ParticularTypeFields.PptId, MstMainEngineFields.PptId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MstMainEngineEntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between ParticularTypeEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields: ParticularType.PptId - Vesparticular.PptId</summary>
        public virtual IEntityRelation VesparticularEntityUsingPptId
        {
            get
            {
                // Unlike the others, this name has no plural suffix, so lookups by name must use
                // "Vesparticular" exactly as written.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vesparticular", true);
                relation.AddEntityFieldPair(ParticularTypeFields.PptId, VesparticularFields.PptId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between ParticularTypeEntity and VesparticularTemplateEntity over the 1:n relation they have, using the relation between the fields: ParticularType.PptId - VesparticularTemplate.PptId</summary>
        public virtual IEntityRelation VesparticularTemplateEntityUsingPptId
        {
            get
            {
                // A join over PptId from ParticularType to its templates; the child side holds the
                // FK.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesparticularTemplates", true);
                relation.AddEntityFieldPair(ParticularTypeFields.PptId, VesparticularTemplateFields.PptId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularTemplateEntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between ParticularTypeEntity and VesselTankCargoCraneEntity over the 1:n relation they have, using the relation between the fields: ParticularType.PptId - VesselTankCargoCrane.PptId</summary>
        public virtual IEntityRelation VesselTankCargoCraneEntityUsingPptId
        {
            get
            {
                // The last 1:n relation; GetAllRelations lists it last too, so any new relation
                // needs adding there and in the static class.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankCargoCranes", true);
                relation.AddEntityFieldPair(ParticularTypeFields.PptId, VesselTankCargoCraneFields.PptId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoCraneEntity", false);
                return relation;
            }
        }
        

        /// <summary>Returns a new IEntityRelation object which represents the relation with the sub type specified.</summary>
        /// <returns>IEntityRelation value or null if the relation isn't available.</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // ParticularType has no subtypes, so this always returns null whatever name is passed.
            return null;
        }

        /// <summary>Returns a new IEntityRelation object which represents the relation with the super type.</summary>
        /// <returns>IEntityRelation value or null if the relation isn't available.</returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // No supertype either, so callers always get null here.
            return null;
        }
    }

    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticParticularTypeRelations
    {
        /// <summary>
        /// These fields are filled once by the static constructor and are read-only afterwards, so
        /// all sync code shares the same instances.
        /// </summary>
        internal static readonly IEntityRelation ElbParameterParticularTypeEntityUsingPptIdStatic;
        internal static readonly IEntityRelation PpmComponentTypeEntityUsingPptIdStatic;
        internal static readonly IEntityRelation PMSLibraryComponentEntityUsingPptIdStatic;
        internal static readonly IEntityRelation ENTPURCHPARTICULAREntityUsingPptIdStatic;
        internal static readonly IEntityRelation MstMainEngineEntityUsingPptIdStatic;
        internal static readonly IEntityRelation VesparticularEntityUsingPptIdStatic;
        internal static readonly IEntityRelation VesparticularTemplateEntityUsingPptIdStatic;
        internal static readonly IEntityRelation VesselTankCargoCraneEntityUsingPptIdStatic;

        /// <summary>CTor</summary>
        static StaticParticularTypeRelations()
        {
            // A new ParticularTypeRelations is made for each field; the getters keep no state, so
            // one shared instance would give equal relations.
            ElbParameterParticularTypeEntityUsingPptIdStatic = new ParticularTypeRelations().ElbParameterParticularTypeEntityUsingPptId;
            PpmComponentTypeEntityUsingPptIdStatic = new ParticularTypeRelations().PpmComponentTypeEntityUsingPptId;
            PMSLibraryComponentEntityUsingPptIdStatic = new ParticularTypeRelations().PMSLibraryComponentEntityUsingPptId;
            ENTPURCHPARTICULAREntityUsingPptIdStatic = new ParticularTypeRelations().ENTPURCHPARTICULAREntityUsingPptId;
            MstMainEngineEntityUsingPptIdStatic = new ParticularTypeRelations().MstMainEngineEntityUsingPptId;
            VesparticularEntityUsingPptIdStatic = new ParticularTypeRelations().VesparticularEntityUsingPptId;
            VesparticularTemplateEntityUsingPptIdStatic = new ParticularTypeRelations().VesparticularTemplateEntityUsingPptId;
            VesselTankCargoCraneEntityUsingPptIdStatic = new ParticularTypeRelations().VesselTankCargoCraneEntityUsingPptId;
        }
    }
}
