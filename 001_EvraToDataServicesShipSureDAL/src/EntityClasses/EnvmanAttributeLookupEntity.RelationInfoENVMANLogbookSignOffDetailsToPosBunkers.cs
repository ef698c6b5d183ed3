using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>Entity class which represents the entity 'EnvmanAttributeLookup'.<br /><br /></summary>
    public partial class EnvmanAttributeLookupEntity : CommonEntityBase
    {
        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'ENVMANLogbookSignOffDetailEntity' on their logbook type.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoENVMANLogbookSignOffDetails() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENVMANLogbookSignOffDetailFields.EalIdLogbookType, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'ENVMANLogbookSignOffDetailEntity' on their annexure.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanlogbookSignOffDetailsAnnexure() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENVMANLogbookSignOffDetailFields.EalIdAnnexure, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'ENVMANLogbookSignOffDetailEntity' on their status.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanlogbookSignOffDetailsStatus() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENVMANLogbookSignOffDetailFields.EalIdStatus, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'ENVMANLogbookSignOffStatusDetailEntity' on their annexure.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanlogbookSignOffStatusDetailsAnnexure() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENVMANLogbookSignOffStatusDetailFields.EalIdAnnexure, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'ENVMANLogbookSignOffStatusDetailEntity' on their logbook type.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanlogbookSignOffStatusDetailsLogbookType() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENVMANLogbookSignOffStatusDetailFields.EalIdLogbookType, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'ENVMANLogbookSignOffStatusDetailEntity' on their status.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanlogbookSignOffStatusDetailsStatus() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENVMANLogbookSignOffStatusDetailFields.EalIdStatus, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'EnvmanOilheaderEntity' on their status.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilheaders() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilheaderFields.EalIdStatus, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'EnvmanOilitmEntity' on their option type.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilitms() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilitmFields.EalIdOptionType, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'EnvmanOzonrecordEntity' on their status.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanOzonrecords() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOzonrecordFields.EalIdStatus, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'EnvmanOzonrecordEntity' on their activity.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanOzonrecords_() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOzonrecordFields.EalIdActivity, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'EnvmanOzonrecordEntity' on their category.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanOzonrecords__() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOzonrecordFields.EalIdCategory, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'EnvmanRectypeEntity' on their parent group.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanRectypes() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanRectypeFields.EalIdGroupParent, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'EnvmanRectypeEntity' on their annexure.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanRectypesAnnexure() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanRectypeFields.EalIdAnnexure, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'EnvmanSewagerecordEntity' on their status.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanSewagerecords() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanSewagerecordFields.EalIdStatus, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'EnvmanSewagerecordEntity' on their sewage type.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanSewagerecords_() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanSewagerecordFields.EalIdSewageType, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'EnvmanSewagerecordEntity' on their special area.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoEnvmanSewagerecords__() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanSewagerecordFields.EalIdSpecialArea, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'SeaRuleRegionEntity' on their color.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoSeaRuleRegions() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaRuleRegionFields.EalIdColor, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'SeaRuleRegionEntity' on their type.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoSeaRuleRegions_() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaRuleRegionFields.EalIdType, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'SeaRuleRegionWasteDischargeDistanceEntity' on their grant type.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoSeaRuleRegionWasteDischargeDistances() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaRuleRegionWasteDischargeDistanceFields.EalIdGrantType, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'SeaRuleRegionWasteDischargeMappingEntity' on their grant type.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoSeaRuleRegionWasteDischargeMappings() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaRuleRegionWasteDischargeMappingFields.EalIdGrantType, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'SeaWasteCategoryRegionEntity' on their color.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoSeaWasteCategoryRegions() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaWasteCategoryRegionFields.EalIdColor, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'SeaWasteDischargeTypeEntity' on their group.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoSeaWasteDischargeTypes() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaWasteDischargeTypeFields.EalIdGroup, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates a new IRelationPredicateBucket which filters the related entities of type 'PosBunkerEntity' on their status.</summary>
        /// <returns>Filled IRelationPredicateBucket</returns>
        public virtual IRelationPredicateBucket GetRelationInfoPosBunkers() { var bucket = new RelationPredicateBucket(); bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosBunkerFields.EalIdStatus, null, ComparisonOperator.Equal, this.EalId)); return bucket; }

        /// <summary>Creates the entity factory for this entity type.</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            // The factory is fetched from the shared cache by its type rather than constructed
            // here, so every instance of this entity uses the same factory object. The type passed
            // in must stay the factory for this entity, because the framework uses it to create
            // new instances of the entity.
            return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory));
        }

        /// <summary>Adds the member collections which are the target of a prefetch path of the active prefetch path to the passed in collections queue</summary>
        /// <param name="collectionsQueue">The queue to add the collections to</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // The base class queues its own collections first, so these follow them. A Queue hands
            // items back in the order they were added, so each collection's position depends on
            // everything queued before it. Changing this call's position shifts every entry below.
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // The order of these Enqueue calls is part of the contract: whatever reads the queue
            // back must take collections in this same sequence. Adding, removing or reordering a
            // line here must be matched on the reading side, or collections are handed to the
            // wrong members.
            collectionsQueue.Enqueue(this._renteViaAuditLogs);
            collectionsQueue.Enqueue(this._renteviaDetails);
            // The single-underscore field is a second relation to the same target type as the
            // field above, reached through a different foreign key. Both are kept so that either
            // relation can be prefetched on its own.
            collectionsQueue.Enqueue(this._renteviaDetails_);
            collectionsQueue.Enqueue(this._renteviaEquipmentDetails);
            collectionsQueue.Enqueue(this._renteviaLatLongDetails);
            collectionsQueue.Enqueue(this._renteviaTankDetails);
            collectionsQueue.Enqueue(this._envmanAdditionalDetailLibraries);
            collectionsQueue.Enqueue(this._envmanAdvnotificationheaders);
            collectionsQueue.Enqueue(this._envmanGarbageDescriptions);
            collectionsQueue.Enqueue(this._envmanGarbrecords);
            collectionsQueue.Enqueue(this._envmanInadportheaders);
            collectionsQueue.Enqueue(this._envmanInternalWasteDischarges);
            collectionsQueue.Enqueue(this._envmanInternalWasteDischargesMethodApplied);
            collectionsQueue.Enqueue(this._envmanInternalWasteDischargesSourceType);
            collectionsQueue.Enqueue(this._envmanInternalWasteDischargesToTankType);
            collectionsQueue.Enqueue(this._envmanlogbookDistanceRules);
            // The numeric suffix marks a second distance-rule relation that is distinct from the
            // field above, not a copy of it. Each needs its own slot in the queue.
            collectionsQueue.Enqueue(this._envmanlogbookDistanceRules1);
            // The six sign-off collections cover two entity types. Each type is referenced from
            // three columns: logbook type, annexure and status. Each type therefore needs three
            // separate queue slots, even though a single lookup row usually matches only one of
            // those roles.
            collectionsQueue.Enqueue(this._eNVMANLogbookSignOffDetails);
            collectionsQueue.Enqueue(this._envmanlogbookSignOffDetailsAnnexure);
            collectionsQueue.Enqueue(this._envmanlogbookSignOffDetailsStatus);
            collectionsQueue.Enqueue(this._envmanlogbookSignOffStatusDetailsAnnexure);
            collectionsQueue.Enqueue(this._envmanlogbookSignOffStatusDetailsLogbookType);
            collectionsQueue.Enqueue(this._envmanlogbookSignOffStatusDetailsStatus);
            // From here down, each queued collection has a GetRelationInfo method above that
            // filters the related rows on one EalId foreign-key column. That filter compares the
            // column for equality with this entity's EalId. A prefetched collection and its filter
            // method should always name the same column.
            collectionsQueue.Enqueue(this._envmanOilheaders);
            collectionsQueue.Enqueue(this._envmanOilitms);
            // The three ozone record collections target the same entity type through different
            // foreign keys. The unsuffixed one is filled from the status column, the
            // single-underscore one from the activity column, and the double-underscore one from
            // the category column. These are the same pairings used by
            // GetRelationInfoEnvmanOzonrecords, GetRelationInfoEnvmanOzonrecords_ and
            // GetRelationInfoEnvmanOzonrecords__.
            collectionsQueue.Enqueue(this._envmanOzonrecords);
            collectionsQueue.Enqueue(this._envmanOzonrecords_);
            collectionsQueue.Enqueue(this._envmanOzonrecords__);
            // The two record type collections are keyed on different columns: parent group for the
            // unsuffixed one and annexure for the other. A lookup row used as both a group parent
            // and an annexure appears as the owner in both collections.
            collectionsQueue.Enqueue(this._envmanRectypes);
            collectionsQueue.Enqueue(this._envmanRectypesAnnexure);
            // The sewage record collections follow the same suffix scheme. The unsuffixed one is
            // keyed on status, the single-underscore one on sewage type, and the double-underscore
            // one on special area. Renaming a suffix without changing the matching filter method
            // would pair a collection with the wrong column.
            collectionsQueue.Enqueue(this._envmanSewagerecords);
            collectionsQueue.Enqueue(this._envmanSewagerecords_);
            collectionsQueue.Enqueue(this._envmanSewagerecords__);
            // The sea rule region collections also share one target type. The unsuffixed one is
            // keyed on color and the single-underscore one on type.
            collectionsQueue.Enqueue(this._seaRuleRegions);
            collectionsQueue.Enqueue(this._seaRuleRegions_);
            collectionsQueue.Enqueue(this._seaRuleRegionWasteDischargeDistances);
            collectionsQueue.Enqueue(this._seaRuleRegionWasteDischargeMappings);
            collectionsQueue.Enqueue(this._seaWasteCategoryRegions);
            collectionsQueue.Enqueue(this._seaWasteDischargeTypes);
            // This must stay the last line of the method unless the reading side is changed in
            // step. Any collection added later should be appended here and mirrored there in the
            // same position.
            collectionsQueue.Enqueue(this._posBunkers);
        }
    }
}
