namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    using System.Collections.Generic;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

    /// <summary>Implements the relations factory for the entity: BudgetChartMasterChartMapping. </summary>
    public class BudgetChartMasterChartMappingRelations
    {
        /// <summary>CTor</summary>
        public BudgetChartMasterChartMappingRelations()
        {
        }

        /// <summary>Gets all relations of the BudgetChartMasterChartMappingEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // The list is built fresh on each call, so callers may modify it without affecting
            // other callers.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            // Each property getter builds a new relation object, so every call returns distinct
            // instances rather than shared ones.
            toReturn.Add(this.AccountMasterEntityUsingCtdAccid);
            toReturn.Add(this.ChartMasterHeaderEntityUsingCmhId);
            toReturn.Add(this.BudgetChartTemplateHdrEntityUsingBchId);
            return toReturn;
        }

        #region Class Property Declarations

        /// <summary>Returns a new IEntityRelation object, between BudgetChartMasterChartMappingEntity and AccountMasterEntity over the 1:1 relation they have, using the relation between the fields:
        /// AccountMaster.AccId - BudgetChartMasterChartMapping.CtdAccid
        /// </summary>
        public virtual IEntityRelation AccountMasterEntityUsingCtdAccid
        {
            get
            {
                // The third argument is false because this entity holds the foreign key CtdAccid.
                // The related AccountMaster sits on the primary key side and is reached under the
                // name "AccountMaster".
                IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "AccountMaster", false);
                // The primary key field comes first and the foreign key field second. Swapping
                // them would reverse which side the join treats as the key owner.
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartMasterChartMappingFields.CtdAccid);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
                // The boolean passed to GetInheritanceInfo follows the side this entity is on. It
                // is true here for the foreign key side and false above for the related primary
                // key entity. The same pattern is kept in every getter in this file.
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartMasterChartMappingEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between BudgetChartMasterChartMappingEntity and ChartMasterHeaderEntity over the 1:1 relation they have, using the relation between the fields:
        /// ChartMasterHeader.CmhId - BudgetChartMasterChartMapping.CmhId
        /// </summary>
        public virtual IEntityRelation ChartMasterHeaderEntityUsingCmhId
        {
            get
            {
                // This relation has the same shape as the AccountMaster one. Both tables use the
                // column name CmhId, so the field classes alone tell the two ends apart.
                IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "ChartMasterHeader", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartMasterHeaderFields.CmhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartMasterChartMappingFields.CmhId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartMasterHeaderEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartMasterChartMappingEntity", true);
                return relation;
            }
        }

        /// <summary>Returns a new IEntityRelation object, between BudgetChartMasterChartMappingEntity and BudgetChartTemplateHdrEntity over the 1:1 relation they have, using the relation between the fields:
        /// BudgetChartTemplateHdr.BchId - BudgetChartMasterChartMapping.BchId
        /// </summary>
        public virtual IEntityRelation BudgetChartTemplateHdrEntityUsingBchId
        {
            get
            {
                // The template header is also on the primary key side, so this entity keeps BchId
                // as its foreign key.
                IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "BudgetChartTemplateHdr", false);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateHdrFields.BchId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartMasterChartMappingFields.BchId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateHdrEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartMasterChartMappingEntity", true);
                return relation;
            }
        }
        #endregion

        #region Included code

        #endregion
        
        /// <summary>Gets the relation in this collection which represents a relation where subTypeEntityName is a subtype of the entity represented by the relation.</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity name.</param>
        /// <returns>
        /// null, the passed in subtype name is unknown.
        /// </returns>
        public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // No inheritance hierarchy is set up for this entity, so every subtype name gives
            // null, including an unknown or null one.
            return null;
        }

        /// <summary>Gets the relation in this collection for which an optional relation exists to a supertype of the entity on the other side of the relation.</summary>
        /// <returns>null, as there are no such relations for this entity.</returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // This always returns null; callers must allow for a missing supertype relation.
            return null;
        }
    }
    
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticBudgetChartMasterChartMappingRelations
    {
        /// <summary>
        /// These relations are built once, when the static class is first used, and are then
        /// shared. Code that uses them must not change them, because a change would be seen by
        /// every other user.
        /// </summary>
        internal static readonly IEntityRelation AccountMasterEntityUsingCtdAccidStatic = new BudgetChartMasterChartMappingRelations().AccountMasterEntityUsingCtdAccid;
        internal static readonly IEntityRelation ChartMasterHeaderEntityUsingCmhIdStatic = new BudgetChartMasterChartMappingRelations().ChartMasterHeaderEntityUsingCmhId;
        internal static readonly IEntityRelation BudgetChartTemplateHdrEntityUsingBchIdStatic = new BudgetChartMasterChartMappingRelations().BudgetChartTemplateHdrEntityUsingBchId;
    }
}
