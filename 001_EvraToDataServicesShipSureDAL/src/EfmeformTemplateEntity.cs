using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL
{
	namespace EntityClasses
	{
		/// <summary>
		/// Entity class which represents the entity 'EFMEformTemplate'.<br/><br/>
		/// 
		/// </summary>
		[Serializable]
		public class EfmeformTemplateEntity : CommonEntityBase
	{
		/// <summary>
		/// Serialization, the prefetch queues and GetRelatedData all handle these two collections
		/// in this same order, vessels first and attribute details second. Keep that order
		/// everywhere if you add or reorder collections.
		/// </summary>
		private EntityCollection<EfmEformTemplateVesselEntity> _efmEformTemplateVessels;
		private EntityCollection<EFormTemplateAttributeDetailEntity> _eFormTemplateAttributeDetails;

		/// <summary>
		/// These are filled once by the static constructor and shared by every instance. The
		/// per-field keys must match the entity's field names.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary> Static CCtor</summary>
		static EfmeformTemplateEntity()
		{
			// This runs before any instance exists, so CustomProperties and FieldsCustomProperties
			// are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EfmeformTemplateEntity():base("EfmeformTemplateEntity")
		{
			// A new entity gets fresh fields from CreateFields and has no validator.
			InitClassEmpty(null, null);
		}
               
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EfmeformTemplateEntity(IEntityFields2 fields):base("EfmeformTemplateEntity")
		{
			// If the passed fields are null, fresh fields are created instead.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EfmeformTemplateEntity</param>
		public EfmeformTemplateEntity(IValidator validator):base("EfmeformTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="etpId">PK value for EFMEformTemplate which data should be fetched into this EFMEformTemplate object</param>
		public EfmeformTemplateEntity(System.String etpId):base("EfmeformTemplateEntity")
		{
			// Only the primary key value is set here; nothing is fetched from the database. The
			// entity still counts as new until the adapter fetches or saves it.
			InitClassEmpty(null, null);
			this.EtpId = etpId;
		}

		/// <summary> CTor</summary>
		/// <param name="etpId">PK value for EFMEformTemplate which data should be fetched into this EFMEformTemplate object</param>
		/// <param name="validator">The custom validator object for this EfmeformTemplateEntity</param>
		public EfmeformTemplateEntity(System.String etpId, IValidator validator):base("EfmeformTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.EtpId = etpId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EfmeformTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode the collections are not read here, which matches
			// GetObjectData skipping them in that mode. The key names must stay the same as the
			// ones GetObjectData writes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// This can be null when the writer stored null for an empty collection or for an
				// entity marked for deletion.
				this._efmEformTemplateVessels = (EntityCollection<EfmEformTemplateVesselEntity>)info.GetValue("_efmEformTemplateVessels", typeof(EntityCollection<EfmEformTemplateVesselEntity>));
				this._eFormTemplateAttributeDetails = (EntityCollection<EFormTemplateAttributeDetailEntity>)info.GetValue("_eFormTemplateAttributeDetails", typeof(EntityCollection<EFormTemplateAttributeDetailEntity>));

				// This restores the field metadata links that serialization does not carry.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch path logic calls this with the names from MemberNames. Any other name goes
			// to the OnSetRelatedEntityProperty partial hook.
			switch(propertyName)
			{
				case "EfmEformTemplateVessels":
					// Reading the property creates the collection on first use, so Add never meets
					// a null collection.
					this.EfmEformTemplateVessels.Add((EfmEformTemplateVesselEntity)entity);
					break;
				case "EFormTemplateAttributeDetails":
					this.EFormTemplateAttributeDetails.Add((EFormTemplateAttributeDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a field of Type TEntityType</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Found relation, or exception</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception.
			return EfmeformTemplateEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with the field specified.</summary>
		/// <param name="fieldName">Field name to get releation(s) for</param>
		/// <returns>Found relations or exception</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown names leave this empty. PrefetchPath* getters index [0] into the result, so
			// they depend on the two names listed here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EfmEformTemplateVessels":
					toReturn.Add(Relations.EfmEformTemplateVesselEntityUsingEtpId);
					break;
				case "EFormTemplateAttributeDetails":
					toReturn.Add(Relations.EFormTemplateAttributeDetailEntityUsingEtpId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		
		/// <summary>Checks the one way relations.<br /><br /> (the ones that aren't mapped onto the selected entity, but which are of interest and will be fetched)
		/// pre-fetching logic</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if ok, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the counter stays 0 and the null case just
			// defers to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the fieldname representing the property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EfmEformTemplateVessels":
					this.EfmEformTemplateVessels.Add((EfmEformTemplateVesselEntity)relatedEntity);
					break;
				case "EFormTemplateAttributeDetails":
					this.EFormTemplateAttributeDetails.Add((EFormTemplateAttributeDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the fieldname representing the property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether or not the operation should notify the m:1 on the other side (if it's available) </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EfmEformTemplateVessels":
					base.PerformRelatedEntityRemoval(this.EfmEformTemplateVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EFormTemplateAttributeDetails":
					base.PerformRelatedEntityRemoval(this.EFormTemplateAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity has a FK to, and which have currently contents. </summary>
		/// <returns>List with related entities to which this entity has a foreign key field into</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity holds no foreign key to another entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity has a depending FK relation to, and which have currently contents.</summary>
		/// <returns>List with related entities which have a foreign key field into this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related collections are 1:n and exposed as member collections, not as single
			// dependent entities, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>List with all related entity collection which have data in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> collectionToReturn = new List<IEntityCollection2>();
			// These are added through the properties, so both collections are created if they were
			// null.
			collectionToReturn.Add(this.EfmEformTemplateVessels);
			collectionToReturn.Add(this.EFormTemplateAttributeDetails);
			return collectionToReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not need to be serialized as well.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Custom serialization is used because deserialization of events handlers is sometimes troublesome.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection of an entity marked for deletion, is
				// written as null. After deserialization the field is then null, and the property
				// getter recreates it.
				info.AddValue("_efmEformTemplateVessels", ((_efmEformTemplateVessels!=null) && (_efmEformTemplateVessels.Count>0) && !this.MarkedForDeletion)?_efmEformTemplateVessels:null);
				info.AddValue("_eFormTemplateAttributeDetails", ((_eFormTemplateAttributeDetails!=null) && (_eFormTemplateAttributeDetails.Count>0) && !this.MarkedForDeletion)?_eFormTemplateAttributeDetails:null);
			}
			// The base class is called after the collection values are added, in every
			// optimization mode.
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all the relations of this type of entity. It does not take into account subtypes in a hierarchy.</summary>
		/// <returns>All relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EfmeformTemplateRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'EfmEformTemplateVesselEntity' using a relation of type '1:n'</summary>
		/// <returns>A set of filter predicates and relations to get related entities of type 'EfmEformTemplateVesselEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEfmEformTemplateVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on this entity's current EtpId. A new entity without a key yields a
			// predicate comparing to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EfmEformTemplateVesselFields.EtpId, null, ComparisonOperator.Equal, this.EtpId));
			return bucket;
		}

		/// <summary>Retrieves the related entities of type 'EFormTemplateAttributeDetailEntity' using a relation of type '1:n'</summary>
		/// <returns>A set of filter predicates and relations to get related entities of type 'EFormTemplateAttributeDetailEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEFormTemplateAttributeDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EFormTemplateAttributeDetailFields.EtpId, null, ComparisonOperator.Equal, this.EtpId));
			return bucket;
		}
		/// <summary>Creates the datafactory instance to load entities for this entity type.</summary>
		/// <returns>An IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls return the cached instance.
			IEntityFactory2 toReturn = EntityFactoryCache2.GetEntityFactory(typeof(EfmeformTemplateEntityFactory));
			return toReturn;
		}

		/// <summary>Adds the member collections to a collection which is used for the prefetch functionality.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the member collections into.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first and GetFromMemberEntityCollectionsQueue dequeues base
			// first, so both methods must keep the same order. Null collections are enqueued as
			// null.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_efmEformTemplateVessels);
			collectionsQueue.Enqueue(_eFormTemplateAttributeDetails);
		}
		/// <summary>When implemented in a derived class, will get the member entity collections of the type of this entity.</summary>
		/// <param name="collectionsQueue">The queue to dequeue from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts rely on the enqueue order in AddToMemberEntityCollectionsQueue; swapping
			// it throws InvalidCastException here.
			_efmEformTemplateVessels = (EntityCollection<EfmEformTemplateVesselEntity>)collectionsQueue.Dequeue();
			_eFormTemplateAttributeDetails = (EntityCollection<EFormTemplateAttributeDetailEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether there are populated member entity collections currently in memory.</summary>
		/// <returns>true if there are member entity collections in memory, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated when it exists, even if it is empty.
			bool toReturn = false;
			toReturn |= (_efmEformTemplateVessels != null);
			toReturn |= (_eFormTemplateAttributeDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Determines which member entity collections (if any) which have an active state have more items in the database and adds these to the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue to be populated with the member entity collection entities.</param>
		/// <param name="requiredQueue">Queue to be populated with bits which indicate whether a collection entity has more items that should be fetched.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue consumes one flag in collection order. A false flag enqueues null so
			// the positions stay aligned with the collections.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EfmEformTemplateVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EfmEformTemplateVesselEntityFactory))) : null);	// EfmEformTemplateVessels
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EFormTemplateAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EFormTemplateAttributeDetailEntityFactory))) : null);	// EFormTemplateAttributeDetails
		}

		/// <summary>Gets all field data of directly and indirectly related entities through 1:1 or m:1 relations, which are related to this entity. Does not collect data in related entity collections.</summary>
		/// <returns>A dictionary with per fieldname (of this entity) which is used in one or more relations the related data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present; a value is null when that collection was never
			// created.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EfmEformTemplateVessels", _efmEformTemplateVessels);
			toReturn.Add("EFormTemplateAttributeDetails", _eFormTemplateAttributeDetails);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the OnInitClassMembersComplete hook, so the hook
			// already sees injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables for the typed view and typed entity support.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so a lookup by any of these field names
			// finds an entry. A name missing here has no entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EftId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EptFormType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EptTemplateHtml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpDeprecated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpFormName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpInterval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpIsActiveSs2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpIsMandatory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpKeyField", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpTemplateByteStream", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsApplicableToAllVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdDataSource", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EfmeformTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before the validator and the member initialization, because those
			// may read field values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			// OnInitialized is called last, after fields, validator and members are all in place.
			OnInitialized();
		}

		#region Create related Relation objects

		/// <summary>Class which is used to obtain the Relation object (or PrefetchPathElement2 objects) starting from this entity class.</summary>
		public static EfmeformTemplateRelations Relations
		{
			// Each access builds a new relations object, so callers do not share relation
			// instances.
			get { return new EfmeformTemplateRelations(); }
		}
		#endregion

		#region Public Static Properties
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EfmEformTemplateVessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEfmEformTemplateVessels
		{
			// This takes the single 1:n relation on EtpId; the four nulls and the 0 leave the
			// filter, sorter, path and limit at their defaults.
			get	{ return new PrefetchPathElement2( new EntityCollection<EfmEformTemplateVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EfmEformTemplateVesselEntityFactory))), (IEntityRelation)GetRelationsForField("EfmEformTemplateVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EfmeformTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EfmEformTemplateVesselEntity, 0, null, null, null, null, "EfmEformTemplateVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EFormTemplateAttributeDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEFormTemplateAttributeDetails
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<EFormTemplateAttributeDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EFormTemplateAttributeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("EFormTemplateAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EfmeformTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EFormTemplateAttributeDetailEntity, 0, null, null, null, null, "EFormTemplateAttributeDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per fieldname for this entity type. If a fieldname is found, the hashtable for that particular
		/// field is returned, otherwise an empty collection is returned. The returned collection always contains 'standard' custom property names like 'Description'</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		#endregion

		#region NAV Properties

		/// <summary>Gets or sets the EftId field. </summary>
		public virtual System.String EftId
		{
			// For reference types the true flag makes a null field come back as the type's
			// default, which for string is null.
			get { return (System.String)GetValue((int)EfmeformTemplateFieldIndex.EftId, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EftId, value); }
		}
		/// <summary>Gets or sets the EptFormType field. </summary>
		public virtual System.String EptFormType
		{
			get { return (System.String)GetValue((int)EfmeformTemplateFieldIndex.EptFormType, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EptFormType, value); }
		}
		/// <summary>Gets or sets the EptTemplateHtml field. </summary>
		public virtual System.String EptTemplateHtml
		{
			get { return (System.String)GetValue((int)EfmeformTemplateFieldIndex.EptTemplateHtml, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EptTemplateHtml, value); }
		}
		/// <summary>Gets or sets the EtpActive field. </summary>
		public virtual System.Nullable<System.Boolean> EtpActive
		{
			// Nullable fields pass false, so a database NULL comes back as null rather than as
			// false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)EfmeformTemplateFieldIndex.EtpActive, false); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpActive, value); }
		}
		/// <summary>Gets or sets the EtpCreatedBy field. </summary>
		public virtual System.String EtpCreatedBy
		{
			get { return (System.String)GetValue((int)EfmeformTemplateFieldIndex.EtpCreatedBy, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpCreatedBy, value); }
		}
		/// <summary>Gets or sets the EtpCreatedOn field. </summary>
		public virtual System.Nullable<System.DateTime> EtpCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EfmeformTemplateFieldIndex.EtpCreatedOn, false); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpCreatedOn, value); }
		}
		/// <summary>Gets or sets the EtpDeprecated field. </summary>
		public virtual System.Boolean EtpDeprecated
		{
			// The true flag makes a NULL field read as false instead of throwing on the cast.
			get { return (System.Boolean)GetValue((int)EfmeformTemplateFieldIndex.EtpDeprecated, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpDeprecated, value); }
		}
		/// <summary>Gets or sets the EtpDescription field. </summary>
		public virtual System.String EtpDescription
		{
			get { return (System.String)GetValue((int)EfmeformTemplateFieldIndex.EtpDescription, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpDescription, value); }
		}
		/// <summary>Gets or sets the EtpFormName field. </summary>
		public virtual System.String EtpFormName
		{
			get { return (System.String)GetValue((int)EfmeformTemplateFieldIndex.EtpFormName, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpFormName, value); }
		}
		/// <summary>Gets or sets the EtpId field. </summary>
		public virtual System.String EtpId
		{
			get { return (System.String)GetValue((int)EfmeformTemplateFieldIndex.EtpId, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpId, value); }
		}
		/// <summary>Gets or sets the EtpInterval field. </summary>
		public virtual System.String EtpInterval
		{
			get { return (System.String)GetValue((int)EfmeformTemplateFieldIndex.EtpInterval, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpInterval, value); }
		}
		/// <summary>Gets or sets the EtpIsActiveSs2 field. </summary>
		public virtual System.Boolean EtpIsActiveSs2
		{
			get { return (System.Boolean)GetValue((int)EfmeformTemplateFieldIndex.EtpIsActiveSs2, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpIsActiveSs2, value); }
		}
		/// <summary>Gets or sets the EtpIsMandatory field. </summary>
		public virtual System.Nullable<System.Boolean> EtpIsMandatory
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EfmeformTemplateFieldIndex.EtpIsMandatory, false); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpIsMandatory, value); }
		}
		/// <summary>Gets or sets the EtpKeyField field. </summary>
		public virtual System.String EtpKeyField
		{
			get { return (System.String)GetValue((int)EfmeformTemplateFieldIndex.EtpKeyField, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpKeyField, value); }
		}
		/// <summary>Gets or sets the EtpTemplateByteStream field. </summary>
		public virtual System.Byte[] EtpTemplateByteStream
		{
			get { return (System.Byte[])GetValue((int)EfmeformTemplateFieldIndex.EtpTemplateByteStream, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpTemplateByteStream, value); }
		}
		/// <summary>Gets or sets the EtpUpdatedBy field. </summary>
		public virtual System.String EtpUpdatedBy
		{
			get { return (System.String)GetValue((int)EfmeformTemplateFieldIndex.EtpUpdatedBy, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpUpdatedBy, value); }
		}
		/// <summary>Gets or sets the EtpUpdatedOn field. </summary>
		public virtual System.DateTime EtpUpdatedOn
		{
			// A NULL field reads as DateTime.MinValue. SetAuditFields overwrites it on every
			// audited save.
			get { return (System.DateTime)GetValue((int)EfmeformTemplateFieldIndex.EtpUpdatedOn, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpUpdatedOn, value); }
		}
		/// <summary>Gets or sets the EtpVersion field. </summary>
		public virtual System.String EtpVersion
		{
			get { return (System.String)GetValue((int)EfmeformTemplateFieldIndex.EtpVersion, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.EtpVersion, value); }
		}
		/// <summary>Gets or sets the IsApplicableToAllVessel field. </summary>
		public virtual System.Nullable<System.Boolean> IsApplicableToAllVessel
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EfmeformTemplateFieldIndex.IsApplicableToAllVessel, false); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.IsApplicableToAllVessel, value); }
		}
		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)EfmeformTemplateFieldIndex.Rowguid, false); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets or sets the VlkIdDataSource field. </summary>
		public virtual System.String VlkIdDataSource
		{
			get { return (System.String)GetValue((int)EfmeformTemplateFieldIndex.VlkIdDataSource, true); }
			set	{ SetValue((int)EfmeformTemplateFieldIndex.VlkIdDataSource, value); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'EfmEformTemplateVesselEntity' which are related to this entity via a relation of type '1:n'.</summary>
		/// <returns>A reference to the EntityCollection with the related entities. When this property is called on a new entity, it will always return an empty collection.</returns>
		[TypeContainedAttribute(typeof(EfmEformTemplateVesselEntity))]
		public virtual EntityCollection<EfmEformTemplateVesselEntity> EfmEformTemplateVessels
		{
			// The collection is created lazily. "EfmeformTemplate" is the navigator name on the
			// related entity that points back here.
			get	{ return GetOrCreateEntityCollection<EfmEformTemplateVesselEntity, EfmEformTemplateVesselEntityFactory>("EfmeformTemplate", true, false, ref _efmEformTemplateVessels); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EFormTemplateAttributeDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		/// <returns>A reference to the EntityCollection with the related entities. When this property is called on a new entity, it will always return an empty collection.</returns>
		[TypeContainedAttribute(typeof(EFormTemplateAttributeDetailEntity))]
		public virtual EntityCollection<EFormTemplateAttributeDetailEntity> EFormTemplateAttributeDetails
		{
			get	{ return GetOrCreateEntityCollection<EFormTemplateAttributeDetailEntity, EFormTemplateAttributeDetailEntityFactory>("EfmeformTemplate", true, false, ref _eFormTemplateAttributeDetails); }
		}

		#endregion

		/// <summary>Gets the inheritance hierarchy type for this entity. Which inheritance type is used by the entities in the hierarchy is defined in the ORM mapping file.</summary>
		/// <remarks>See for remarks the base class version of this property</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Returns true if this entity is a subtype, otherwise false</summary>
		/// <remarks>See for remarks the base class version of this property</remarks>
		protected override bool LLBLGenProIsSubType { get { return  false; } }
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		/// <remarks>See for remarks the base class version of this property</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EfmeformTemplateEntity; } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region String Constants
		/// <summary>Member name if the entity has a named relation.</summary>
		/// <remarks>The values of the members in this public static class are to be used for example in bucket.PredicateExpression.Add(...) expressions. </remarks>
		public static class MemberNames
		{
			/// <summary>Member name EfmEformTemplateVessels </summary>
			public static readonly string EfmEformTemplateVessels = "EfmEformTemplateVessels";
			/// <summary>Member name EFormTemplateAttributeDetails </summary>
			public static readonly string EFormTemplateAttributeDetails = "EFormTemplateAttributeDetails";
		}
		#endregion

		#region Validation and Auditing

		/// <summary>
		/// This is raised only when IsValidEntity actually changes value, not on every validation.
		/// </summary>
		public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get { return this._isValid; }
            set
            {
                // The equality check suppresses repeated events when ValidateThis reaches the same
                // result again.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// This maps a field name to a rule; an empty or null message means the field passes. The
        /// shown code registers no rules, so only errors already recorded decide validity.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

        public bool ValidateThis()
        {
            // tmp is always false, so each error replaces the field's message instead of being
            // appended to it.
            bool tmp = false;
            foreach (var item in _validationRules)
            {
                string message = item.Value();
                if (!string.IsNullOrEmpty(message))
                {
                    // Only failing rules touch the error store. A passing rule does not remove an
                    // earlier error on its field, so such an error still counts below.
                    SetEntityFieldError(item.Key, message, tmp);
                    OnPropertyChanged(item.Key);
                }
            }
            // Validity reads the whole error store, so errors set through
            // SetRelatedEntityFieldError or elsewhere also make the entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// When true, no audit fields are stamped, so the caller must supply creator, updater and
        /// times itself.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        private void SetAuditFields()
        {
            // This resolves through the global ServiceLocator, so a locator must be configured
            // before any save or this call throws.
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix. Here that hits EtpCreatedBy, EtpCreatedOn,
            // EtpUpdatedBy and EtpUpdatedOn, and any field added later with these endings is
            // stamped too.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // The Created fields are set only on insert. The Updated fields below are set on
                // both insert and update, so a new row gets both pairs.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // With no user id, the CreatedBy field keeps whatever value it already
                        // had.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // GetCurrentUser is called twice; the check and the assignment both read the
                    // current user.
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

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Auditing runs before validation, so the rules see the stamped user and time values.
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            //Validate
            if (!ValidateThis())
            {
                // The messages are joined, each on its own line, into the exception text.
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(item.Value);
                    }
                }
                // Throwing here stops the save, and the entity is not persisted.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // For new non-composite string primary keys the primary key value is generated before the record is being inserted.
            if (this.IsNew)
            {
                // Generation applies only to a single string key column still null on insert. An
                // empty string is kept as it is, and composite or non-string keys are left alone.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var _primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme; if it does not, the key stays null.
                            if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primaryKey = _primaryKeyGenerator.GeneratePrimaryKey(this);
                                // This runs after validation, so a new entity is validated before
                                // its key exists.
                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }
		#endregion

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The message replaces any earlier error on that field, and the property change lets
            // bound views show it. ValidateThis will then report the entity invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
	}
}
