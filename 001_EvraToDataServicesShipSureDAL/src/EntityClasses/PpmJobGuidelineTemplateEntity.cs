using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmJobGuidelineTemplate'.<br/><br/></summary>
	[Serializable]
	public class PpmJobGuidelineTemplateEntity : CommonEntityBase
	{
        private EntityCollection<PpmCbmTaskEntity> _ppmCbmTasks;
		private EntityCollection<PpmJobDescriptionEntity> _ppmJobDescriptions;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		#region Statics

        private bool _isValid;

		static PpmJobGuidelineTemplateEntity()
		{
			// The static tables are filled once per type, before any instance or static accessor
			// is used.
			SetupCustomPropertyHashtables();
		}

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

	
		#region Class Constructors
		/// <summary>Initializes a new instance of the <see cref="PpmJobGuidelineTemplateEntity"/> class.</summary>
		public PpmJobGuidelineTemplateEntity():base("PpmJobGuidelineTemplateEntity")
		{
			// Every constructor goes through InitClassEmpty, which creates the fields and runs the
			// setup hooks. A new constructor that skips it leaves Fields unset.
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PpmJobGuidelineTemplateEntity"/> class.</summary>
		/// <param name="fields">Fields object to control what to initialize in this new instance of the entity</param>
		public PpmJobGuidelineTemplateEntity(IEntityFields2 fields):base("PpmJobGuidelineTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PpmJobGuidelineTemplateEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this PpmJobGuidelineTemplateEntity</param>
		public PpmJobGuidelineTemplateEntity(IValidator validator):base("PpmJobGuidelineTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PpmJobGuidelineTemplateEntity"/> class.</summary>
		/// <param name="pgtId">PK value for PpmJobGuidelineTemplate which data should be fetched into this PpmJobGuidelineTemplate object</param>
		public PpmJobGuidelineTemplateEntity(System.String pgtId):base("PpmJobGuidelineTemplateEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces Fields and
			// would otherwise wipe it.
			this.PgtId = pgtId;
		}

		/// <summary>Initializes a new instance of the <see cref="PpmJobGuidelineTemplateEntity"/> class.</summary>
		/// <param name="pgtId">PK value for PpmJobGuidelineTemplate which data should be fetched into this PpmJobGuidelineTemplate object</param>
		/// <param name="validator">The custom validator object for this PpmJobGuidelineTemplateEntity</param>
		public PpmJobGuidelineTemplateEntity(System.String pgtId, IValidator validator):base("PpmJobGuidelineTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.PgtId = pgtId;
		}
		
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmJobGuidelineTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the two child collections are not read here. This must
			// match GetObjectData, which writes them only in the same non-Fast mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmCbmTasks = (EntityCollection<PpmCbmTaskEntity>)info.GetValue("_ppmCbmTasks", typeof(EntityCollection<PpmCbmTaskEntity>));
				_ppmJobDescriptions = (EntityCollection<PpmJobDescriptionEntity>)info.GetValue("_ppmJobDescriptions", typeof(EntityCollection<PpmJobDescriptionEntity>));
				// Run after both collections are restored, so the field metadata is rebuilt
				// against the entity's state.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
	
		}

		#endregion
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
					case "PpmCbmTasks":
						((CollectionCore<PpmCbmTaskEntity>)this.PpmCbmTasks).Add((PpmCbmTaskEntity)entity);
						break;
					case "PpmJobDescriptions":
						((CollectionCore<PpmJobDescriptionEntity>)this.PpmJobDescriptions).Add((PpmJobDescriptionEntity)entity);
						break;
				default:
					// Names not handled here are passed to the partial hook, so extra related
					// properties can be handled elsewhere.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the passed in property of type EntityCollection</summary>
		/// <param name="fieldName">The name of the property on this type for which the relation collection has to be returned.</param>
		/// <returns>The related entity using the property specified, or NULL if not available</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
		/// <summary>Gets the relations collection for the passed in property</summary>
		/// <param name="fieldName">The name of the property on this type for which the relation collection has to be returned.</param>
		/// <returns>The related entity using the property specified, or NULL if not available</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not null. Indexing [0] on that
			// result would throw.
			switch(fieldName)
			{
				case "PpmCbmTasks": toReturn.Add(PpmJobGuidelineTemplateEntity.Relations.PpmCbmTaskEntityUsingPgtId);
					break;
				case "PpmJobDescriptions": toReturn.Add(PpmJobGuidelineTemplateEntity.Relations.PpmJobDescriptionEntityUsingPgtId);
					break;
				default: break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the specified property has one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist, so every name goes to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
				{
					if(numberOfOneWayRelations > 0)
					{
						return true;
					}
					break;
				}
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which contains the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmCbmTasks":
					((CollectionCore<PpmCbmTaskEntity>)this.PpmCbmTasks).Add((PpmCbmTaskEntity)relatedEntity);
					break;
				case "PpmJobDescriptions":
					((CollectionCore<PpmJobDescriptionEntity>)this.PpmJobDescriptions).Add((PpmJobDescriptionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which contains the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmCbmTasks":
					base.PerformRelatedEntityRemoval(this.PpmCbmTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmJobDescriptions":
					base.PerformRelatedEntityRemoval(this.PpmJobDescriptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity. (entities for which a relation exists and the foreign key field of that relation is present in this entity).</summary>
		/// <remarks>Even if the relation is 1:1, the entity is returned through this method (unlike GetDependentRelatedEntities).<br/>
		/// Should not be used for performance reasons.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are depending on this entity (entities for which a relation exists and the foreign key field of that relation is present in the other entity)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections binded to this entity, which means all collections specifying a referenced entity in the collection are pointing with their object relational mapping information to a foreign key field in the targeted entity of such collection.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PpmCbmTasks);
			toReturn.Add(this.PpmJobDescriptions);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, and so is a collection on an entity
				// marked for deletion. After deserialization such a collection is null rather than
				// empty, and the property getter creates it again when first read.
				info.AddValue("_ppmCbmTasks", ((_ppmCbmTasks != null) && (_ppmCbmTasks.Count > 0) && !this.MarkedForDeletion) ? _ppmCbmTasks : null);
				info.AddValue("_ppmJobDescriptions", ((_ppmJobDescriptions != null) && (_ppmJobDescriptions.Count > 0) && !this.MarkedForDeletion) ? _ppmJobDescriptions : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PpmJobGuidelineTemplateEntity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmJobGuidelineTemplateRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmCbmTask' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds the filter that fetches tasks whose PgtId equals this key. If PgtId is null,
			// the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskFields.PgtId, null, ComparisonOperator.Equal, this.PgtId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmJobDescription' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobDescriptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobDescriptionFields.PgtId, null, ComparisonOperator.Equal, this.PgtId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmJobGuidelineTemplateEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue. The base class's entries come first, then
			// PpmCbmTasks, then PpmJobDescriptions.
			collectionsQueue.Enqueue(this._ppmCbmTasks);
			collectionsQueue.Enqueue(this._ppmJobDescriptions);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on the queue order being the same as in
			// AddToMemberEntityCollectionsQueue. Swapping the two lines throws
			// InvalidCastException.
			this._ppmCbmTasks = (EntityCollection<PpmCbmTaskEntity>) collectionsQueue.Dequeue();
			this._ppmJobDescriptions = (EntityCollection<PpmJobDescriptionEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Checks only whether the collections exist, not whether they hold items. A collection
			// that has been created but is empty still counts as populated.
			toReturn |= (this._ppmCbmTasks != null);
			toReturn |= (this._ppmJobDescriptions != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue decides whether a fresh collection or null is queued for
			// that position. The flags are read in the same task-then-description order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmCbmTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmJobDescriptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobDescriptionEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmCbmTasks", _ppmCbmTasks);
			toReturn.Add("PpmJobDescriptions", _ppmJobDescriptions);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Fills the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets its own empty custom-property table, so lookups by field
			// name find an entry instead of a missing key.
			_fieldsCustomProperties.Add("PgtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgtGuidelineText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgtTemplateName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes all internal members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

		/// <summary> Initializes all internal members empty</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in by the caller are used as given. Only when none are passed are
			// fresh fields created.
			this.Fields = fields ?? CreateFields();
            Validator = validator;

            InitClassMembers();

			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary>Gets the RelationFactory instance which knows the relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmJobGuidelineTemplateRelations Relations
		{
			// A new relations object is created on each access. Callers should not expect the same
			// instance twice.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmJobGuidelineTemplateRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTasks
		{
			get
			{
				// The relation used is the first entry returned for the field name. This depends
				// on GetRelationsForField returning exactly one relation for "PpmCbmTasks".
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTasks")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobGuidelineTemplateEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobDescriptions
		{
			get
			{
				// As with the tasks path, the relation is the single entry registered for
				// "PpmJobDescriptions".
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmJobDescriptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobDescriptionEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobDescriptions")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobGuidelineTemplateEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, 0, null, null, null, null, "PpmJobDescriptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom field properties for the hashtable for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom field properties for the hashtable for this entity type. Is empty on this level of the hierarchy. Is used during the creation of the CustomFieldPropertiesPerField</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>The PgtDeleted property of the Entity PpmJobGuidelineTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobGuidelineTemplate"."PGT_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> PgtDeleted
		{
			// Nullable value fields are read with false as the second argument, while the string
			// and Guid fields pass true.
			get { return (Nullable<System.Boolean>)GetValue((int)PpmJobGuidelineTemplateFieldIndex.PgtDeleted, false); }
			set	{ SetValue((int)PpmJobGuidelineTemplateFieldIndex.PgtDeleted, value); }
		}

		/// <summary>The PgtGuidelineText property of the Entity PpmJobGuidelineTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobGuidelineTemplate"."PGT_GUIDELINE_TEXT".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PgtGuidelineText
		{
			get { return (System.String)GetValue((int)PpmJobGuidelineTemplateFieldIndex.PgtGuidelineText, true); }
			set	{ SetValue((int)PpmJobGuidelineTemplateFieldIndex.PgtGuidelineText, value); }
		}

		/// <summary>The PgtId property of the Entity PpmJobGuidelineTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobGuidelineTemplate"."PGT_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PgtId
		{
			get { return (System.String)GetValue((int)PpmJobGuidelineTemplateFieldIndex.PgtId, true); }
			set	{ SetValue((int)PpmJobGuidelineTemplateFieldIndex.PgtId, value); }
		}

		/// <summary>The PgtTemplateName property of the Entity PpmJobGuidelineTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobGuidelineTemplate"."PGT_TEMPLATE_NAME".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PgtTemplateName
		{
			get { return (System.String)GetValue((int)PpmJobGuidelineTemplateFieldIndex.PgtTemplateName, true); }
			set	{ SetValue((int)PpmJobGuidelineTemplateFieldIndex.PgtTemplateName, value); }
		}

		/// <summary>The PgtUpdatedBy property of the Entity PpmJobGuidelineTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobGuidelineTemplate"."PGT_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PgtUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmJobGuidelineTemplateFieldIndex.PgtUpdatedBy, true); }
			set	{ SetValue((int)PpmJobGuidelineTemplateFieldIndex.PgtUpdatedBy, value); }
		}

		/// <summary>The PgtUpdatedOn property of the Entity PpmJobGuidelineTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobGuidelineTemplate"."PGT_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.DateTime> PgtUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmJobGuidelineTemplateFieldIndex.PgtUpdatedOn, false); }
			set	{ SetValue((int)PpmJobGuidelineTemplateFieldIndex.PgtUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmJobGuidelineTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobGuidelineTemplate"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): Guid, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			// The column is not nullable. A new entity reports the default Guid until Rowguid is
			// given a value or the database supplies one.
			get { return (System.Guid)GetValue((int)PpmJobGuidelineTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmJobGuidelineTemplateFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets / sets related entity of type 'PpmCbmTaskEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[TypeContainedAttribute(typeof(PpmCbmTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskEntity> PpmCbmTasks { get { return GetOrCreateEntityCollection<PpmCbmTaskEntity, PpmCbmTaskEntityFactory>("PpmJobGuidelineTemplate", true, false, ref _ppmCbmTasks); } }

		/// <summary>Gets / sets related entity of type 'PpmJobDescriptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[TypeContainedAttribute(typeof(PpmJobDescriptionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmJobDescriptionEntity> PpmJobDescriptions { get { return GetOrCreateEntityCollection<PpmJobDescriptionEntity, PpmJobDescriptionEntityFactory>("PpmJobGuidelineTemplate", true, false, ref _ppmJobDescriptions); } }

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;	}
		}
		
		/// <summary>Gets the type of the entity, as a number. Required for use in the projections feature</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobGuidelineTemplateEntity; }
		}
		#endregion
		
		/// <summary> Performs Post initialization tasks. Allows for a more simple initialization model.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes. Setting the same value
                // again raises nothing.
                if (_isValid == value) return;

                _isValid = value;

                if (ValidationChanged != null)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Runs every registered rule. A rule returning null or an empty string passes. Any other
        /// text is recorded as that field's error and raises PropertyChanged so bound views
        /// refresh.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                // Rules run in dictionary order, and each rule is keyed by the field name it
                // reports on. The _validationRules dictionary starts empty, so with no rules
                // registered, only errors set elsewhere, such as through
                // SetRelatedEntityFieldError, can make the entity invalid.
                var result = rule.Value();

                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from every field error currently stored, not just those found in
            // this pass. Errors this method never clears still count.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Fields are matched by name suffix, so on this entity only PgtUpdatedBy and PgtUpdatedOn
        /// match. No field ends in CreatedBy or CreatedOn, so the IsNew branch changes nothing
        /// here. Times come from DateTime.Now, which is local server time, not UTC.
        /// </summary>
        private void SetAuditFields()
        {
            // This resolves the user service from the service locator at save time. It throws if
            // no container has been set up or IContextUserService is not registered.
            IContextUserService user = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in this.Fields.GetFieldNames())
            {

                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing UpdatedBy value in place instead of
                        // clearing it. The current user is fetched again for each matching field.
                        if (user.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (user.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Set this per instance before saving. It is not serialized by this class.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save hook. The order is: base hook, then audit stamping unless bypassed, then validation
        /// (which throws on failure), then key generation for new records. Keep this order. Moving
        /// key generation ahead of validation would spend a key on a save that is then rejected.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the UpdatedBy and UpdatedOn values already on the
            // entity are saved as they are. This allows imports or copies to keep their original
            // audit values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamp, so a rule can see the fresh UpdatedBy and
            // UpdatedOn values. It runs before the key is generated, so a rule cannot rely on
            // PgtId being filled on a new record. Any failure aborts the save by throwing, and
            // nothing is written.
            if (!ValidateThis())
            {
                // Each field error is placed on its own line after the fixed heading. If the error
                // dictionary is null, the message ends up with the heading only.
                StringBuilder sbErrors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var Error in DataErrorInfoErrorsPerField)
                    {
                        sbErrors.Append(Environment.NewLine);
                        sbErrors.Append(Error.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrors.ToString(), this);
            }


            // A key is generated only when every test below passes: the record is new, the key has
            // exactly one field, that field is a string, and it is still null. A caller who sets
            // PgtId beforehand keeps that value. An empty string is not null, so it is not
            // replaced.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator idHandler = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead with it.
                            if (idHandler.IsEvraToStandardIdentifier(this))
                            {
                                var val = idHandler.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = val;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code, such as the code handling related tasks or descriptions, attach an
        /// error to one of this entity's fields. That error makes the next ValidateThis fail and so
        /// blocks saving.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>The member names of the related entity collections of this entity.</summary>
        public static class MemberNames
        {
            public static readonly string PpmCbmTasks = "PpmCbmTasks";
            public static readonly string PpmJobDescriptions = "PpmJobDescriptions";
        }
	}
}
