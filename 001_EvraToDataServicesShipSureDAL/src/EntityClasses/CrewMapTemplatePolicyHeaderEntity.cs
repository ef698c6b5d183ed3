namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    /// <summary>Entity class which represents the entity 'CrewMapTemplatePolicyHeader'.<br/><br/></summary>
    [Serializable]
    public class CrewMapTemplatePolicyHeaderEntity : CommonEntityBase
    {
        private CrewPolicyHeaderEntity _crewPolicyHeader;
        private CrewPolicyTemplateEntity _crewPolicyTemplate;
        static CrewMapTemplatePolicyHeaderEntity()
        {
            SetupCustomPropertyHashtables();
        }

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewMapTemplatePolicyHeaderEntity"/> class.
        /// </summary>
        public CrewMapTemplatePolicyHeaderEntity() : base("CrewMapTemplatePolicyHeaderEntity")
        {
            this.InitClassEmpty(null, null);
        }

        /// <summary> Initializes a new instance of the <see cref="CrewMapTemplatePolicyHeaderEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public CrewMapTemplatePolicyHeaderEntity(IEntityFields2 fields) : base("CrewMapTemplatePolicyHeaderEntity")
        {
            this.InitClassEmpty(null, fields);
        }

        /// <summary> Initializes a new instance of the <see cref="CrewMapTemplatePolicyHeaderEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this CrewMapTemplatePolicyHeaderEntity</param>
        public CrewMapTemplatePolicyHeaderEntity(IValidator validator) : base("CrewMapTemplatePolicyHeaderEntity")
        {
            this.InitClassEmpty(validator, null);
        }

        /// <summary> Initializes a new instance of the <see cref="CrewMapTemplatePolicyHeaderEntity"/> class.</summary>
        /// <param name="sfpId">PK value for CrewMapTemplatePolicyHeader which data should be fetched into this CrewMapTemplatePolicyHeader object</param>
        /// <param name="sftId">PK value for CrewMapTemplatePolicyHeader which data should be fetched into this CrewMapTemplatePolicyHeader object</param>
        public CrewMapTemplatePolicyHeaderEntity(System.String sfpId, System.String sftId) : base("CrewMapTemplatePolicyHeaderEntity")
        {
            // Both keys are assigned after initialization, because assigning them needs the field
            // set that InitClassEmpty creates. Together, SfpId and SftId form the key.
            this.InitClassEmpty(null, null);
            this.SfpId = sfpId;
            this.SftId = sftId;
        }

        /// <summary> Initializes a new instance of the <see cref="CrewMapTemplatePolicyHeaderEntity"/> class.</summary>
        /// <param name="sfpId">PK value for CrewMapTemplatePolicyHeader which data should be fetched into this CrewMapTemplatePolicyHeader object</param>
        /// <param name="sftId">PK value for CrewMapTemplatePolicyHeader which data should be fetched into this CrewMapTemplatePolicyHeader object</param>
        /// <param name="validator">The custom validator object for this CrewMapTemplatePolicyHeaderEntity</param>
        public CrewMapTemplatePolicyHeaderEntity(System.String sfpId, System.String sftId, IValidator validator) : base("CrewMapTemplatePolicyHeaderEntity")
        {
            this.InitClassEmpty(validator, null);
            this.SfpId = sfpId;
            this.SftId = sftId;
        }

        /// <summary> Private constructor, for (de)serialization</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
        protected CrewMapTemplatePolicyHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this._validationRules = new Dictionary<string, Func<string>>();
            // With fast serialization, the related entities are not in the stream, so both stay
            // null and nothing is hooked up here. The two names read here must match the names
            // written in GetObjectData.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                this._crewPolicyHeader = (CrewPolicyHeaderEntity)info.GetValue("_crewPolicyHeader", typeof(CrewPolicyHeaderEntity));
                if(this._crewPolicyHeader!=null)
                {
                    // The AfterSave handler is attached again because event subscriptions are not
                    // carried through serialization.
                    this._crewPolicyHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                this._crewPolicyTemplate = (CrewPolicyTemplateEntity)info.GetValue("_crewPolicyTemplate", typeof(CrewPolicyTemplateEntity));
                if(this._crewPolicyTemplate!=null)
                {
                    this._crewPolicyTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
                }

				// This runs only after both related entities are restored, so the fixup sees the
				// whole graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }

		}

		/// <summary> Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index of the FK field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, only the related entity that key points at is
			// dropped, without resetting the key itself. The new value then decides which row is
			// related.
			switch((CrewMapTemplatePolicyHeaderFieldIndex)fieldIndex)
			{
				case CrewMapTemplatePolicyHeaderFieldIndex.SfpId:
					this.DesetupSyncCrewPolicyHeader(true, false);
					break;
				case CrewMapTemplatePolicyHeaderFieldIndex.SftId:
					this.DesetupSyncCrewPolicyTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
			switch(propertyName)
			{
				case "CrewPolicyHeader":
					this.CrewPolicyHeader = (CrewPolicyHeaderEntity)entity;
					break;
				case "CrewPolicyTemplate":
					this.CrewPolicyTemplate = (CrewPolicyTemplateEntity)entity;
					break;
				default:
					// An unknown name is passed to the extension hook and is not ignored silently.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, referenced by the entity for which the relations are specified. Useful for direct persistence of a hierarchy.</summary>
		/// <param name="fieldName">Name of the field which maps onto the related entity or collection.</param>
		/// <returns>Related entity(ies) collecton</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewMapTemplatePolicyHeaderEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, referenced by the entity for which the relations are specified. Useful for direct persistence of a hierarchy.</summary>
		/// <param name="fieldName">Name of the field which maps onto the related entity or collection.</param>
		/// <returns>Related entity(ies) collecton</returns>
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static RelationCollection GetRelationsForField(string fieldName)
        {
            // An unknown field name returns an empty collection, not null.
            RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "CrewPolicyHeader":
					toReturn.Add(Relations.CrewPolicyHeaderEntityUsingSfpId);
					break;
				case "CrewPolicyTemplate":
					toReturn.Add(Relations.CrewPolicyTemplateEntityUsingSftId);
					break;
				default:
					break;
			}
			return toReturn;
		}

	
		/// <summary>Check to see if the relation to the entity specified, directly or indirectly related to this entity (depth=2), is one to one.</summary>
		/// <param name="propertyName">Name of the referenced by this entity to check the relation for</param>
		/// <returns>True if the relation is 1:1.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var classCheck = 0;
			switch(propertyName)
			{
				case null:
					// With no related one-to-one members, classCheck stays 0, and the answer comes
					// from the base class.
					return (classCheck > 0)|| base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the member entity of the relation specified, as being related to this entity. Used by the datalayer, custom entities and the validator routine, therefore it's marked public.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which will map the related entity onto this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPolicyHeader":
					this.SetupSyncCrewPolicyHeader(relatedEntity);
					break;
				case "CrewPolicyTemplate":
					this.SetupSyncCrewPolicyTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the member entity of the relation specified, as being related to this entity, if it's set. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which will map the related entity onto this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which indicates if a m:1 or 1:1 case which is unset, has to signal the back reference collection. This is true when e.g. Orders.UnsetRelatedEntity(Customer, "Orders") is executed, which will signal the event that Order doesn't refer to Customer anymore, so Customer.Orders has to be synchronized. In contrast, when CompanyUser.UnsetRelatedEntity(Account, "Account", _signalRelatedEntityManyToOne=false) is executed, it indicates a recursive loop and no synchronization action should be performed.</param>
		/// <remarks>The flag _signalRelatedEntityManyToOne is necessary because an Unset() action can come from both sides of a relation. In 1:1/m:1 relations, an unset action should always trigger the opposite M:1 or 1:1 leg to be updated, while an Unset() action on a 1:M leg should NOT trigger an action on the M:1 leg of the relation</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPolicyHeader":
					// Being unset from the other side clears the key field as well. The related
					// entity is not told, because the request came from it.
					this.DesetupSyncCrewPolicyHeader(false, true);
					break;
				case "CrewPolicyTemplate":
					this.DesetupSyncCrewPolicyTemplate(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets the related entities which depend on this entity and have to be saved after it.</summary>
		/// <returns>List of the depending related entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this record, so there is never anything to save after it.
			return new List<IEntity2>();
		}

		/// <summary> Gets the related entities this entity depends on and which have to be saved before it.</summary>
		/// <returns>List of the related entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The header and the template must be saved before this record, because this record's
			// two keys point at them. A null entry is skipped, so only related entities that are
			// actually loaded take part.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewPolicyHeader!=null)
			{
				toReturn.Add(this._crewPolicyHeader);
			}
			if(this._crewPolicyTemplate!=null)
			{
				toReturn.Add(this._crewPolicyTemplate);
			}

			return toReturn;
		}

		/// <summary> Gets the entity collections held as members of this entity.</summary>
		/// <returns>List of the member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
		
			return toReturn;
		}

		/// <summary> Custom serialization, which writes the related entities unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A deleted entity is written without its related entities, so they do not travel
				// with it.
				info.AddValue("_crewPolicyHeader", (!this.MarkedForDeletion ? _crewPolicyHeader : null));
				info.AddValue("_crewPolicyTemplate", (!this.MarkedForDeletion ? _crewPolicyTemplate : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMapTemplatePolicyHeaderRelations().GetAllRelations();
		}

		/// <summary> Creates a filter bucket to fetch the related entity of type 'CrewPolicyHeaderEntity'.</summary>
		/// <returns>The filter bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current SfpId. If SfpId is null, the filter compares against
			// null and so will match no header.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyHeaderFields.SfpId, null, ComparisonOperator.Equal, this.SfpId));
			return bucket;
		}

		/// <summary> Creates a filter bucket to fetch the related entity of type 'CrewPolicyTemplateEntity'.</summary>
		/// <returns>The filter bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current SftId, with the same behaviour as above when the value
			// is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyTemplateFields.SftId, null, ComparisonOperator.Equal, this.SftId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMapTemplatePolicyHeaderEntityFactory));
		}

		/// <summary>Adds the member entity collections to the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether any member entity collection holds entities.</summary>
		/// <returns>true if a member entity collection is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the queue of member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue telling which collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data of this entity, keyed by member name.</summary>
		/// <returns>Dictionary with the related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPolicyHeader", _crewPolicyHeader);
			toReturn.Add("CrewPolicyTemplate", _crewPolicyTemplate);
			return toReturn;
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Populates the hashtables with custom properties</summary>
		static void SetupCustomPropertyHashtables()
		{
			// This runs once from the static constructor. Every field gets an empty property map,
			// so a lookup by any of the four field names finds an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SftId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPolicyHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPolicyHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewPolicyHeader, new PropertyChangedEventHandler(OnCrewPolicyHeaderPropertyChanged), "CrewPolicyHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMapTemplatePolicyHeaderRelations.CrewPolicyHeaderEntityUsingSfpIdStatic, true, signalRelatedEntity, "CrewMapTemplatePolicyHeaders", resetFKFields, new int[] { (int)CrewMapTemplatePolicyHeaderFieldIndex.SfpId } );
			this._crewPolicyHeader = null;
		}

		/// <summary>setups the sync logic for member _crewPolicyHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPolicyHeader(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. A different instance first fully
			// detaches the old one, signalling it and clearing the key, before the new one is
			// wired in.
			if(_crewPolicyHeader!=relatedEntity)
			{
				// The old entity must be detached before the field is replaced. Otherwise the old
				// entity would keep a back reference to this record in its
				// CrewMapTemplatePolicyHeaders collection.
				DesetupSyncCrewPolicyHeader(true, true);
				this._crewPolicyHeader = (CrewPolicyHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewPolicyHeader, new PropertyChangedEventHandler(OnCrewPolicyHeaderPropertyChanged), "CrewPolicyHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMapTemplatePolicyHeaderRelations.CrewPolicyHeaderEntityUsingSfpIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the property on which this entity is a sync target.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPolicyHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}
		/// <summary>Removes the sync logic for member _crewPolicyTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPolicyTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewPolicyTemplate, new PropertyChangedEventHandler(OnCrewPolicyTemplatePropertyChanged), "CrewPolicyTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMapTemplatePolicyHeaderRelations.CrewPolicyTemplateEntityUsingSftIdStatic, true, signalRelatedEntity, "CrewMapTemplatePolicyHeaders", resetFKFields, new int[] { (int)CrewMapTemplatePolicyHeaderFieldIndex.SftId } );
			this._crewPolicyTemplate = null;
		}

		/// <summary>setups the sync logic for member _crewPolicyTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPolicyTemplate(IEntityCore relatedEntity)
		{
			if(_crewPolicyTemplate!=relatedEntity)
			{
				// The same ordering applies here as for the policy header: detach the old entity
				// first, then assign the new one.
				DesetupSyncCrewPolicyTemplate(true, true);
				this._crewPolicyTemplate = (CrewPolicyTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewPolicyTemplate, new PropertyChangedEventHandler(OnCrewPolicyTemplatePropertyChanged), "CrewPolicyTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMapTemplatePolicyHeaderRelations.CrewPolicyTemplateEntityUsingSftIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the property on which this entity is a sync target.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPolicyTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		/// <summary>Initializes the related entities which aren't initialized yet and relate to this entity</summary>
		/// <remarks>Is called from the constructor of this entity after all initialization of the entity is done</remarks>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The fields must exist before the validator and the members are set up, because later
			// steps read through them. A supplied fields object is used as given instead of a
			// fresh one.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations object with the information about the relations to other entities</summary>
		public static CrewMapTemplatePolicyHeaderRelations Relations
		{
			// Each read returns a new relations object, so callers can modify it without affecting
			// one another.
			get	{ return new CrewMapTemplatePolicyHeaderRelations(); }
		}

		/// <summary>Gets a PrefetchPathElement object which can be used to prefetch the related CrewPolicyHeader entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPolicyHeader
		{
			// The element at index 0 is the only relation GetRelationsForField adds for this name.
			// The name must match a case there, or the indexer fails on an empty collection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPolicyHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMapTemplatePolicyHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, 0, null, null, null, null, "CrewPolicyHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a PrefetchPathElement object which can be used to prefetch the related CrewPolicyTemplate entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPolicyTemplate
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPolicyTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMapTemplatePolicyHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyTemplateEntity, 0, null, null, null, null, "CrewPolicyTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
	
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The SfmCreatedBy property of the Entity CrewMapTemplatePolicyHeader<br/><br/></summary>
		public virtual System.String SfmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewMapTemplatePolicyHeaderFieldIndex.SfmCreatedBy, true); }
			set	{ SetValue((int)CrewMapTemplatePolicyHeaderFieldIndex.SfmCreatedBy, value); }		}

		/// <summary>The SfmCreatedOn property of the Entity CrewMapTemplatePolicyHeader<br/><br/></summary>
		public virtual System.DateTime SfmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMapTemplatePolicyHeaderFieldIndex.SfmCreatedOn, true); }
			set	{ SetValue((int)CrewMapTemplatePolicyHeaderFieldIndex.SfmCreatedOn, value); }		}

		/// <summary>The SfpId property of the Entity CrewMapTemplatePolicyHeader<br/><br/></summary>
		public virtual System.String SfpId
		{
			get { return (System.String)GetValue((int)CrewMapTemplatePolicyHeaderFieldIndex.SfpId, true); }
			set	{ SetValue((int)CrewMapTemplatePolicyHeaderFieldIndex.SfpId, value); }		}

		/// <summary>The SftId property of the Entity CrewMapTemplatePolicyHeader<br/><br/></summary>
		public virtual System.String SftId
		{
			get { return (System.String)GetValue((int)CrewMapTemplatePolicyHeaderFieldIndex.SftId, true); }
			set	{ SetValue((int)CrewMapTemplatePolicyHeaderFieldIndex.SftId, value); }		}

		/// <summary>Gets / sets related entity of type 'CrewPolicyHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPolicyHeaderEntity CrewPolicyHeader
		{
			get { return _crewPolicyHeader; }
			set
			{
				// During deserialization, the entity is wired in directly without the navigator.
				// This avoids touching back-reference collections that may still be half built.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPolicyHeader(value);
				}
				else
				{
					// The navigator keeps the other side's CrewMapTemplatePolicyHeaders collection
					// and the SfpId key in step with the new value. Null detaches the current
					// header.
					SetSingleRelatedEntityNavigator(value, "CrewMapTemplatePolicyHeaders", "CrewPolicyHeader", _crewPolicyHeader, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPolicyTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPolicyTemplateEntity CrewPolicyTemplate
		{
			get { return _crewPolicyTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPolicyTemplate(value);
				}
				else
				{
					// The navigator does the same for the template, keeping its collection and
					// SftId in step. Null detaches the current template.
					SetSingleRelatedEntityNavigator(value, "CrewMapTemplatePolicyHeaders", "CrewPolicyTemplate", _crewPolicyTemplate, true); 
				}
			}
		}

		/// <summary>Returns true if the current entity is a subtype of another entity. If it is, < see cref="IEntity2.GetCurrentEntityFieldValues"/> 
		/// will return the field values of both the super type and the subtype entity. If an entity is a subtype of another entity, the resulsts of GetCurrentEntityFieldValues() can be passed into a FieldCompareSetPredicate with the subtypes PK fields as the target fields. (LLBLGEN PRO ONLY)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity is a subtype, so it represents an entry in a specific type table in the database. Only applicable for entities in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. If this entity is an actual subtype, it will return the base of the hierarchy it's in</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMapTemplatePolicyHeaderEntity; } 
		}
		#endregion
	
		#region Custom Methods and Properites
		/// <summary>
		/// Fired when the class has been fully initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Fired when the validation state is changed.
		/// </summary>
		public new event EventHandler ValidationChanged;

        /// <summary>
        /// gets a value indicating if this is a valid entity
        /// </summary>
        /// <returns>A value indicating if this is a valid entity</returns>
        [Browsable(false)]
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes, so repeated validation
				// with the same result stays quiet.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty); // fire the event
			}
		}
		
		/// <summary>
		/// Performs the validation for the current instance of the entity
		/// </summary>
		/// <returns>A value indicating the validation result</returns>
		public bool ValidateThis()
		{
			// With no rules registered, the loop does nothing, and validity depends only on errors
			// already recorded.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				// A rule that returns null or an empty string has passed. Any other text becomes
				// that field's error message.
				if (string.IsNullOrEmpty(result)) continue;
				SetEntityFieldError(validationRule.Key, result, false);
				// Raising the change after each error lets bound views show the message for that
				// field.
				OnPropertyChanged(validationRule.Key);
			}
			// The result reflects every field error the entity holds, including errors set through
			// SetRelatedEntityFieldError, not only those raised by the rules above. A null or
			// empty error map counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#region Auditing
		private void SetAuditFields()
		{
			// Use service locator to retreive current user from the contect
			var currentUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, not by index. Any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is filled in, including fields of this entity such
			// as SfmCreatedBy and SfmCreatedOn.
			foreach (var key in ((IEntityFieldsCore)Fields).GetFieldNames())
			{
				// Check if it is the first inserts, the create by and create date
				if (IsNew)
				{
					// For the create by, only update if the value is not null or empty in case the current entity instance already contains a valid value for SfmCreatedBy.
					if (key.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was, so a value the caller already
						// set is kept. Note that an empty id is not null and is still written.
						if (currentUser.GetCurrentUser().UserId != null)
						{
							Fields[key].CurrentValue = currentUser.GetCurrentUser().UserId;
						}
					}
					if (key.EndsWith("CreatedOn"))
					{
						// This is local server time from DateTime.Now, not UTC.
						Fields[key].CurrentValue = DateTime.Now;
					}
				}

				// For the update by, only update if the value is not null or empty in case the current entity instance already contains a valid value for SfmUdpatedBy.
				if (key.EndsWith("UpdatedBy"))
				{
					if (currentUser.GetCurrentUser().UserId != null)
					{
						Fields[key].CurrentValue = currentUser.GetCurrentUser().UserId;
					}
				}

				if (key.EndsWith("UpdatedOn"))
				{
					Fields[key].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// Set the ByPassAutoAuditing  flag to true in situation where you dont want the Created / Updated  auditing 
		/// columns to be populate . Eg DataMigration the CreatedOn/ Createdby is not to be populated .
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion
		
		/// <summary>
		/// Called before the save. Verify if the entity is valid before any save can be done.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so the filled-in created-by and created-on values
			// are already present when the rules are checked. Setting ByPassAutoAuditing leaves
			// every audit field exactly as the caller set it.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// Verify the entity validity. If the entity is not valid, throw an error.
			if (!ValidateThis())
			{
				// Every field error is gathered into the exception message, one per line, so the
				// caller sees all problems at once rather than only the first.
				var validationerrors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationerror in DataErrorInfoErrorsPerField)
					{
						validationerrors.Append(Environment.NewLine);
						validationerrors.Append(validationerror.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationerrors + "", this);
			}

			// Verify the primary key(s)
			if (IsNew)
			{
				// new objects, new Primary Key(s), set using service locator.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its identifier
							// scheme. If it does not, the key stays null and the save goes ahead
							// with that value.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Method to set a field error by the name of the field and the message to display
		/// </summary>
		/// <param name="fieldname">Fieldname of the entity whose error state you want to set</param>
		/// <param name="result">The message to display</param>
		/// <remarks>Changes the error state for the specified field of type string and raises the PropertyChanged event for that field so the UI can be updated based on the new error state</remarks>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The change notification follows the error, so that bound views re-read the error
			// state.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region MemberNames
		/// <summary>Holds the names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPolicyHeader</summary>
			public static readonly string CrewPolicyHeader = "CrewPolicyHeader";
			/// <summary>Member name CrewPolicyTemplate</summary>
			public static readonly string CrewPolicyTemplate = "CrewPolicyTemplate";
		}
		#endregion
	}
}
