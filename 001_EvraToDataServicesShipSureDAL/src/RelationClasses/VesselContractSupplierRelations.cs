namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    
    /// <summary>Implements the relations factory for the entity: VesselContractSupplier.</summary>
    public class VesselContractSupplierRelations {
        /// <summary>Default constructor</summary>
        public VesselContractSupplierRelations() {
        }

        /// <summary>Returns all relation objects of this instance. Used by DataAccessAdapter for deletion cascades.</summary> 
        /// <returns>Collection with IEntityRelation objects.</returns> 
        /// <remarks>It's preferable to use the GetRelationInfo() to obtain relation info to perform deletes, as that method does not have to construct all relations.</remarks>
        public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations() {
            // A new list is built on each call and filled from the relation properties, so each
            // call also builds new relation objects and never hands out the cached static ones.
            // Callers may change the list freely. A relation property added to the class but not
            // listed here is left out of deletion cascades.
            System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
            // The two 1:n relations come first, followed by the relations where this entity holds
            // the foreign key.
            toReturn.Add(this.VesContractPOValueEntityUsingVcsId);
            toReturn.Add(this.VesContractSuppliersExtraInfoEntityUsingVcsId);
            toReturn.Add(this.ContractSupplierTypeEntityUsingCstId);
            toReturn.Add(this.AccountMasterEntityUsingAccId);
            toReturn.Add(this.CompanyEntityUsingVcsCmpId);
            toReturn.Add(this.CurrencyEntityUsingCurId);
            return toReturn;
        }

        /// <summary>Returns a new IEntityRelation object, between VesselContractSupplierEntity and VesContractPOValueEntity over the 1:n relation they have, using the relation between the fields: VesContractSupplier.VcsId - VesContractPOValue.VcsId</summary>
        public virtual IEntityRelation VesContractPOValueEntityUsingVcsId {
            get {
                // The flag is true only on the 1:n relations in this class, where this entity is
                // the primary key side. On the m:1 and 1:1 relations it is false because this
                // entity holds the foreign key.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesContractPOValues", true);
                // In AddEntityFieldPair the primary key field always comes first. Here that is the
                // supplier's VcsId, because the supplier is the parent in this 1:n relation.
                relation.AddEntityFieldPair(VesselContractSupplierFields.VcsId, VesContractPOValueFields.VcsId);
                // The boolean passed to GetInheritanceInfo is true for this entity on both sides
                // and false for the related entity. It stays true when
                // VesselContractSupplierEntity sits on the foreign key side, as it does from the
                // 1:1 relation onward.
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselContractSupplierEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesContractPOValueEntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between VesselContractSupplierEntity and VesContractSuppliersExtraInfoEntity over the 1:n relation they have, using the relation between the fields: VesContractSupplier.VcsId - VesContractSuppliersExtraInfo.VcsId</summary>
        public virtual IEntityRelation VesContractSuppliersExtraInfoEntityUsingVcsId {
            get {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesContractSuppliersExtraInfos", true);
                relation.AddEntityFieldPair(VesselContractSupplierFields.VcsId, VesContractSuppliersExtraInfoFields.VcsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselContractSupplierEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesContractSuppliersExtraInfoEntity", false);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between VesselContractSupplierEntity and ContractSupplierTypeEntity over the 1:1 relation they have, using the relation between the fields: VesContractSupplier.CstId - ContractSupplierType.CstId</summary>
        public virtual IEntityRelation ContractSupplierTypeEntityUsingCstId {
            get {
                // Although this is declared 1:1, the foreign key is still
                // VesContractSupplier.CstId. That is why ContractSupplierType is the primary key
                // side and its field is listed first.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ContractSupplierType", false);
                relation.AddEntityFieldPair(ContractSupplierTypeFields.CstId, VesselContractSupplierFields.CstId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ContractSupplierTypeEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselContractSupplierEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between VesselContractSupplierEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields: VesContractSupplier.AccId - AccountMaster.AccId</summary>
        public virtual IEntityRelation AccountMasterEntityUsingAccId {
            get {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
                relation.AddEntityFieldPair(AccountMasterFields.AccId, VesselContractSupplierFields.AccId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselContractSupplierEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between VesselContractSupplierEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: VesContractSupplier.VcsCmpId - Company.CmpId</summary>
        public virtual IEntityRelation CompanyEntityUsingVcsCmpId {
            get {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
                // The field names differ on the two sides. The supplier's VcsCmpId matches
                // Company.CmpId, so the pair cannot be derived from the names alone.
                relation.AddEntityFieldPair(CompanyFields.CmpId, VesselContractSupplierFields.VcsCmpId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselContractSupplierEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between VesselContractSupplierEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: VesContractSupplier.CurId - Currency.CurId</summary>
        public virtual IEntityRelation CurrencyEntityUsingCurId {
            get {
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
                relation.AddEntityFieldPair(CurrencyFields.CurId, VesselContractSupplierFields.CurId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselContractSupplierEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object which targets to the subtype with the name specified in the parameter.</summary>
        /// <param name="subTypeEntityName">Name of the subtype entity name.</param> 
        /// <returns>Relation to the subtype specified, null if not found.</returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) {
            // This entity has no subtypes here, so this returns null for every name, including
            // null and the empty string.
            return null;
        }
        
        /// <summary>Returns a new IEntityRelation object which targets to the super type in this inheriting structure. If this instance is in itself a subtype, it will return the IEntityRelation to its supertype.</summary> 
        /// <returns>Relation to the super type, null if this instance is a supertype itself.</returns>
        public virtual IEntityRelation GetSuperTypeRelation() {
            // Always null, because this entity is not a subtype of anything.
            return null;
        }
        
    }
    
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticVesselContractSupplierRelations {
        /// <summary>
        /// Each static field is built once from a fresh factory instance and then reused in every
        /// sync. Callers must treat it as read-only, since any change would be seen by every other
        /// user.
        /// </summary>
        internal static readonly IEntityRelation VesContractPOValueEntityUsingVcsIdStatic = new VesselContractSupplierRelations().VesContractPOValueEntityUsingVcsId;
        internal static readonly IEntityRelation VesContractSuppliersExtraInfoEntityUsingVcsIdStatic = new VesselContractSupplierRelations().VesContractSuppliersExtraInfoEntityUsingVcsId;
        internal static readonly IEntityRelation ContractSupplierTypeEntityUsingCstIdStatic = new VesselContractSupplierRelations().ContractSupplierTypeEntityUsingCstId;
        internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new VesselContractSupplierRelations().AccountMasterEntityUsingAccId;
        internal static readonly IEntityRelation CompanyEntityUsingVcsCmpIdStatic = new VesselContractSupplierRelations().CompanyEntityUsingVcsCmpId;
        internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new VesselContractSupplierRelations().CurrencyEntityUsingCurId;
    }
}
