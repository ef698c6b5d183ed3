using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MarineCorrectiveActionDetail'.<br/><br/></summary>
	[Serializable]
	public class MarineCorrectiveActionDetailEntity : CommonEntityBase
	{
		#region Class Member Declarations
        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

        /// <summary>
        /// This starts as false, so the entity reports itself invalid until ValidateThis has run at
        /// least once.
        /// </summary>
        private bool _isValid;

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MarineCorrectiveActionDetailEntity()
		{
			// This runs once per AppDomain, before the first instance is built, so the static
			// property tables are filled before any instance reads them.
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Each instance starts with an empty rule set. The rules are keyed by field name, so
        /// registering a second rule under the same key through Add would throw.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public MarineCorrectiveActionDetailEntity() : base("MarineCorrectiveActionDetailEntity")
		{
			// This builds an empty new entity with no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MarineCorrectiveActionDetailEntity(IEntityFields2 fields) : base("MarineCorrectiveActionDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MarineCorrectiveActionDetailEntity</param>
		public MarineCorrectiveActionDetailEntity(IValidator validator) : base("MarineCorrectiveActionDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="macId">PK value for MarineCorrectiveActionDetail which data should be fetched into this MarineCorrectiveActionDetail object</param>
		public MarineCorrectiveActionDetailEntity(System.String macId) : base("MarineCorrectiveActionDetailEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key value; no fetch happens in this constructor. Loading the
			// row is left to the caller's adapter.
			this.MacId = macId;
		}

		/// <summary> CTor</summary>
		/// <param name="macId">PK value for MarineCorrectiveActionDetail which data should be fetched into this MarineCorrectiveActionDetail object</param>
		/// <param name="validator">The custom validator object for this MarineCorrectiveActionDetailEntity</param>
		public MarineCorrectiveActionDetailEntity(System.String macId, IValidator validator) : base("MarineCorrectiveActionDetailEntity")
		{
			InitClassEmpty(validator, null);
			// This is the same as the single-key constructor, but with a validator set before the
			// key is assigned.
			this.MacId = macId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MarineCorrectiveActionDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base class restores the fields itself. The field info
			// fixup is needed only for the standard serialization path.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The entity has no mapped relations, so every name goes to the extension hook.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations which are needed to reach the related elements of the field specified.</summary>
		/// <param name="fieldName">Name of the field the call originates from.</param>
		/// <returns>a RelationCollection with the relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the set of to be used relations for this field. Unlike GetRelationsForFieldOfType, this method is static and therefore cannot
		/// collect related elements based on the state of the entity it is called for. It will return all relations for the field passed, used in the design time.</summary>
		/// <returns>a RelationCollection which contains the set of all Relations which are needed to reach the collection requested by the fieldName 
		/// parameter.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// With no relations, every field name yields an empty collection.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether an related data element of name propertyName is changed, and if so, will recalc the formulas this entity contains which
		/// depend on them directly or indirectly.</summary>
		/// <param name="propertyName">Name of the property which has changed.</param>
		/// <returns>True if we should recalc formulas, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfEntitiesDependingOnThis = 0;
			switch(propertyName)
			{
				default:
					// No related entities depend on this one, so the answer always comes from the
					// base class.
					return numberOfEntitiesDependingOnThis > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field of the field to set the relation to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// With no related entities there is nothing to link, and any field name is
				// ignored.
				default:
					break;
			}
		}
		
		/// <summary> Removes the related entity which mapps on the field specified by fieldname</summary>
		/// <param name="relatedEntity">instance to remove from this entity</param>
		/// <param name="fieldName">Name of the field of the field to remove the relation of</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will update the fields which provide for the 1:x relation on the passed in related entity, otherwise it won't. This parameter is not used for m:1 releated entities</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// With no related entities there is nothing to unlink, and any field name is
				// ignored.
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entity collections stored as member variables in this entity. This methods is used by subclasses to enable proper prefetch functionality.
		/// This method is also used by SaveDependencies implementations.</summary>
		/// <returns>Collection with IEntity2 instances, which are the entities of the entity collections this entity has references to.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This is always empty, so recursive saves have no related entities to process before
			// or after this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities stored as member variables in this entity. This methods is used by subclasses to enable proper prefetch functionality.
		/// This method is also used by SaveDependencies implementations.</summary>
		/// <returns>Collection with IEntity2 instances, which are the entities this entity has references to.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all member entity collections of this entity. Used by prefetch path logic.</summary>
		/// <returns>the member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2 > toReturn = new List<IEntityCollection2 >();
			return toReturn;
		}

		/// <summary>ISerializable member. Serializes members of this entity class and uses the base class' implementation to
		/// serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// There are no member entities to write, so both serialization modes defer to the base
			// class.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>a list of the relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call. The list it returns holds no relations
			// for this entity.
			return new MarineCorrectiveActionDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.EntityFactory object.</summary>
		/// <returns>the factory to use for this instance when editing the entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MarineCorrectiveActionDetailEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the collections queue for recursive prefetch authorization verification. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">Queue to enqueue collections into</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Retrieves all related entities from the member entity collections recursive. Used by prefetch path logic for recursive collection retrieval</summary>
		/// <param name="collectionsQueue">Queue to enqueue collections into</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if this entity or a subentity of this entity has any non-default member entity collections which have one or more entities</summary>
		/// <returns>true if there are populated collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// There are no member collections, so only the base class can report populated ones.
			bool populated=false;
			return populated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue with the member entity collections to the collections queue for recursive save of new/modified entities. Used by save and save recursive logic.</summary>
		/// <param name="collectionsQueue">Queue to enqueue collections into</param>
		/// <param name="requiredQueue">Queue to enqueue flags telling if collection has to be saved before the action of the caller or after.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data of this entity.</summary>
		/// <returns>a dictionary with the related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetFKToEntityInformation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Initialize any modifications made in the other layers and/or apply IoC (dependency injections)
			this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use in the type filtering system.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table. The names must match the field names exactly,
			// because lookups go by this string key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacClosedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacClosureComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacClosureDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacRankId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacRoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacThirdPartyPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MacUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdResponsibility", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdSourceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdStatus", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh set is created, which makes the entity behave
			// as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Dependency injection runs inside InitClassMembers, after Fields and Validator are
			// assigned, so injected code sees both.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
        /// <summary> Returns the relations of this entity. </summary>
        public static MarineCorrectiveActionDetailRelations Relations { get {return new MarineCorrectiveActionDetailRelations();}}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;}}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The field custom properties for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;}}
		
		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion

		///<summary> The MacClosedBy property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacClosedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MacClosedBy
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacClosedBy, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacClosedBy, value); }
		}

		///<summary> The MacClosureComments property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacClosureComments".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MacClosureComments
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacClosureComments, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacClosureComments, value); }
		}

        ///<summary> The MacClosureDate property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacClosureDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> MacClosureDate
		{
			// A null value reads back as null, because the getter does not substitute a default.
			get { return (Nullable<System.DateTime>)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacClosureDate, false); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacClosureDate, value); }
		}

		///<summary> The MacCreatedBy property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MacCreatedBy
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacCreatedBy, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacCreatedBy, value); }
		}

        ///<summary> The MacCreatedOn property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MacCreatedOn
		{
			// The column is not nullable. On new entities, auditing fills it during save unless
			// ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacCreatedOn, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacCreatedOn, value); }
		}

		///<summary> The MacDeleted property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean MacDeleted
		{
			// A delete flag stored as a non-nullable bit column.
			get { return (System.Boolean)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacDeleted, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacDeleted, value); }
		}

		///<summary> The MacDescription property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MacDescription
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacDescription, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacDescription, value); }
		}

        ///<summary> The MacDueDate property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacDueDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> MacDueDate
		{
			// A null value reads back as null, because the getter does not substitute a default.
			get { return (Nullable<System.DateTime>)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacDueDate, false); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacDueDate, value); }
		}

		///<summary> The MacId property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MacId
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacId, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacId, value); }
		}

		///<summary> The MacRankId property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacRankId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MacRankId
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacRankId, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacRankId, value); }
		}

		///<summary> The MacRoleId property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacRoleId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 26.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MacRoleId
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacRoleId, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacRoleId, value); }
		}

		///<summary> The MacSourceId property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacSourceId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MacSourceId
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacSourceId, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacSourceId, value); }
		}

		///<summary> The MacThirdPartyPosition property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacThirdPartyPosition".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MacThirdPartyPosition
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacThirdPartyPosition, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacThirdPartyPosition, value); }
		}

		///<summary> The MacTitle property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacTitle".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MacTitle
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacTitle, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacTitle, value); }
		}

		///<summary> The MacUpdatedBy property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MacUpdatedBy
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacUpdatedBy, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacUpdatedBy, value); }
		}

        ///<summary> The MacUpdatedOn property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MacUpdatedOn
		{
			// The column is not nullable. Each save that is not bypassed overwrites it with local
			// time.
			get { return (System.DateTime)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacUpdatedOn, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacUpdatedOn, value); }
		}

        ///<summary> The MacUpdatedUtc property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."MacUpdatedUtc".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MacUpdatedUtc
		{
			// The column is not nullable, and the suffix-based auditing never stamps it, so
			// callers must supply it.
			get { return (System.DateTime)GetValue((int)MarineCorrectiveActionDetailFieldIndex.MacUpdatedUtc, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.MacUpdatedUtc, value); }
		}

		///<summary> The Rowguid property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."ROWGUID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// A non-nullable unique identifier column. Nothing in this class sets it.
			get { return (System.Guid)GetValue((int)MarineCorrectiveActionDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.Rowguid, value); }
		}

		///<summary> The VesId property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."VesId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.VesId, value); }
		}

		///<summary> The VlkIdResponsibility property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."VlkIdResponsibility".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdResponsibility
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.VlkIdResponsibility, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.VlkIdResponsibility, value); }
		}

		///<summary> The VlkIdSourceType property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."VlkIdSourceType".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VlkIdSourceType
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.VlkIdSourceType, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.VlkIdSourceType, value); }
		}

		///<summary> The VlkIdStatus property of the Entity MarineCorrectiveActionDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MarineCorrectiveActionDetail"."VlkIdStatus".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VlkIdStatus
		{
			get { return (System.String)GetValue((int)MarineCorrectiveActionDetailFieldIndex.VlkIdStatus, true); }
			set	{ SetValue((int)MarineCorrectiveActionDetailFieldIndex.VlkIdStatus, value); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType  { get { return false;}}
		
		/// <summary> Gets the entity type value of this entity. </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineCorrectiveActionDetailEntity; } }

		protected override void OnInitialized()
		{
			base.OnInitialized();

			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when validity actually flips. Repeated validations with the
                // same outcome raise nothing.
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }
        public bool ValidateThis()
        {
            // With no registered rules the loop does nothing, and the result depends only on the
            // existing field errors.
            foreach (var validationRule in _validationRules)
            {
                var rule = validationRule.Key;
                var fn = validationRule.Value;
                var result = fn.Invoke();
                // A null or empty string from a rule means the rule passed, so no error is
                // recorded for that key.
                if (string.IsNullOrEmpty(result)) continue;
                // The dictionary key is used both as the field name for the error and as the
                // property name in the change notification. Keys must therefore match property
                // names for bound views to show the error on the right field.
                SetEntityFieldError(rule, result, false);
                OnPropertyChanged(rule);
            }
            // Validity is judged by the whole per-field error set, not only by the rules run in
            // this call. That includes errors added through SetRelatedEntityFieldError. This
            // method removes no entries, so errors recorded earlier still count unless something
            // else clears them.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save that is not
            // bypassed. If no IContextUserService is registered, the locator throws and the save
            // stops before validation.
            var cus = ServiceLocator.Current.GetInstance<IContextUserService>();
            var currentUser = cus.GetCurrentUser();
            // Audit columns are matched by name suffix, not by exact name. For this entity that
            // covers MacCreatedBy, MacCreatedOn, MacUpdatedBy and MacUpdatedOn. MacUpdatedUtc ends
            // in "UpdatedUtc", so it is never stamped here.
            foreach (var field in Fields.GetFieldNames())
            {
                // Created-by and created-on are written only while the entity is new. Later saves
                // leave the original creation stamp alone and refresh only the updated pair.
                if (IsNew)
                {
                    // When the current user has no UserId, the field keeps whatever value it
                    // already had. On a new entity nothing else fills MacCreatedBy, so it may be
                    // saved as null, which the nullable column allows.
                    if (field.EndsWith("CreatedBy") && currentUser.UserId != null) this.Fields[field].CurrentValue = currentUser.UserId;
                    // This stamps local server time, not UTC. MacCreatedOn and MacUpdatedOn
                    // therefore follow the server's clock and time zone.
                    if (field.EndsWith("CreatedOn")) this.Fields[field].CurrentValue = DateTime.Now;
                }
                // As with the created pair, a null UserId leaves MacUpdatedBy unchanged. That
                // column is not nullable, so a new entity saved this way depends on the caller
                // having set it.
                if (field.EndsWith("UpdatedBy") && currentUser.UserId != null) this.Fields[field].CurrentValue = currentUser.UserId;
                if (field.EndsWith("UpdatedOn")) this.Fields[field].CurrentValue = DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Order matters here. Audit fields are stamped first so they are present when the rules
        /// run. Validation then throws before any key is generated, so a rejected entity never
        /// receives a generated primary key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // When set, any audit values supplied by the caller are saved exactly as given, and
            // the current user is never looked up.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // A failed validation throws and aborts the save, so nothing is written for this
            // entity.
            if (!ValidateThis())
            {
                var message = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Each field's error text goes on its own line after the fixed lead-in
                    // sentence, giving one line per failing field.
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + message,
                    this);
            }
            // Key generation applies only to new entities with a single string primary key whose
            // value is still null. Here that is MacId, an NVarChar(36) column.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A MacId already set by the caller, for example through the string
                        // constructors, is kept. An empty string is not null, so it is kept as
                        // well.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // This is resolved from the service locator only when a key is
                            // actually needed. The locator throws if no IPrimaryKeyGenerator is
                            // registered.
                            var pk = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, MacId stays null and the save
                            // continues without a generated key.
                            if (pk.IsEvraToStandardIdentifier(this))
                            {
                                var applicationGenerateId = pk.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = applicationGenerateId;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This lets other code attach an error to a named field and notify bindings at once.
        /// Because ValidateThis counts every field error, this entity then fails its next save
        /// until that error is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
