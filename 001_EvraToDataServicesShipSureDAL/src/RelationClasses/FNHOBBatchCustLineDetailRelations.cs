using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

using System.Collections.Generic;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>
    /// Implements the relations factory for the entity: FNHOBBatchCustLineDetail.
    /// </summary>
    public class FNHOBBatchCustLineDetailRelations
    {
        /// <summary>CTor</summary>
        public FNHOBBatchCustLineDetailRelations()
        {
        }
        
        /// <summary>Gets all relations of the FNHOBBatchCustLineDetailEntity as a list with IEntityRelation objects.</summary>
        /// <returns>List with IEntityRelation objects</returns>
        public virtual List<IEntityRelation>GetAllRelations()
        {
            // The list is rebuilt on each call, and each entry is a fresh relation object, so a
            // caller may alter what it gets back without touching later calls.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            toReturn.Add(this.FNAttributeLookupEntityUsingFnlBatchStatus);
            toReturn.Add(this.FNHOBBatchCustDetailEntityUsingBcdId);
            toReturn.Add(this.FNHobBillingInputEntityUsingHbiId);
            toReturn.Add(this.GeneralLedgerTransactionEntityUsingGltId);
            toReturn.Add(this.GeneralLedgerTransactionDetailRecoveryEntityUsingGlrId);
            toReturn.Add(this.InvoiceDetailRechargeEntityUsingIdrId);

            return toReturn;
        }

        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity FNAttributeLookupEntity and the entity FNHOBBatchCustLineDetailEntity over the m:1 relation they have, using the relation between the fields:
        /// FNAttributeLookup.FnlId - FNHOBBatchCustLineDetail.FnlBatchStatus
        /// </summary>
        public virtual IEntityRelation FNAttributeLookupEntityUsingFnlBatchStatus
        {
            get
            {
                // The name passed here is the navigator on the line-detail side that points at the
                // lookup row. The false marks this side as the one holding the foreign key, not
                // the primary key.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNAttributeLookup", false);
                // The PK field goes first and the FK field second, so swapping them would reverse
                // the join direction. Here the line's FnlBatchStatus column holds a FnlId from
                // FNAttributeLookup.
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNAttributeLookupFields.FnlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustLineDetailFields.FnlBatchStatus);
                // In a many-to-one relation the lookup entity is the PK side. The false and true
                // flags on these two lines must match the side each entity plays, which is the
                // mirror of the 1:n form.
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustLineDetailEntity", true );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity FNHOBBatchCustDetailEntity and the entity FNHOBBatchCustLineDetailEntity over the m:1 relation they have, using the relation between the fields:
        /// FNHOBBatchCustDetail.BcdId - FNHOBBatchCustLineDetail.BcdId
        /// </summary>
        public virtual IEntityRelation FNHOBBatchCustDetailEntityUsingBcdId
        {
            get
            {
                // This ties each line to its parent batch customer detail row through BcdId. It is
                // the only relation here whose PK and FK fields share the name of the batch detail
                // key.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNHOBBatchCustDetail", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustDetailFields.BcdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustLineDetailFields.BcdId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustDetailEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustLineDetailEntity", true );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity FNHobBillingInputEntity and the entity FNHOBBatchCustLineDetailEntity over the m:1 relation they have, using the relation between the fields:
        /// FNHobBillingInput.HbiId - FNHOBBatchCustLineDetail.HbiId
        /// </summary>
        public virtual IEntityRelation FNHobBillingInputEntityUsingHbiId
        {
            get
            {
                // This is the many-to-one half of the pair whose one-to-many half is
                // FNHobBillingInputRelations.FNHOBBatchCustLineDetailEntityUsingHbiId. Both must
                // join the same HbiId fields for sync to find related rows.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNHobBillingInput", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.HbiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustLineDetailFields.HbiId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustLineDetailEntity", true );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity GeneralLedgerTransactionEntity and the entity FNHOBBatchCustLineDetailEntity over the m:1 relation they have, using the relation between the fields:
        /// GeneralLedgerTransaction.GltId - FNHOBBatchCustLineDetail.GltId
        /// </summary>
        public virtual IEntityRelation GeneralLedgerTransactionEntityUsingGltId
        {
            get
            {
                // The line's GltId is compared to GeneralLedgerTransaction.GltId. A line with a
                // null GltId matches no row through this relation.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GeneralLedgerTransaction", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerTransactionFields.GltId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustLineDetailFields.GltId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustLineDetailEntity", true );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity GeneralLedgerTransactionDetailRecoveryEntity and the entity FNHOBBatchCustLineDetailEntity over the m:1 relation they have, using the relation between the fields:
        /// GeneralLedgerTransactionDetailRecovery.GlrId - FNHOBBatchCustLineDetail.GlrId
        /// </summary>
        public virtual IEntityRelation GeneralLedgerTransactionDetailRecoveryEntityUsingGlrId
        {
            get
            {
                // This joins on GlrId to the recovery detail of a ledger transaction. It is
                // separate from the GltId relation above, so a line can reference both.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GeneralLedgerTransactionDetailRecovery", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerTransactionDetailRecoveryFields.GlrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustLineDetailFields.GlrId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionDetailRecoveryEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustLineDetailEntity", true );

				return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity InvoiceDetailRechargeEntity and the entity FNHOBBatchCustLineDetailEntity over the m:1 relation they have, using the relation between the fields:
        /// InvoiceDetailRecharge.IdrId - FNHOBBatchCustLineDetail.IdrId
        /// </summary>
        public virtual IEntityRelation InvoiceDetailRechargeEntityUsingIdrId
        {
            get
            {
                // This joins on IdrId to the recharge invoice detail row.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceDetailRecharge", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailRechargeFields.IdrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustLineDetailFields.IdrId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailRechargeEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustLineDetailEntity", true );

				return relation;
            }
        }
        #endregion


        /// <summary>
        /// Gets a IEntityRelation object which represents the passed in subTypeEntityName relation for the FNHOBBatchCustLineDetailEntity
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
    internal static class StaticFNHOBBatchCustLineDetailRelations
    {
        /// <summary>
        /// Each static field takes one relation from a throwaway factory instance when the type is
        /// first touched. The ORM reuses that same object for syncing, unlike the properties, which
        /// build a new one per read.
        /// </summary>
        internal static readonly IEntityRelation FNAttributeLookupEntityUsingFnlBatchStatusStatic = new FNHOBBatchCustLineDetailRelations().FNAttributeLookupEntityUsingFnlBatchStatus;
        internal static readonly IEntityRelation FNHOBBatchCustDetailEntityUsingBcdIdStatic = new FNHOBBatchCustLineDetailRelations().FNHOBBatchCustDetailEntityUsingBcdId;
        internal static readonly IEntityRelation FNHobBillingInputEntityUsingHbiIdStatic = new FNHOBBatchCustLineDetailRelations().FNHobBillingInputEntityUsingHbiId;
        internal static readonly IEntityRelation GeneralLedgerTransactionEntityUsingGltIdStatic = new FNHOBBatchCustLineDetailRelations().GeneralLedgerTransactionEntityUsingGltId;
        internal static readonly IEntityRelation GeneralLedgerTransactionDetailRecoveryEntityUsingGlrIdStatic = new FNHOBBatchCustLineDetailRelations().GeneralLedgerTransactionDetailRecoveryEntityUsingGlrId;
        internal static readonly IEntityRelation InvoiceDetailRechargeEntityUsingIdrIdStatic = new FNHOBBatchCustLineDetailRelations().InvoiceDetailRechargeEntityUsingIdrId;

        /// <summary>CTor</summary>
        static StaticFNHOBBatchCustLineDetailRelations()
        {
        }
    }
}
