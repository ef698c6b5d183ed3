using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

using System.Collections.Generic;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>
    /// Implements the relations factory for the entity: FNHobBillingInput.
    /// </summary>
    public class FNHobBillingInputRelations
    {
        /// <summary>CTor</summary>
        public FNHobBillingInputRelations()
        {
        }
        
        /// <summary>Gets all relations of the FNHobBillingInputEntity as a list with IEntityRelation objects.</summary>
        /// <returns>List with IEntityRelation objects</returns>
        public virtual List<IEntityRelation>GetAllRelations()
        {
            // The first three entries are one-to-many collections keyed on this entity's HbiId.
            // The other six are many-to-one references from this entity's own FK columns.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            toReturn.Add(this.FNHOBBatchCustLineDetailEntityUsingHbiId);
            toReturn.Add(this.FNHobBillingInputAuxEntityUsingHbiId);
            toReturn.Add(this.FNHobBillInputInvDetMappingEntityUsingHbiId);
            toReturn.Add(this.CrewServiceTypeEntityUsingFcsId);
            toReturn.Add(this.CrewHobreportVesCrewSummaryEntityUsingHvsId);
            toReturn.Add(this.CrewRankEntityUsingRnkId);
            toReturn.Add(this.CrewRankCategoryEntityUsingCcaId);
            toReturn.Add(this.NationalityEntityUsingNatId);
            toReturn.Add(this.VesselEntityUsingVesId);

            return toReturn;
        }

        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity FNHobBillingInputEntity and the entity FNHOBBatchCustLineDetailEntity over the 1:n relation they have, using the relation between the fields:
        /// FNHobBillingInput.HbiId - FNHOBBatchCustLineDetail.HbiId
        /// </summary>
        public virtual IEntityRelation FNHOBBatchCustLineDetailEntityUsingHbiId
        {
            get
            {
                // The plural name is the collection navigator on the billing input. The true here
                // and the swapped inheritance flags below mark this entity as the PK side.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBBatchCustLineDetails", true);
                // The field order stays PK first, FK second. It is the same pair as the
                // many-to-one in FNHOBBatchCustLineDetailRelations, seen from the other end.
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.HbiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustLineDetailFields.HbiId);
                // In a one-to-many relation the billing input is the PK side, so it gets true. The
                // child gets false, which is the reverse of the flags on the many-to-one
                // properties below.
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", true );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustLineDetailEntity", false );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity FNHobBillingInputEntity and the entity FNHobBillingInputAuxEntity over the 1:n relation they have, using the relation between the fields:
        /// FNHobBillingInput.HbiId - FNHobBillingInputAux.HbiId
        /// </summary>
        public virtual IEntityRelation FNHobBillingInputAuxEntityUsingHbiId
        {
            get
            {
                // The aux rows hang off the billing input through HbiId. The collection name uses
                // the "Auxes" plural form.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHobBillingInputAuxes", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.HbiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputAuxFields.HbiId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", true );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputAuxEntity", false );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity FNHobBillingInputEntity and the entity FNHobBillInputInvDetMappingEntity over the 1:n relation they have, using the relation between the fields:
        /// FNHobBillingInput.HbiId - FNHobBillInputInvDetMapping.HbiId
        /// </summary>
        public virtual IEntityRelation FNHobBillInputInvDetMappingEntityUsingHbiId
        {
            get
            {
                // The invoice-detail mapping rows are reached through HbiId. Their many-to-one
                // counterpart is in FNHobBillInputInvDetMappingRelations.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHobBillInputInvDetMappings", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.HbiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillInputInvDetMappingFields.HbiId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", true );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillInputInvDetMappingEntity", false );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewServiceTypeEntity and the entity FNHobBillingInputEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewServiceType.FcsId - FNHobBillingInput.FcsId
        /// </summary>
        public virtual IEntityRelation CrewServiceTypeEntityUsingFcsId
        {
            get
            {
                // From here on the billing input is the FK side, and each property reads one of
                // its own columns against the referenced entity's key.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceType", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceTypeFields.FcsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.FcsId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceTypeEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", true );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewHobreportVesCrewSummaryEntity and the entity FNHobBillingInputEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewHobreportVesCrewSummary.HvsId - FNHobBillingInput.HvsId
        /// </summary>
        public virtual IEntityRelation CrewHobreportVesCrewSummaryEntityUsingHvsId
        {
            get
            {
                // The billing input's HvsId is matched against the crew summary row it was drawn
                // from.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewHobreportVesCrewSummary", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewHobreportVesCrewSummaryFields.HvsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.HvsId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHobreportVesCrewSummaryEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", true );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewRankEntity and the entity FNHobBillingInputEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewRank.RnkId - FNHobBillingInput.RnkId
        /// </summary>
        public virtual IEntityRelation CrewRankEntityUsingRnkId
        {
            get
            {
                // The rank is linked through RnkId.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.RnkId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", true );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewRankCategoryEntity and the entity FNHobBillingInputEntity over the m:1 relation they have, using the relation between the fields:
        /// CrewRankCategory.CcaId - FNHobBillingInput.CcaId
        /// </summary>
        public virtual IEntityRelation CrewRankCategoryEntityUsingCcaId
        {
            get
            {
                // The rank category is linked through its own CcaId column, apart from RnkId.
                // Nothing here forces it to agree with the rank's category.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankCategory", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankCategoryFields.CcaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.CcaId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", true );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity NationalityEntity and the entity FNHobBillingInputEntity over the m:1 relation they have, using the relation between the fields:
        /// Nationality.NatId - FNHobBillingInput.NatId
        /// </summary>
        public virtual IEntityRelation NationalityEntityUsingNatId
        {
            get
            {
                // The nationality is linked through NatId.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Nationality", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.NationalityFields.NatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.NatId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", true );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity VesselEntity and the entity FNHobBillingInputEntity over the m:1 relation they have, using the relation between the fields:
        /// Vessel.VesId - FNHobBillingInput.VesId
        /// </summary>
        public virtual IEntityRelation VesselEntityUsingVesId
        {
            get
            {
                // The vessel is linked through VesId.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.VesId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", true );

				return relation;
            }
        }
        #endregion


        /// <summary>
        /// Gets a IEntityRelation object which represents the passed in subTypeEntityName relation for the FNHobBillingInputEntity
        /// </summary>
        /// <param name="subTypeEntityName">Name of the sub type entity for which the relationobject has to be fetched.</param>
        /// <returns></returns>
        public virtual IEntityRelation GetSubTypeRelation( string subTypeEntityName )
        {
            // no subtypes, do nothing
            return null;
        }


        /// <summary>
        /// Gets a IEntityRelation object which represents a relation to a super type
        /// </summary>
        /// <returns></returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // no super types, do nothing
            return null;
        }
    }

    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticFNHobBillingInputRelations
    {
        /// <summary>
        /// These statics mirror the nine properties one to one. A relation added to GetAllRelations
        /// needs a matching static here if it is to take part in syncing.
        /// </summary>
        internal static readonly IEntityRelation FNHOBBatchCustLineDetailEntityUsingHbiIdStatic = new FNHobBillingInputRelations().FNHOBBatchCustLineDetailEntityUsingHbiId;
        internal static readonly IEntityRelation FNHobBillingInputAuxEntityUsingHbiIdStatic = new FNHobBillingInputRelations().FNHobBillingInputAuxEntityUsingHbiId;
        internal static readonly IEntityRelation FNHobBillInputInvDetMappingEntityUsingHbiIdStatic = new FNHobBillingInputRelations().FNHobBillInputInvDetMappingEntityUsingHbiId;
        internal static readonly IEntityRelation CrewServiceTypeEntityUsingFcsIdStatic = new FNHobBillingInputRelations().CrewServiceTypeEntityUsingFcsId;
        internal static readonly IEntityRelation CrewHobreportVesCrewSummaryEntityUsingHvsIdStatic = new FNHobBillingInputRelations().CrewHobreportVesCrewSummaryEntityUsingHvsId;
        internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new FNHobBillingInputRelations().CrewRankEntityUsingRnkId;
        internal static readonly IEntityRelation CrewRankCategoryEntityUsingCcaIdStatic = new FNHobBillingInputRelations().CrewRankCategoryEntityUsingCcaId;
        internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic = new FNHobBillingInputRelations().NationalityEntityUsingNatId;
        internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new FNHobBillingInputRelations().VesselEntityUsingVesId;

        /// <summary>CTor</summary>
        static StaticFNHobBillingInputRelations()
        {
        }
    }
}
