using System;
using System.ComponentModel;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IncManClassification'.<br/><br/></summary>
	[Serializable]
	public partial class IncManClassificationEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MedManReportEntity> _medManReports;
		private IncManReportEntity _incManReport;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static IncManClassificationEntity()
		{
			// Fills the shared per-field custom property tables once for the type. Every field has
			// an entry, and each entry starts empty.
			SetupCustomPropertyHashtables();
		}
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> The constructor</summary>
		public IncManClassificationEntity() : base("IncManClassificationEntity")
		{
			// Each constructor goes through InitClassEmpty, so fields, validator and dependency
			// injection are set up before any key is assigned.
			InitClassEmpty(null, null);
		}

		/// <summary> The constructor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManClassificationEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("IncManClassificationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> The constructor</summary>
		/// <param name="validator">The custom validator object for this IncManClassificationEntity</param>
		public IncManClassificationEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("IncManClassificationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> The constructor</summary>
		/// <param name="imcId">PK value for IncManClassification which data should be fetched into this IncManClassification object</param>
		public IncManClassificationEntity(System.String imcId) : base("IncManClassificationEntity")
		{
			InitClassEmpty(null, null);
			// Setting ImcId only sets the key value; no data is fetched here.
			this.ImcId = imcId;
		}

		/// <summary> The constructor</summary>
		/// <param name="imcId">PK value for IncManClassification which data should be fetched into this IncManClassification object</param>
		/// <param name="validator">The custom validator object for this IncManClassificationEntity</param>
		public IncManClassificationEntity(System.String imcId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("IncManClassificationEntity")
		{
			InitClassEmpty(validator, null);
			this.ImcId = imcId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected IncManClassificationEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In Fast serialization mode the related report and collection are not read back here.
			// They are restored through the member-collection queue methods instead, so both paths
			// must stay in step with GetObjectData.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_medManReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MedManReportEntity>)info.GetValue("_medManReports", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MedManReportEntity>));
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null) 
				{
					// The save handler is attached again because event subscriptions are not
					// serialized.
					_incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());

			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MedManReports":
					this.MedManReports.Add((MedManReportEntity)entity);
					break;
				case "IncManReport":
					this.IncManReport = (IncManReportEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type 'IRelation' for the property with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field to get the relations of</param>
		/// <returns>IRelations object with the relations for the property mapped onto the fieldname specified</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return IncManClassificationEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "MedManReports":
					toReturn.Add(IncManClassificationEntity.Relations.MedManReportEntityUsingImcId);
					break;
				case "IncManReport":
					toReturn.Add(IncManClassificationEntity.Relations.IncManReportEntityUsingImcId);
					break;
				default:
					break;				
			}
			return toReturn;
		}

		/// <summary> CheckForOneWayRelations is used to check one-way relations as set in the low-level save method.</summary>
		/// <param name="propertyName">The property name to check for.</param>
		/// <returns>True if the specified relation is a one-way relation and the related object has to be saved, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// Placeholder case with no relation behind it; every real name goes to the base
				// check.
				case "XX":
					break;
				default:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MedManReports":
					this.MedManReports.Add((MedManReportEntity)relatedEntity);
					break;
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified. If the property is a single entity, it will set it to null, otherwise it will remove it from the collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">Whether call is made from the many side of 1:N. If true, field problems must be suppressed</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MedManReports":
					base.PerformRelatedEntityRemoval(this.MedManReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManReport":
					DesetupSyncIncManReport(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of all the entities which are related to us but depend on this entity. They depend on this entity because this entity holds the FK.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The 1:1 report is returned as a depending entity because this entity holds the FK,
			// so it is saved before this one.
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of all the entities which are depending on us. We are the single point for these entities (to save).</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all the member entity collections of this entity</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.MedManReports);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This must match the optimization check in the deserialization constructor, or the
			// values written here and read there get out of line.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) 
			{
				// An empty collection, or any entity marked for deletion, is written as null so
				// that no related data travels with it.
				info.AddValue("_medManReports", ((_medManReports!=null) && (_medManReports.Count>0) && !this.MarkedForDeletion)?_medManReports:null);
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManClassificationRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MedManReport' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMedManReports()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches on the current ImcId. If the key is still null, as on an unsaved entity, the
			// filter compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MedManReportFields.ImcId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ImcId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'IncManReport' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImcId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ImcId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManClassificationEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the collectionsQueue object passed in</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: the base class entries come first, then
			// _medManReports.
			collectionsQueue.Enqueue(_medManReports);
		}

		/// <summary>Gets the member collections of this entity from the collectionsQueue object passed in</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_medManReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MedManReportEntity>)collectionsQueue.Dequeue();
		}
	
		/// <summary>Determines whether this entity has m:n related entities which are kept in field members of this instance</summary>
		/// <returns>true if there are any m:n related entity collections to save, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts the collection as populated once it has been created, even when it is empty.
			toReturn |= (_medManReports != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a new queue of member entity collections and logic if presence is required.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one required flag for this entity's single collection. Adding another
			// collection means taking another flag, in the same order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MedManReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MedManReportEntityFactory))) : null);
		}

		/// <summary>Returns an instance of a dictionary which contains an entry for every member collection this entity has. This method is used for entity on entity data binding.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("MedManReports", _medManReports);
			toReturn.Add("IncManReport", _incManReport);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcAbbr", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcClass", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcReportTypeId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcSeverity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcText", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcTextPax", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImcVesType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _incManReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets the ImcId FK field when asked, so unsetting the 1:1 report also clears the
			// key link between the two.
			base.PerformDesetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManClassificationRelations.IncManReportEntityUsingImcIdStatic, false, signalRelatedEntity, "IncManClassification", false, new int[] { (int)IncManClassificationFieldIndex.ImcId } );
			_incManReport = null;
		}
		
		/// <summary>setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManReport(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the old report is unhooked,
			// and its FK field reset, before the new one is hooked.
			if(_incManReport!=relatedEntity)
			{
				DesetupSyncIncManReport(true, true);
				_incManReport = (IncManReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManClassificationRelations.IncManReportEntityUsingImcIdStatic, false, new string[] { } );
			}
		}
		
				/// <summary>Handles property change notifications from an object this object is sync'd with.</summary>
		private void OnIncManReportPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncManClassificationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a new set is created, so the entity starts out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			
			OnInitialized();
		}
		/// <summary> Gets the Relations collection with all relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManClassificationRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManClassificationRelations(); }
		}
	
		/// <summary> Gets the custom properties hashtable per field for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary> Prefetch path element creator for the 1:N relation to MedManReportEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMedManReports
		{
			// Index 0 is valid because GetRelationsForField adds exactly one relation for this
			// name.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MedManReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MedManReportEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MedManReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManClassificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManReportEntity, 0, null, null, null, null, "MedManReports", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element creator for the 1:1 relation to IncManReportEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManReport
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManClassificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		
		/// <summary>Retrieves all custom properties for the type of this entity. These are name-value pairs which can be set.
		/// If an element with a key is added to the hashtable returned, this element is added as a custom property to this entity or entity type (depending on the implementation). 
		/// This custom property can be one which is used by the LLBLGen Pro runtime framework or can be a custom property added by the developer.
		/// LLBLGen Pro framework custom properties start with '%', for example '%ConcurrencyPredicateFactoryToUse'. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return IncManClassificationEntity.CustomProperties;}
		}

		/// <summary> Gets all custom properties for the field of this entity specified, where field index 0 is the first field of the entity.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Retrieves all custom properties for the field with the index specified for this entity.
		/// If an element with a key is added to the hashtable returned, this element is added as a custom property to the field with the index specified for this entity. 
		/// This custom property can be one which is used by the LLBLGen Pro runtime framework or can be a custom property added by the developer.
		/// LLBLGen Pro framework custom properties start with '%', for example '%ConcurrencyPredicateFactoryToUse'. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return IncManClassificationEntity.FieldsCustomProperties;}
		}
		
		/// <summary> The ImcAbbr property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.String ImcAbbr
		{
			get { return (System.String)GetValue((int)IncManClassificationFieldIndex.ImcAbbr, true); }
			set	{ SetValue((int)IncManClassificationFieldIndex.ImcAbbr, value); }
		}

		/// <summary> The ImcClass property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.String ImcClass
		{
			get { return (System.String)GetValue((int)IncManClassificationFieldIndex.ImcClass, true); }
			set	{ SetValue((int)IncManClassificationFieldIndex.ImcClass, value); }
		}

		/// <summary> The ImcDeleted property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.Boolean ImcDeleted
		{
			get { return (System.Boolean)GetValue((int)IncManClassificationFieldIndex.ImcDeleted, true); }
			set	{ SetValue((int)IncManClassificationFieldIndex.ImcDeleted, value); }
		}

		/// <summary> The ImcId property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.String ImcId
		{
			get { return (System.String)GetValue((int)IncManClassificationFieldIndex.ImcId, true); }
			set	{ SetValue((int)IncManClassificationFieldIndex.ImcId, value); }
		}

		/// <summary> The ImcReportTypeId property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.String ImcReportTypeId
		{
			get { return (System.String)GetValue((int)IncManClassificationFieldIndex.ImcReportTypeId, true); }
			set	{ SetValue((int)IncManClassificationFieldIndex.ImcReportTypeId, value); }
		}

		/// <summary> The ImcSeverity property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.Int32 ImcSeverity
		{
			get { return (System.Int32)GetValue((int)IncManClassificationFieldIndex.ImcSeverity, true); }
			set	{ SetValue((int)IncManClassificationFieldIndex.ImcSeverity, value); }
		}

		/// <summary> The ImcText property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.String ImcText
		{
			get { return (System.String)GetValue((int)IncManClassificationFieldIndex.ImcText, true); }
			set	{ SetValue((int)IncManClassificationFieldIndex.ImcText, value); }
		}

		/// <summary> The ImcTextPax property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.String ImcTextPax
		{
			get { return (System.String)GetValue((int)IncManClassificationFieldIndex.ImcTextPax, true); }
			set	{ SetValue((int)IncManClassificationFieldIndex.ImcTextPax, value); }
		}

		/// <summary> The ImcUpdatedBy property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.String ImcUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManClassificationFieldIndex.ImcUpdatedBy, true); }
			set	{ SetValue((int)IncManClassificationFieldIndex.ImcUpdatedBy, value); }
		}

		/// <summary> The ImcUpdatedOn property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.DateTime ImcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManClassificationFieldIndex.ImcUpdatedOn, true); }
			set	{ SetValue((int)IncManClassificationFieldIndex.ImcUpdatedOn, value); }
		}

		/// <summary> The ImcVesType property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.String ImcVesType
		{
			get { return (System.String)GetValue((int)IncManClassificationFieldIndex.ImcVesType, true); }
			set	{ SetValue((int)IncManClassificationFieldIndex.ImcVesType, value); }
		}

		/// <summary> The ImvId property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.String ImvId
		{
			get { return (System.String)GetValue((int)IncManClassificationFieldIndex.ImvId, true); }
			set	{ SetValue((int)IncManClassificationFieldIndex.ImvId, value); }
		}

		/// <summary> The Rowguid property of the Entity IncManClassification<br/><br/></summary>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			// This is the only getter that passes false, so Rowguid can come back as null instead
			// of a default value.
			get { return (System.Nullable<System.Guid>)GetValue((int)IncManClassificationFieldIndex.Rowguid, false); }
			set	{ SetValue((int)IncManClassificationFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'MedManReportEntity' which has to be assigned to this entity, using a relation of type '1:n'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MedManReportEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MedManReportEntity> MedManReports
		{
            get
            {
				// Created on first access, so reading this property makes
				// HasPopulatedMemberEntityCollections return true.
				return GetOrCreateEntityCollection<MedManReportEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MedManReportEntityFactory>("IncManClassification", true, false, ref _medManReports);
            }
		}
	
		/// <summary> Gets / sets related entity of type 'IncManReportEntity' which has to be assigned to this entity, using a relation of type '1:1'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get 
			{
				return _incManReport; 
			}
			set
			{
				// During deserialization the other side is already linked, so only the local sync
				// is set up. Calling SetRelatedEntity back would link the pair twice.
				if(base.IsDeserializing)
				{
					SetupSyncIncManReport(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "IncManClassification");

				}
				else
				{
					if(value==null)
					{
						// Change notification fires only if a report was actually removed, so
						// clearing an already-null reference stays silent.
						bool wasSet = _incManReport!=null;
						DesetupSyncIncManReport(true, true);
						if(wasSet)
						{
							this.OnPropertyChanged("IncManReport");
						}
					}
					else
					{
						if(_incManReport!=value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)value).SetRelatedEntity(this, "IncManClassification");
							SetupSyncIncManReport(value);
						}
					}				
				}
			}
		}

		/// <summary>Gets an int value representing the inheritance hierarchy type.</summary>
		/// <remarks>Only useful if <see cref="LLBLGenProIsSubType"/> equals true.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		/// <summary> Determines whether this entity is a subclass</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
	    { 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManClassificationEntity; } 
		}

		#region Custom Entity code



		public event EventHandler ValidationChanged;
		/// <summary>
		/// Raises ValidationChanged only when the value actually flips, so assigning the same value
		/// twice raises no event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}

		}

		/// <summary>
		/// Rules only add errors and never clear them, so a field error set by an earlier call
		/// stays in place. Validity is then decided from every error on the entity, not just the
		/// ones this loop found. With no rules registered, the result depends only on errors
		/// already present.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (string.IsNullOrEmpty(result) == false)
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// A null error map and an empty error map both count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;

		}
		/// <summary>
		/// Stamps audit columns by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is written. Here that matches ImcUpdatedBy and
		/// ImcUpdatedOn. Created fields are set only while the entity is new. Updated fields are
		/// set on every save, including the first.
		/// </summary>
		private void SetAuditFields()
		{
			var currentuser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach(var fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if(fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than
						// overwriting it with null. The current user is fetched again for each
						// matching field.
						if (currentuser.GetCurrentUser().UserId != null)
							this.Fields[fieldname].CurrentValue = currentuser.GetCurrentUser().UserId;

					}
					if(fieldname.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}

				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (currentuser.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = currentuser.GetCurrentUser().UserId;
				}


				if(fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}



		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


			// When the bypass flag is set, the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// fields keep whatever the caller assigned.
			if (ByPassAutoAuditing == false)
				SetAuditFields();
			
			// Validation runs after the audit stamp, so rules that read the audit fields see the
			// values about to be written. Any rule that returns a non-empty message makes the save
			// throw, and the exception text lists every per-field error recorded on the entity,
			// not only the ones raised by this call.
			if (ValidateThis() == false)
			{
				var sb = new System.Text.StringBuilder();
			
				if (base.DataErrorInfoErrorsPerField != null)
					foreach (var kvp in base.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
			
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
					
			// A key is generated only for a new entity with exactly one key field of type string
			// that is still null. Composite keys, non-string keys and keys the caller already set
			// are left untouched. The generator's own check decides whether this entity gets a
			// generated value.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var id = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (id.IsEvraToStandardIdentifier(this))
							{
								var newpk = id.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newpk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code, such as validation of a related entity, record an error on one of
		/// this entity's fields and notify bindings of it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}



		protected override void OnInitialized()
		{

			base.OnInitialized();
			
		}


		#endregion
	}
}
