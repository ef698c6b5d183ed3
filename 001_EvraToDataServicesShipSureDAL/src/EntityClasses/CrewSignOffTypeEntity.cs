using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewSignOffType'.<br/><br/></summary>
	[Serializable]
	public class CrewSignOffTypeEntity : CommonEntityBase
	{
		private EntityCollection<CrewServiceDetailEntity> _crewServiceDetails;
		private EntityCollection<CrewServiceDetailExtensionEntity> _crewServiceDetailExtensions;
		private EntityCollection<CrewTravelMainEntity> _crewTravelMains;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
		private bool _isValid;

		#region Statics

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewSignOffTypeEntity()
		{
			// Runs once per AppDomain, before any instance exists, so the static dictionaries are
			// never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion
		

		/// <summary> CTor</summary>
		public CrewSignOffTypeEntity():base("CrewSignOffTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewSignOffTypeEntity(IEntityFields2 fields):base("CrewSignOffTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewSignOffTypeEntity</param>
		public CrewSignOffTypeEntity(IValidator validator):base("CrewSignOffTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="sgtId">PK value for CrewSignOffType which data should be fetched into this CrewSignOffType object</param>
		public CrewSignOffTypeEntity(System.String sgtId):base("CrewSignOffTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key after initialization marks SgtId as changed on an otherwise empty
			// entity; that is what a fetch by key uses.
			this.SgtId = sgtId;
		}

		/// <summary> CTor</summary>
		/// <param name="sgtId">PK value for CrewSignOffType which data should be fetched into this CrewSignOffType object</param>
		/// <param name="validator">The custom validator object for this CrewSignOffTypeEntity</param>
		public CrewSignOffTypeEntity(System.String sgtId, IValidator validator):base("CrewSignOffTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.SgtId = sgtId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewSignOffTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The keys read here must match those written in GetObjectData exactly, or
			// deserialization fails.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EntityCollection<CrewServiceDetailEntity>));
				_crewServiceDetailExtensions = (EntityCollection<CrewServiceDetailExtensionEntity>)info.GetValue("_crewServiceDetailExtensions", typeof(EntityCollection<CrewServiceDetailExtensionEntity>));
				_crewTravelMains = (EntityCollection<CrewTravelMainEntity>)info.GetValue("_crewTravelMains", typeof(EntityCollection<CrewTravelMainEntity>));

				// Fixup must run after the collections are restored so that the related entities
				// are reconnected to this instance.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
					break;
				case "CrewServiceDetailExtensions":
					this.CrewServiceDetailExtensions.Add((CrewServiceDetailExtensionEntity)entity);
					break;
				case "CrewTravelMains":
					this.CrewTravelMains.Add((CrewTravelMainEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook, so extensions can support
					// further related properties.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary>Gets the relations the entity has for the specified fieldName of type's related entity OR a list of relations the type has. This method is typically used in code to get a relation to a related entity for authorization purposes</summary>
		/// <remarks>Used by DataAccessAdapter.ResolveExpressions</remarks>
		/// <param name="fieldName">Name of the field of type to get the relations from, as defined in the entity model. Specify string.Empty to get all possible relations for the type.</param>
		/// <returns>requested RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewSignOffTypeEntity.GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on each call; an unknown field name, including an empty
			// string, returns it empty.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewServiceDetails":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSgtId);
					break;
				case "CrewServiceDetailExtensions":
					// Extensions link through their SgtIdSignOn column, not SgtId, unlike the
					// other two relations.
					toReturn.Add(Relations.CrewServiceDetailExtensionEntityUsingSgtIdSignOn);
					break;
				case "CrewTravelMains":
					toReturn.Add(Relations.CrewTravelMainEntityUsingSgtId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int setCount = 0;
			// This entity has no one-way relations of its own, so the answer always comes from the
			// base class.
			switch(propertyName)
			{
				default:
					break;				
			}
			return (setCount > 0) || base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Gets the depending related entities for this entity.</summary>
		/// <returns>List with the entities which have to be persisted after this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing must be saved after this entity on its behalf; the 1:n collections are
			// handled through the member collections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent related entities for this entity.</summary>
		/// <returns>List with the entities which have to be persisted before this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// No related entity must be saved before this one, as this entity holds no foreign
			// keys to others.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewServiceDetails);
			toReturn.Add(CrewServiceDetailExtensions);
			toReturn.Add(CrewTravelMains);

			return toReturn;
		}
		
		/// <summary>Sets the specified entity as a relation for the property specified. Used in deserialization.</summary>
		/// <param name="relatedEntity">Related entity to add to relation</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "CrewServiceDetailExtensions":
					this.CrewServiceDetailExtensions.Add((CrewServiceDetailExtensionEntity)relatedEntity);
					break;
				case "CrewTravelMains":
					this.CrewTravelMains.Add((CrewTravelMainEntity)relatedEntity);
					break;
				// Unknown names are ignored silently during deserialization.
				default:
					break;
			}
		}
		/// <summary>Removes the related entity from the related entity collection.</summary>
		/// <param name="relatedEntity">Related entity to remove</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewServiceDetails":
					this.PerformRelatedEntityRemoval(this.CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetailExtensions":
					this.PerformRelatedEntityRemoval(this.CrewServiceDetailExtensions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTravelMains":
					this.PerformRelatedEntityRemoval(this.CrewTravelMains, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Performs the serialization of the contained member entity collections, if any.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization the collections are not written here, and the deserializing
			// constructor skips reading them too. Both checks must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// written as null. They come back null rather than empty, and the getters recreate
				// them lazily.
				info.AddValue("_crewServiceDetails", ((_crewServiceDetails!=null) && (_crewServiceDetails.Count>0) && !this.MarkedForDeletion)?_crewServiceDetails:null);
				info.AddValue("_crewServiceDetailExtensions", ((_crewServiceDetailExtensions!=null) && (_crewServiceDetailExtensions.Count>0) && !this.MarkedForDeletion)?_crewServiceDetailExtensions:null);
				info.AddValue("_crewTravelMains", ((_crewTravelMains!=null) && (_crewTravelMains.Count>0) && !this.MarkedForDeletion)?_crewTravelMains:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewSignOffTypeEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.CrewSignOffTypeRelations().GetAllRelations();
		}
				
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations which are necessary to fetch the related entities with a relation of type 1:n, for this entity.</summary>
		/// <returns>IRelationPredicateBucket with all relation/predicates to fetch the related entities of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current SgtId; on a new entity that is still null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate( CrewServiceDetailFields.SgtId, null, ComparisonOperator.Equal, this.SgtId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations which are necessary to fetch the related entities with a relation of type 1:n, for this entity.</summary>
		/// <returns>IRelationPredicateBucket with all relation/predicates to fetch the related entities of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetailExtensions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The comparison is against SgtIdSignOn, matching the relation used for this
			// collection.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate( CrewServiceDetailExtensionFields.SgtIdSignOn, null, ComparisonOperator.Equal, this.SgtId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations which are necessary to fetch the related entities with a relation of type 1:n, for this entity.</summary>
		/// <returns>IRelationPredicateBucket with all relation/predicates to fetch the related entities of this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTravelMains()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate( CrewTravelMainFields.SgtId, null, ComparisonOperator.Equal, this.SgtId));
			return bucket;
		}
	

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing entity objects of the type this factory is for. Used in entity inheritance. </summary>
		/// <remarks>This method generates a factory for this type. Override this method in a derived class to support factory generation for generated derived entities.</remarks>
		/// <returns>the factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewSignOffTypeEntityFactory));
		}
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. A
			// mismatch puts a collection into the wrong field and fails the cast.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewServiceDetails);
			collectionsQueue.Enqueue(_crewServiceDetailExtensions);
			collectionsQueue.Enqueue(_crewTravelMains);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues its own collections first, mirroring
			// AddToMemberEntityCollectionsQueue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			_crewServiceDetailExtensions = (EntityCollection<CrewServiceDetailExtensionEntity>)collectionsQueue.Dequeue();
			_crewTravelMains = (EntityCollection<CrewTravelMainEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member entity collections (which have to be persisted)</summary>
		/// <returns>
		///    <c>true</c> if this instance has member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that has been created counts even when it is empty, so touching a
			// getter is enough to make this return true.
			return false ||
				(_crewServiceDetails != null) ||
				(_crewServiceDetailExtensions != null) ||
				(_crewTravelMains != null) ||
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. The queue is filled with the types of the items that are in the contained member entity collections and the fine is the information which is required to perform fetches.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each requiredQueue entry decides whether a collection is created (true) or left
			// null, in the same order of three as the other queue methods.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceDetailExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailExtensionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTravelMainEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTravelMainEntityFactory))) : null);
		}

		/// <summary>Gets the internal list of all the related data, stored in other member objects.</summary>
		/// <returns>A Dictionary with per member objects name the related data acquired from it.</returns>
		/// <remarks>Creates on every call a new dictionary, so debug breakpoints are safe.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			toReturn.Add("CrewServiceDetailExtensions", _crewServiceDetailExtensions);
			toReturn.Add("CrewTravelMains", _crewTravelMains);
			return toReturn;
		}

		/// <summary>Initializes the class by member injection. Is called by the ctors.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtGroupSignoffType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtIsForSignOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtIsValidForCrewChange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtIsValidForDemotion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtIsValidForLeftManagement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtIsValidForPromotion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtIsValidForSuperN", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtIsValidForTransfer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtIsValidForVesselCrewChange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtSeqNum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an entry, even an empty one, so lookups by field name find a
			// dictionary.
			_fieldsCustomProperties.Add("SgtUpdatedOn", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewSignOffTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before the validator and dependency injection run, as both may
			// read them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>Gets the relations instance with CrewSignOffType</summary>
		public static RelationClasses.CrewSignOffTypeRelations Relations
		{
			// A new relations object is returned on each read.
			get	{ return new RelationClasses.CrewSignOffTypeRelations(); }
		}

		/// <summary>The CustomProperties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
				
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type CrewServiceDetailEntity for this entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// A renamed or missing case yields an empty collection and an out-of-range error.
			get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewSignOffTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type CrewServiceDetailExtensionEntity for this entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetailExtensions
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailExtensionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetailExtensions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewSignOffTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailExtensionEntity, 0, null, null, null, null, "CrewServiceDetailExtensions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type CrewTravelMainEntity for this entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewTravelMains
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewTravelMainEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTravelMainEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTravelMains")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewSignOffTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity, 0, null, null, null, null, "CrewTravelMains", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
				

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the Rowguid<br/><br/></summary>
		public virtual System.Guid Rowguid
		{	get { return (System.Guid)GetValue((int)CrewSignOffTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.Rowguid, value); }}
		/// <summary>Gets / sets the SgtDesc<br/><br/></summary>
		public virtual System.String SgtDesc
		{	get { return (System.String)GetValue((int)CrewSignOffTypeFieldIndex.SgtDesc, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtDesc, value); }}
		/// <summary>Gets / sets the SgtGroupSignoffType<br/><br/></summary>
		public virtual System.Boolean SgtGroupSignoffType
		{	get { return (System.Boolean)GetValue((int)CrewSignOffTypeFieldIndex.SgtGroupSignoffType, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtGroupSignoffType, value); }}
		/// <summary>Gets / sets the SgtId<br/><br/></summary>
		public virtual System.String SgtId
		{	get { return (System.String)GetValue((int)CrewSignOffTypeFieldIndex.SgtId, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtId, value); }}
		/// <summary>Gets / sets the SgtIsForSignOn<br/><br/></summary>
		public virtual System.Boolean SgtIsForSignOn
		{	get { return (System.Boolean)GetValue((int)CrewSignOffTypeFieldIndex.SgtIsForSignOn, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtIsForSignOn, value); }}
		/// <summary>Gets / sets the SgtIsValidForCrewChange<br/><br/></summary>
		public virtual System.Boolean SgtIsValidForCrewChange
		{	get { return (System.Boolean)GetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForCrewChange, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForCrewChange, value); }}
		/// <summary>Gets / sets the SgtIsValidForDemotion<br/><br/></summary>
		public virtual System.Boolean SgtIsValidForDemotion
		{	get { return (System.Boolean)GetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForDemotion, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForDemotion, value); }}
		/// <summary>Gets / sets the SgtIsValidForLeftManagement<br/><br/></summary>
		public virtual System.Boolean SgtIsValidForLeftManagement
		{	get { return (System.Boolean)GetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForLeftManagement, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForLeftManagement, value); }}
		/// <summary>Gets / sets the SgtIsValidForPromotion<br/><br/></summary>
		public virtual System.Boolean SgtIsValidForPromotion
		{	get { return (System.Boolean)GetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForPromotion, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForPromotion, value); }}
		/// <summary>Gets / sets the SgtIsValidForSuperN<br/><br/></summary>
		public virtual System.Boolean SgtIsValidForSuperN
		{	get { return (System.Boolean)GetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForSuperN, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForSuperN, value); }}
		/// <summary>Gets / sets the SgtIsValidForTransfer<br/><br/></summary>
		public virtual System.Boolean SgtIsValidForTransfer
		{	get { return (System.Boolean)GetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForTransfer, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForTransfer, value); }}
		/// <summary>Gets / sets the SgtIsValidForVesselCrewChange<br/><br/></summary>
		public virtual System.Boolean SgtIsValidForVesselCrewChange
		{	get { return (System.Boolean)GetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForVesselCrewChange, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtIsValidForVesselCrewChange, value); }}
		/// <summary>Gets / sets the SgtSeqNum<br/><br/></summary>
		public virtual Nullable<System.Int32> SgtSeqNum
		{	get { return (Nullable<System.Int32>)GetValue((int)CrewSignOffTypeFieldIndex.SgtSeqNum, false); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtSeqNum, value); }}
		/// <summary>Gets / sets the SgtShortCode<br/><br/></summary>
		public virtual System.String SgtShortCode
		{	get { return (System.String)GetValue((int)CrewSignOffTypeFieldIndex.SgtShortCode, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtShortCode, value); }}
		/// <summary>Gets / sets the SgtUpdatedBy<br/><br/></summary>
		public virtual System.String SgtUpdatedBy
		{	get { return (System.String)GetValue((int)CrewSignOffTypeFieldIndex.SgtUpdatedBy, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtUpdatedBy, value); }}
		/// <summary>Gets / sets the SgtUpdatedOn<br/><br/></summary>
		public virtual System.DateTime SgtUpdatedOn
		{	get { return (System.DateTime)GetValue((int)CrewSignOffTypeFieldIndex.SgtUpdatedOn, true); }
			set	{ SetValue((int)CrewSignOffTypeFieldIndex.SgtUpdatedOn, value); }}
		/// <summary>Gets the EntityCollection with the related entities of type 'CrewServiceDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> CrewServiceDetails 
		{ 
			// The collection is created on first access; "CrewSignOffType" is the name of the
			// property on the related side that points back here.
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("CrewSignOffType", true, false, ref _crewServiceDetails); } 
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewServiceDetailExtensionEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailExtensionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity> CrewServiceDetailExtensions 
		{ 
			get { return GetOrCreateEntityCollection<CrewServiceDetailExtensionEntity, CrewServiceDetailExtensionEntityFactory>("CrewSignOffType", true, false, ref _crewServiceDetailExtensions); } 
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewTravelMainEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewTravelMainEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity> CrewTravelMains 
		{ 
			get { return GetOrCreateEntityCollection<CrewTravelMainEntity, CrewTravelMainEntityFactory>("CrewSignOffType", true, false, ref _crewTravelMains); } 
		}




		/// <summary>Gets the inheritance hierarchy type for this entity.</summary>
		/// <remarks>Evaluated on every call, so multiple calls to this property indicate multiple evaluation.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>The LLBLGenProEntityName property of the Entity specifies what the name of the entity is as used by LLBLGen Pro runtime library.</summary>
		/// <remarks>Evaluated on every call, so multiple calls to this property indicate multiple evaluation.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewSignOffTypeEntity; } }

		#endregion

		#region Initialization

		/// <summary>Called when initializing ended.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1820:TestForEmptyStringsUsingStringLength", Justification = "Generated code")]
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		#region IsValid
    
		/// <summary>Raised when the validation state of the entity changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets the IsValidEntity property.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips, so setting the same
				// value twice raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					// Since this has changed notify whoever is interested ...
					if (ValidationChanged != null)
					{
						// Alert anyone listening (probably the views) ...
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}

		}

		/// <summary>Validates this instance.</summary>
		/// <returns>true if valid, otherwise false.</returns>
		public bool ValidateThis()
		{
			// Validate the rules we know.
			foreach (KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				// A rule returns null or an empty string when its field is valid; any other text
				// is the error message for the field named by the key.
				string result = rule.Value();

				if (!String.IsNullOrEmpty(result))		// If errors, set them on the object.
				{
					// Errors are only added here, never cleared, so a field that was flagged
					// earlier keeps its error until something else clears it.
					this.SetEntityFieldError(rule.Key, result, false);
					// Notify potential listeners
					OnPropertyChanged(rule.Key);
				}
			}

			// Finally see if the object is in error and set the property ...
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		/// <summary>
		/// Sets the created and updated audit fields with the current user and date
		/// </summary>
		private void SetAuditFields()
		{
			// Audit fields are found by suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that means
			// SgtUpdatedBy and SgtUpdatedOn.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept instead
						// of being overwritten with null.
						if(userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, including inserts, so a new row gets
				// both Created and Updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here: audit fields are stamped before validation runs, so rules see the
		/// final UpdatedBy and UpdatedOn values. Validation runs before key generation, so a rule
		/// that needs SgtId on a new entity sees null unless the caller set it.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Callers that set ByPassAutoAuditing keep their own audit values; validation and key
			// generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			//Check rule entity validations

			if (!ValidateThis())
			{
				// Every field error is listed on its own line, so the exception message names all
				// failing fields, not only the first.
				var errorString = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var customError in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(customError.Value);
					}
				}
				// Throwing here stops the save, so no row is written and no key is generated for
				// invalid data.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString.ToString(), this);
						
			}

			if (IsNew)
			{
				// No PK Supplied
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only set the value if the value is null
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{							
							var p = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// If the generator does not treat this entity as standard, no key is
							// assigned here and SgtId stays null for the insert.
							if (p.IsEvraToStandardIdentifier(this))
							{
								// Apply the standard identifier format
								string key = p.GeneratePrimaryKey(this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		#region Expose SetRelatedEntityFieldError

		/// <summary>
		/// Raising PropertyChanged lets bound views show the error at once. The error also makes
		/// the next ValidateThis return false.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Included Code
		/// <summary>
		/// These strings must match the names used in the switch statements and prefetch paths
		/// above.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewServiceDetails = "CrewServiceDetails";
			public static readonly string CrewServiceDetailExtensions = "CrewServiceDetailExtensions";
			public static readonly string CrewTravelMains = "CrewTravelMains";
		}

		#endregion
	}
}
