/*
 * Describes, for the LLBLGen Pro runtime, the seven many-to-one links from a
 * POSEventFuelCorrectionAttribute entity. Five go to PosAttributeLookup through different
 * foreign-key fields, one to POSCorrectionCargoDischargeSetupAttribute and one to
 * POSEventFuelCorrectionData. Each relation property builds a new EntityRelation that pairs the
 * referenced entity's primary key with one foreign-key field of this entity and attaches
 * inheritance info for both ends. GetAllRelations reads every property into one list. The static
 * class reads each property once, on first access, and keeps the result in a readonly field that
 * its readers share.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    using global::SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>Implements the relations factory for the entity: POSEventFuelCorrectionAttribute. </summary>
    public class POSEventFuelCorrectionAttributeRelations
    {
        /// <summary>Returns all relations of the entity, using the relations factory. </summary>
        /// <returns>Relation object</returns>
        public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
        {
            // The list and every relation in it are new on each call, since each property builds
            // its relation when read; changing the returned list does not affect other callers.
            System.Collections.Generic.List<IEntityRelation>   toReturn = new System.Collections.Generic.List<IEntityRelation>();
            // Seven entries, in the order of these adds. The first five all end at
            // PosAttributeLookup.PlkId and differ only in the foreign-key field and the mapped
            // name, so the target entity alone does not tell them apart.
            toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdCategory);
            toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdContainerConsumptionType);
            toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdFuelCorrectionTypeAttribute);
            toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdFuelType);
            toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdUnit);
            toReturn.Add(this.POSCorrectionCargoDischargeSetupAttributeEntityUsingCdaId);
            toReturn.Add(this.POSEventFuelCorrectionDataEntityUsingFcdId);
            return toReturn;
        }

        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionAttributeEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
        /// POSEventFuelCorrectionAttribute.PlkIdCategory - PosAttributeLookup.PlkId</summary>
        public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdCategory
        {
            get
            {
                // Each read creates a separate relation object. The string is the name this link
                // is mapped under on the entity; because five relations point at
                // PosAttributeLookup, each gets its own suffixed name, here
                // PosAttributeLookupCategory, so the entity keeps five distinct navigations. False
                // says this entity, the starting one, is not the primary-key side.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookupCategory", false);
                // Primary-key field first, foreign-key field second: a PlkIdCategory of 7 joins to
                // the PosAttributeLookup row whose PlkId is 7. The other four lookup relations
                // join the same table through their own fields.
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdCategory);
                // Inheritance info is fetched by entity name from a shared provider. Across this
                // class the primary-key side is always asked for with false and this entity's side
                // with true. The names are plain strings, so renaming an entity class does not
                // update them.
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionAttributeEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
        /// POSEventFuelCorrectionAttribute.PlkIdContainerConsumptionType - PosAttributeLookup.PlkId</summary>
        public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdContainerConsumptionType
        {
            get
            {
                // Same shape as above, with PlkIdContainerConsumptionType as the foreign key; its
                // mapped name carries the ContainerConsumptionType suffix so it does not clash
                // with the other lookup links.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookupContainerConsumptionType", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdContainerConsumptionType);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionAttributeEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
        /// POSEventFuelCorrectionAttribute.PlkIdFuelCorrectionTypeAttribute - PosAttributeLookup.PlkId</summary>
        public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelCorrectionTypeAttribute
        {
            get
            {
                // The mapped name here, PosAttributeLookupCorrectionType, is shorter than the
                // foreign-key field PlkIdFuelCorrectionTypeAttribute. The string is used exactly
                // as written and is not derived from the field name.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookupCorrectionType", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdFuelCorrectionTypeAttribute);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionAttributeEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
        /// POSEventFuelCorrectionAttribute.PlkIdFuelType - PosAttributeLookup.PlkId</summary>
        public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelType
        {
            get
            {
                // Lookup link through PlkIdFuelType, mapped as PosAttributeLookupFuelType; one row
                // can carry a fuel type and a unit that both resolve to rows of the same lookup
                // table.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookupFuelType", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdFuelType);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionAttributeEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
        /// POSEventFuelCorrectionAttribute.PlkIdUnit - PosAttributeLookup.PlkId</summary>
        public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdUnit
        {
            get
            {
                // Last of the five lookup links, through PlkIdUnit and mapped as
                // PosAttributeLookupUnit.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookupUnit", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.PlkIdUnit);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionAttributeEntity and POSCorrectionCargoDischargeSetupAttributeEntity over the m:1 relation they have, using the relation between the fields:
        /// POSEventFuelCorrectionAttribute.CdaId - POSCorrectionCargoDischargeSetupAttribute.CdaId</summary>
        public virtual IEntityRelation POSCorrectionCargoDischargeSetupAttributeEntityUsingCdaId
        {
            get
            {
                // Both fields are named CdaId; they are told apart only by their fields classes,
                // with POSCorrectionCargoDischargeSetupAttributeFields first for the primary-key
                // side.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "POSCorrectionCargoDischargeSetupAttribute", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCorrectionCargoDischargeSetupAttributeFields.CdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.CdaId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupAttributeEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionAttributeEntity and POSEventFuelCorrectionDataEntity over the m:1 relation they have, using the relation between the fields:
        /// POSEventFuelCorrectionAttribute.FcdId - POSEventFuelCorrectionData.FcdId</summary>
        public virtual IEntityRelation POSEventFuelCorrectionDataEntityUsingFcdId
        {
            get
            {
                // Links the attribute row to its POSEventFuelCorrectionData row through FcdId,
                // again named the same on both sides; as a many-to-one link, many attribute rows
                // may share one FcdId.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "POSEventFuelCorrectionData", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.FcdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.FcdId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionDataEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", true);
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
    internal static class StaticPOSEventFuelCorrectionAttributeRelations
    {
        /// <summary>
        /// Each field is set once, when the class is first accessed, by building a throwaway
        /// relations instance and reading one property; every later reader gets the same object.
        /// The explicit static constructor below ties that moment to first access instead of
        /// leaving it to the runtime.
        /// </summary>
        internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdCategoryStatic = new POSEventFuelCorrectionAttributeRelations().PosAttributeLookupEntityUsingPlkIdCategory;
        internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdContainerConsumptionTypeStatic = new POSEventFuelCorrectionAttributeRelations().PosAttributeLookupEntityUsingPlkIdContainerConsumptionType;
        internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelCorrectionTypeAttributeStatic = new POSEventFuelCorrectionAttributeRelations().PosAttributeLookupEntityUsingPlkIdFuelCorrectionTypeAttribute;
        internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelTypeStatic = new POSEventFuelCorrectionAttributeRelations().PosAttributeLookupEntityUsingPlkIdFuelType;
        internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdUnitStatic = new POSEventFuelCorrectionAttributeRelations().PosAttributeLookupEntityUsingPlkIdUnit;
        internal static readonly IEntityRelation POSCorrectionCargoDischargeSetupAttributeEntityUsingCdaIdStatic = new POSEventFuelCorrectionAttributeRelations().POSCorrectionCargoDischargeSetupAttributeEntityUsingCdaId;
        /// <summary>
        /// Seven fields, matching the seven entries GetAllRelations returns; a relation added above
        /// is shared this way only if a field is also added here.
        /// </summary>
        internal static readonly IEntityRelation POSEventFuelCorrectionDataEntityUsingFcdIdStatic = new POSEventFuelCorrectionAttributeRelations().POSEventFuelCorrectionDataEntityUsingFcdId;

        /// <summary>CTor</summary>
        static StaticPOSEventFuelCorrectionAttributeRelations()
        {
        }
    }
}
