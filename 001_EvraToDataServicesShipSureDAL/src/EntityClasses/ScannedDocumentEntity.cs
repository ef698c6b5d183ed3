using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ScannedDocument'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ScannedDocumentEntity : CommonEntityBase
	{
		/// <summary>
		/// Stays null until the property is first read or the collection is restored by
		/// deserialization. The serializer and the queue logic depend on that null state.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyResultEntity> _crewAbbyyResults;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyySentEntity> _crewAbbyySents;
		/// <summary>
		/// The static dictionaries are shared by every instance and are filled once by the static
		/// constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// The rules are run by ValidateThis. The key is the field name and the function returns an
		/// error text, or null or empty when the rule passes.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Names of the members of this entity which are mapped onto relations.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAbbyyResults</summary>
			public static readonly string CrewAbbyyResults = "CrewAbbyyResults";
			/// <summary>Member name CrewAbbyySents</summary>
			public static readonly string CrewAbbyySents = "CrewAbbyySents";
		}

		static ScannedDocumentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ScannedDocumentEntity()
			: base("ScannedDocumentEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ScannedDocumentEntity(IEntityFields2 fields)
			: base("ScannedDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ScannedDocumentEntity</param>
		public ScannedDocumentEntity(IValidator validator)
			: base("ScannedDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="dspId">PK value for ScannedDocument which data should be fetched into this ScannedDocument object</param>
		public ScannedDocumentEntity(System.String dspId) : base("ScannedDocumentEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key on a new, empty entity. The data is loaded later when an
			// adapter fetches the entity.
			DspId = dspId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="dspId">PK value for ScannedDocument which data should be fetched into this ScannedDocument object</param>
		/// <param name="validator">The custom validator object for this ScannedDocumentEntity</param>
		public ScannedDocumentEntity(System.String dspId, IValidator validator) : base("ScannedDocumentEntity")
		{
			InitClassEmpty(validator, null);
			DspId = dspId;
		}

		/// <summary> Private CTor, for (UN)Serialization</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ScannedDocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the collections travel in the framework's own format, so the
			// named values are neither written nor read. The check here must match the one in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewAbbyyResults = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyResultEntity>)info.GetValue("_crewAbbyyResults", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyResultEntity>));
				this._crewAbbyySents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyySentEntity>)info.GetValue("_crewAbbyySents", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyySentEntity>));

				// Called after the collections are restored, so the framework can rebuild field
				// metadata and relation back-references that binary serialization does not keep.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding and by DAO classes.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Any name other than the two collections is passed on to OnSetRelatedEntityProperty,
			// so unknown names are not silently dropped here.
			switch(propertyName)
			{
				case "CrewAbbyyResults":
					// The cast throws InvalidCastException when the entity is of another type.
					this.CrewAbbyyResults.Add((CrewAbbyyResultEntity)entity);
					break;
				case "CrewAbbyySents":
					this.CrewAbbyySents.Add((CrewAbbyySentEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName,entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a particular field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection of relations this entity has for the field indicated.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ScannedDocumentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a particular field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection of relations this entity has for the field indicated.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAbbyyResults":
					toReturn.Add(ScannedDocumentEntity.Relations.CrewAbbyyResultEntityUsingDspId);
					break;
				case "CrewAbbyySents":
					toReturn.Add(ScannedDocumentEntity.Relations.CrewAbbyySentEntityUsingDspId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations, should be called by derived classed when overiding CheckOneWayRelations()</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if fetch is allowed, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonEmptyCollections = 0;
			switch(propertyName)
			{
				case null:
					// For a null property name, this type adds nothing of its own, so the result
					// is the base class answer.
					return ((numberOfNonEmptyCollections > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity to the entity specified. If the field is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by data-binding and by DAO classes.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAbbyyResults":
					this.CrewAbbyyResults.Add((CrewAbbyyResultEntity)relatedEntity);
					break;
				case "CrewAbbyySents":
					this.CrewAbbyySents.Add((CrewAbbyySentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity for the field specified. If the field contains a single entity, the reference is unset, if it contains a collection, the entity is removed from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAbbyyResults":
					// The base removal also notifies the related entity when
					// signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.CrewAbbyyResults, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAbbyySents":
					base.PerformRelatedEntityRemoval(this.CrewAbbyySents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entities, stored as member variables in this entity, which should be persisted before this entity. </summary>
		/// <returns>A List with references to all n:1 or 1:1 related entities (of type IEntity2) which have to be persisted before this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is empty because this entity has no many-to-one or one-to-one relations to
			// save first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entities, stored as member variables in this entity, which should be persisted after this entity. </summary>
		/// <returns>A List with references to all related entities (of type IEntity2) which have to be persisted after this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all EntityCollections stored as member variables in this entity.</summary>
		/// <returns>A List with references to all 1:n and m:n related entity collections (of type SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2), which should be persisted after this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the properties here creates the collections if they are missing, so the list
			// never holds null.
			toReturn.Add(this.CrewAbbyyResults);
			toReturn.Add(this.CrewAbbyySents);
			return toReturn;
		}
		
		/// <summary>Gets the object data, internal routine, used for serialization only.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection of an entity marked for deletion, is
				// written as null. A deserialized copy therefore starts with a null field, and the
				// collection is created again on first access.
				info.AddValue("_crewAbbyyResults", ((this._crewAbbyyResults!=null) && (this._crewAbbyyResults.Count>0) && !this.MarkedForDeletion?this._crewAbbyyResults:null));
				info.AddValue("_crewAbbyySents", ((this._crewAbbyySents!=null) && (this._crewAbbyySents.Count>0) && !this.MarkedForDeletion?this._crewAbbyySents:null));
			}
			// The base class writes the field values, so it runs whatever the optimization setting
			// is.
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity</summary>
		/// <returns>a List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ScannedDocumentRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate for a (NON) related entity collection property. For example for Customer.Orders, the orderentity is containing a customerid field. If you need to have only orders with a certain id, you can't define a prefetchpath because that's void, due to the fact that it's not a resultset of the main type, but of a related type. So we need an extra filter.</summary>
		/// <returns>ready to use bucket for GetMulti() calls, containing a RelationPredicateBucket targeted for the related entity field. Is empty if there are no predicates defined for the field </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyyResults()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current DspId. If DspId is null, the predicate
			// compares against null and selects no related rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAbbyyResultFields.DspId, null, ComparisonOperator.Equal, this.DspId));
			return bucket;
		}

		/// <summary>Gets a predicate for a (NON) related entity collection property. For example for Customer.Orders, the orderentity is containing a customerid field. If you need to have only orders with a certain id, you can't define a prefetchpath because that's void, due to the fact that it's not a resultset of the main type, but of a related type. So we need an extra filter.</summary>
		/// <returns>ready to use bucket for GetMulti() calls, containing a RelationPredicateBucket targeted for the related entity field. Is empty if there are no predicates defined for the field </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyySents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAbbyySentFields.DspId, null, ComparisonOperator.Equal, this.DspId));
			return bucket;
		}

		/// <summary>Creates the entity factory to use for this entity. The factory is a singleton.</summary>
		/// <returns>The entity factory to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ScannedDocumentEntityFactory));
		}

		/// <summary>Adds the collections queue to be persisted.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order here must match the order of Dequeue in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue. The
			// base class goes first in all three.
			collectionsQueue.Enqueue(this._crewAbbyyResults);
			collectionsQueue.Enqueue(this._crewAbbyySents);
		}

		/// <summary>Gets the collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were queued. Changing one side without
			// the other would give a collection to the wrong field and fail the cast.
			this._crewAbbyyResults = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyResultEntity>) collectionsQueue.Dequeue();
			this._crewAbbyySents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyySentEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has m:n related entities already fetched and populated. Used by (N-)PA(S-)TCH logic.</summary>
		/// <returns>true is m:n collections are dirty, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool dirtyMarkerFound = false;
			// A field that is not null counts as populated even when the collection is empty,
			// because only touching the property creates it.
			dirtyMarkerFound |= this._crewAbbyyResults != null;
			dirtyMarkerFound |= this._crewAbbyySents != null;
			return dirtyMarkerFound || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates a queue for collections and required-fields to support NPATCH logic.
		/// </summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag decides whether an empty collection or null is queued for its
			// slot, in the same order as AddToMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyResultEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyySentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyySentEntityFactory))) : null);
		}

		/// <summary>Gets the related data objects of this entity, stored by member name.</summary>
		/// <returns>Dictionary with the member name as key and the related data object as value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAbbyyResults", this._crewAbbyyResults);
			toReturn.Add("CrewAbbyySents", this._crewAbbyySents);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty dictionary, so lookups by field name find an entry
			// even though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloudStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspMatchedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspScanSitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspUpdateBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DspUpdateOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ScannedDocumentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as given; otherwise a new empty set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member initialization runs after the fields and validator are set, so injected
			// dependencies can use them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations</summary>
		public static ScannedDocumentRelations Relations { get {return new ScannedDocumentRelations();}	}
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Is here for compatibility with the CustomPropertiesOfType property and the static Relations class, so may be removed in the future</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}	}
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAbbyyResult' for this entity.</summary>
		/// <returns>Prefetch path element, containing the related entities.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyyResults { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyResultEntityFactory))), (IEntityRelation)ScannedDocumentEntity.GetRelationsForField("CrewAbbyyResults")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScannedDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity, 0, null, null, null, null, "CrewAbbyyResults", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAbbyySent' for this entity.</summary>
		/// <returns>Prefetch path element, containing the related entities.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyySents { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyySentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyySentEntityFactory))), (IEntityRelation)ScannedDocumentEntity.GetRelationsForField("CrewAbbyySents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScannedDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyySentEntity, 0, null, null, null, null, "CrewAbbyySents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>
		/// Gets the custom properties for the type of this entity instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ScannedDocumentEntity.CustomProperties;}	}

		/// <summary>Gets the fields custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get{ return _fieldsCustomProperties;} }

		/// <summary>
		/// Gets the custom properties for the fields for the type of this entity instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ScannedDocumentEntity.FieldsCustomProperties;}	}

		/// <summary>Represents the slot for the field CloudStatus in the set of fields of this entity.</summary>
		public virtual System.Nullable<System.Int32> CloudStatus
		{
			// This is the only field read without the second argument set to true, matching its
			// nullable type.
			get { return (System.Nullable<System.Int32>)GetValue((int)ScannedDocumentFieldIndex.CloudStatus, false); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.CloudStatus, value); }
		}
		/// <summary>Represents the slot for the field CrwId in the set of fields of this entity.</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)ScannedDocumentFieldIndex.CrwId, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.CrwId, value); }
		}
		/// <summary>Represents the slot for the field DsgId in the set of fields of this entity.</summary>
		public virtual System.String DsgId
		{
			get { return (System.String)GetValue((int)ScannedDocumentFieldIndex.DsgId, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.DsgId, value); }
		}
		/// <summary>Represents the slot for the field DspCancelled in the set of fields of this entity.</summary>
		public virtual System.Boolean DspCancelled
		{
			// A non-nullable getter on a column that holds null would fail on the cast.
			get { return (System.Boolean)GetValue((int)ScannedDocumentFieldIndex.DspCancelled, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.DspCancelled, value); }
		}
		/// <summary>Represents the slot for the field DspCreatedBy in the set of fields of this entity.</summary>
		public virtual System.String DspCreatedBy
		{
			get { return (System.String)GetValue((int)ScannedDocumentFieldIndex.DspCreatedBy, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.DspCreatedBy, value); }
		}
		/// <summary>Represents the slot for the field DspCreatedOn in the set of fields of this entity.</summary>
		public virtual System.DateTime DspCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ScannedDocumentFieldIndex.DspCreatedOn, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.DspCreatedOn, value); }
		}
		/// <summary>Represents the slot for the field DspDesc in the set of fields of this entity.</summary>
		public virtual System.String DspDesc
		{
			get { return (System.String)GetValue((int)ScannedDocumentFieldIndex.DspDesc, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.DspDesc, value); }
		}
		/// <summary>Represents the slot for the field DspFileName in the set of fields of this entity.</summary>
		public virtual System.String DspFileName
		{
			get { return (System.String)GetValue((int)ScannedDocumentFieldIndex.DspFileName, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.DspFileName, value); }
		}
		/// <summary>Represents the slot for the field DspId in the set of fields of this entity.</summary>
		public virtual System.String DspId
		{
			get { return (System.String)GetValue((int)ScannedDocumentFieldIndex.DspId, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.DspId, value); }
		}
		/// <summary>Represents the slot for the field DspMatchedId in the set of fields of this entity.</summary>
		public virtual System.String DspMatchedId
		{
			get { return (System.String)GetValue((int)ScannedDocumentFieldIndex.DspMatchedId, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.DspMatchedId, value); }
		}
		/// <summary>Represents the slot for the field DspScanSitId in the set of fields of this entity.</summary>
		public virtual System.String DspScanSitId
		{
			get { return (System.String)GetValue((int)ScannedDocumentFieldIndex.DspScanSitId, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.DspScanSitId, value); }
		}
		/// <summary>Represents the slot for the field DspSize in the set of fields of this entity.</summary>
		public virtual System.Int32 DspSize
		{
			get { return (System.Int32)GetValue((int)ScannedDocumentFieldIndex.DspSize, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.DspSize, value); }
		}
		/// <summary>Represents the slot for the field DspUpdateBy in the set of fields of this entity.</summary>
		public virtual System.String DspUpdateBy
		{
			get { return (System.String)GetValue((int)ScannedDocumentFieldIndex.DspUpdateBy, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.DspUpdateBy, value); }
		}
		/// <summary>Represents the slot for the field DspUpdateOn in the set of fields of this entity.</summary>
		public virtual System.DateTime DspUpdateOn
		{
			get { return (System.DateTime)GetValue((int)ScannedDocumentFieldIndex.DspUpdateOn, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.DspUpdateOn, value); }
		}
		/// <summary>Represents the slot for the field Rowguid in the set of fields of this entity.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ScannedDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ScannedDocumentFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAbbyyResultEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewAbbyyResultEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyResultEntity> CrewAbbyyResults { get { return GetOrCreateEntityCollection<CrewAbbyyResultEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyResultEntityFactory>("ScannedDocument", true, false, ref _crewAbbyyResults); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAbbyySentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewAbbyySentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyySentEntity> CrewAbbyySents { get { return GetOrCreateEntityCollection<CrewAbbyySentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyySentEntityFactory>("ScannedDocument", true, false, ref _crewAbbyySents); } }

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;

		/// <summary>Returns false</summary>
		protected override bool LLBLGenProIsSubType => false;

		/// <summary>Returns the value of the entity type of this instance</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScannedDocumentEntity;

		/// <summary>Executes after the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when the validation state changes from valid to invalid and vice versa  </summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets a value indicating whether this instance is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
            set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise nothing.
				if (_isValid == value)
					return;

				_isValid = value;

				// The handler is read twice, so a handler removed by another thread between the
				// check and the call could leave it null. Callers raising this from several
				// threads should keep that in mind.
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates this Entity Instance.</summary>
		/// <returns>True if valid, false otherwise</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				// Each rule returns an error text, and null or empty means the rule passed. A
				// passing rule does not clear an error already stored for its field.
				var result = rule.Value();

				if (string.IsNullOrEmpty(result) == false)
				{
					// The rule key is used as the field name, so a rule must be registered under
					// the exact property name for data binding to show the error.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is decided by the whole error store, not only by this loop. An error set
			// earlier, for example through SetRelatedEntityFieldError, keeps the entity invalid
			// even when every rule passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;

		}

		/// <summary>Sets the Audit Fields.</summary>
		private void SetAuditFields()
		{
			// The service is resolved on every audited save, so a service locator must be
			// configured before any save that does not bypass auditing.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities, so updates keep the original
				// creator and creation time. Updated fields are stamped on every save.
				if (this.IsNew)
				{
					// Fields are matched by name suffix, not by index, so any field whose name
					// ends with the suffix is stamped.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps its existing value
						// instead of being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is stored, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy") || fieldName.EndsWith("UpdateBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn") || fieldName.EndsWith("UpdateOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>Gets or sets value indicating whether to bypass the auto setting of audit fields.</summary>
		/// <value><c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing
		{
			// When true, OnBeforeEntitySave leaves all audit fields as the caller set them.
			// Validation and key generation still run.
			get; set;
		}

		/// <summary>
		/// Called before the entity is saved; sets the audit fields, validates the entity and generates a primary key for a new entity when needed
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are set before validation so that rules checking the audit values see
			// the values that will be saved.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// Perform the entity level validation before leaving
			if (!ValidateThis())
			{

				// The message collects one line per field error taken from
				// DataErrorInfoErrorsPerField, so it includes errors recorded earlier through
				// SetRelatedEntityFieldError as well as errors from this validation pass.
				var stringBuilder = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(error.Value);
					}
				}

				// Throwing here stops the save. The exception carries this entity so the caller
				// can read the field errors from it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);
			}

			// Key generation runs only after auditing and validation pass, so a failed save never
			// consumes a generated key. It applies only to a new entity with a single string key
			// field that is still null; a caller-supplied key is never overwritten.
			if (IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator itself decides whether this entity uses the standard
							// identifier format; when it says no, the key stays null and the save
							// proceeds without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = newKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is stored with the same call that ValidateThis uses, so it makes the next
			// ValidateThis call fail even though no rule reports it.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
