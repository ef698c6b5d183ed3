using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewIncompatibilityType'.<br /><br /></summary>
	[Serializable]
	public class CrewIncompatibilityTypeEntity : CommonEntityBase
	{
		private EntityCollection<CrewCompatibilityEntity>		_crewCompatibilities;
		private EntityCollection<CrewIncompatibleCompanyEntity>		_crewIncompatibleCompanies;
		private EntityCollection<CrewIncompatibleCrewEntity>		_crewIncompatibleCrews;
		private EntityCollection<CrewIncompatibleOfficeEntity>		_crewIncompatibleOffices;
		private EntityCollection<CrewOptimiserResponseBerthEntity>		_crewOptimiserResponseBerths;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewCompatibilities</summary>
			public static readonly string CrewCompatibilities = "CrewCompatibilities";
			/// <summary>Member name CrewIncompatibleCompanies</summary>
			public static readonly string CrewIncompatibleCompanies = "CrewIncompatibleCompanies";
			/// <summary>Member name CrewIncompatibleCrews</summary>
			public static readonly string CrewIncompatibleCrews = "CrewIncompatibleCrews";
			/// <summary>Member name CrewIncompatibleOffices</summary>
			public static readonly string CrewIncompatibleOffices = "CrewIncompatibleOffices";
			/// <summary>Member name CrewOptimiserResponseBerths</summary>
			public static readonly string CrewOptimiserResponseBerths = "CrewOptimiserResponseBerths";
		}
	
		static CrewIncompatibilityTypeEntity()
		{
			// The static dictionaries are built once per type, before any instance or static
			// accessor uses them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// No rules are added in this class, so with this dictionary left empty, validity rests
		/// only on errors set through SetEntityFieldError or SetRelatedEntityFieldError.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>Initializes a new instance of the <see cref="CrewIncompatibilityTypeEntity"/> class.</summary>
		public CrewIncompatibilityTypeEntity():base("CrewIncompatibilityTypeEntity")
		{
			InitClassEmpty(null, null);
			
		}

		/// <summary>Initializes a new instance of the <see cref="CrewIncompatibilityTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewIncompatibilityTypeEntity(IEntityFields2 fields):base("CrewIncompatibilityTypeEntity")
		{
			InitClassEmpty(null, fields);
			
		}

		/// <summary>Initializes a new instance of the <see cref="CrewIncompatibilityTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewIncompatibilityTypeEntity</param>
		public CrewIncompatibilityTypeEntity(IValidator validator):base("CrewIncompatibilityTypeEntity")
		{
			InitClassEmpty(validator, null);
			
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewIncompatibilityTypeEntity"/> class.</summary>
		/// <param name="citId">PK value for CrewIncompatibilityType which data should be fetched into this CrewIncompatibilityType object</param>
		public CrewIncompatibilityTypeEntity(System.String citId):base("CrewIncompatibilityTypeEntity")
		{
			InitClassEmpty(null, null);
			CitId = citId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewIncompatibilityTypeEntity"/> class.</summary>
		/// <param name="citId">PK value for CrewIncompatibilityType which data should be fetched into this CrewIncompatibilityType object</param>
		/// <param name="validator">The custom validator object for this CrewIncompatibilityTypeEntity</param>
		public CrewIncompatibilityTypeEntity(System.String citId, IValidator validator):base("CrewIncompatibilityTypeEntity")
		{
			InitClassEmpty(validator, null);
			CitId = citId;
		}
		

		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewIncompatibilityTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimisation the related collections are not written to
			// SerializationInfo. They are rebuilt through the collection queues, so these reads
			// must match GetObjectData exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewCompatibilities = (EntityCollection<CrewCompatibilityEntity>)info.GetValue("_crewCompatibilities", typeof(EntityCollection<CrewCompatibilityEntity>));
				_crewIncompatibleCompanies = (EntityCollection<CrewIncompatibleCompanyEntity>)info.GetValue("_crewIncompatibleCompanies", typeof(EntityCollection<CrewIncompatibleCompanyEntity>));
				_crewIncompatibleCrews = (EntityCollection<CrewIncompatibleCrewEntity>)info.GetValue("_crewIncompatibleCrews", typeof(EntityCollection<CrewIncompatibleCrewEntity>));
				_crewIncompatibleOffices = (EntityCollection<CrewIncompatibleOfficeEntity>)info.GetValue("_crewIncompatibleOffices", typeof(EntityCollection<CrewIncompatibleOfficeEntity>));
				_crewOptimiserResponseBerths = (EntityCollection<CrewOptimiserResponseBerthEntity>)info.GetValue("_crewOptimiserResponseBerths", typeof(EntityCollection<CrewOptimiserResponseBerthEntity>));
				
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case strings must equal the MemberNames values and the prefetch path names. Any
			// other name falls through to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "CrewCompatibilities":
					this.CrewCompatibilities.Add((CrewCompatibilityEntity)entity);
					break;
				case "CrewIncompatibleCompanies":
					this.CrewIncompatibleCompanies.Add((CrewIncompatibleCompanyEntity)entity);
					break;
				case "CrewIncompatibleCrews":
					this.CrewIncompatibleCrews.Add((CrewIncompatibleCrewEntity)entity);
					break;
				case "CrewIncompatibleOffices":
					this.CrewIncompatibleOffices.Add((CrewIncompatibleOfficeEntity)entity);
					break;
				case "CrewOptimiserResponseBerths":
					this.CrewOptimiserResponseBerths.Add((CrewOptimiserResponseBerthEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations information for the field with the specified name (only 1-n and m:n relations are supported)</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation info for fieldname specified, empty collection if not found</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations information for the field with the specified name (only 1-n and m:n relations are supported)</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation info for fieldname specified, empty collection if not found</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn=new RelationCollection();
			// An unknown field name returns an empty collection. The prefetch path properties
			// index [0], so they depend on every name passed in being listed here.
			switch(fieldName)
			{
				case "CrewCompatibilities":
					toReturn.Add(Relations.CrewCompatibilityEntityUsingCitId);
					break;
				case "CrewIncompatibleCompanies":
					toReturn.Add(Relations.CrewIncompatibleCompanyEntityUsingCitId);
					break;
				case "CrewIncompatibleCrews":
					toReturn.Add(Relations.CrewIncompatibleCrewEntityUsingCitId);
					break;
				case "CrewIncompatibleOffices":
					toReturn.Add(Relations.CrewIncompatibleOfficeEntityUsingCitId);
					break;
				case "CrewOptimiserResponseBerths":
					toReturn.Add(Relations.CrewOptimiserResponseBerthEntityUsingCitId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapping for the field for which this entity holds the FK for, is a one way mapping. This is the case for m:1 and 1:1 relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <returns>true if the relation is one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity holds no foreign key fields, so the count stays at zero and the answer
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity to the property mapped by the relation specified by fieldName.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field that is mapped to the relation the related entity has. </param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewCompatibilities":
					this.CrewCompatibilities.Add((CrewCompatibilityEntity)relatedEntity);
					break;
				case "CrewIncompatibleCompanies":
					this.CrewIncompatibleCompanies.Add((CrewIncompatibleCompanyEntity)relatedEntity);
					break;
				case "CrewIncompatibleCrews":
					this.CrewIncompatibleCrews.Add((CrewIncompatibleCrewEntity)relatedEntity);
					break;
				case "CrewIncompatibleOffices":
					this.CrewIncompatibleOffices.Add((CrewIncompatibleOfficeEntity)relatedEntity);
					break;
				case "CrewOptimiserResponseBerths":
					this.CrewOptimiserResponseBerths.Add((CrewOptimiserResponseBerthEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property mapped by the relation specified by fieldName. If it's a 1:1 relation, the related entity is set to null.</summary>
		/// <param name="relatedEntity">Entity which is to be unset as a related entity of this entity</param>
		/// <param name="fieldName">Name of field which is mapped to the relation to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity of the removal. Only used in the recursive call</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewCompatibilities":
					base.PerformRelatedEntityRemoval(this.CrewCompatibilities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleCompanies":
					base.PerformRelatedEntityRemoval(this.CrewIncompatibleCompanies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleCrews":
					base.PerformRelatedEntityRemoval(this.CrewIncompatibleCrews, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleOffices":
					base.PerformRelatedEntityRemoval(this.CrewIncompatibleOffices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewOptimiserResponseBerths":
					base.PerformRelatedEntityRemoval(this.CrewOptimiserResponseBerths, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	

		/// <summary>Gets a list of all entities this entity instance depends on, meaning entities this entity instance has a (direct or indirect) FK field to which points. Only in those cases the entities returned have to be saved first.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list because this entity has no foreign keys, so nothing needs to
			// be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets a list of all entities which depend on this entity instance.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewCompatibilities);
			toReturn.Add(this.CrewIncompatibleCompanies);
			toReturn.Add(this.CrewIncompatibleCrews);
			toReturn.Add(this.CrewIncompatibleOffices);
			toReturn.Add(this.CrewOptimiserResponseBerths);
	
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and every collection of an entity marked for deletion, are
				// written as null. After deserialization those fields stay null until the property
				// getter creates them again.
				info.AddValue("_crewCompatibilities", ((_crewCompatibilities!=null) && (_crewCompatibilities.Count>0) && !this.MarkedForDeletion)?_crewCompatibilities:null);
				info.AddValue("_crewIncompatibleCompanies", ((_crewIncompatibleCompanies!=null) && (_crewIncompatibleCompanies.Count>0) && !this.MarkedForDeletion)?_crewIncompatibleCompanies:null);
				info.AddValue("_crewIncompatibleCrews", ((_crewIncompatibleCrews!=null) && (_crewIncompatibleCrews.Count>0) && !this.MarkedForDeletion)?_crewIncompatibleCrews:null);
				info.AddValue("_crewIncompatibleOffices", ((_crewIncompatibleOffices!=null) && (_crewIncompatibleOffices.Count>0) && !this.MarkedForDeletion)?_crewIncompatibleOffices:null);
				info.AddValue("_crewOptimiserResponseBerths", ((_crewOptimiserResponseBerths!=null) && (_crewOptimiserResponseBerths.Count>0) && !this.MarkedForDeletion)?_crewOptimiserResponseBerths:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCompatibilities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Related rows are matched on their CitId equal to this entity's CitId. A null CitId,
			// as on a new entity before saving, matches on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCompatibilityFields.CitId, null, ComparisonOperator.Equal, this.CitId));

			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleCompanies()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibleCompanyFields.CitId, null, ComparisonOperator.Equal, this.CitId));

			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleCrews()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibleCrewFields.CitId, null, ComparisonOperator.Equal, this.CitId));

			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewIncompatibleOffices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewIncompatibleOfficeFields.CitId, null, ComparisonOperator.Equal, this.CitId));

			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserResponseBerths()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserResponseBerthFields.CitId, null, ComparisonOperator.Equal, this.CitId));

			return bucket;
		}
		
		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity, and the related entities</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibilityTypeEntityFactory));
		}	
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. If the orders differ, the casts will fail or
			// assign collections to the wrong fields.
			collectionsQueue.Enqueue(_crewCompatibilities);
			collectionsQueue.Enqueue(_crewIncompatibleCompanies);
			collectionsQueue.Enqueue(_crewIncompatibleCrews);
			collectionsQueue.Enqueue(_crewIncompatibleOffices);
			collectionsQueue.Enqueue(_crewOptimiserResponseBerths);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewCompatibilities = (EntityCollection<CrewCompatibilityEntity>)collectionsQueue.Dequeue();
			_crewIncompatibleCompanies = (EntityCollection<CrewIncompatibleCompanyEntity>)collectionsQueue.Dequeue();
			_crewIncompatibleCrews = (EntityCollection<CrewIncompatibleCrewEntity>)collectionsQueue.Dequeue();
			_crewIncompatibleOffices = (EntityCollection<CrewIncompatibleOfficeEntity>)collectionsQueue.Dequeue();
			_crewOptimiserResponseBerths = (EntityCollection<CrewOptimiserResponseBerthEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity instance has already populated member entity collections.
		/// <br/>PLEASE NOTE that the values returned from this method are indications, they can contain true but the collections are empty.</summary>
		/// <returns>true if populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it is empty,
			// which is why this result is only an indication.
			toReturn |= (this._crewCompatibilities != null);
			toReturn |= (this._crewIncompatibleCompanies != null);
			toReturn |= (this._crewIncompatibleCrews != null);
			toReturn |= (this._crewIncompatibleOffices != null);
			toReturn |= (this._crewOptimiserResponseBerths != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new member entity collections queue, neccessary for fast deserialization only.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">if set to true collections will only be created if required by the inited or filled state of the collection.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is taken from the queue in the same fixed order of the five
			// collections. A false flag puts a null in the queue so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewCompatibilityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCompatibilityEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewIncompatibleCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleCompanyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewIncompatibleCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleCrewEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewIncompatibleOfficeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleOfficeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewOptimiserResponseBerthEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserResponseBerthEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary which is used to store the foreign key fields which should be deleted as one of its related entities has been deleted</summary>
		/// <returns></returns>
		/// <remarks>Only used for obtaining the entities which have to be deleted when the fields are already set.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewCompatibilities", _crewCompatibilities);
			toReturn.Add("CrewIncompatibleCompanies", _crewIncompatibleCompanies);
			toReturn.Add("CrewIncompatibleCrews", _crewIncompatibleCrews);
			toReturn.Add("CrewIncompatibleOffices", _crewIncompatibleOffices);
			toReturn.Add("CrewOptimiserResponseBerths", _crewOptimiserResponseBerths);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DatabaseSpecific and CustomProperty features.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CitDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CitEnabled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CitUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CitUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewIncompatibilityTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields in lets a factory supply prebuilt fields. When none are given, a
			// fresh set of fields is created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>A list of IEntityRelation instances</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewIncompatibilityTypeRelations().GetAllRelations();
		}

		#region Class Property Declarations
		/// <summary>Gets a new instance of the Relations object which in its turn has all relation objects of this entity.</summary>
		public static CrewIncompatibilityTypeRelations Relations
		{
			// Each call returns a new relations object, so holding onto one instance costs
			// nothing.
			get	{ return new CrewIncompatibilityTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewCompatibilityEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCompatibilities
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewCompatibilityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCompatibilityEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCompatibilities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCompatibilityEntity, 0, null, null, null, null, "CrewCompatibilities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewIncompatibleCompanyEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibleCompanies
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewIncompatibleCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleCompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CrewIncompatibleCompanies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleCompanyEntity, 0, null, null, null, null, "CrewIncompatibleCompanies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewIncompatibleCrewEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibleCrews
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewIncompatibleCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleCrewEntityFactory))), (IEntityRelation)GetRelationsForField("CrewIncompatibleCrews")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleCrewEntity, 0, null, null, null, null, "CrewIncompatibleCrews", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewIncompatibleOfficeEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibleOffices
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewIncompatibleOfficeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleOfficeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewIncompatibleOffices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleOfficeEntity, 0, null, null, null, null, "CrewIncompatibleOffices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewOptimiserResponseBerthEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserResponseBerths
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewOptimiserResponseBerthEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserResponseBerthEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserResponseBerths")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibilityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseBerthEntity, 0, null, null, null, null, "CrewOptimiserResponseBerths", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewIncompatibilityTypeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (the key, case-sensitive) a hashtable of custom properties (the value)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties; } 
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname (the key, case-sensitive) a hashtable of custom properties (the value)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return CrewIncompatibilityTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the CitDescription field.</summary>
		public virtual System.String CitDescription
		{
			get { return (System.String)GetValue((int)CrewIncompatibilityTypeFieldIndex.CitDescription, true); }
			set	{ SetValue((int)CrewIncompatibilityTypeFieldIndex.CitDescription, value); }
		}

		/// <summary>Gets / sets the value of the CitEnabled field.</summary>
		public virtual System.Boolean CitEnabled
		{
			get { return (System.Boolean)GetValue((int)CrewIncompatibilityTypeFieldIndex.CitEnabled, true); }
			set	{ SetValue((int)CrewIncompatibilityTypeFieldIndex.CitEnabled, value); }
		}

		/// <summary>Gets / sets the value of the CitId field, the primary key.</summary>
		public virtual System.String CitId
		{
			get { return (System.String)GetValue((int)CrewIncompatibilityTypeFieldIndex.CitId, true); }
			set	{ SetValue((int)CrewIncompatibilityTypeFieldIndex.CitId, value); }
		}

		/// <summary>Gets / sets the value of the CitUpdatedBy field.</summary>
		public virtual System.String CitUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewIncompatibilityTypeFieldIndex.CitUpdatedBy, true); }
			set	{ SetValue((int)CrewIncompatibilityTypeFieldIndex.CitUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CitUpdatedOn field.</summary>
		public virtual System.DateTime CitUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewIncompatibilityTypeFieldIndex.CitUpdatedOn, true); }
			set	{ SetValue((int)CrewIncompatibilityTypeFieldIndex.CitUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewIncompatibilityTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewIncompatibilityTypeFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets the EntityCollection with the related entities of type 'CrewCompatibilityEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(CrewCompatibilityEntity))]
		public virtual EntityCollection<CrewCompatibilityEntity> CrewCompatibilities
		{
			get
			{
				// The collection is created on first access, so this getter never returns null. It
				// is empty until it is fetched or filled.
				return GetOrCreateEntityCollection<CrewCompatibilityEntity, CrewCompatibilityEntityFactory>("CrewIncompatibilityType", true, false, ref _crewCompatibilities);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewIncompatibleCompanyEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(CrewIncompatibleCompanyEntity))]
		public virtual EntityCollection<CrewIncompatibleCompanyEntity> CrewIncompatibleCompanies
		{
			get
			{
				return GetOrCreateEntityCollection<CrewIncompatibleCompanyEntity, CrewIncompatibleCompanyEntityFactory>("CrewIncompatibilityType", true, false, ref _crewIncompatibleCompanies);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewIncompatibleCrewEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(CrewIncompatibleCrewEntity))]
		public virtual EntityCollection<CrewIncompatibleCrewEntity> CrewIncompatibleCrews
		{
			get
			{
				return GetOrCreateEntityCollection<CrewIncompatibleCrewEntity, CrewIncompatibleCrewEntityFactory>("CrewIncompatibilityType", true, false, ref _crewIncompatibleCrews);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewIncompatibleOfficeEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(CrewIncompatibleOfficeEntity))]
		public virtual EntityCollection<CrewIncompatibleOfficeEntity> CrewIncompatibleOffices
		{
			get
			{
				return GetOrCreateEntityCollection<CrewIncompatibleOfficeEntity, CrewIncompatibleOfficeEntityFactory>("CrewIncompatibilityType", true, false, ref _crewIncompatibleOffices);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewOptimiserResponseBerthEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(CrewOptimiserResponseBerthEntity))]
		public virtual EntityCollection<CrewOptimiserResponseBerthEntity> CrewOptimiserResponseBerths
		{
			get
			{
				return GetOrCreateEntityCollection<CrewOptimiserResponseBerthEntity, CrewOptimiserResponseBerthEntityFactory>("CrewIncompatibilityType", true, false, ref _crewOptimiserResponseBerths);
			}
		}

		/// <summary>Returns the inheritance hierarchy type of this entity, which is none.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns a value indicating whether the entity is a subtype, or an entity without subtypes.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the LLBLGen Pro RuntimeLibrary Type value for this Entity Type</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibilityTypeEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
	#region INotifyDataErrorInfoLegacy Support

		/// <summary>
		/// Raised when the validity of the entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether the entity is valid - true if valid, false if not.
		/// </summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// The event fires only when validity actually changes, so listeners are not
				// notified on repeated validations with the same result.
				if (!this._isValid.Equals(value))
				{
					this._isValid = value;

					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records a field error for each non-empty message. A rule
		/// that returns null or an empty string counts as passing. Errors already recorded are not
		/// cleared here, so an entity stays invalid until those errors are removed elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			// Validate all fields against their rules
			foreach (var errorbinding in _validationRules)
			{
				var result = errorbinding.Value.Invoke();
				if (!String.IsNullOrEmpty(result))
				{
					// The rule's key is used as the field name, so each key must match a property
					// name for the error to show against that field.
					this.SetEntityFieldError(errorbinding.Key, result, false);
					// Raising PropertyChanged for the field makes bound views re-read the new
					// error text.
					this.OnPropertyChanged(errorbinding.Key);
				}
			}
			
			// just check data errors for each field
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		#endregion
		
		#region Audit Support

		/// <summary>
		/// Set the audit fields
		/// </summary>
		/// <remarks>
		/// Ensures the audit fields are auto populated
		/// </remarks>
		private void SetAuditFields()
		{
			// This resolves the user service from the global ServiceLocator, so a locator must be
			// configured before any save that does not bypass auditing.
			var security = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix, not by fixed index. On this entity that
			// matches CitUpdatedBy and CitUpdatedOn, and no field ends in CreatedBy or CreatedOn,
			// so the IsNew branch sets nothing here.
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// A null UserId leaves the By fields unchanged, whereas the On fields are
					// always stamped.
					if (field.EndsWith("CreatedBy") && security.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = security.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy") && security.GetCurrentUser().UserId != null)
				{
					this.Fields[field].CurrentValue = security.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or Sets a value to allow the auto audit to be by passed during save
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion
		
		/// <summary>
		/// Executes a callback method before the saving of data to the underlying storage.
		/// </summary>
		/// <remarks>
		/// Invokes the validation logic before persistence of the entity information
		/// </remarks>
		protected override void OnBeforeEntitySave()
		{
			// The order is audit stamping, then validation, then key generation. A failed
			// validation throws before a key is generated, so a rejected new entity keeps a null
			// CitId.
			base.OnBeforeEntitySave();

			// Apply the todays date to created on field and update on field
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// Validate the entity before saving
			if (!this.ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					// Each error value goes on its own line of the message. For example, two field
					// errors give the fixed sentence followed by two lines of text.
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				// Throwing here stops the save. The entity is passed with the exception so the
				// caller can show its field errors.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb.ToString(), this);
			}

			// generate new primarykey if required
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keygenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, CitId stays null and the save
							// goes ahead without a generated key.
							if (keygenerator.IsEvraToStandardIdentifier(this))
							{
								var key = keygenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the validation error for the related entity fieldname thats described on that entity class.
		/// Raises the property changed handler to ensure validation is refreshed on screen.
		/// </summary>
		/// <param name="fieldname">Fieldname that thats on that here entity </param>
		/// <param name="result">errror message to display</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Passing false, as ValidateThis does, records the error against the field.
			// PropertyChanged is raised so bound screens refresh.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
