namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    using System.Collections.Generic;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

    /// <summary>Implements the relations factory for the entity: BudgetChartTemplateCostSplitUp. </summary>
    public class BudgetChartTemplateCostSplitUpRelations
    {
        /// <summary>CTor</summary>
        public BudgetChartTemplateCostSplitUpRelations()
        {
        }

        /// <summary>Gets all relations of the BudgetChartTemplateCostSplitUpEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // The list starts with the sixteen one-to-many relations in which this entity owns
            // CtsId. The one-to-one link to the template detail comes last. Any new relation
            // property must be added here as well, or it will not appear among all relations.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
            // Most child tables use a field named CtsId, but this one and the training costs
            // relation join on the prefixed fields BgcCtsId and BtcCtsId instead.
            toReturn.Add(this.BudgetCrwGenericNodeCostEntityUsingBgcCtsId);
            toReturn.Add(this.BudgetCbaCostSplitUpMappingEntityUsingCtsId);
            toReturn.Add(this.BudgetChartTmplCostSplitUpInclusionEntityUsingCtsId);
            toReturn.Add(this.BudgetChartTmplCostSplitUpMappingEntityUsingCtsId);
            toReturn.Add(this.BudgetConsolidatedCrewCostEntityUsingCtsId);
            toReturn.Add(this.BudgetCrewCostEntityUsingCtsId);
            toReturn.Add(this.BudgetCrewOtherCrewCostEntityUsingCtsId);
            toReturn.Add(this.BudgetCrewTrainingCostsEntityUsingBtcCtsId);
            toReturn.Add(this.BudgetCrwAssumpFixedInvoicesCostEntityUsingCtsId);
            toReturn.Add(this.BudgetCrwAssumpTravelAirFareCostEntityUsingCtsId);
            toReturn.Add(this.BudgetCrwAssumpTravelPortAgencyCostEntityUsingCtsId);
            toReturn.Add(this.BudgetCrwAssumpWageScaleCostEntityUsingCtsId);
            toReturn.Add(this.BudgetCrwOtherCrewCostDetEntityUsingCtsId);
            toReturn.Add(this.BudgetTechnicalCostEntityUsingCtsId);
            toReturn.Add(this.BudgetTechnicalProjectedBudgetEntityUsingCtsId);
            toReturn.Add(this.BudgetVictualingCostEntityUsingCtsId);
            // This is the only relation in this class where the split-up is the foreign key side,
            // through its CtdId field.
            toReturn.Add(this.BudgetChartTemplateDetEntityUsingCtdId);
            return toReturn;
        }

        #region Class Property Declarations

        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetCrwGenericNodeCostEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetCrwGenericNodeCosts.BgcCtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetCrwGenericNodeCostEntityUsingBgcCtsId
        {
            get
            {
                // OneToMany with true as the third argument puts this entity on the primary key
                // side. Each BudgetCrwGenericNodeCost row points back through BgcCtsId, so one
                // split-up can have zero or more such rows.
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwGenericNodeCosts", true);
                // The split-up CtsId is listed first as the primary key. The child BgcCtsId is the
                // foreign key.
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwGenericNodeCostFields.BgcCtsId);
                // The flags are the reverse of those in the one-to-one relations. Here the
                // split-up is looked up with true on the primary key side and the child with false
                // on the foreign key side.
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwGenericNodeCostEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetCbaCostSplitUpMappingEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetCbaCostSplitUpMappings.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetCbaCostSplitUpMappingEntityUsingCtsId
        {
            get
            {
                // The mapped name here is "CbaCostSplitUpMappings", without the "Budget" prefix
                // that the entity name has. Any code that looks up this relation by name must use
                // this exact string.
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CbaCostSplitUpMappings", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCbaCostSplitUpMappingFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCbaCostSplitUpMappingEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetChartTmplCostSplitUpInclusionEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetChartTmplCostSplitUpInclusions.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetChartTmplCostSplitUpInclusionEntityUsingCtsId
        {
            get
            {
                // This is one of the many child tables keyed by CtsId. The string is the name
                // under which the child collection is reached from the split-up.
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetChartTmplCostSplitUpInclusions", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTmplCostSplitUpInclusionFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTmplCostSplitUpInclusionEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetChartTmplCostSplitUpMappingEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetChartTmplCostSplitUpMappings.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetChartTmplCostSplitUpMappingEntityUsingCtsId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetChartTmplCostSplitUpMappings", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTmplCostSplitUpMappingFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTmplCostSplitUpMappingEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetConsolidatedCrewCostEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetConsolidatedCrewCosts.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetConsolidatedCrewCostEntityUsingCtsId
        {
            get
            {
                // The consolidated crew costs point to the split-up through CtsId. A split-up with
                // no matching rows simply gives an empty collection.
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetConsolidatedCrewCosts", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetConsolidatedCrewCostFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetConsolidatedCrewCostEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetCrewCostEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetCrewCosts.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetCrewCostEntityUsingCtsId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrewCosts", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrewCostFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewCostEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetCrewOtherCrewCostEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetCrewOtherCrewCosts.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetCrewOtherCrewCostEntityUsingCtsId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrewOtherCrewCosts", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrewOtherCrewCostFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewOtherCrewCostEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetCrewTrainingCostsEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetCrewTrainingCosts.BtcCtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetCrewTrainingCostsEntityUsingBtcCtsId
        {
            get
            {
                // The child field here is BtcCtsId, not CtsId. Copying the field from a
                // neighbouring getter would join on the wrong column.
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrewTrainingCosts", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrewTrainingCostsFields.BtcCtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewTrainingCostsEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetCrwAssumpFixedInvoicesCostEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetCrwAssumpFixedInvoicesCosts.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetCrwAssumpFixedInvoicesCostEntityUsingCtsId
        {
            get
            {
                // The crew assumption cost relations from here to the wage scale one all join on
                // the child's CtsId field.
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpFixedInvoicesCosts", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpFixedInvoicesCostFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesCostEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetCrwAssumpTravelAirFareCostEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetCrwAssumpTravelAirFareCosts.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetCrwAssumpTravelAirFareCostEntityUsingCtsId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpTravelAirFareCosts", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpTravelAirFareCostFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelAirFareCostEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetCrwAssumpTravelPortAgencyCostEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetCrwAssumpTravelPortAgencyCosts.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetCrwAssumpTravelPortAgencyCostEntityUsingCtsId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpTravelPortAgencyCosts", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpTravelPortAgencyCostFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpTravelPortAgencyCostEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetCrwAssumpWageScaleCostEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetCrwAssumpWageScaleCosts.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetCrwAssumpWageScaleCostEntityUsingCtsId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpWageScaleCosts", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpWageScaleCostFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleCostEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetCrwOtherCrewCostDetEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetCrwOtherCrewCostDets.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetCrwOtherCrewCostDetEntityUsingCtsId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwOtherCrewCostDets", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwOtherCrewCostDetFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwOtherCrewCostDetEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetTechnicalCostEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetTechnicalCosts.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetTechnicalCostEntityUsingCtsId
        {
            get
            {
                // The technical costs and the projected budgets are two separate child tables, and
                // both are keyed by the same split-up CtsId.
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetTechnicalCosts", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetTechnicalCostFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalCostEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetTechnicalProjectedBudgetEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetTechnicalProjectedBudgets.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetTechnicalProjectedBudgetEntityUsingCtsId
        {
            get
            {
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetTechnicalProjectedBudgets", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetTechnicalProjectedBudgetFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalProjectedBudgetEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetVictualingCostEntity over the 1:n relation they have, using the relation between the fields:
        /// BudgetChartTemplateCostSplitUp.CtsId - BudgetVictualingCosts.CtsId (many to one)
        /// </summary>
        public virtual IEntityRelation BudgetVictualingCostEntityUsingCtsId
        {
            get
            {
                // The spelling "Victualing" matches the entity and field class names, and the
                // string must stay identical to them.
                IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetVictualingCosts", true);
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetVictualingCostFields.CtsId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVictualingCostEntity", false);
                return relation;
            }
        }
        
        /// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateCostSplitUpEntity and BudgetChartTemplateDetEntity over the 1:1 relation they have, using the relation between the fields:
        /// BudgetChartTemplateDet.CtdId - BudgetChartTemplateCostSplitUp.CtdId
        /// </summary>
        public virtual IEntityRelation BudgetChartTemplateDetEntityUsingCtdId
        {
            get
            {
                // False as the third argument makes the split-up the foreign key side. The
                // template detail owns CtdId, and this entity refers to it through its own CtdId
                // field.
                IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "BudgetChartTemplateDet", false);
                // Unlike every other getter in this class, the first field here belongs to the
                // related entity, because the detail holds the primary key.
                relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.CtdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateCostSplitUpFields.CtdId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", false);
                // The flags are reversed compared with the one-to-many getters above. The split-up
                // gets true here because it is on the foreign key side.
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", true);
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
            // No subtype relations exist for this entity, so this always returns null whatever
            // name is passed in.
            return null;
        }

        /// <summary>Gets the relation in this collection for which an optional relation exists to a supertype of the entity on the other side of the relation.</summary>
        /// <returns>null, as there are no such relations for this entity.</returns>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            // This entity has no supertype relations, so the result is always null.
            return null;
        }
    }
}
