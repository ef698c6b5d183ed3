namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using System.Linq.Expressions;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Entity class which represents the entity 'IncManHazoccAttributeDetail'.<br/><br/></summary>
	[Serializable]
	public class IncManHazoccAttributeDetailEntity : CommonEntityBase
	{
		private IncManReportEntity _incManReport;
		private IncManStatAnalEntity _incManStatAnal;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Mapping class for text field names and property names</summary>
		public static class MemberNames
		{
			/// <summary>Member name IncManReport</summary>
			public static readonly string IncManReport = "IncManReport";
			/// <summary>Member name IncManStatAnal</summary>
			public static readonly string IncManStatAnal = "IncManStatAnal";
		}


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static IncManHazoccAttributeDetailEntity()
		{
			// The custom property tables are static, so they are built once and shared by all
			// instances.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public IncManHazoccAttributeDetailEntity():base("IncManHazoccAttributeDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManHazoccAttributeDetailEntity(IEntityFields2 fields):base("IncManHazoccAttributeDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
								
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IncManHazoccAttributeDetailEntity</param>
		public IncManHazoccAttributeDetailEntity(IValidator validator):base("IncManHazoccAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ihaId">PK value for IncManHazoccAttributeDetail which data should be fetched into this IncManHazoccAttributeDetail object</param>
		public IncManHazoccAttributeDetailEntity(System.String ihaId):base("IncManHazoccAttributeDetailEntity")
		{
			InitClassEmpty(null, null);
			this.IhaId = ihaId;
		}

		/// <summary> CTor</summary>
		/// <param name="ihaId">PK value for IncManHazoccAttributeDetail which data should be fetched into this IncManHazoccAttributeDetail object</param>
		/// <param name="validator">The custom validator object for this IncManHazoccAttributeDetailEntity</param>
		public IncManHazoccAttributeDetailEntity(System.String ihaId, IValidator validator):base("IncManHazoccAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.IhaId = ihaId;
		}
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManHazoccAttributeDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is created again here because the deserialization path does not
			// run the field initializer chain through InitClassEmpty. No rules are serialized, so
			// it starts empty.
			_validationRules = new Dictionary<string, Func<string>>();

			// Related entities are read back only when the serialization mode is not Fast. This
			// must match GetObjectData, which writes them under the same condition; otherwise the
			// GetValue calls would find no entry for these names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null)
				{
					// The handler is re-attached because event subscriptions are not restored by
					// deserialization.
					_incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_incManStatAnal = (IncManStatAnalEntity)info.GetValue("_incManStatAnal", typeof(IncManStatAnalEntity));
				if(_incManStatAnal!=null)
				{
					_incManStatAnal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup when the field identified by fieldIndex is changing. Control method for PerformDesyncSetup.</summary>
		/// <param name="fieldIndex">Fieldindex of field which is chaing.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field breaks the link to the related entity it no longer
			// points to. IadId maps to IncManStatAnal and ImrId maps to IncManReport.
			switch((IncManHazoccAttributeDetailFieldIndex)fieldIndex)
			{
				case IncManHazoccAttributeDetailFieldIndex.IadId:
					DesetupSyncIncManStatAnal(true, false);
					break;
				case IncManHazoccAttributeDetailFieldIndex.ImrId:
					DesetupSyncIncManReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the field mapping information of the fields which map to the PK of the related entities.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "IncManReport":
					this.IncManReport = (IncManReportEntity)entity;
					break;
				case "IncManStatAnal":
					this.IncManStatAnal = (IncManStatAnalEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which are relevant for fieldname fieldName. Basically the opposite of GetRelationsForField</summary>
		/// <param name="fieldName">fieldname to get relations for</param>
		/// <returns>Relationcollection with relations which are relevant for fieldName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the fields which are the PK of fields in relations which are relevant for fieldname fieldName. </summary>
		/// <param name="fieldName">fieldname to get relations for</param>
		/// <returns>Relationcollection with relations which are relevant for fieldName</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "IncManReport":
					toReturn.Add(Relations.IncManReportEntityUsingImrId);
					break;
				case "IncManStatAnal":
					toReturn.Add(Relations.IncManStatAnalEntityUsingIadId);
					break;
				default:
					// No relations for this field
					break;
			}
			return toReturn;
		}
				
		/// <summary>Determines whether the relations required to save an entity of this type, that are not one to many relations, are dirty. </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDirtyRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			// This entity has no one-way relations of its own, so the result always comes from the
			// base check.
			return numberOfDirtyRelations>0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>EntityClassType specific version of SetRelatedEntity, using the strongly typed parameter, to speed up fetches. If you want to use SetRelatedEntity to set related entities to this entity,
		/// use this version of SetRelatedEntity. In that case the fieldName parameter can be empty. The entity overload will determine the fieldname based upon the type of the entity passed.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the private database field representing the related entity. If the
		/// related entity isn't stored in a field, but in a member property of this object, the fieldname can be specified as: MemberEntity.[Entityname]. Example: MemberEntity.Customer, with Customer a property of type CustomerEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
				case "IncManStatAnal":
					SetupSyncIncManStatAnal(relatedEntity);
					break;
				default:
					break;
			}
		}
				
		/// <summary>Unsets a single related entity by its entity instance, using the strongly typed parameter, to speed up resets. </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of field mapped onto the private database field representing the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "IncManReport":
					DesetupSyncIncManReport(false, true);
					break;
				case "IncManStatAnal":
					DesetupSyncIncManStatAnal(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity has a pointer to. This method traverses only pointer associations so the entities returned are
		/// all 1:1 related to this object.</summary>
		/// <returns>List with entities which this entity has a pointer to (so depends on)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities which have a pointer to this entity. this method traverses only  pointer associations, so the entities returned are
		/// all 1:1 related to this object</summary>
		/// <returns>List with entities which have a pointer to this entity (so this entity depends on them)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities are saved before this one, because this entity holds their
			// keys as foreign keys.
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}
			if(_incManStatAnal!=null)
			{
				toReturn.Add(_incManStatAnal);
			}
			return toReturn;
		}
		
		/// <summary>returns a list of all member IEntityCollections for quick access</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary> Gathers the objects which are referenced by this Entity through foreign keys, which haven't been
		/// serialized yet. This method is used to track circular dependencies in the object graph when serializing data.</summary>
		/// <param name="info">Serialization info where the _entityName is populated in</param>
		/// <param name="context">Serialization context where the _entityName is populated in</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities.
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
				info.AddValue("_incManStatAnal", (!this.MarkedForDeletion?_incManStatAnal:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations registered for this entity which are of the type NToM or all NToM relations for all m:1 relations in supertypes.</summary>
		/// <returns>Relations which exist between this entity and another entity and represent an NToM relation, and which are described in this object. </returns>
		/// <remarks>Is a copy of GetRelationsForField which is very weird but it has to be this way for backward compatability.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManHazoccAttributeDetailRelations().GetAllRelations();
		} 

		/// <summary>Gets an implementation of IRelationPredicateBucket which holds the predicate expression and relation info which will allow the TypeConverter to navigate to a related entity list.</summary>
		/// <returns>A bucket object holding all necessary information for the TypeConverter to navigate to a related entity list</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters on this entity's current ImrId. When ImrId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));

			return bucket;
		}

		/// <summary>Gets an implementation of IRelationPredicateBucket which holds the predicate expression and relation info which will allow the TypeConverter to navigate to a related entity list.</summary>
		/// <returns>A bucket object holding all necessary information for the TypeConverter to navigate to a related entity list</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManStatAnal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManStatAnalFields.IadId, null, ComparisonOperator.Equal, this.IadId));

			return bucket;
		}
		/// <summary>Creates a new IEntityFactory2 object for the entity IncManHazoccAttributeDetailEntity</summary>
		/// <returns>A new IEntityFactory2 object for the entity IncManHazoccAttributeDetailEntity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManHazoccAttributeDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue: PROTECTED</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member entity collections</summary>
		/// <returns>true in case at least one member entity collection is populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();		// no further specific member populated
		}
		
		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">List with indicators if the entity collections are required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, by performing a database roundtrip if the related data is not loaded yet. The element with key: 'MemberEntity.Property' is
		/// the related entity object and can be either a single entity or a collection of entities, depending on the property in the member with the specified name.
		/// The element with key: 'MemberEntityColl.Property' is the related entity collection object. The element with the key: 'PrefetchedElement.Property'
		/// is an IPrefetchPath element object with all related data fetched into the prefetch path element. The elements mentioned are wrapped in a Dictionary.
		/// The property names in the object are: 'IncManReport', 'IncManStatAnal'.</summary>
		/// <returns>A Dictionary with per Property (as specified above) an object which contains the related entity objects mapped onto the relation name.
		/// The entity objects are returned within an object, the entity collections are returned within an IEntityCollection2 object and the prefetch
		/// path elements are returned in an IPrefetchPath2 element object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManReport", _incManReport);
			toReturn.Add("IncManStatAnal", _incManStatAnal);
			return toReturn;
		}

		/// <summary>Called from within the constructor, this method initializes member variables and this entity's collections. After the call to this method, the object will be initialized fully.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the static hashtables for custom properties and field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table, so a lookup by any of the field names
			// finds an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;  // re-usable
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhaAttributeValueBit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhaAttributeValueDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhaAttributeValueNumeric", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhaAttributeValueText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhaIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhaRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IhaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _incManReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call UnsetRelatedEntity on that entity</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field reference is cleared after the base call, because that call still needs
			// the old instance in order to unsubscribe from it and signal it.
			base.PerformDesetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", StaticIncManHazoccAttributeDetailRelations.IncManReportEntityUsingImrIdStatic, true, signalRelatedEntity, "IncManHazoccAttributeDetails", resetFKFields, new int[] { (int)IncManHazoccAttributeDetailFieldIndex.ImrId } );		
			_incManReport = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early, so the existing sync is not torn down
			// and rebuilt.
			if(_incManReport==relatedEntity)
			{
				return;
			}		
			// The old related entity is detached before the new one is attached. This keeps the
			// entity from staying registered with both.
			DesetupSyncIncManReport(true, true);
			_incManReport = (IncManReportEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", StaticIncManHazoccAttributeDetailRelations.IncManReportEntityUsingImrIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which flow up from the related entity via it's event. This method will raise the necessary events for this object to signal to
		/// it's listeners that a certain property of a sub-entity (related entity) has changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnIncManReportPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _incManStatAnal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call UnsetRelatedEntity on that entity</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManStatAnal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _incManStatAnal, new PropertyChangedEventHandler( OnIncManStatAnalPropertyChanged ), "IncManStatAnal", StaticIncManHazoccAttributeDetailRelations.IncManStatAnalEntityUsingIadIdStatic, true, signalRelatedEntity, "IncManHazoccAttributeDetails", resetFKFields, new int[] { (int)IncManHazoccAttributeDetailFieldIndex.IadId } );		
			_incManStatAnal = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		private void SetupSyncIncManStatAnal(IEntityCore relatedEntity)
		{
			if(_incManStatAnal==relatedEntity)
			{
				return;
			}		
			DesetupSyncIncManStatAnal(true, true);
			_incManStatAnal = (IncManStatAnalEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _incManStatAnal, new PropertyChangedEventHandler( OnIncManStatAnalPropertyChanged ), "IncManStatAnal", StaticIncManHazoccAttributeDetailRelations.IncManStatAnalEntityUsingIadIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which flow up from the related entity via it's event. This method will raise the necessary events for this object to signal to
		/// it's listeners that a certain property of a sub-entity (related entity) has changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnIncManStatAnalPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes this entity, as an empty entity. </summary>
		/// <param name="validator">Validator to pass on to the entity</param>
		/// <param name="fields">Field values for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START AfterInit
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		
		/// <summary>Create the relations object which contains all relationobjects to all related entities. Only create them once</summary>
		/// <returns>relations object which contains all relationobjects to all related entities</returns>
		public static IncManHazoccAttributeDetailRelations Relations
		{
			// A new relations object is created on every access and is not cached.
			get	{ return new IncManHazoccAttributeDetailRelations(); }
		}
		
		/// <summary>[CustomProperty attributes were found on this element, use the CustomPropertiesOfType property to access them]</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManReport' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) object which contains all the information to prefetch the related entities of type 'IncManReport' for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathIncManReport
		{
			// The indexer [0] assumes GetRelationsForField returns the single relation for this
			// name.
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManHazoccAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManStatAnal' for this entity.</summary>
		/// <returns>Prefetch path element (IPrefetchPathElement2) object which contains all the information to prefetch the related entities of type 'IncManStatAnal' for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathIncManStatAnal
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManStatAnalEntityFactory))), (IEntityRelation)GetRelationsForField("IncManStatAnal")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManHazoccAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, 0, null, null, null, null, "IncManStatAnal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>[CustomProperty attributes were found on this element, use the CustomPropertiesOfType property to access them]</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		

		/// <summary>[CustomProperty attributes were found on fields of this element, use the FieldsCustomPropertiesOfType property to access them]</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary>[CustomProperty attributes were found on fields of this element, use the FieldsCustomPropertiesOfType property to access them]</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }


		/// <summary>The IadId property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IAD_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, true, false, false</remarks>
		public virtual System.String IadId
		{
			get { return (System.String)GetValue((int)IncManHazoccAttributeDetailFieldIndex.IadId, true); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.IadId, value); }
		}

		/// <summary>The IhaAttributeValueBit property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IHA_ATTRIBUTE_VALUE_BIT".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual Nullable<System.Boolean> IhaAttributeValueBit
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueBit, false); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueBit, value); }
		}

		/// <summary>The IhaAttributeValueDateTime property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IHA_ATTRIBUTE_VALUE_DATE_TIME".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual Nullable<System.DateTime> IhaAttributeValueDateTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueDateTime, false); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueDateTime, value); }
		}

		/// <summary>The IhaAttributeValueNumeric property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IHA_ATTRIBUTE_VALUE_NUMERIC".<br/>Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual Nullable<System.Decimal> IhaAttributeValueNumeric
		{
			// SmallMoney with a scale of 4 is stored to four decimal places, and values are
			// limited to the SmallMoney range.
			get { return (Nullable<System.Decimal>)GetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueNumeric, false); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueNumeric, value); }
		}

		/// <summary>The IhaAttributeValueText property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IHA_ATTRIBUTE_VALUE_TEXT".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.String IhaAttributeValueText
		{
			get { return (System.String)GetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueText, true); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueText, value); }
		}

		/// <summary>The IhaCreatedBy property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IHA_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false</remarks>
		public virtual System.String IhaCreatedBy
		{
			get { return (System.String)GetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaCreatedBy, true); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaCreatedBy, value); }
		}

		/// <summary>The IhaCreatedOn property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IHA_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false</remarks>
		public virtual System.DateTime IhaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaCreatedOn, true); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaCreatedOn, value); }
		}

		/// <summary>The IhaId property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IHA_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, true, false, false</remarks>
		public virtual System.String IhaId
		{
			get { return (System.String)GetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaId, true); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaId, value); }
		}

		/// <summary>The IhaIsDeleted property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IHA_IS_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false</remarks>
		public virtual System.Boolean IhaIsDeleted
		{
			get { return (System.Boolean)GetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaIsDeleted, true); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaIsDeleted, value); }
		}

		/// <summary>The IhaRemarks property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IHA_REMARKS".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.String IhaRemarks
		{
			get { return (System.String)GetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaRemarks, true); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaRemarks, value); }
		}

		/// <summary>The IhaUpdatedBy property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IHA_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false</remarks>
		public virtual System.String IhaUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaUpdatedBy, true); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaUpdatedBy, value); }
		}

		/// <summary>The IhaUpdatedOn property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IHA_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false</remarks>
		public virtual System.DateTime IhaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaUpdatedOn, true); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.IhaUpdatedOn, value); }
		}

		/// <summary>The ImrId property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."IMR_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.String ImrId
		{
			get { return (System.String)GetValue((int)IncManHazoccAttributeDetailFieldIndex.ImrId, true); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.ImrId, value); }
		}

		/// <summary>The Rowguid property of the Entity IncManHazoccAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INC_MAN_HAZOCC_ATTRIBUTE_DETAIL"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)IncManHazoccAttributeDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IncManHazoccAttributeDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'IncManReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get { return _incManReport; }
			// During deserialization the sync is set up directly, skipping the navigator logic
			// that would also touch the related side's collection.
			set { if(this.IsDeserializing) { SetupSyncIncManReport(value);} else {	SetSingleRelatedEntityNavigator(value, "IncManHazoccAttributeDetails", "IncManReport", _incManReport, true); }}
		}

		/// <summary>Gets / sets related entity of type 'IncManStatAnalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual IncManStatAnalEntity IncManStatAnal
		{
			get { return _incManStatAnal; }
			set { if(this.IsDeserializing) { SetupSyncIncManStatAnal(value);} else {	SetSingleRelatedEntityNavigator(value, "IncManHazoccAttributeDetails", "IncManStatAnal", _incManStatAnal, true); }}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. Used by LLBL Gen Pro runtime library. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether or not this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}
		
		/// <summary>Gets the type of the entity, for use by the designtime environment. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManHazoccAttributeDetailEntity; }
		}

		#region Included Code

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when one of the enties validation properties has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> True if this POCO object is valid, otherwise false.</summary>
		public bool IsValidEntity {
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes.
				if (_isValid == value) return;

				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary> Template method used to run all validation rules associated with this entity.</summary>
		public bool ValidateThis()
		{
			// A rule returns a non-empty message to report an error and null or empty to pass. The
			// message is recorded against the field named by the rule's key. A passing rule does
			// not clear an error that was recorded earlier.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The result depends on every error held per field, not only on the rules run here. An
			// error set through SetRelatedEntityFieldError therefore also makes the entity
			// invalid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit user and time fields just before a save. The current user is resolved
		/// through the service locator, so a registered IContextUserService is required when this
		/// runs.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by the end of their name, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here those are IhaCreatedBy,
			// IhaCreatedOn, IhaUpdatedBy and IhaUpdatedOn.
			foreach (var field in this.Fields.GetFieldNames())
			{
				// The created fields are written only while the entity is new, so a later save
				// never overwrites them. The updated fields are written on every save, new or not.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field keeps its previous
						// value instead of being set to null. On a new entity that previous value
						// may be nothing at all, and the column does not accept nulls.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					// The time is local server time from DateTime.Now, not UTC.
					if (field.EndsWith("CreatedOn")) this.Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn")) this.Fields[field].CurrentValue = DateTime.Now;

			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the created and updated fields are saved exactly as
			// the caller set them.
			if (!ByPassAutoAuditing) SetAuditFields();
			// Validation runs after the audit stamping, so rules see the final audit values. On
			// failure the save is aborted by throwing, and every field error is joined into the
			// message, each one on its own line.
			if (!ValidateThis())
			{
				var validationErrors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in this.DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(err.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + validationErrors,
				this);
			}

			// A key is generated only for a new entity with a single key field of type string
			// whose value is still null; composite keys, non-string keys and keys already set by
			// the caller are left untouched. The generator is asked first whether this entity uses
			// the standard identifier, and when it answers false the key stays null.
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				//this code would only work on autogenerated non composite primary key
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
                            var value = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error raised from a related entity against a field of this one. That error
		/// then makes ValidateThis report the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);			
			OnPropertyChanged(fieldname);
		}
	}
}
