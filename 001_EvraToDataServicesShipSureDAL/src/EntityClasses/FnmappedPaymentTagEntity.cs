using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    // __LLBLGENPRO_USER_CODE_REGION_END
    /// <summary>Entity class which represents the entity 'FnmappedPaymentTag'.<br/><br/></summary>
    [global::System.Serializable]
    public class FnmappedPaymentTagEntity : CommonEntityBase
    {
        #region Class Member Declarations
        private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnxmlTagAttributeEntity> _fnxmlTagAttributes;
        private FnbankPaymentTypeEntity _fnbankPaymentType;
        private FnmasterXmlLibraryEntity _fnmasterXmlLibrary;
        private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        bool _isValid;
        #endregion

        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
        static FnmappedPaymentTagEntity()
        {
            // Runs once per AppDomain, before the first instance is created. Every field has an
            // empty per-field dictionary, so lookups by these names never miss.
            SetupCustomPropertyHashtables();
        }

        /// <summary>Dictionary containing validation rules for this entity</summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnmappedPaymentTagRelations Relations
        {
            // Each access returns a new relations object. Callers should not rely on getting the
            // same instance back.
            get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnmappedPaymentTagRelations(); }
        }

        /// <summary>Gets the custom properties hashtable per field, which contains custom properties against fields.</summary>
        public new static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }
        
        /// <summary>Gets the custom properties hashtable of this entity instance</summary>
        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

        /// <summary> The custom properties for this entity type.</summary>
        /// <remarks>The data returned is retrieved from FieldInfoProviderSingleton at construction time for this type. </remarks>
        public new static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }

        /// <summary> The custom properties for this entity instance.</summary>
        /// <remarks>The data returned is retrieved from FieldInfoProviderSingleton at construction time for the entity's type of this instance and cached.</remarks>
        [global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }

        #region Constructors
        /// <summary> Initializes a new instance of the <see cref="FnmappedPaymentTagEntity"/> class.</summary>
        public FnmappedPaymentTagEntity()
            : base("FnmappedPaymentTagEntity")
        {
            InitClassEmpty(null, null);
        }


        /// <summary> Initializes a new instance of the <see cref="FnmappedPaymentTagEntity"/> class.</summary>
        /// <param name="fields">Fields object to link to this instance, can be null.</param>
		public FnmappedPaymentTagEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
            : base("FnmappedPaymentTagEntity")
		{
			InitClassEmpty(null, fields);
		}


        /// <summary> Initializes a new instance of the <see cref="FnmappedPaymentTagEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this FnmappedPaymentTagEntity</param>
		public FnmappedPaymentTagEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
            : base("FnmappedPaymentTagEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> Initializes a new instance of the <see cref="FnmappedPaymentTagEntity"/> class.</summary>
		/// <param name="mptId">PK value for FnmappedPaymentTag which data should be fetched into this FnmappedPaymentTag object</param>
        public FnmappedPaymentTagEntity(System.String mptId) 
            : base("FnmappedPaymentTagEntity")
        {
			InitClassEmpty(null, null);
            // The key is set after initialisation, because the fields do not exist before
            // InitClassEmpty runs. The constructor only sets the key value and does not fetch
            // anything.
            MptId = mptId;
        }

        /// <summary> Initializes a new instance of the <see cref="FnmappedPaymentTagEntity"/> class.</summary>
        /// <param name="mptId">PK value for FnmappedPaymentTag which data should be fetched into this FnmappedPaymentTag object</param>
        /// <param name="validator">The custom validator object for this FnmappedPaymentTagEntity</param>
        public FnmappedPaymentTagEntity(System.String mptId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
            : base("FnmappedPaymentTagEntity")
        {
			InitClassEmpty(validator, null);
            // The key is set after initialisation, because the fields do not exist before
            // InitClassEmpty runs.
            MptId = mptId;
        }

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected FnmappedPaymentTagEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
            // The validation rules are not serialized. They are recreated empty here because the
            // field initializer does not run during deserialization.
            _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// This check must match the one in GetObjectData. A reader and writer that disagree on
			// the optimization mode would look up names that were never written.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_fnxmlTagAttributes = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnxmlTagAttributeEntity>)info.GetValue("_fnxmlTagAttributes", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnxmlTagAttributeEntity>));
				_fnbankPaymentType = (FnbankPaymentTypeEntity)info.GetValue("_fnbankPaymentType", typeof(FnbankPaymentTypeEntity));
				if(_fnbankPaymentType!=null)
				{
					// The AfterSave handlers are not serialized, so they are attached again for
					// each many-to-one navigator that is restored.
					_fnbankPaymentType.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_fnmasterXmlLibrary = (FnmasterXmlLibraryEntity)info.GetValue("_fnmasterXmlLibrary", typeof(FnmasterXmlLibraryEntity));
				if(_fnmasterXmlLibrary!=null)
				{
					_fnmasterXmlLibrary.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all members have been read back.
				base.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
        #endregion

		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to synchronize other fields, when a field in this entity changes which is a foreign key to another entity.</summary>
		/// <param name="fieldIndex">Index of the field which triggered the sync</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
			switch((FnmappedPaymentTagFieldIndex)fieldIndex)
			{
				case FnmappedPaymentTagFieldIndex.BptId:
					// When the FK value is edited directly, the related navigator object is
					// dropped, so it cannot disagree with the new BptId. The FK fields are not
					// reset here because the caller just set them.
					DesetupSyncFnbankPaymentType(true, false);
					break;
				case FnmappedPaymentTagFieldIndex.MxlId:
					// The same rule applies for MxlId and the library navigator.
					DesetupSyncFnmasterXmlLibrary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
            }
        }

        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
        {
			switch(propertyName)
			{
				case "FnbankPaymentType":
					FnbankPaymentType = (FnbankPaymentTypeEntity)entity;
					break;
				case "FnmasterXmlLibrary":
					FnmasterXmlLibrary = (FnmasterXmlLibraryEntity)entity;
					break;
				case "FnxmlTagAttributes":
					this.FnxmlTagAttributes.Add((FnxmlTagAttributeEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
        }

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "FnbankPaymentType":
					toReturn.Add(Relations.FnbankPaymentTypeEntityUsingBptId);
					break;
				case "FnmasterXmlLibrary":
					toReturn.Add(Relations.FnmasterXmlLibraryEntityUsingMxlId);
					break;
				case "FnxmlTagAttributes":
					toReturn.Add(Relations.FnxmlTagAttributeEntityUsingMptId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer comes
					// from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnbankPaymentType":
					SetupSyncFnbankPaymentType(relatedEntity);
					break;
				case "FnmasterXmlLibrary":
					SetupSyncFnmasterXmlLibrary(relatedEntity);
					break;
				case "FnxmlTagAttributes":
					this.FnxmlTagAttributes.Add((FnxmlTagAttributeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnbankPaymentType":
					// Here the FK field is reset, and the other side is not signalled, because
					// that side started the removal.
					DesetupSyncFnbankPaymentType(false, true);
					break;
				case "FnmasterXmlLibrary":
					DesetupSyncFnmasterXmlLibrary(false, true);
					break;
				case "FnxmlTagAttributes":
					this.PerformRelatedEntityRemoval(this.FnxmlTagAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This list is always empty, so a recursive save does not order the child attribute
			// entities through this method.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Both parents are returned so they are saved before this entity during a recursive
			// save, which ensures BptId and MxlId hold persisted keys. A null navigator is
			// skipped.
			if(_fnbankPaymentType!=null)
			{
				toReturn.Add(_fnbankPaymentType);
			}
			if(_fnmasterXmlLibrary!=null)
			{
				toReturn.Add(_fnmasterXmlLibrary);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.FnxmlTagAttributes);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or any related data of an entity marked for deletion, is
				// written as null. On reading, the collection field is then null until it is next
				// accessed.
				info.AddValue("_fnxmlTagAttributes", ((_fnxmlTagAttributes!=null) && (_fnxmlTagAttributes.Count > 0) && !this.MarkedForDeletion)?_fnxmlTagAttributes:null);
				info.AddValue("_fnbankPaymentType", (!this.MarkedForDeletion?_fnbankPaymentType:null));
				info.AddValue("_fnmasterXmlLibrary", (!this.MarkedForDeletion?_fnmasterXmlLibrary:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
		}


		/// <summary>Gets a list of all entity relations of this entity. Useful for plugins like persistence frameworks.</summary>
        protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
        {
            return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnmappedPaymentTagRelations().GetAllRelations();
        }

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'FnxmlTagAttributeEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnxmlTagAttributes
		{
			// Index 0 is valid because GetRelationsForField returns exactly one relation for each
			// of these names. An unknown name returns an empty collection, and index 0 would then
			// throw.
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnxmlTagAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnxmlTagAttributeEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnxmlTagAttributes")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.FnmappedPaymentTagEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.FnxmlTagAttributeEntity, 0, null, null, null, null, "FnxmlTagAttributes", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the target of the navigator for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnbankPaymentType
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnbankPaymentTypeEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnbankPaymentType")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.FnmappedPaymentTagEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankPaymentTypeEntity, 0, null, null, null, null, "FnbankPaymentType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the target of the navigator for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnmasterXmlLibrary
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnmasterXmlLibraryEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnmasterXmlLibrary")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.FnmappedPaymentTagEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.FnmasterXmlLibraryEntity, 0, null, null, null, null, "FnmasterXmlLibrary", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnxmlTagAttributes()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The filter uses this entity's current MptId. For a new entity whose key has not been
			// generated yet, the value is null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(FnxmlTagAttributeFields.MptId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MptId));

			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnbankPaymentType()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(FnbankPaymentTypeFields.BptId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.BptId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnmasterXmlLibrary()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(FnmasterXmlLibraryFields.MxlId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MxlId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnmappedPaymentTagEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueuing must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: the base collections first, then
			// _fnxmlTagAttributes.
			collectionsQueue.Enqueue(_fnxmlTagAttributes);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The collection is dequeued after the base class takes its own, which mirrors the
			// enqueue order.
			_fnxmlTagAttributes = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnxmlTagAttributeEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it holds no items.
			toReturn |=(_fnxmlTagAttributes != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per collection. A false flag leaves the slot
			// null rather than creating an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnxmlTagAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnxmlTagAttributeEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("FnbankPaymentType", _fnbankPaymentType);
			toReturn.Add("FnmasterXmlLibrary", _fnmasterXmlLibrary);
			toReturn.Add("FnxmlTagAttributes", _fnxmlTagAttributes);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BptId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptActive", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptComments", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptContainerType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptFieldId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptIsoindexNo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptIsUserInput", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptLogType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptMandatoryValue", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptMaxLength", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptMessageItem", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptMultiRelation", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptOr", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptParentId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptTagLevel", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptTagName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptTechType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MptUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MxlValueFieldName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _fnbankPaymentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnbankPaymentType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The navigator field is cleared after the library call, so the call still receives
			// the old related entity it needs to detach from.
			this.PerformDesetupSyncRelatedEntity( _fnbankPaymentType, new global::System.ComponentModel.PropertyChangedEventHandler( OnFnbankPaymentTypePropertyChanged ), "FnbankPaymentType", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnmappedPaymentTagRelations.FnbankPaymentTypeEntityUsingBptIdStatic, true, signalRelatedEntity, "FnmappedPaymentTags", resetFKFields, new int[] { (int)FnmappedPaymentTagFieldIndex.BptId } );
			_fnbankPaymentType = null;
		}

		/// <summary> setups the sync logic for member _fnbankPaymentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnbankPaymentType(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so the handlers are not registered
			// twice.
			if(_fnbankPaymentType!=relatedEntity)
			{
				// The old link is detached first, with its FK field reset, before the new entity
				// is stored and wired up.
				DesetupSyncFnbankPaymentType(true, true);
				_fnbankPaymentType = (FnbankPaymentTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fnbankPaymentType, new global::System.ComponentModel.PropertyChangedEventHandler( OnFnbankPaymentTypePropertyChanged ), "FnbankPaymentType", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnmappedPaymentTagRelations.FnbankPaymentTypeEntityUsingBptIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFnbankPaymentTypePropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _fnmasterXmlLibrary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnmasterXmlLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _fnmasterXmlLibrary, new global::System.ComponentModel.PropertyChangedEventHandler( OnFnmasterXmlLibraryPropertyChanged ), "FnmasterXmlLibrary", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnmappedPaymentTagRelations.FnmasterXmlLibraryEntityUsingMxlIdStatic, true, signalRelatedEntity, "FnmappedPaymentTags", resetFKFields, new int[] { (int)FnmappedPaymentTagFieldIndex.MxlId } );
			_fnmasterXmlLibrary = null;
		}

		/// <summary> setups the sync logic for member _fnmasterXmlLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnmasterXmlLibrary(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so the handlers are not registered
			// twice.
			if(_fnmasterXmlLibrary!=relatedEntity)
			{
				// The old link is detached first, with its FK field reset, before the new entity
				// is stored and wired up.
				DesetupSyncFnmasterXmlLibrary(true, true);
				_fnmasterXmlLibrary = (FnmasterXmlLibraryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fnmasterXmlLibrary, new global::System.ComponentModel.PropertyChangedEventHandler( OnFnmasterXmlLibraryPropertyChanged ), "FnmasterXmlLibrary", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnmappedPaymentTagRelations.FnmasterXmlLibraryEntityUsingMxlIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFnmasterXmlLibraryPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnmappedPaymentTagEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller passes fields, they are used as they are. Otherwise a fresh field
			// set is created, so the entity starts out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The BptId property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String BptId
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.BptId, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.BptId, value); }
		}

		/// <summary> The MptActive property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual Nullable<System.Boolean> MptActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnmappedPaymentTagFieldIndex.MptActive, false); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptActive, value); }
		}

		/// <summary> The MptComments property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptComments
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptComments, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptComments, value); }
		}

		/// <summary> The MptContainerType property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptContainerType
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptContainerType, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptContainerType, value); }
		}

		/// <summary> The MptCreatedBy property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptCreatedBy
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptCreatedBy, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptCreatedBy, value); }
		}

		/// <summary> The MptCreatedOn property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual Nullable<System.DateTime> MptCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FnmappedPaymentTagFieldIndex.MptCreatedOn, false); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptCreatedOn, value); }
		}

		/// <summary> The MptFieldId property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual Nullable<System.Decimal> MptFieldId
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FnmappedPaymentTagFieldIndex.MptFieldId, false); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptFieldId, value); }
		}

		/// <summary> The MptId property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptId
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptId, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptId, value); }
		}

		/// <summary> The MptIsoindexNo property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptIsoindexNo
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptIsoindexNo, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptIsoindexNo, value); }
		}

		/// <summary> The MptIsUserInput property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual Nullable<System.Boolean> MptIsUserInput
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnmappedPaymentTagFieldIndex.MptIsUserInput, false); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptIsUserInput, value); }
		}

		/// <summary> The MptLogType property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptLogType
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptLogType, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptLogType, value); }
		}

		/// <summary> The MptMandatoryValue property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptMandatoryValue
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptMandatoryValue, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptMandatoryValue, value); }
		}

		/// <summary> The MptMaxLength property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual Nullable<System.Int32> MptMaxLength
		{
			get { return (Nullable<System.Int32>)GetValue((int)FnmappedPaymentTagFieldIndex.MptMaxLength, false); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptMaxLength, value); }
		}

		/// <summary> The MptMessageItem property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptMessageItem
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptMessageItem, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptMessageItem, value); }
		}

		/// <summary> The MptMultiRelation property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptMultiRelation
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptMultiRelation, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptMultiRelation, value); }
		}

		/// <summary> The MptOr property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptOr
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptOr, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptOr, value); }
		}

		/// <summary> The MptParentId property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptParentId
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptParentId, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptParentId, value); }
		}

		/// <summary> The MptTagLevel property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual Nullable<System.Int32> MptTagLevel
		{
			get { return (Nullable<System.Int32>)GetValue((int)FnmappedPaymentTagFieldIndex.MptTagLevel, false); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptTagLevel, value); }
		}

		/// <summary> The MptTagName property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptTagName
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptTagName, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptTagName, value); }
		}

		/// <summary> The MptTechType property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptTechType
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptTechType, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptTechType, value); }
		}

		/// <summary> The MptUpdatedBy property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MptUpdatedBy
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MptUpdatedBy, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptUpdatedBy, value); }
		}

		/// <summary> The MptUpdatedOn property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual Nullable<System.DateTime> MptUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FnmappedPaymentTagFieldIndex.MptUpdatedOn, false); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MptUpdatedOn, value); }
		}

		/// <summary> The MxlId property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MxlId
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MxlId, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MxlId, value); }
		}

		/// <summary> The MxlValueFieldName property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.String MxlValueFieldName
		{
			get { return (System.String)GetValue((int)FnmappedPaymentTagFieldIndex.MxlValueFieldName, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.MxlValueFieldName, value); }
		}

		/// <summary> The Rowguid property of the Entity FnmappedPaymentTag<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnmappedPaymentTagFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnmappedPaymentTagFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Returns the related entities of type 'FnxmlTagAttributeEntity' to this entity. If the related entities are not yet available, the related entities are fetched from the persistent storage for you first, using the it.<br/><br/><b>Important:</b><br/>
		/// Accessing related entities using GetRelatedEntity(), and in general using the IEntityCore based functions from within your code when using an EntityCollection is not ideal, in situations
		/// where you're fetching large sets of entities in the same collection, in a paged resultset. The reason for this is that when you're using paging and want to prefetch related entities, these
		/// aren't fetched when you fetch the entity page using the normal FetchEntityCollection code. When this function is called, the related entities will be fetched by separate queries, which is
		/// less efficient than fetching the entities all at once. To make use of prefetch paths with EntityCollections, use the IEntityCore functions (e.g. FetchRelatedEntitiesD) and specify the prefetch
		/// path to fetch the required related entities. This applies to all directions of an relation (fetching from SourceEntity and TargetEntity).</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(FnxmlTagAttributeEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnxmlTagAttributeEntity> FnxmlTagAttributes { get { return GetOrCreateEntityCollection<FnxmlTagAttributeEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnxmlTagAttributeEntityFactory>("FnmappedPaymentTag", true, false, ref _fnxmlTagAttributes); } }
		
		/// <summary>Returns the related entity of type 'FnbankPaymentTypeEntity' which is related to this entity. If the related entities are not yet available, the related entity is fetched from the persistent storage for you first, using it.<br/><br/><b>Important:</b><br/>
		/// Accessing related entities using GetRelatedEntity(), and in general using the IEntityCore based functions from within your code when using an EntityCollection is not ideal, in situations
		/// where you're fetching large sets of entities in the same collection, in a paged resultset. The reason for this is that when you're using paging and want to prefetch related entities, these
		/// aren't fetched when you fetch the entity page using the normal FetchEntityCollection code. When this function is called, the related entities will be fetched by separate queries, which is
		/// less efficient than fetching the entities all at once. To make use of prefetch paths with EntityCollections, use the IEntityCore functions (e.g. FetchRelatedEntitiesD) and specify the prefetch
		/// path to fetch the required related entities. This applies to all directions of an relation (fetching from SourceEntity and TargetEntity).</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual FnbankPaymentTypeEntity FnbankPaymentType
		{
			get { return _fnbankPaymentType; }
			// During deserialization the sync is set up directly, so the reverse collection is not
			// touched while the graph is only partly rebuilt.
			set	{ if(base.IsDeserializing)
				{
					// Using Setup/DesetupSync is important so that the m:1 ends are OK and an event handler is registered.
					SetupSyncFnbankPaymentType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnmappedPaymentTags", "FnbankPaymentType", _fnbankPaymentType, true);
				}
			}
		}

		/// <summary>Returns the related entity of type 'FnmasterXmlLibraryEntity' which is related to this entity. If the related entities are not yet available, the related entity is fetched from the persistent storage for you first, using it.<br/><br/><b>Important:</b><br/>
		/// Accessing related entities using GetRelatedEntity(), and in general using the IEntityCore based functions from within your code when using an EntityCollection is not ideal, in situations
		/// where you're fetching large sets of entities in the same collection, in a paged resultset. The reason for this is that when you're using paging and want to prefetch related entities, these
		/// aren't fetched when you fetch the entity page using the normal FetchEntityCollection code. When this function is called, the related entities will be fetched by separate queries, which is
		/// less efficient than fetching the entities all at once. To make use of prefetch paths with EntityCollections, use the IEntityCore functions (e.g. FetchRelatedEntitiesD) and specify the prefetch
		/// path to fetch the required related entities. This applies to all directions of an relation (fetching from SourceEntity and TargetEntity).</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual FnmasterXmlLibraryEntity FnmasterXmlLibrary
		{
			get { return _fnmasterXmlLibrary; }
			// During deserialization the sync is set up directly, so the reverse collection is not
			// touched while the graph is only partly rebuilt.
			set	{ if(base.IsDeserializing)
				{
					// Using Setup/DesetupSync is important so that the m:1 ends are OK and an event handler is registered.
					SetupSyncFnmasterXmlLibrary(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnmappedPaymentTags", "FnmasterXmlLibrary", _fnmasterXmlLibrary, true);
				}
			}
		}


		/// <summary> Gets / sets the value of the InheritanceHierarchyType field 'LLBLGenProIsInHierarchyOfType'.<br/><br/></summary>
		/// <remarks>Not set for the targeted database.</remarks>
        /// <value>The LLBLGen pro is in hierarchy of type.</value>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}


		/// <summary> Gets / sets the value of the InheritanceHierarchyType field 'LLBLGenProIsSubType'.<br/><br/></summary>
		/// <remarks>Not set for the targeted database.</remarks>
        /// <value>The LLBLGen pro is sub type.</value>
		protected override bool LLBLGenProIsSubType
		{
            get { return false;}
		}


		/// <summary> Gets / sets the value of the EntityType field 'LLBLGenProEntityTypeValue'.<br/><br/></summary>
		/// <remarks>The value returned is retrieved from FieldInfoProviderSingleton at construction time for the entity's type of this instance and cached.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return ((int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.FnmappedPaymentTagEntity); }
		}






		#region Custom Entity code





        /// <summary> Executed after the entity object is initialized.</summary>
        protected override void OnInitialized()
        {
            // Custom code to be executed after Creating the object
            base.OnInitialized();
        }

        /// <summary>
        /// Event raised when validation happens - either when Validateall is called or when Validateself is called
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or Sets IsValidEntity - Specifies if Entity has been validated and completely valid
        /// </summary>
        /// <value>The is valid entity.</value>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set 
            {
                
                // The event fires only when the stored flag actually changes. Setting the same
                // value twice raises it once.
                if (_isValid != value) // entity valid state changed
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
                
            }
        }

        /// <summary>
        /// Validate This Entity
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            
            // The rules dictionary starts empty and nothing in this class fills it. With no rules,
            // the result depends only on errors that are already recorded.
            foreach (KeyValuePair<string, Func<string>> rule in  _validationRules)
            {
                // A rule reports success with a null or empty string. Any other text is taken as
                // that field's error message.
                string validateStatus  = rule.Value();
                if (!string.IsNullOrEmpty(validateStatus))
                {
                    // The rule's key is used as the field name for both the error and the change
                    // notice, so a key must match a property name for a bound control to show the
                    // message.
                    this.SetEntityFieldError(rule.Key,validateStatus,false);
                    this.OnPropertyChanged(rule.Key);
                }
            }
            // if there are errors then it's an invalid entity, else it's valid
            IsValidEntity = (base.DataErrorInfoErrorsPerField != null && base.DataErrorInfoErrorsPerField.Count > 0) ? false : true;
            return IsValidEntity;

        }

        #region Auditing Facility
        /// <summary>
        /// This method provides auditing facility by setting 'UpdatedBy, UpdatedOn, CreatedBy, CreatedOn' columns values appropriately
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved through the global locator on every save. That locator must
            // be set up before any save, or the lookup fails and the save stops.
            EvraTo.DataServices.Shared.Interfaces.IContextUserService contextuserservice = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance 
                                                                                    <EvraTo.DataServices.Shared.Interfaces.IContextUserService>();        
            // Fields are matched by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. On this entity those are MptCreatedBy,
            // MptCreatedOn, MptUpdatedBy and MptUpdatedOn.
            foreach (string fieldname in Fields.GetFieldNames()) 
            {
                // Created values are written only while the entity is new. Updated values are
                // written on every save, including the first one, so a new row gets both sets.
                if (IsNew)
                {
                    // Auditing Fields - Start
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the By fields keep whatever value they
                        // already had. The On fields are still set.
                        if (contextuserservice.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = contextuserservice.GetCurrentUser().UserId;
                        }
                    }
                    // Auditing Fields - End
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time. Each field reads the clock
                        // separately, so CreatedOn and UpdatedOn can differ by a few ticks.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }
                // Auditing Fields - Start
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (contextuserservice.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = contextuserservice.GetCurrentUser().UserId;
                    }
                }
                // Auditing Fields - End
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }


        }

        /// <summary>
        /// This property provides the facility to toggle auditing on or off
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion

      #region ORM generated methods
        /// <summary>
        /// This method is called by the ORM just before a entity is saved
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // Audit fields are stamped before validation runs, so a rule can see the CreatedOn and
            // UpdatedOn values set here. When ByPassAutoAuditing is true, validation sees the
            // values the caller supplied instead.
            base.OnBeforeEntitySave();
            //Calls the Auditing method to set the audit fields
            if (!ByPassAutoAuditing)
            {
            SetAuditFields();
            }

            // Checks if the entity is valid
            if (!ValidateThis())
            {
                System.Text.StringBuilder errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(err.Value);
                    }
                }
                // The exception stops the save before a key is generated, so an invalid new entity
                // keeps a null key. The message lists one error per line, taken from the per-field
                // error values.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // Checks if the entity is new and the Primary Key of the entity is of 'string' type (but not TimeStamp) and if the Primary Key isn't supplied for a new entity
            //If all of the 3 conditions true, it calls the core PrimaryKeyGenerator service by passing the 'Entity instance' as a parameter
            if(IsNew)
            {
                // Primary Key Generation Logic - Start
                if(PrimaryKeyFields.Count == 1)
                {
                    if(PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if(PrimaryKeyFields[0].CurrentValue == null)
                        {
                            EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primarygenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance 
                                                                                                                <EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if(primarygenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primarykeyvalue = primarygenerator.GeneratePrimaryKey(this);
                                // The key is written after validation, so no validation rule ever
                                // sees the generated key of a new entity.
                                PrimaryKeyFields[0].CurrentValue = primarykeyvalue;
                            }
                        }
                    }
                }
                // Primary Key Generation Logic - End
            } 

        }
    #endregion

        /// <summary>
        /// Sets the related entity field error.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Set the related entity field error
            SetEntityFieldError(fieldname, result, false);

            // Notify the UI control
            OnPropertyChanged(fieldname);
        }
        #endregion


        #region Included code

        #endregion
        /// <summary>
        /// MemberNames class to support early bound access to members (fields, relations and referenced entities) when using the ORM meta model
        /// </summary>
        public static class MemberNames
		{
            /// <summary>
            /// Member name FnbankPaymentType
            /// </summary>
			public static readonly string FnbankPaymentType = "FnbankPaymentType";
            /// <summary>
            /// Member name FnmasterXmlLibrary
            /// </summary>
			public static readonly string FnmasterXmlLibrary = "FnmasterXmlLibrary";
            /// <summary>
            /// Member name FnxmlTagAttributes
            /// </summary>
			public static readonly string FnxmlTagAttributes = "FnxmlTagAttributes";
			
		}

	}
}
