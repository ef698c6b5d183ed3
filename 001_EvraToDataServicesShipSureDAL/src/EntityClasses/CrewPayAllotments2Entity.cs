namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>
	/// Entity class which represents the entity 'CrewPayAllotments2'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewPayAllotments2Entity : CommonEntityBase
	{
		/// <summary>
		/// Shared by all instances. Treat as read-only after the static constructor has run.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false, so a new entity reports invalid until ValidateThis has run.
		/// </summary>
		private bool _isValid=false;

		#region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.

		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static CrewPayAllotments2Entity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// value is valid. Keys must be field names, because they are used as the field for the
		/// error and for change notification.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		

		/// <summary> Initializes a new instance of the <see cref="CrewPayAllotments2Entity"/> class.</summary>
		public CrewPayAllotments2Entity()
			: base("CrewPayAllotments2Entity")
		{
			// Builds a new-entity field set. IsNew is true until the entity is fetched or saved,
			// which drives both auditing and key generation.
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewPayAllotments2Entity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPayAllotments2Entity(IEntityFields2 fields)
			: base("CrewPayAllotments2Entity")
		{
			// When fields are passed in, they are used as they are, and no fresh set is created.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPayAllotments2Entity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewPayAllotments2Entity</param>
		public CrewPayAllotments2Entity(IValidator validator)
			: base("CrewPayAllotments2Entity")
		{
			InitClassEmpty(validator, null);
		}
						
		/// <summary> Initializes a new instance of the <see cref="CrewPayAllotments2Entity"/> class.</summary>
		/// <param name="pltId">PK value for CrewPayAllotments2 which data should be fetched into this CrewPayAllotments2 object</param>
		public CrewPayAllotments2Entity(System.String pltId):base("CrewPayAllotments2Entity")
		{
			// Only sets the key value. No fetch happens here. The entity stays new until an
			// adapter fetches into it.
			InitClassEmpty(null, null);
			this.PltId = pltId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPayAllotments2Entity"/> class.</summary>
		/// <param name="pltId">PK value for CrewPayAllotments2 which data should be fetched into this CrewPayAllotments2 object</param>
		/// <param name="validator">The custom validator object for this CrewPayAllotments2Entity</param>
		public CrewPayAllotments2Entity(System.String pltId, IValidator validator):base("CrewPayAllotments2Entity")
		{
			InitClassEmpty(validator, null);
			this.PltId = pltId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPayAllotments2Entity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization, the field info is not fixed up here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// No related-entity navigators exist, so every name goes to the
			// OnSetRelatedEntityProperty hook.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		

		/// <summary>Gets the relations collection which represent the relations this entity type has which aren't represented by foreign key fields retrieved with this entity type.</summary>
		/// <param name="fieldName">The name of the field which represented the relationset for which to retrieve the relations collection.</param>
		/// <returns>Relations collection with all relations for the relationset specified for this entity, which aren't resolved using FK fields on this entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewPayAllotments2Entity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection which represent the relations this entity type has which aren't represented by foreign key fields retrieved with this entity type.</summary>
		/// <param name="fieldName">The name of the field which represented the relationset for which to retrieve the relations collection.</param>
		/// <returns>Relations collection with all relations for the relationset specified for this entity, which aren't resolved using FK fields on this entity</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// No non-FK relations are defined, so this returns an empty collection for any field
			// name.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> CheckOneWayRelations override, for special cases post-entity-actionqueue-execute.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfChanges = 0;
			switch(propertyName)
			{
				case null:
					// No relations are tracked locally, so this always defers to the base check.
					return ((numberOfChanges > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity has a relation to, via relations where this entity is the depending one (so on the 'many'-side of the relation), and which
		/// are objects of the same type (so entity self-referencing relations).</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities this entity has a relation to, via relations where this entity is the principal one (so on the '1'-side of the relation), and which
		/// are objects of the same type (so entity self-referencing relations)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary> Gets a list of all EntityCollections this entity has a relation to.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Adds no state of its own. The event handlers, including ValidationChanged
			// subscribers, are not serialized.
			base.GetObjectData(info, context);
		}

		/// <summary> Adds the to member entity collections queue. Used by DataAccessAdapter to prevent cascades on recursive saves</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from member entity collections queue. Used by DataAccessAdapter to be able to dequeue enqueued member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity instance has any member entity collections with populated entity collections. </summary>
		/// <returns>true if there are any member entity collections with entities, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.
		/// This queue contains all the member entity collections which should be persisted after this
		/// entity was persisted. This method is also used by the DataAccessAdapter to be able to resolve the self-referencing
		/// dependencies of this entity. It will add all the member entity collections for this entity object which have to be saved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsEnqueueWithPK
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a list of Dictionaries array of objects, where the name of the navigator related to the entities in the array is used as the key. The objects added to the
		/// array are related entities (of this entity) which have to be deleted before this entity can be deleted. Will return null if this entity doesn't have any entities to be deleted
		/// prior to the deletion of this entity. This method is used by FactoryBase.DeleteEntity. </summary>
		/// <returns>a list of collections with the related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPayAllotments2Entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a fresh field set is created from the factory metadata.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Must run after Fields and Validator are set, because dependency injection may rely
			// on both.
			InitClassMembers();
			
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty property table. Keys must match the field names, because
			// lookups are made by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PahPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PahYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltAccountNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltAddLine1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltAddLine2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltAddLine3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltAddLine4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltAllotee", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltAmountinWords", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltAmountLocal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltAmountPostedUsd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltBankBranch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltBankName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltBankPostCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltBankSortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltBankState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltBankTown", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltCntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltCorrespondentInstructions", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltCreateDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltExchangerate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltForwardInstructions", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltIban", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltIsLocal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltMonth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltPostDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltReceivedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltRemitDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltVesName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion


		/// <summary> Creates the RelationCollections object with all relations initialized to single relations for this entity and each subtype.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, and nothing is cached.
			return new CrewPayAllotments2Relations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is cached by type, so repeated calls return the same instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPayAllotments2EntityFactory));
		}

		/// <summary>Initializes the internal member variables, used by the constructors.</summary>
		private void InitClassMembers()
		{
			// Injection happens during construction, so injected members are available before
			// OnInitialized runs.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Gets the relations this entity has with other entities. </summary>
		public static CrewPayAllotments2Relations Relations
		{
			get	{ return new CrewPayAllotments2Relations(); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string,string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CrhId property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String CrhId
		{
			// The true flag makes a database null read back as the type default instead of a raw
			// null.
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.CrhId, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.CrhId, value);}
		}

		/// <summary> The CrwId property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.CrwId, value);}
		}

		/// <summary> The CrwName property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String CrwName
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.CrwName, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.CrwName, value);}
		}

		/// <summary> The CurId property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.CurId, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.CurId, value);}
		}

		/// <summary> The PahPeriod property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PahPeriod
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PahPeriod, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PahPeriod, value);}
		}

		/// <summary> The PahYear property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PahYear
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PahYear, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PahYear, value);}
		}

		/// <summary> The PayId property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PayId
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PayId, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PayId, value);}
		}

		/// <summary> The PlsId property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PlsId
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PlsId, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PlsId, value);}
		}

		/// <summary> The PltAccountNo property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltAccountNo
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltAccountNo, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltAccountNo, value);}
		}

		/// <summary> The PltAddLine1 property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltAddLine1
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltAddLine1, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltAddLine1, value);}
		}

		/// <summary> The PltAddLine2 property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltAddLine2
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltAddLine2, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltAddLine2, value);}
		}

		/// <summary> The PltAddLine3 property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltAddLine3
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltAddLine3, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltAddLine3, value);}
		}

		/// <summary> The PltAddLine4 property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltAddLine4
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltAddLine4, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltAddLine4, value);}
		}

		/// <summary> The PltAllotee property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltAllotee
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltAllotee, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltAllotee, value);}
		}

		/// <summary> The PltAmount property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual Nullable<System.Single> PltAmount
		{
			// Nullable amounts pass false, so a database null stays null rather than turning into
			// zero.
			get { return (Nullable<System.Single>)GetValue((int)CrewPayAllotments2FieldIndex.PltAmount, false); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltAmount, value);}
		}

		/// <summary> The PltAmountinWords property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltAmountinWords
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltAmountinWords, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltAmountinWords, value);}
		}

		/// <summary> The PltAmountLocal property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual Nullable<System.Single> PltAmountLocal
		{
			get { return (Nullable<System.Single>)GetValue((int)CrewPayAllotments2FieldIndex.PltAmountLocal, false); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltAmountLocal, value);}
		}

		/// <summary> The PltAmountPostedUsd property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual Nullable<System.Single> PltAmountPostedUsd
		{
			get { return (Nullable<System.Single>)GetValue((int)CrewPayAllotments2FieldIndex.PltAmountPostedUsd, false); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltAmountPostedUsd, value);}
		}

		/// <summary> The PltBankBranch property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltBankBranch
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltBankBranch, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltBankBranch, value);}
		}

		/// <summary> The PltBankName property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltBankName
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltBankName, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltBankName, value);}
		}

		/// <summary> The PltBankPostCode property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltBankPostCode
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltBankPostCode, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltBankPostCode, value);}
		}

		/// <summary> The PltBankSortCode property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltBankSortCode
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltBankSortCode, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltBankSortCode, value);}
		}

		/// <summary> The PltBankState property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltBankState
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltBankState, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltBankState, value);}
		}

		/// <summary> The PltBankTown property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltBankTown
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltBankTown, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltBankTown, value);}
		}

		/// <summary> The PltCancelled property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.Boolean PltCancelled
		{
			// Non-nullable bool: a null in the row reads back as false.
			get { return (System.Boolean)GetValue((int)CrewPayAllotments2FieldIndex.PltCancelled, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltCancelled, value);}
		}

		/// <summary> The PltCntId property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltCntId
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltCntId, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltCntId, value);}
		}

		/// <summary> The PltCorrespondentInstructions property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltCorrespondentInstructions
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltCorrespondentInstructions, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltCorrespondentInstructions, value);}
		}

		/// <summary> The PltCreateDate property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual Nullable<System.DateTime> PltCreateDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPayAllotments2FieldIndex.PltCreateDate, false); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltCreateDate, value);}
		}

		/// <summary> The PltExchangerate property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual Nullable<System.Single> PltExchangerate
		{
			get { return (Nullable<System.Single>)GetValue((int)CrewPayAllotments2FieldIndex.PltExchangerate, false); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltExchangerate, value);}
		}

		/// <summary> The PltForwardInstructions property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltForwardInstructions
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltForwardInstructions, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltForwardInstructions, value);}
		}

		/// <summary> The PltIban property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltIban
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltIban, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltIban, value);}
		}

		/// <summary> The PltId property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltId
		{
			// Primary key. When it is still null on the first save, the key generator may fill it.
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltId, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltId, value);}
		}

		/// <summary> The PltIsLocal property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual Nullable<System.Boolean> PltIsLocal
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayAllotments2FieldIndex.PltIsLocal, false); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltIsLocal, value);}
		}

		/// <summary> The PltMonth property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual Nullable<System.DateTime> PltMonth
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPayAllotments2FieldIndex.PltMonth, false); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltMonth, value);}
		}

		/// <summary> The PltNotes property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltNotes
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltNotes, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltNotes, value);}
		}

		/// <summary> The PltPostDate property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual Nullable<System.DateTime> PltPostDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPayAllotments2FieldIndex.PltPostDate, false); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltPostDate, value);}
		}

		/// <summary> The PltReceivedDate property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual Nullable<System.DateTime> PltReceivedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPayAllotments2FieldIndex.PltReceivedDate, false); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltReceivedDate, value);}
		}

		/// <summary> The PltRemitDate property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual Nullable<System.DateTime> PltRemitDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewPayAllotments2FieldIndex.PltRemitDate, false); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltRemitDate, value);}
		}

		/// <summary> The PltUpdatedBy property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltUpdatedBy
		{
			// Written automatically on each save from the current user, unless ByPassAutoAuditing
			// is set.
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltUpdatedBy, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltUpdatedBy, value);}
		}

		/// <summary> The PltUpdatedOn property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.DateTime PltUpdatedOn
		{
			// Written automatically with local time on each save, unless ByPassAutoAuditing is
			// set.
			get { return (System.DateTime)GetValue((int)CrewPayAllotments2FieldIndex.PltUpdatedOn, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltUpdatedOn, value);}
		}

		/// <summary> The PltVesName property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PltVesName
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PltVesName, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PltVesName, value);}
		}

		/// <summary> The PtyId property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String PtyId
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.PtyId, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.PtyId, value);}
		}

		/// <summary> The Rowguid property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Non-nullable Guid: a null in the row reads back as the default Guid.
			get { return (System.Guid)GetValue((int)CrewPayAllotments2FieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.Rowguid, value);}
		}

		/// <summary> The SetId property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.SetId, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.SetId, value);}
		}

		/// <summary> The VesId property of the Entity CrewPayAllotments2<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewPayAllotments2FieldIndex.VesId, true); }
			set	{ SetValue((int)CrewPayAllotments2FieldIndex.VesId, value);}
		}

		/// <summary> Returns the InheritanceInfoProvider instance for this entity type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the the value of the type indicator field of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Must match the type value declared for this entity in the mapping metadata, or the
			// runtime will resolve the wrong type.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayAllotments2Entity;}	// as declared in <EntityType Name="CrewPayAllotments2">
		}

		#region Custom Entity code

		/// <summary>
		/// Overridden as a hook. It currently only calls the base.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event EventHandler ValidationChanged;

			
		/// <summary>
		/// Setting the same value again raises nothing. ValidationChanged fires only when the value
		/// actually flips.
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A rule returns null or empty when the value is valid, or an
		/// error message keyed by field name. The result is based on the entity's whole error set,
		/// not only on the rules run here. With no rules registered, the outcome depends only on
		/// errors set elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is not appended. A failing rule replaces any earlier message
					// stored for the same field.
					SetEntityFieldError(rule.Key, result, false);
					// Raises a change notification so bound UI re-reads the field and shows the
					// error.
					OnPropertyChanged(rule.Key);
				}
			}

			// A null error collection and an empty one both count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		/// <summary>
		/// Fills the audit columns by field-name suffix instead of by named properties, so the same
		/// code works for every entity type. Any field whose name ends in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is overwritten. On this entity that means PltUpdatedBy and
		/// PltUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved on each call, so an IContextUserService must be registered with the service
			// locator before a save, or this throws.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
		foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created* fields are written only while the entity is new, so the creation stamp
				// survives later updates.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept instead
						// of being overwritten with null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC. Created and updated stamps written in
						// the same save can differ by the few ticks between the two calls.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				

				// Updated* fields are written on every save, new or not, unless auditing is
				// bypassed.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}

		public bool ByPassAutoAuditing{ get; set; }
		
		/// <summary>
		/// Runs before every save. The order is fixed: audit fields first, then validation, then
		/// key generation. Validation throws, so a record that fails it never reaches key
		/// generation and leaves no generated key. Because auditing runs before validation, the
		/// audit values are written even when the save is then rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set ByPassAutoAuditing when the caller supplies the audit values itself, for example
			// when copying or importing rows. Otherwise SetAuditFields overwrites them on every
			// save.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// ValidateThis only adds errors and never clears them. An error recorded earlier, by a
			// rule or by SetRelatedEntityFieldError, blocks this save until it is cleared
			// elsewhere.
			if  (!ValidateThis())
			{
				StringBuilder builder = new StringBuilder();
				
				// Every recorded field error is joined into the exception text, one per line, for
				// example "...errors - \n\nAmount required\nBank required". The field names are
				// not included, only the messages.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string,string> fieldStateErrorData in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(fieldStateErrorData.Value);
					}
				}
				
				// The entity goes with the exception so callers can read the per-field errors from
				// it.
				throw new ORMEntityValidationException ("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(),this);
				
				
			}

			// A key is generated only for new entities that have exactly one string primary key
			// field which is still null. Composite keys, non-string keys and keys the caller has
			// already set are left as they are.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// The check is only against null, so an empty string counts as an assigned
						// key and is saved unchanged.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolved through the service locator at save time, so a generator
							// must be registered before any new entity is saved. If the generator
							// declines this entity, the key stays null.
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (generator.IsEvraToStandardIdentifier(this))
							{
								string pkValue = generator.GeneratePrimaryKey(this);

								// The key is set after validation, so validation rules never see
								// the generated key on a new record.
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
					
					
				}
			}
		}

		/// <summary>
		/// Lets outside code, such as checks on related data, put an error on a field in the same
		/// way ValidateThis does. The error then blocks the next save just as a rule failure would.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	#endregion
}
}
