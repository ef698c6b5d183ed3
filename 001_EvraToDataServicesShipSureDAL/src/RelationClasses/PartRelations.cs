using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>Implements the relations factory for the entity: Part. </summary>
    public class PartRelations
    {
        /// <summary>CTor</summary>
        public PartRelations()
        {
        }

        /// <summary>Gets all relations of the PartEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations() {
            // The order is 1:n, then 1:1, then m:1; callers that go by position depend on it.
            List<IEntityRelation> relations = new List<IEntityRelation>();
            relations.Add(this.PpmPartPictureEntityUsingParId);
            relations.Add(this.VesInventoryEntityUsingParId);
            relations.Add(this.PmslibraryPartsConsumableEntityUsingParId);
            relations.Add(this.MeasurementunitEntityUsingMunId);
            relations.Add(this.PpmmakerEntityUsingCmpId);
            return relations;
        }

        /// <summary>Returns a new IEntityRelation object, between PartEntity and PpmPartPictureEntity over the 1:n relation they have, using the relation between the fields: Part.ParId - PpmPartPicture.ParId</summary>
        public virtual IEntityRelation PpmPartPictureEntityUsingParId
        {
            get
            {
                // The relation starts at PartEntity, so the PK side is Part and the collection is
                // named for the pictures.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmPartPictures", true);
                relation.AddEntityFieldPair(PartFields.ParId, PpmPartPictureFields.ParId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PartEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmPartPictureEntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between PartEntity and VesInventoryEntity over the 1:n relation they have, using the relation between the fields: Part.ParId - VesInventory.ParId</summary>
        public virtual IEntityRelation VesInventoryEntityUsingParId
        {
            get
            {
                // A part can be in many vessel inventory rows, all linked by ParId.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInventories", true);
                relation.AddEntityFieldPair(PartFields.ParId, VesInventoryFields.ParId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PartEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between PartEntity and PmslibraryPartsConsumableEntity over the 1:1 relation they have, using the relation between the fields: Part.ParId - PmslibraryPartsConsumable.ParId</summary>
        public virtual IEntityRelation PmslibraryPartsConsumableEntityUsingParId
        {
            get
            {
                // This is OneToOne over ParId: each part matches at most one consumable row, and
                // the consumable holds the FK to Part.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PmslibraryPartsConsumable", true);
                relation.AddEntityFieldPair(PartFields.ParId, PmslibraryPartsConsumableFields.ParId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PartEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between PartEntity and MeasurementunitEntity over the m:1 relation they have, using the relation between the fields: Part.MunId - Measurementunit.MunId</summary>
        public virtual IEntityRelation MeasurementunitEntityUsingMunId
        {
            get
            {
                // ManyToOne with false: Part is the FK side, so the property name is singular and
                // the start entity is not the PK side.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Measurementunit", false);
                // The field order is reversed against the 1:n relations: Measurementunit.MunId is
                // the PK and Part.MunId the FK.
                relation.AddEntityFieldPair(MeasurementunitFields.MunId, PartFields.MunId);

                // Here the PK side gets false and the FK side true, the reverse of the 1:n
                // relations above; the flags follow where the relation starts, not which side
                // holds the key.
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PartEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between PartEntity and PpmmakerEntity over the m:1 relation they have, using the relation between the fields: Part.CmpId - Ppmmaker.CmpId</summary>
        public virtual IEntityRelation PpmmakerEntityUsingCmpId
        {
            get
            {
                // Another m:1 relation; many parts point to one maker through CmpId.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Ppmmaker", false);
                // The column names match on both sides, but Ppmmaker.CmpId is the key and
                // Part.CmpId refers to it.
                relation.AddEntityFieldPair(PpmmakerFields.CmpId, PartFields.CmpId);

                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PartEntity", true);
                return relation;
            }
        }
        

        /// <summary>Returns a new IEntityRelation object which represents the relation with the sub type specified.</summary>
        /// <returns>IEntityRelation value or null if the relation isn't available.</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // Part takes no part in inheritance, so null comes back for any name.
            return null;
        }

        /// <summary>Returns a new IEntityRelation object which represents the relation with the super type.</summary>
        /// <returns>IEntityRelation value or null if the relation isn't available.</returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // No supertype; always null.
            return null;
        }
    }

    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticPartRelations
    {
        /// <summary>
        /// Set once on first use of the class and never reassigned.
        /// </summary>
        internal static readonly IEntityRelation PpmPartPictureEntityUsingParIdStatic;
        internal static readonly IEntityRelation VesInventoryEntityUsingParIdStatic;
        internal static readonly IEntityRelation PmslibraryPartsConsumableEntityUsingParIdStatic;
        internal static readonly IEntityRelation MeasurementunitEntityUsingMunIdStatic;
        internal static readonly IEntityRelation PpmmakerEntityUsingCmpIdStatic;

        /// <summary>CTor</summary>
        static StaticPartRelations()
        {
            // Each relation comes from a fresh PartRelations object; the values are the same as
            // those from any instance.
            PpmPartPictureEntityUsingParIdStatic = new PartRelations().PpmPartPictureEntityUsingParId;
            VesInventoryEntityUsingParIdStatic = new PartRelations().VesInventoryEntityUsingParId;
            PmslibraryPartsConsumableEntityUsingParIdStatic = new PartRelations().PmslibraryPartsConsumableEntityUsingParId;
            MeasurementunitEntityUsingMunIdStatic = new PartRelations().MeasurementunitEntityUsingMunId;
            PpmmakerEntityUsingCmpIdStatic = new PartRelations().PpmmakerEntityUsingCmpId;
        }
    }
}
