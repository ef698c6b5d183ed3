using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'IncManSeverity'.<br/><br/></summary>
	[Serializable]
	public class IncManSeverityEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity> _incManReports;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityDescriptionEntity> _incManSeverityDescriptions;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// Fills the static custom-property tables once per type, before any instance or static
		/// accessor reads them.
		/// </summary>
		static IncManSeverityEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are keyed by field name; each returns the error text, or null or empty when the
		/// rule passes. Because it is a dictionary, there is at most one rule per field.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public IncManSeverityEntity():base("IncManSeverityEntity")
		{
			// Starts as a new entity with fresh fields and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManSeverityEntity(IEntityFields2 fields):base("IncManSeverityEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The custom validator object for this IncManSeverityEntity</param>
		public IncManSeverityEntity(IValidator validator):base("IncManSeverityEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="imvId">PK value for IncManSeverity which data should be fetched into this IncManSeverity object</param>
		public IncManSeverityEntity(System.String imvId):base("IncManSeverityEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key; nothing is fetched here. Filling in the other fields is left to a
			// later fetch.
			this.ImvId = imvId;
		}

		/// <summary> CTor</summary>
		/// <param name="imvId">PK value for IncManSeverity which data should be fetched into this IncManSeverity object</param>
		/// <param name="validator">The custom validator object for this IncManSeverityEntity</param>
		public IncManSeverityEntity(System.String imvId, IValidator validator):base("IncManSeverityEntity")
		{
			InitClassEmpty(validator, null);
			this.ImvId = imvId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected IncManSeverityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the base class handles the related
			// collections, so they are read back here only in the other modes. The key names must
			// match those written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_incManReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity>) info.GetValue("_incManReports", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity>));
				_incManSeverityDescriptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityDescriptionEntity>) info.GetValue("_incManSeverityDescriptions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityDescriptionEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entities which have a PK-FK relation with the current entity.</summary>
		/// <param name="propertyName">Name of the navigator property on the current entity which should be set</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "IncManReports":
					this.IncManReports.Add((IncManReportEntity)entity);
					break;
				case "IncManSeverityDescriptions":
					this.IncManSeverityDescriptions.Add((IncManSeverityDescriptionEntity)entity);
					break;
				default:
					// Names that are not one of this entity's collections go to the partial hook
					// instead of being dropped.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a collection of RelationCollection instances which represent the relations available for the the fields of this type which represent a relation</summary>
		/// <param name="fieldName">Field name.</param>
		/// <returns>RelationCollection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return IncManSeverityEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets a collection of RelationCollection instances which represent the relations available for the the field (if it represents a relation).</summary>
		/// <param name="fieldName">Field name.</param>
		/// <returns>RelationCollection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
		    RelationCollection toReturn=new RelationCollection();
			switch (fieldName)
			{
				case "IncManReports":
					toReturn.Add(Relations.IncManReportEntityUsingImvId);
					break;
				case "IncManSeverityDescriptions":
					toReturn.Add(Relations.IncManSeverityDescriptionEntityUsingImvId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Checks if for the passed in propertyName there are properties in one way relations set which should be propagated recursivily.</summary>
		/// <param name="propertyName">Name of property to check for cascaded properties in.</param>
		/// <returns>False if there are no properties available which are should be propagated recursively.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// This entity has no one-way relations of its own, so the answer depends only on the
			// base class.
			return (numberOfOneWayRelations>0 || base.CheckOneWayRelations(propertyName));
		}


		/// <summary>Sets the passed in entity as the related entity of this entity</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field navigator property which will be set to point to the passed in related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) 
		{
			switch(fieldName)
			{
				case "IncManReports":
					this.IncManReports.Add((IncManReportEntity)relatedEntity);
					break;
				case "IncManSeverityDescriptions":
					this.IncManSeverityDescriptions.Add((IncManSeverityDescriptionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets / deletes the passed in entity from the instance collections. (so not via aggregate tree traversal).</summary>
		/// <param name="relatedEntity">entity to delete from the collection</param>
		/// <param name="fieldName">Name of the field navigator property which will be unset to point to the passed in related entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will remove the current object from the obj's relatedEntity (signalRelatedEntityManyToOne)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "IncManReports":
					base.PerformRelatedEntityRemoval(this.IncManReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManSeverityDescriptions":
					base.PerformRelatedEntityRemoval(this.IncManSeverityDescriptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending on this entity, using the specified list of relations. </summary>
		/// <returns>List of dependent entities (depth 1) of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Both reverse relations are one-to-many from this side, so there is nothing this
			// entity depends on or that depends on it directly at depth 1. The collections are
			// handled by the member collection methods instead.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on, using the specified list of relations. </summary>
		/// <returns>List of entities this entity depends on (depth 1).</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity using the passed in list of relations</summary>
		/// <returns>List of entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(IncManReports);
			toReturn.Add(IncManSeverityDescriptions);
			return toReturn;
		}

		/// <summary>Implementation of the GetObjectData function which is called by the GetObjectData and is overriden in derived classes.</summary>
		/// <returns></returns>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it has items and the entity is not marked for
				// deletion; otherwise null is written. After deserialization an empty collection
				// therefore comes back as null and is recreated lazily on access.
				info.AddValue("_incManReports", ((this._incManReports!=null) && (this._incManReports.Count>0) && !this.MarkedForDeletion)?this._incManReports:null);
				info.AddValue("_incManSeverityDescriptions", ((this._incManSeverityDescriptions!=null) && (this._incManSeverityDescriptions.Count>0) && !this.MarkedForDeletion)?this._incManSeverityDescriptions:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a List with all possible IEntityRelation objects, which are the relations this entity has with other entity classes (and its own)</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManSeverityRelations().GetAllRelations();
		}

		/// <summary>Returns the relation information to the related entities. Include the relation in our own query to fetch the related entities so we don't have to query for them on demand</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReports()
		{
			var bucket = new RelationPredicateBucket();
			// Filters related reports by this entity's ImvId. If the key is still null, for a new
			// entity before save, the predicate compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImvId, null, ComparisonOperator.Equal, this.ImvId));
			return bucket;
		}


		/// <summary>Returns the relation information to the related entities. Include the relation in our own query to fetch the related entities so we don't have to query for them on demand</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManSeverityDescriptions()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManSeverityDescriptionFields.ImvId, null, ComparisonOperator.Equal, this.ImvId));
			return bucket;
		}


		/// <summary>This method will be invoked from the constructor created by the inheritor entity class.</summary>
		protected override IEntityFactory2 CreateEntityFactory() {
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManSeverityEntityFactory));
		}

		/// <summary>Adds to memberEntityCollections queue for saving, the ones which are changed and the ones which are new. Is used by the llblgen pro engine. Add first level entity member collections</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The two collections are queued in a fixed order: reports, then descriptions.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue dequeue
			// in the same order, and swapping one alone casts the wrong collection.
			collectionsQueue.Enqueue(this._incManReports);
			collectionsQueue.Enqueue(this._incManSeverityDescriptions);
		}

		/// <summary>Gets from the memberEntityCollections queue all the entities. Is used by the llblgen pro engine</summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._incManReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity>)collectionsQueue.Dequeue();
			this._incManSeverityDescriptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityDescriptionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has PopulatedMemberEntityCollections. Is used by the llblgen pro engine.</summary>
		/// <returns>true if this entity has PopulatedMemberEntityCollections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn=false;
			// True when either collection has been created, even if it is empty.
			toReturn|=(this._incManReports != null);
			toReturn|=(this._incManSeverityDescriptions != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the memberEntityCollection's in the passed in queue for fetching by the LLBLGenPro engine.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue. If not null, it contains per collection in collectionQueue if it's required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag from requiredQueue per collection, in the same order as above. A null
			// requiredQueue throws here.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityDescriptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManSeverityDescriptionEntityFactory))) : null);
		}

		/// <summary>Creates a new instance of the DataFactory related to this entity </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManReports", _incManReports);
			toReturn.Add("IncManSeverityDescriptions", _incManSeverityDescriptions);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncManSeverityEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as they are; otherwise a fresh set is
			// created.
			this.Fields = fields ?? this.CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Initializes the custom property hashtables for use by the DatabaseSpecific field and type property accessors.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table, so lookups by any field name of this
			// entity find an entry instead of failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvObservationSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvSeverity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManSeverityRelations Relations
		{
			// A new relations object is built on every access, so instances are not shared or
			// cached.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManSeverityRelations(); }
		}



		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManReportEntity' for this entity. </summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathIncManReports
		{
			// Uses the first relation returned for the field. That list is never empty for
			// "IncManReports", so index 0 is always present.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManSeverityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReports", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManSeverityDescriptionEntity' for this entity. </summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathIncManSeverityDescriptions
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityDescriptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManSeverityDescriptionEntityFactory))), (IEntityRelation)GetRelationsForField("IncManSeverityDescriptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManSeverityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManSeverityDescriptionEntity, 0, null, null, null, null, "IncManSeverityDescriptions", RelationType.OneToMany); }
		}



		/// <summary> CustomProperties of this Entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return IncManSeverityEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will be positional based on the order off the fields returned by Fields[].</remarks>
		public static System.Collections.Generic.Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will be positional based on the order off the fields returned by Fields[].</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return IncManSeverityEntity.FieldsCustomProperties;}
		}

		/// <summary> The ImvDeleted property of the Entity IncManSeverity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverity"."ImvDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean ImvDeleted
		{
			get { return (System.Boolean)GetValue((int)IncManSeverityFieldIndex.ImvDeleted, true); }
			set	{ SetValue((int)IncManSeverityFieldIndex.ImvDeleted, value);}
		}

		/// <summary> The ImvDescription property of the Entity IncManSeverity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverity"."ImvDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ImvDescription
		{
			get { return (System.String)GetValue((int)IncManSeverityFieldIndex.ImvDescription, true); }
			set	{ SetValue((int)IncManSeverityFieldIndex.ImvDescription, value);}
		}

		/// <summary> The ImvId property of the Entity IncManSeverity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverity"."ImvId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ImvId
		{
			get { return (System.String)GetValue((int)IncManSeverityFieldIndex.ImvId, true); }
			set	{ SetValue((int)IncManSeverityFieldIndex.ImvId, value);}
		}

		/// <summary> The ImvObservationSeverity property of the Entity IncManSeverity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverity"."ImvObservationSeverity".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ImvObservationSeverity
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManSeverityFieldIndex.ImvObservationSeverity, false); }
			set	{ SetValue((int)IncManSeverityFieldIndex.ImvObservationSeverity, value);}
		}

		/// <summary> The ImvOrder property of the Entity IncManSeverity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverity"."ImvOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ImvOrder
		{
			get { return (System.Int32)GetValue((int)IncManSeverityFieldIndex.ImvOrder, true); }
			set	{ SetValue((int)IncManSeverityFieldIndex.ImvOrder, value);}
		}

		/// <summary> The ImvSeverity property of the Entity IncManSeverity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverity"."ImvSeverity".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ImvSeverity
		{
			get { return (System.String)GetValue((int)IncManSeverityFieldIndex.ImvSeverity, true); }
			set	{ SetValue((int)IncManSeverityFieldIndex.ImvSeverity, value);}
		}

		/// <summary> The ImvUpdatedBy property of the Entity IncManSeverity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverity"."ImvUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ImvUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManSeverityFieldIndex.ImvUpdatedBy, true); }
			set	{ SetValue((int)IncManSeverityFieldIndex.ImvUpdatedBy, value);}
		}

		/// <summary> The ImvUpdatedOn property of the Entity IncManSeverity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverity"."ImvUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ImvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManSeverityFieldIndex.ImvUpdatedOn, true); }
			set	{ SetValue((int)IncManSeverityFieldIndex.ImvUpdatedOn, value);}
		}

		/// <summary> The Rowguid property of the Entity IncManSeverity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManSeverity"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)IncManSeverityFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IncManSeverityFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'IncManReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity))]		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity> IncManReports
		{
			// Creates the collection on first access and stores it in the field. This property
			// therefore never returns null, while the backing field can still be null.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManReportEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory>("IncManSeverity", true, false, ref _incManReports);	}
		}

		/// <summary> Gets / sets related entity of type 'IncManSeverityDescriptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityDescriptionEntity))]		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityDescriptionEntity> IncManSeverityDescriptions
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncManSeverityDescriptionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManSeverityDescriptionEntityFactory>("IncManSeverity", true, false, ref _incManSeverityDescriptions);	}
		}

		/// <summary>Returns the LLBLGen Pro RuntimeLibrary Type, which will never be a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns false, as this entity is never a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary>Gets the type of the related entity, or the type of the entity if this entity is a subtype</summary>
		/// <returns>Type of the actual entity of this instance</returns>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManSeverityEntity; } 
		}


		/// <summary> 
		/// Called during the post processing of the creation of an instance of this entity. Will force post actions for the objects fetched in this instance which require these.
		/// Subclasses can override this method to set additional properties which are required after the initialization of the entity.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
    
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Raises ValidationChanged only when the value actually flips, so repeated validations
		/// with the same outcome stay silent.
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
		/// Runs every registered rule. A rule returning null or empty means it passed; any other
		/// text is recorded as that field's error and raises a property change for data binding. No
		/// rule is registered in this class, so only errors set elsewhere can make it fail.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity comes from the entity's whole per-field error set, not just from this run's
			// rules. An error set earlier by SetRelatedEntityFieldError therefore also blocks the
			// save until it is cleared.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0; 

			return this.IsValidEntity;	

		}

		/// <summary>
		/// Writes audit values into every field whose name ends in CreatedBy, CreatedOn, UpdatedBy
		/// or UpdatedOn, so it matches this entity's ImvUpdatedBy and ImvUpdatedOn without naming
		/// them. The Created fields are written only while the entity is new. The Updated fields
		/// are written on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every call. A locator
			// with no registration for it makes the save fail here, before validation.
			var ctxuser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)//set insert values
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has a null UserId, the existing value is kept and
						// nothing is written. ImvUpdatedBy is not nullable, so a new entity saved
						// with no user must already have it set.
						if (ctxuser.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = ctxuser.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// This is local time, not UTC. Every matching field gets its own
						// DateTime.Now reading, so two stamps from one save can differ slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (ctxuser.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = ctxuser.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		
		}
		/// <summary>
		/// When true, the save skips audit stamping and keeps whatever audit values are already
		/// set, for example when importing existing rows. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Save hook, in a fixed order: stamp the audit fields, then validate, then assign a key.
		/// Validation runs after stamping, so rules see the new UpdatedBy and UpdatedOn values. The
		/// key is assigned last, so an invalid entity throws before a key is generated.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// When any rule fails, the save is stopped by throwing instead of returning false. The
			// message lists every per-field error, each on its own line, after a fixed lead
			// sentence.
			if (!ValidateThis())
			{
				var errorBuilder = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
				    foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(item.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorBuilder.ToString()}", this); 
			}

			// The generated key only covers a new entity with exactly one primary key field of
			// type string. Composite or non-string keys are left to the caller or the database.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					//uses a single unified primary key settings
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides per entity whether its standard key format
						// applies. If it does not, the key stays null and the save goes ahead with
						// that value.
						if (pkg.IsEvraToStandardIdentifier(this))
						{
							var pkv = pkg.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = pkv;
						}
					}
				}
				
			}
		}

		/// <summary>
		/// Lets related-entity logic attach an error to one of this entity's fields. It hides the
		/// base member with new, so callers holding a base-typed reference do not reach it. The
		/// error persists and fails the next ValidateThis.
		/// </summary>
		public new void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	

		/// <summary>Represents the navigator which is mapped onto the association relationships available for this entity.</summary>
		public static class MemberNames
		{
			/// <summary>The IncManReports relation's member name</summary>
			public static readonly string IncManReports = nameof(IncManReports);
			/// <summary>The IncManSeverityDescriptions relation's member name</summary>
			public static readonly string IncManSeverityDescriptions = nameof(IncManSeverityDescriptions);
		}
	}
}
