namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using SD.LLBLGen.Pro.ORMSupportClasses;

    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


    /// <summary>
    ///     Entity class which represents the entity 'PrlPeriodExtraCrewInput'.<br />
    ///     <br />
    /// </summary>
    public partial class PrlPeriodExtraCrewInputEntity
    {
        #region Custom Attributes

        #endregion

        #region Included Code

        #endregion

        #region Custom Entity code

        #region Class Property Declarations

        /// <summary>
        ///     Gets the custom properties for this entity type, represented by the fully qualified domain name of the
        ///     Type instance for this entity.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

        /// <summary>
        ///     Gets the custom properties for the fields of this entity type. The Dictionary returned contains per
        ///     fieldname (key) another dictionary (value) with name-value pairs, containing the custom properties for that
        ///     field.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;

        #endregion

        #region Sensitive String Properties

        #endregion //Sensitive String Properties

        #region Sensitive Numeric Properties

        #endregion //Sensitive Numeric Properties

        #region Sensitive Date Time Properties

        #endregion //Sensitive Date Time Properties

        #region FK and PK Properties

        /// <summary>
        ///     The PecId property of the Entity PrlPeriodExtraCrewInput<br />
        ///     <br />
        /// </summary>
        public virtual string PecId
        {
            // Reads the transaction header FK; changing it through the setter makes the base call
            // PerformDesyncSetupFKFieldChange, which detaches any loaded
            // PrlPeriodExtraCrewTranHeader that no longer matches.
            get => (string)GetValue((int)PrlPeriodExtraCrewInputFieldIndex.PecId, true);
            set => SetValue((int)PrlPeriodExtraCrewInputFieldIndex.PecId, value);
        }

        /// <summary>
        ///     The PsnId property of the Entity PrlPeriodExtraCrewInput<br />
        ///     <br />
        /// </summary>
        public virtual string PsnId
        {
            // Reads the pay-scale item FK; a change detaches the loaded CrewPayScaleItemName the
            // same way, so navigator and FK value do not disagree.
            get => (string)GetValue((int)PrlPeriodExtraCrewInputFieldIndex.PsnId, true);
            set => SetValue((int)PrlPeriodExtraCrewInputFieldIndex.PsnId, value);
        }

        /// <summary>
        ///     The PpeId property of the Entity PrlPeriodExtraCrewInput<br />
        ///     <br />
        /// </summary>
        public virtual string PpeId
        {
            // Primary key. It is left null on new entities so OnBeforeEntitySave can generate it;
            // a value set here is kept as it stands.
            get => (string)GetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeId, true);
            set => SetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeId, value);
        }

        #endregion //FK and PK Properties

        #region Normal Properties

        /// <summary>
        ///     The PpeEstContractualEarningValue property of the Entity PrlPeriodExtraCrewInput<br />
        ///     <br />
        /// </summary>
        public virtual decimal? PpeEstContractualEarningValue
        {
            // Nullable on purpose: the getter passes false, so an unset value reads as null
            // instead of a default zero.
            get => (decimal?)GetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeEstContractualEarningValue, false);
            set => SetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeEstContractualEarningValue, value);
        }

        /// <summary>
        ///     The PpeValue property of the Entity PrlPeriodExtraCrewInput<br />
        ///     <br />
        /// </summary>
        public virtual decimal? PpeValue
        {
            // Nullable like PpeEstContractualEarningValue; callers must handle null separately
            // from zero.
            get => (decimal?)GetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeValue, false);
            set => SetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeValue, value);
        }

        /// <summary>
        ///     The Rowguid property of the Entity PrlPeriodExtraCrewInput<br />
        ///     <br />
        /// </summary>
        public virtual Guid Rowguid
        {
            // Non-nullable cast: reading this while the field holds no value relies on the base
            // returning a default, because a null cast to Guid would throw.
            get => (Guid)GetValue((int)PrlPeriodExtraCrewInputFieldIndex.Rowguid, true);
            set => SetValue((int)PrlPeriodExtraCrewInputFieldIndex.Rowguid, value);
        }

        /// <summary>
        ///     The PpeCreatedOn property of the Entity PrlPeriodExtraCrewInput<br />
        ///     <br />
        /// </summary>
        public virtual DateTime PpeCreatedOn
        {
            // Filled by SetAuditFields only while the entity is new; later saves leave the
            // creation time as it is.
            get => (DateTime)GetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeCreatedOn, true);
            set => SetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeCreatedOn, value);
        }

        /// <summary>
        ///     The PpeUpdatedOn property of the Entity PrlPeriodExtraCrewInput<br />
        ///     <br />
        /// </summary>
        public virtual DateTime PpeUpdatedOn
        {
            // Refreshed by SetAuditFields on every save unless ByPassAutoAuditing is true.
            get => (DateTime)GetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeUpdatedOn, true);
            set => SetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeUpdatedOn, value);
        }

        /// <summary>
        ///     The PpeCreatedBy property of the Entity PrlPeriodExtraCrewInput<br />
        ///     <br />
        /// </summary>
        public virtual string PpeCreatedBy
        {
            // Written on the first save only, and only when the current user has a non-null
            // UserId; otherwise it keeps whatever was set before.
            get => (string)GetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeCreatedBy, true);
            set => SetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeCreatedBy, value);
        }

        /// <summary>
        ///     The PpeUpdatedBy property of the Entity PrlPeriodExtraCrewInput<br />
        ///     <br />
        /// </summary>
        public virtual string PpeUpdatedBy
        {
            // Overwritten on each audited save when the current user has a UserId, so a value set
            // by hand is lost unless auditing is bypassed.
            get => (string)GetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeUpdatedBy, true);
            set => SetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeUpdatedBy, value);
        }

        /// <summary>
        ///     The PpeCancelled property of the Entity PrlPeriodExtraCrewInput<br />
        ///     <br />
        /// </summary>
        public virtual bool PpeCancelled
        {
            get => (bool)GetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeCancelled, true);
            set => SetValue((int)PrlPeriodExtraCrewInputFieldIndex.PpeCancelled, value);
        }

        #endregion //Normal Properties

        #region Navigator Properties

        /// <summary>
        ///     Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If
        ///     no related entity was set, null will be returned. If you want to obtain the related entity and an exception should
        ///     be thrown when the entity isn't there, use the GetSingleCrewPayScaleItemName() function.<br />
        ///     <br />
        /// </summary>
        [Browsable(false)]
        public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
        {
            get => _crewPayScaleItemName;
            set
            {
                // During deserialization the reverse side may not be built yet, so only the local
                // sync is set up and the other entity is not signalled.
                if (IsDeserializing)
                {
                    SetupSyncCrewPayScaleItemName(value);
                }
                else
                {
                    // Outside deserialization, the base call also updates the header's
                    // "PrlPeriodExtraCrewInputs" collection and the PsnId FK.
                    SetSingleRelatedEntityNavigator(value, "PrlPeriodExtraCrewInputs", "CrewPayScaleItemName", _crewPayScaleItemName, true);
                }
            }
        }

        /// <summary>
        ///     Gets / sets related entity of type 'PrlPeriodExtraCrewTranHeaderEntity' which has to be set using a fetch action
        ///     earlier. If no related entity was set, null will be returned. If you want to obtain the related entity and an
        ///     exception should be thrown when the entity isn't there, use the GetSinglePrlPeriodExtraCrewTranHeader() function.<br />
        ///     <br />
        /// </summary>
        [Browsable(false)]
        public virtual PrlPeriodExtraCrewTranHeaderEntity PrlPeriodExtraCrewTranHeader
        {
            get => _prlPeriodExtraCrewTranHeader;
            set
            {
                // Same split as CrewPayScaleItemName: deserialization only wires local sync.
                if (IsDeserializing)
                {
                    SetupSyncPrlPeriodExtraCrewTranHeader(value);
                }
                else
                {
                    // Keeps the header's "PrlPeriodExtraCrewInputs" collection and the PecId FK in
                    // step with this reference.
                    SetSingleRelatedEntityNavigator(value, "PrlPeriodExtraCrewInputs", "PrlPeriodExtraCrewTranHeader", _prlPeriodExtraCrewTranHeader,
                        true);
                }
            }
        }

        #endregion //Navigator Properties

        /// <summary>
        ///     Returns a new IRelationPredicateBucket object which contains information on the relationship of this entity
        ///     with the CrewPayScaleItemName entity
        /// </summary>
        public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Matches on the current PsnId; a null PsnId gives an equality predicate against null,
            // so build this only after the FK is set.
            bucket.PredicateExpression
                .Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, PsnId));
            return bucket;
        }

        /// <summary>
        ///     Returns a new IRelationPredicateBucket object which contains information on the relationship of this entity
        ///     with the PrlPeriodExtraCrewTranHeader entity
        /// </summary>
        public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodExtraCrewTranHeader()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Filters headers by this entity's current PecId, read when the method is called
            // rather than when the bucket is used.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodExtraCrewTranHeaderFields.PecId, null, ComparisonOperator.Equal,
                PecId));
            return bucket;
        }

        /// <summary>
        ///     Creates the factory responsible for fetching entity objects of type PrlPeriodExtraCrewInputEntity. Base class
        ///     EntityBase2 uses this factory object when it has to query the database for an entity object of type
        ///     PrlPeriodExtraCrewInputEntity.
        /// </summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodExtraCrewInputEntityFactory));
        }

        /// <summary>Adds the member collections queue which need to get sets of data from the persistent storage during a refetch of this Entity.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Gets from the member entity collections queue, a collection which needs to get a refetch during a refetch of this entity.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Determines whether this entity has populated member entity collections.</summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            return base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>
        ///     Creates the member entity collections queue which need to get sets of data from the persistent storage during
        ///     a fetch of this entity.
        /// </summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">Indicates for which member this needs to be a required fetch.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>
        ///     Obtains related entities or element collections, as specified in the input and stores it in the passed
        ///     objects container.
        /// </summary>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn =
                new Dictionary<string, object>();
            // Both keys are always added, even when the reference is null, so consumers see null
            // rather than a missing key.
            toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
            toReturn.Add("PrlPeriodExtraCrewTranHeader", _prlPeriodExtraCrewTranHeader);
            return toReturn;
        }

        #endregion
    }
}
