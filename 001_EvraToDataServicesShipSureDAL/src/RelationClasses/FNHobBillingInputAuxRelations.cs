using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

using System.Collections.Generic;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>
    /// Implements the relations factory for the entity: FNHobBillingInputAux.
    /// </summary>
    public class FNHobBillingInputAuxRelations
    {
        /// <summary>CTor</summary>
        public FNHobBillingInputAuxRelations()
        {
        }
        
        /// <summary>Gets all relations of the FNHobBillingInputAuxEntity as a list with IEntityRelation objects.</summary>
        /// <returns>List with IEntityRelation objects</returns>
        public virtual List<IEntityRelation>GetAllRelations()
        {
            // There is one relation only: each aux row points to exactly one billing input through
            // HbiId.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            toReturn.Add(this.FNHobBillingInputEntityUsingHbiId);

            return toReturn;
        }

        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, for the relation between the entity FNHobBillingInputEntity and the entity FNHobBillingInputAuxEntity over the m:1 relation they have, using the relation between the fields:
        /// FNHobBillingInput.HbiId - FNHobBillingInputAux.HbiId
        /// </summary>
        public virtual IEntityRelation FNHobBillingInputEntityUsingHbiId
        {
            get
            {
                // This is the FK side of the one-to-many that
                // FNHobBillingInputRelations.FNHobBillingInputAuxEntityUsingHbiId declares from
                // the billing input. The field pair must stay identical to that one.
                IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNHobBillingInput", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.HbiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputAuxFields.HbiId);
                // The billing input is the PK side here, so it gets false. The aux entity holds
                // the FK, so it gets true.
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", false );
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputAuxEntity", true );

				return relation;
            }
        }
        #endregion


        /// <summary>
        /// Gets a IEntityRelation object which represents the passed in subTypeEntityName relation for the FNHobBillingInputAuxEntity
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
    internal static class StaticFNHobBillingInputAuxRelations
    {
        /// <summary>
        /// This is created once when the static class is first used, and shared by every sync that
        /// touches this relation.
        /// </summary>
        internal static readonly IEntityRelation FNHobBillingInputEntityUsingHbiIdStatic = new FNHobBillingInputAuxRelations().FNHobBillingInputEntityUsingHbiId;

        /// <summary>CTor</summary>
        static StaticFNHobBillingInputAuxRelations()
        {
        }
    }
}
