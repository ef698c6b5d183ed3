using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Collections;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewDocumentTypeGroup'.<br/><br/></summary>
	[Serializable]
	public partial class CrewDocumentTypeGroupEntity : CommonEntityBase
	{
		/// <summary>
		/// Both collections stay null until first read through CrewDocumentStatuses or
		/// CrewDocumentTypes, which create them on demand.
		/// </summary>
		private EntityCollection<CrewDocumentStatusEntity> _crewDocumentStatuses;
		private EntityCollection<CrewDocumentTypeEntity> _crewDocumentTypes;

		/// <summary>
		/// These tables are type-wide and filled once in the static constructor. Instances read
		/// them but never write to them.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        // __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        private bool _isValid;
        /// <summary>
        /// Keys are field names as strings, so they match the keys SetEntityFieldError and
        /// OnPropertyChanged use. The rules are added in OnInitialized, so every constructor path
        /// fills this.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        // __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name CrewDocumentStatuses</summary>
			public static readonly string CrewDocumentStatuses = "CrewDocumentStatuses";
			/// <summary>Member name CrewDocumentTypes</summary>
			public static readonly string CrewDocumentTypes = "CrewDocumentTypes";
		}

		#region Class Constructors

		/// <summary>
		/// Fills the custom property tables once per AppDomain, before any instance or static
		/// member is used.
		/// </summary>
		static CrewDocumentTypeGroupEntity()
		{
			SetupCustomPropertyHashtables();		
		}

		/// <summary>CTor</summary>
		public CrewDocumentTypeGroupEntity():base("CrewDocumentTypeGroupEntity")
		{
			// A new entity starts with empty fields and no validator, then runs the usual
			// initialization hooks.
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Dependency Injection</remarks>
		public CrewDocumentTypeGroupEntity(IEntityFields2 fields):base("CrewDocumentTypeGroupEntity")
		{
			// Fields passed in are used as given. Only a null argument makes the entity create its
			// own fields.
			InitClassEmpty(null, fields);
		}		
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewDocumentTypeGroupEntity</param>
		public CrewDocumentTypeGroupEntity(IValidator validator):base("CrewDocumentTypeGroupEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="cdtId">PK value for CrewDocumentTypeGroup which data should be fetched into this CrewDocumentTypeGroup object</param>
		public CrewDocumentTypeGroupEntity(System.String cdtId):base("CrewDocumentTypeGroupEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only prepares the entity for a fetch. No data is loaded here.
			CdtId = cdtId;
		}

		/// <summary>CTor</summary>
		/// <param name="cdtId">PK value for CrewDocumentTypeGroup which data should be fetched into this CrewDocumentTypeGroup object</param>
		/// <param name="validator">The custom validator object for this CrewDocumentTypeGroupEntity</param>
		public CrewDocumentTypeGroupEntity(System.String cdtId, IValidator validator):base("CrewDocumentTypeGroupEntity")
		{
			InitClassEmpty(validator, null);
			CdtId = cdtId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewDocumentTypeGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// OnInitialized is not called on this path, so the rules are created here.
			CreateValidationRules();
			// Under Fast optimization GetObjectData never writes the collection entries, so they
			// must not be read back here. Change this condition only together with the one in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A null value here is normal: GetObjectData writes null for an empty collection
				// or a deleted entity. The getter then recreates the collection on first use.
				_crewDocumentStatuses = (EntityCollection<CrewDocumentStatusEntity>)info.GetValue("_crewDocumentStatuses", typeof(EntityCollection<CrewDocumentStatusEntity>));
				_crewDocumentTypes = (EntityCollection<CrewDocumentTypeEntity>)info.GetValue("_crewDocumentTypes", typeof(EntityCollection<CrewDocumentTypeEntity>));

				// Re-links the deserialized fields to the shared field metadata. Run it only after
				// both collections are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case strings must equal the MemberNames values and the names used by
			// GetRelationsForField and GetRelatedData. An unknown name goes to the partial hook
			// instead of failing.
			switch(propertyName)
			{
				case "CrewDocumentStatuses":
					// The cast throws if the entity passed is not a CrewDocumentStatusEntity.
					this.CrewDocumentStatuses.Add((CrewDocumentStatusEntity)entity);
					break;
				case "CrewDocumentTypes":
					this.CrewDocumentTypes.Add((CrewDocumentTypeEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for a field of type EntityRelation, which represent relations to fields which aren't of type EntityField.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance access to the same static lookup used by prefetch paths.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a field of type EntityRelation, which represent relations to fields which aren't of type EntityField.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDocumentStatuses":
					toReturn.Add(Relations.CrewDocumentStatusEntityUsingCdtId);
					break;
				case "CrewDocumentTypes":
					toReturn.Add(Relations.CrewDocumentTypeEntityUsingCdtId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will
		/// return true if the property with the name specified is a one way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// Null is mapped to an empty string so the switch accepts it. This entity has no
			// one-way relations, so the answer always comes from the base class.
			switch (propertyName != null ? propertyName : "")
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// An unknown field name is ignored, with no error and no hook call.
			switch(fieldName)
			{
				case "CrewDocumentStatuses":
					this.CrewDocumentStatuses.Add((CrewDocumentStatusEntity)relatedEntity);
					break;
				case "CrewDocumentTypes":
					this.CrewDocumentTypes.Add((CrewDocumentTypeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocumentStatuses":
					// The base class removes the entity from the collection. When the flag is set,
					// it also notifies the related entity's many-to-one side.
					base.PerformRelatedEntityRemoval(this.CrewDocumentStatuses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocumentTypes":
					base.PerformRelatedEntityRemoval(this.CrewDocumentTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, somehow related to this entity. These are all entities which are directly referenced by one of the foreign keys in this entity
		/// and entities which reference this entity in one of their foreign keys. Useful for recursive operations.</summary>
		/// <returns>List with all somehow related entities to this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty. The entity holds no foreign key to another entity, so nothing must be
			// saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, somehow related to this entity. These are all entities which this entity has a direct reference to via a foreign key, and all entities
		/// that have a foreign key reference to this entity. Useful for recursive operations.</summary>
		/// <returns>List with all somehow related entities to this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty, even though two collections refer to this entity. Those collections
			// are reached through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the EntityCollections this entity has a reference to.</summary>
		/// <returns>List with all the related entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties here creates any collection that is still null, so the list
			// never holds nulls.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewDocumentStatuses);
			toReturn.Add(this.CrewDocumentTypes);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and any collections of an entity marked for deletion, are
				// written as null. This keeps the payload small, and the reader recreates the
				// collection lazily.
				info.AddValue("_crewDocumentStatuses", ((_crewDocumentStatuses != null) && (_crewDocumentStatuses.Count > 0) && !this.MarkedForDeletion) ? _crewDocumentStatuses : null);
				info.AddValue("_crewDocumentTypes", ((_crewDocumentTypes != null) && (_crewDocumentTypes.Count > 0) && !this.MarkedForDeletion) ? _crewDocumentTypes : null);
			}
			// The base class data is written after this class's entries. The deserialization
			// constructor reads in the same way, base first through its base call.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewDocumentTypeGroupEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, so the returned list can be changed
			// freely.
			return new CrewDocumentTypeGroupRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewDocumentStatus' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentStatuses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current CdtId value. For a new entity with no key yet, this compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentStatusFields.CdtId, null, ComparisonOperator.Equal, this.CdtId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewDocumentType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.CdtId, null, ComparisonOperator.Equal, this.CdtId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls return the same instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeGroupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The queue is positional: base entries first, then statuses, then types.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This enqueues the raw fields, which may be null. It does not go through the lazy
			// getters.
			collectionsQueue.Enqueue(this._crewDocumentStatuses);
			collectionsQueue.Enqueue(this._crewDocumentTypes);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the exact order used when the queue was filled. A change of order
			// gives an invalid cast or swapped collections.
			this._crewDocumentStatuses = (EntityCollection<CrewDocumentStatusEntity>) collectionsQueue.Dequeue();
			this._crewDocumentTypes = (EntityCollection<CrewDocumentTypeEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts a collection as populated once it exists, even if it holds no entities.
			toReturn |= (this._crewDocumentStatuses != null);
			toReturn |= (this._crewDocumentTypes != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is read per collection, in the same order as the enqueue methods. When the
			// flag is false, null is queued to keep the later positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDocumentStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDocumentTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The raw fields are returned, so uncreated collections appear as null values under
			// their names.
			toReturn.Add("CrewDocumentStatuses", _crewDocumentStatuses);
			toReturn.Add("CrewDocumentTypes", _crewDocumentTypes);
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty table, so a lookup by any of these field names
			// finds an entry instead of throwing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtCriticalQualification", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		
		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewDocumentTypeGroupRelations Relations { get { return new CrewDocumentTypeGroupRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties;} }

		/// <summary>Returns a prefetch path element object which will prefetch the related entities of this entity which are mapped by the field with fieldName specified</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentStatuses
		{
			// Index 0 is valid only because GetRelationsForField returns exactly one relation for
			// this name. The element is built new on each read, so changing it does not affect
			// other callers.
			get { return new PrefetchPathElement2(new EntityCollection<CrewDocumentStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentStatuses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentStatusEntity, 0, null, null, null, null, "CrewDocumentStatuses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a prefetch path element object which will prefetch the related entities of this entity which are mapped by the field with fieldName specified</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentTypes
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewDocumentTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Pseudo code example:
		/// customProperties["CustomerId"]["MyCustomProperty"] would return the value set for "MyCustomProperty" in the CustomerId field of a Customer entity.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {	get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary of name-value pairs. Pseudo code example:
		/// customProperties["CustomerId"]["MyCustomProperty"] would return the value set for "MyCustomProperty" in the CustomerId field of a Customer entity.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType {	get { return FieldsCustomProperties; } }

		/// <summary>Represents the field CdtCriticalQualification in the CrewDocumentTypeGroup table.<br/><br/>Custom properties: <br/>- VarName=COrigName:VarNumber:0&gt;</summary>
		public virtual System.Boolean CdtCriticalQualification
		{
			// The cast needs a non-null value. If the stored value is null, this would throw, so
			// the field is presumably non-nullable.
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeGroupFieldIndex.CdtCriticalQualification, true); }
			set	{ SetValue((int)CrewDocumentTypeGroupFieldIndex.CdtCriticalQualification, value); }
		}

		/// <summary>Represents the field CdtDescription in the CrewDocumentTypeGroup table.<br/><br/>Custom properties: <br/>- VarName=CWordStdDsc:VarNumber:0&gt;</summary>
		public virtual System.String CdtDescription
		{
			get { return (System.String)GetValue((int)CrewDocumentTypeGroupFieldIndex.CdtDescription, true); }
			set	{ SetValue((int)CrewDocumentTypeGroupFieldIndex.CdtDescription, value); }
		}

		/// <summary>Represents the field CdtId in the CrewDocumentTypeGroup table.<br/><br/>Custom properties: <br/>- VarName=CWordCode:VarNumber:0&gt;<br/>- VarName=DefaultValue:VarNumber:0&gt;<br/>- VarName=Mask:VarNumber:0&gt;</summary>
		public virtual System.String CdtId
		{
			get { return (System.String)GetValue((int)CrewDocumentTypeGroupFieldIndex.CdtId, true); }
			// CdtId is the single primary key field. OnBeforeEntitySave may fill it for a new
			// entity when it is still null.
			set	{ SetValue((int)CrewDocumentTypeGroupFieldIndex.CdtId, value); }
		}

		/// <summary>Represents the field CdtSeq in the CrewDocumentTypeGroup table.<br/><br/>Custom properties: <br/>- VarName=CSeqNum:VarNumber:0&gt;</summary>
		public virtual System.Int32 CdtSeq
		{
			get { return (System.Int32)GetValue((int)CrewDocumentTypeGroupFieldIndex.CdtSeq, true); }
			set	{ SetValue((int)CrewDocumentTypeGroupFieldIndex.CdtSeq, value); }
		}

		/// <summary>Represents the field CdtUpdatedBy in the CrewDocumentTypeGroup table.<br/><br/>Custom properties: <br/>- VarName=CLastUser:VarNumber:0&gt;</summary>
		public virtual System.String CdtUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewDocumentTypeGroupFieldIndex.CdtUpdatedBy, true); }
			// When the current user id is not null, the audit logic overwrites this field on save
			// unless ByPassAutoAuditing is set.
			set	{ SetValue((int)CrewDocumentTypeGroupFieldIndex.CdtUpdatedBy, value); }
		}

		/// <summary>Represents the field CdtUpdatedOn in the CrewDocumentTypeGroup table.<br/><br/>Custom properties: <br/>- VarName=DLastDate:VarNumber:0&gt;</summary>
		public virtual System.DateTime CdtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewDocumentTypeGroupFieldIndex.CdtUpdatedOn, true); }
			// Set to local DateTime.Now on every audited save, not UTC.
			set	{ SetValue((int)CrewDocumentTypeGroupFieldIndex.CdtUpdatedOn, value); }
		}

		/// <summary>Represents the field Rowguid in the CrewDocumentTypeGroup table.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewDocumentTypeGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewDocumentTypeGroupFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the collection of related entities of type <see cref="CrewDocumentStatusEntity" /> via the relation "CrewDocumentTypeGroupEntity.CrewDocumentStatuses - CrewDocumentStatusEntity.CrewDocumentTypeGroup (many to one)". The CrewDocumentTypeGroupEntity will not be fetched when fetching the related entities, a fetch action has to be performed to retrieve this CrewDocumentTypeGroupEntity, if needed.</summary>
		[TypeContainedAttribute( typeof( CrewDocumentStatusEntity ))]
		public virtual EntityCollection<CrewDocumentStatusEntity> CrewDocumentStatuses
		{
			// "CrewDocumentTypeGroup" is the navigator name on the related entity. Added statuses
			// have their reference to this group set through it.
			get { return GetOrCreateEntityCollection<CrewDocumentStatusEntity, CrewDocumentStatusEntityFactory>("CrewDocumentTypeGroup", true, false, ref _crewDocumentStatuses); }
		}
		/// <summary>Represents the collection of related entities of type <see cref="CrewDocumentTypeEntity" /> via the relation "CrewDocumentTypeGroupEntity.CrewDocumentTypes - CrewDocumentTypeEntity.CrewDocumentTypeGroup (many to one)". The CrewDocumentTypeGroupEntity will not be fetched when fetching the related entities, a fetch action has to be performed to retrieve this CrewDocumentTypeGroupEntity, if needed.</summary>
		[TypeContainedAttribute( typeof( CrewDocumentTypeEntity ))]
		public virtual EntityCollection<CrewDocumentTypeEntity> CrewDocumentTypes
		{
			get { return GetOrCreateEntityCollection<CrewDocumentTypeEntity, CrewDocumentTypeEntityFactory>("CrewDocumentTypeGroup", true, false, ref _crewDocumentTypes); }
		}




		/// <summary>Returns true if this entity is somewhere in a inheritance hierarchy, false otherwise.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the entity type number for this entity. This property is used for factory creation, but can also be used for custom factory routines for example.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeGroupEntity; } }
		#endregion

        #region Validation
        private void CreateValidationRules()
        {
            // The key is the enum member's name, "CdtDescription", so errors attach to the same
            // field name the UI binds to.
            _validationRules[CrewDocumentTypeGroupFieldIndex.CdtDescription.ToString()] = () =>
            {
                var errorMsg = string.Empty;
                // Null, empty and whitespace-only names all fail. For example, "   " is rejected.
                if (string.IsNullOrWhiteSpace(CdtDescription))
                {
                    // Shown to users and included in the exception text thrown on save.
                    errorMsg = "Group Name cannot be blank";
                }
                // An empty string means the rule passed.
                return errorMsg;
            };
        }
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Runs after the base initialization, so rules exist before any save or ValidateThis
            // call.
            CreateValidationRules();
        }
        public event EventHandler ValidationChanged;
        #endregion

        #region IndataErrorInfo
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change, so setting the same value twice raises
                // it once.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        public bool ValidateThis()
        {
            // A failing rule records its error. A passing rule clears any error recorded for its field.
            foreach (var validationField in _validationRules)
            {
                var result = validationField.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The false flag is passed through to SetEntityFieldError. OnPropertyChanged
                    // then lets bound views refresh the field's error display.
                    SetEntityFieldError(validationField.Key, result, false);
                    OnPropertyChanged(validationField.Key);
                }
                else
                {
                    SetEntityFieldError(validationField.Key, string.Empty, false);
                    OnPropertyChanged(validationField.Key);
                }
            }
            // Validity covers every recorded field error, including those set through
            // SetRelatedEntityFieldError, not only the errors from these rules.
            return IsValidEntity = (DataErrorInfoErrorsPerField == null ||
                                    DataErrorInfoErrorsPerField.Count == 0);
        }
        #endregion
    }
}
