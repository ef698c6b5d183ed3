using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Regs4ShipsFeed'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class Regs4ShipsFeedEntity : CommonEntityBase
	{

        
        /// <summary>
        /// Entity-level custom properties, shared by every instance and filled once by the static
        /// constructor; this entity defines none, so the dictionary stays empty.
        /// </summary>
        private static Dictionary<string, string> _customProperties;
        /// <summary>
        /// Per-field custom properties keyed by field name; each of the six mapped fields gets its
        /// own empty inner dictionary.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        


        
	
		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static Regs4ShipsFeedEntity()
		{
			// Runs once per AppDomain before any instance exists, so the static getters below
			// never return null once the type is touched.
			SetupCustomPropertyHashtables();
		}
	
		#region Hashtable setup
	
		/// <summary>
		/// Sets up the custom properties hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are rebuilt here, so calling this again would discard any runtime
			// additions; the public getters hand out these same instances.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;

			// A fresh inner dictionary per field, so adding a property to one field never shows up
			// under another.
			fieldHashtable = new Dictionary<string, string>();
			// Keys must match the mapped property names exactly, since lookups elsewhere go by
			// field name.
			_fieldsCustomProperties.Add("RfsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfsPublishedDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfsSummary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfsTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RfsUrl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
	
		#endregion
		
	
		
		/// <summary> Initializes a new instance of the <see cref="Regs4ShipsFeedEntity"/> class.</summary>
		public Regs4ShipsFeedEntity() : base("Regs4ShipsFeedEntity")
		{
			// Every constructor routes through InitClassEmpty so the fields, validator and init
			// hooks are set up the same way whichever overload is used.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="Regs4ShipsFeedEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public Regs4ShipsFeedEntity(IEntityFields2 fields) : base("Regs4ShipsFeedEntity")
		{
			// A supplied fields object is used as is; null falls back to CreateFields inside
			// InitClassEmpty.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="Regs4ShipsFeedEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this Regs4ShipsFeedEntity</param>
		public Regs4ShipsFeedEntity(IValidator validator) : base("Regs4ShipsFeedEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="Regs4ShipsFeedEntity"/> class.</summary>
		/// <param name="rfsId">PK value for Regs4ShipsFeed which data should be fetched into this Regs4ShipsFeed object</param>
		public Regs4ShipsFeedEntity(System.String rfsId) : base("Regs4ShipsFeedEntity")
		{
			// Fields must exist before the key is assigned, because the RfsId setter writes into
			// them.
			InitClassEmpty(null, null);
			// Only sets the key value in memory; nothing is fetched here.
			RfsId = rfsId;
		}

		/// <summary> Initializes a new instance of the <see cref="Regs4ShipsFeedEntity"/> class.</summary>
		/// <param name="rfsId">PK value for Regs4ShipsFeed which data should be fetched into this Regs4ShipsFeed object</param>
		/// <param name="validator">The custom validator object for this Regs4ShipsFeedEntity</param>
		public Regs4ShipsFeedEntity(System.String rfsId, IValidator validator) : base("Regs4ShipsFeedEntity")
		{
			InitClassEmpty(validator, null);
			RfsId = rfsId;
		}
		
		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected Regs4ShipsFeedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base deserializer has already restored field info, so the
			// fixup would only be needed for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
	
			// This entity has no navigators, so every name reaches the default and only the
			// partial hook runs.
			switch(propertyName)
			{

				default:
					break;
			}
			// Called for every property name, so custom partial code can still handle names this
			// switch ignores.
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations this entity has with the entity specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field specified. If none available, it will return an empty relation collection.</returns>
		/// <remarks>Used by prefetch path logic. This method will always return an empty relationCollection.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version so instance and static lookups give the same answer.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has with the entity specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field specified. If none available, it will return an empty relation collection.</returns>
		/// <remarks>This method will always return an empty relationCollection</remarks>
        internal new static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection per call, so callers may change it without affecting other lookups.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{

				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Returns true/false whether for the navigator with the name specified relations are defined which are defined as one-way attributes in the code.</summary>
		/// <param name="propertyName">Name of the navigator property to check for</param>
		/// <returns>true if the navigator has relations defined as one-way attributes in the entity class code, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Stays zero because no navigator is declared, so the base answer is always the one
			// returned.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the foreign key field which is used for the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which has the name specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity which is currently related to this entity via the relation indicated by the fieldname. Is necessary to remove entities from 1:n collections.</param>
		/// <param name="fieldName">Name of the field mapped onto the foreign key field which is used for the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">Should be false in all cases but the following: if after unsetting, the entity related to this entity is deleted (so for example an OrderDetailsEntity (m:1 with OrderEntity) which is related to an Order without 
		/// an FK set in memory, is added to the newly created order object, the OrderDetailsEntity object then unsets its relation with the new Order object because the add call is used to set the correct FK and have referential integrity, it will perform an unset
		/// which could lead into the Delete of the old related order if it wasn't for this bool set to false)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		
		/// <summary>Gets a List of all entity relations which have an FK located in this entity. This means all relations to other entities where this entity is the 'depending' entity.</summary>
		/// <returns>List with info on entities depending on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because the entity holds no foreign keys to other entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a List of all entity relations which are defined for this entity. This means all relations to other entities, where the entity set in this list specifically is the PK entity.</summary>
		/// <returns>List with info on entities which are depending on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty because no other entity is mapped as depending on this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Collects all IEntityCollections stored as member variables in this entity and are of the type specified. If none are available, an empty list is returned.</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Retrieves the related entities which are related to this entity with a relation of the type passed.</summary>
		/// <returns>List with related entities</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object per call; it holds no state worth caching.
			return new Regs4ShipsFeedRelations().GetAllRelations();
		}


		/// <summary>Creates the EntityFactory used in the generic DAO to load entities. It is called by the field value getter and by the internal
		/// prefetch code. See the RelatedEntityValueFieldMapping on how fields of this entity are mapped onto the fields of the 
		/// related entity.</summary>
		/// <returns>EntityFactory which is used to load an entity dynamically runtime.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is cached by type, so repeated calls reuse one instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(Regs4ShipsFeedEntityFactory));
		}


		/// <summary>Adds the member entity collections to the collections queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member entity collection from the collections queue specified with the index passed in. Used by FetchMemberEntityCollections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>See comment for overriden method.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// No member collections exist here, so only the base result can make this true.
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>See comment for overriden method.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue,Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue,requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. The name of the member is the key in the dictionary. Only available
		/// for testing.</summary>
		/// <returns>Name/value pairs of all related data elements, stored in member variables, for testing.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}



		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can rely on
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this Regs4ShipsFeedEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists; partial code must not touch field values
			// there.
			OnInitializing();
			// Null fields gives a brand-new field set, which makes the entity count as new.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is attached.
			this.Validator = validator;

			// Relations 
			InitClassMembers();


			// Runs last, after fields and members are ready.
			OnInitialized();
		}

		/// <summary>Returns a new instance of the relations of this entity.</summary>
		public static Regs4ShipsFeedRelations Relations
		{
			// Each access builds a new instance, so keep a local reference when using it in a
			// loop.
			get { return new Regs4ShipsFeedRelations(); }
		}

		#region Custom Property Hashtable Setup

		/// <summary> The custom properties for this entity type.</summary>
        /// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// Returns the shared static instance, not a copy, so changes are seen by every entity
			// of this type.
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// Lets base-class code reach the static custom properties through an instance.
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains per
        /// custom propertyname the value. </summary>
        /// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// The shared static instance; changing it at runtime is not thread safe.
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary which contains per
        /// custom propertyname the value.</summary>
        /// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Instance route to the static per-field dictionary for base-class code.
			get { return FieldsCustomProperties; }
		}

		#endregion
	}
}
