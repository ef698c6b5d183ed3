using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ScannedDocumentGroup'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ScannedDocumentGroupEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateTypeEntity> _crewFormTemplateTypes;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        // __LLBLGENPRO_USER_CODE_REGION_END

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ScannedDocumentGroupEntity()
		{
			// The hashtables are filled once per AppDomain, before the first instance is made. The
			// dictionaries are shared by every instance and are not copied.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ScannedDocumentGroupEntity()
			: base("ScannedDocumentGroupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ScannedDocumentGroupEntity(IEntityFields2 fields)
			: base("ScannedDocumentGroupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ScannedDocumentGroupEntity</param>
		public ScannedDocumentGroupEntity(IValidator validator)
			: base("ScannedDocumentGroupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="dsgId">PK value for ScannedDocumentGroup which data should be fetched into this ScannedDocumentGroup object</param>
		public ScannedDocumentGroupEntity(System.String dsgId)
			: base("ScannedDocumentGroupEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialisation, so the fields already exist when it is
			// set. The entity is still new until data is fetched into it.
			this.DsgId = dsgId;
		}

		/// <summary> CTor</summary>
		/// <param name="dsgId">PK value for ScannedDocumentGroup which data should be fetched into this ScannedDocumentGroup object</param>
		/// <param name="validator">The custom validator object for this ScannedDocumentGroupEntity</param>
		public ScannedDocumentGroupEntity(System.String dsgId, IValidator validator)
			: base("ScannedDocumentGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.DsgId = dsgId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ScannedDocumentGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization, member collections travel through the collection queues
			// instead of SerializationInfo, so they are read here only in the other modes. The
			// value read may be null, because GetObjectData writes null for an empty collection.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewFormTemplateTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateTypeEntity>)info.GetValue("_crewFormTemplateTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateTypeEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewFormTemplateTypes":
					// The cast throws InvalidCastException if the prefetch logic supplies an
					// entity of another type.
					this.CrewFormTemplateTypes.Add((CrewFormTemplateTypeEntity)entity);
					break;
				default:
					// Names that are not handled here are passed on to OnSetRelatedEntityProperty
					// instead of being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations which target the field with the name specified in fieldName.</summary>
		/// <param name="fieldName">Name of the field of which the target relations have to be returned.</param>
		/// <returns>The target RelationCollection containing the relations with the entity related to the field with fieldname or an empty collection if the field with the name specified is not bound to a relation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
			   
		/// <summary>Gets the relations which target the field with the name specified in fieldName.</summary>
		/// <param name="fieldName">Name of the field of which the target relations have to be returned.</param>
		/// <returns>The target RelationCollection containing the relations with the entity related to the field with fieldname or an empty collection if the field with the name specified is not bound to a relation.</returns> 
		internal static RelationCollection GetRelationsForField(string fieldName)
		{	
			// Unknown field names return an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewFormTemplateTypes":
					toReturn.Add(ScannedDocumentGroupEntity.Relations.CrewFormTemplateTypeEntityUsingDsgId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks whether the relation mapped by the property with the name specified is a one way relation.</summary>
		/// <param name="propertyName">Name of the property mapping the relation to check, or null to check whether this entity has any one way relation.</param>
		/// <returns>true if the relation is a one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch (propertyName)
			{
				default:
					break;
			}
			
			// This entity declares no one-way relations of its own, so the answer comes only from
			// the base class.
			if((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName)))
			{
				return true;
			}
			
			return false;
		}


		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <remarks>Always use the generated property on the entity, e.g. Customer.Orders to set the related entities. Only use this function in the ORM Framework or in generic code.</remarks>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewFormTemplateTypes":
					this.CrewFormTemplateTypes.Add((CrewFormTemplateTypeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <remarks>Always use the generated property on the entity, e.g. Customer.Orders to unset the related entities. Only use this function in the ORM Framework or in generic code.</remarks>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewFormTemplateTypes":
					base.PerformRelatedEntityRemoval(this.CrewFormTemplateTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of the related entities which depend on this entity for their existence
		/// They have to be removed with a DELETE query before this entity can be removed.</summary>
		/// <returns>List of IEntity2's containing entities this entity depends on for existence</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is listed, so deleting this entity issues no DELETE for related
			// CrewFormTemplateType rows first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a collection of the related entities which the entity depends on to be saved first. They have to be saved before the entity can be saved.</summary>
		/// <returns>List of IEntity2's containing entities this entity depends on to be saved</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a collection of EntityCollections this entity contains.</summary>
		/// <returns>List of IEntityCollection2's</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewFormTemplateTypes);
			return toReturn;
		}

		/// <summary>Adds the member collections of this entity to the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null when the collection is missing or empty, or when the entity is
				// marked for deletion, so related rows are not carried along with an entity that
				// is being deleted.
				info.AddValue("_crewFormTemplateTypes", ((_crewFormTemplateTypes != null) && (_crewFormTemplateTypes.Count > 0) && !this.MarkedForDeletion) ? _crewFormTemplateTypes : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ScannedDocumentGroupRelations().GetAllRelations();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty per-field dictionary, so looking up any of these field
			// names succeeds.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgCaption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgIsAppraisal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgIsCert", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgIsContract", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgIsDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgIsDoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgIsOtherDoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgIsShow", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgIsStcw", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgKeyfolder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgUpdateBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgUpdateOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtxId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

				/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ScannedDocumentGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied they are used as given; otherwise a fresh field set is
			// created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_END


			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs during construction, before OnInitialized fires.
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Represents the relationmanager for this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ScannedDocumentGroupRelations Relations
		{
			// A new relations object is returned on every read.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ScannedDocumentGroupRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with custom properties</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewFormTemplateType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewFormTemplateTypes
		{
			get
			{
				// Index 0 works because GetRelationsForField returns exactly one relation for
				// "CrewFormTemplateTypes".
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewFormTemplateTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewFormTemplateTypes")[0], (int)EntityType.ScannedDocumentGroupEntity, (int)EntityType.CrewFormTemplateTypeEntity, 0, null, null, null, null, "CrewFormTemplateTypes", RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewFormTemplateType' to this entity.</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewFormTemplateTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's current DsgId. If DsgId is null, the predicate compares
			// against null, so call this only after the key is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewFormTemplateTypeFields.DsgId, null, ComparisonOperator.Equal, this.DsgId));

			return bucket;
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The entity factory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScannedDocumentGroupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewFormTemplateTypes);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Must dequeue in the same order that AddToMemberEntityCollectionsQueue enqueued: the
			// base class first, then this collection. Changing either side alone would hand the
			// wrong collection to this field.
			_crewFormTemplateTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateTypeEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts the collection as populated once it exists, even if it is empty.
			toReturn |= (_crewFormTemplateTypes != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag from requiredQueue after the base class has taken its own. When the
			// flag is false, null is queued so that the positions still line up with
			// GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewFormTemplateTypeEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewFormTemplateTypes", _crewFormTemplateTypes);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return ScannedDocumentGroupEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <returns>Dictionary with custom properties per field</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The fields custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return ScannedDocumentGroupEntity.FieldsCustomProperties;}
		}

		/// <summary> The DsgCaption property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.String DsgCaption
		{
			get { return (System.String) GetValue((int) ScannedDocumentGroupFieldIndex.DsgCaption, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgCaption, value);}
		}
		
		/// <summary> The DsgCreatedBy property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.String DsgCreatedBy
		{
			get { return (System.String) GetValue((int) ScannedDocumentGroupFieldIndex.DsgCreatedBy, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgCreatedBy, value);}
		}
		
		/// <summary> The DsgCreatedOn property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.DateTime DsgCreatedOn
		{
			get { return (System.DateTime) GetValue((int) ScannedDocumentGroupFieldIndex.DsgCreatedOn, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgCreatedOn, value);}
		}

		/// <summary> The DsgId property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.String DsgId
		{
			get { return (System.String) GetValue((int) ScannedDocumentGroupFieldIndex.DsgId, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgId, value);}
		}
		
		/// <summary> The DsgIsAppraisal property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.Boolean DsgIsAppraisal
		{
			get { return (System.Boolean) GetValue((int) ScannedDocumentGroupFieldIndex.DsgIsAppraisal, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgIsAppraisal, value);}
		}
		
		/// <summary> The DsgIsCert property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.Boolean DsgIsCert
		{
			get { return (System.Boolean) GetValue((int) ScannedDocumentGroupFieldIndex.DsgIsCert, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgIsCert, value);}
		}
		
		/// <summary> The DsgIsContract property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.Boolean DsgIsContract
		{
			get { return (System.Boolean) GetValue((int) ScannedDocumentGroupFieldIndex.DsgIsContract, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgIsContract, value);}
		}
		
		/// <summary> The DsgIsDefault property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.Boolean DsgIsDefault
		{
			get { return (System.Boolean) GetValue((int) ScannedDocumentGroupFieldIndex.DsgIsDefault, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgIsDefault, value);}
		}
		
		/// <summary> The DsgIsDoc property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.Boolean DsgIsDoc
		{
			get { return (System.Boolean) GetValue((int) ScannedDocumentGroupFieldIndex.DsgIsDoc, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgIsDoc, value);}
		}
		
		/// <summary> The DsgIsOtherDoc property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.Boolean DsgIsOtherDoc
		{
			get { return (System.Boolean) GetValue((int) ScannedDocumentGroupFieldIndex.DsgIsOtherDoc, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgIsOtherDoc, value);}
		}
		
		/// <summary> The DsgIsShow property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual Nullable<System.Boolean> DsgIsShow
		{
			// This is the only nullable flag. It is read with false instead of true, so an unset
			// value comes back as null.
			get { return (Nullable<System.Boolean>) GetValue((int) ScannedDocumentGroupFieldIndex.DsgIsShow, false); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgIsShow, value);}
		}
		
		/// <summary> The DsgIsStcw property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.Boolean DsgIsStcw
		{
			get { return (System.Boolean) GetValue((int) ScannedDocumentGroupFieldIndex.DsgIsStcw, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgIsStcw, value);}
		}
		
		/// <summary> The DsgKeyfolder property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.String DsgKeyfolder
		{
			get { return (System.String) GetValue((int) ScannedDocumentGroupFieldIndex.DsgKeyfolder, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgKeyfolder, value);}
		}
		
		/// <summary> The DsgSeq property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.Int32 DsgSeq
		{
			get { return (System.Int32) GetValue((int) ScannedDocumentGroupFieldIndex.DsgSeq, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgSeq, value);}
		}
		
		/// <summary> The DsgUpdateBy property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.String DsgUpdateBy
		{
			get { return (System.String) GetValue((int) ScannedDocumentGroupFieldIndex.DsgUpdateBy, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgUpdateBy, value);}
		}
		
		/// <summary> The DsgUpdateOn property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.DateTime DsgUpdateOn
		{
			get { return (System.DateTime) GetValue((int) ScannedDocumentGroupFieldIndex.DsgUpdateOn, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.DsgUpdateOn, value);}
		}
		
		/// <summary> The EtxId property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.String EtxId
		{
			get { return (System.String) GetValue((int) ScannedDocumentGroupFieldIndex.EtxId, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.EtxId, value);}
		}
		
		/// <summary> The Rowguid property of the Entity ScannedDocumentGroup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid) GetValue((int) ScannedDocumentGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int) ScannedDocumentGroupFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewFormTemplateTypeEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewFormTemplateTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateTypeEntity> CrewFormTemplateTypes
		{
			// The collection is created on first access, so reading this property is never null
			// but does allocate. HasPopulatedMemberEntityCollections will return true from then
			// on.
			get { return GetOrCreateEntityCollection<CrewFormTemplateTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewFormTemplateTypeEntityFactory>("ScannedDocumentGroup", true, false, ref _crewFormTemplateTypes); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary> Returns true if this entity is a subtype in an inheritance structure, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Gets the value of the entity type instance value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (int)EntityType.ScannedDocumentGroupEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Included Code

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event only fires on a real change. Setting the same value again raises
                // nothing.
                if (_isValid == value) return;
                else
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every rule in _validationRules. Each rule returns an error message, or null or
        /// empty when the field is valid; the key is the field name. Rules only add errors and
        /// never clear them. The result is worked out from all field errors on the entity, so an
        /// error set elsewhere, for example through SetRelatedEntityFieldError, also makes this
        /// return false.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                var errorMessage = rule.Value();
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    SetEntityFieldError(rule.Key, errorMessage, false);
                    // Raises PropertyChanged for the field so that bound views re-read its error
                    // through IDataErrorInfo.
                    OnPropertyChanged(rule.Key);
                }
            }
            // A null error dictionary counts as no errors, so an entity with nothing recorded is
            // valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit fields by matching field names on their suffix rather than by fixed index.
        /// Creation fields are set only while IsNew is true, so later saves keep the original
        /// creator and time. A null UserId leaves the "By" fields unchanged, while the "On" fields
        /// always get the local time from DateTime.Now.
        /// </summary>
        private void SetAuditFields()
        {
            // __LLBLGENPRO_USER_CODE_REGION_START SetAuditFields
            var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (string fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy") || fieldName.EndsWith("UpdateBy"))
                {
                    if (contextService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn") || fieldName.EndsWith("UpdateOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        public bool ByPassAutoAuditing
        {
            // __LLBLGENPRO_USER_CODE_REGION_START bypassautoauditing
            get;
            set;
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        /// <summary>
        /// Runs on every save, in a fixed order: audit stamping first, then validation, then key
        /// generation. Validation therefore sees the stamped audit values, and a key is only
        /// generated once the entity has passed validation. A validation failure throws before any
        /// key is assigned.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
            if (!ByPassAutoAuditing) SetAuditFields();

            // ValidateThis also updates IsValidEntity, so ValidationChanged can fire during a save
            // even when the save then goes ahead.
            if (!ValidateThis())
            {
                var z = new StringBuilder();

                // Concat the list of errors
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
                    {
                        z.Append(Environment.NewLine);
                        z.Append(kvp.Value);
                    }
                }
                // The message starts with a fixed sentence, followed by one line per field error
                // taken from DataErrorInfoErrorsPerField. With two field errors, the text after
                // the prefix is a blank line, then one line for each message. The entity is passed
                // along so the caller can inspect its errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + z.ToString(), this);
            }
            // __LLBLGENPRO_USER_CODE_REGION_END

            if (this.IsNew)
            {
                #region PKSetting

                // A key is only generated when there is exactly one primary key field, it is a
                // string, and it has no value yet. A key set by the caller, for example through
                // the dsgId constructors, is kept as it is. The field stays empty when the
                // generator does not recognise this entity as a standard identifier.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // no value is set
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.
                                GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator is resolved from the service locator on each save, so
                            // a locator must be configured before any new entity is saved.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var pkvalue = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pkvalue;
                            }
                        }
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Adds errors and events entity framework way
        /// </summary>
        /// <param name="fieldname">Name of the field not validated</param>
        /// <param name="result">Validation message</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Adds the error without appending to existing ones and raises PropertyChanged. It
            // does not update IsValidEntity; the next ValidateThis call does.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        /// <summary>
        /// Names of the entity's members
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// Matches the property name used in the relation and prefetch switches, so these must
            /// be renamed together.
            /// </summary>
            public static readonly string CrewFormTemplateTypes = "CrewFormTemplateTypes";
        }
    }
}
