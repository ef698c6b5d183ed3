using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMarketingServiceType'.<br/><br/></summary>
	[Serializable]
	public class CrewMarketingServiceTypeEntity : CommonEntityBase
	{
		private EntityCollection<CrewMarketingServicePreferenceEntity> _crewMarketingServicePreferences;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. ValidateThis reads this; nothing in this class adds entries, so with no
		/// rules it relies only on errors already stored.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewMarketingServiceTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewMarketingServiceTypeEntity() : base("CrewMarketingServiceTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMarketingServiceTypeEntity(IEntityFields2 fields) : base("CrewMarketingServiceTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewMarketingServiceTypeEntity</param>
		public CrewMarketingServiceTypeEntity(IValidator validator) : base("CrewMarketingServiceTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewMarketingServiceType which data should be fetched into this CrewMarketingServiceType object</param>
		public CrewMarketingServiceTypeEntity(System.String id) : this(id, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for CrewMarketingServiceType which data should be fetched into this CrewMarketingServiceType object</param>
		/// <param name="validator">The custom validator object for this CrewMarketingServiceTypeEntity</param>
		public CrewMarketingServiceTypeEntity(System.String id, IValidator validator) : base("CrewMarketingServiceTypeEntity")
		{
			InitClassEmpty(validator, null);
			// The Id is only assigned here; no data is fetched by this constructor.
			this.Id = id;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context"> The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMarketingServiceTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the related collection is not read from the
			// stream here. This must stay in step with GetObjectData, which writes the field only
			// under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMarketingServicePreferences = (EntityCollection<CrewMarketingServicePreferenceEntity>)info.GetValue("_crewMarketingServicePreferences", typeof(EntityCollection<CrewMarketingServicePreferenceEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the passed in entity instance is not assignable to the related entity property an exception is thrown.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMarketingServicePreferences":
					this.CrewMarketingServicePreferences.Add((CrewMarketingServicePreferenceEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity); // for EntityType Field objects
					break;
			}
		}
		
		/// <summary> Gets the relations collection for a field of type referential</summary>
		/// <param name="fieldName">Field name to get the relation from.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewMarketingServiceTypeEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations collection for a field of type referential</summary>
		/// <param name="fieldName">Field name to get the relations from.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMarketingServicePreferences":
					// This name must match the names used in SetRelatedEntityProperty,
					// SetRelatedEntity, UnsetRelatedEntity and the prefetch path. Any other name
					// returns an empty collection.
					toReturn.Add(Relations.CrewMarketingServicePreferenceEntityUsingServiceTypeId);
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks all one way relations if they are setup correctly, meaning that a required 1:1 or m:1 related entity isn't null. Should be called
		/// inside a Save() call for example. Will throw a ORMMappingException if a one way relation isn't setup properly. 
		/// </summary>
		/// <returns>true if an orphan was found, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOrphans = 0;
			switch(propertyName)
			{
				case null:
					break;
				
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// This entity has no required one-way relations of its own, so the orphan count stays
			// 0 and the result comes only from the base check.
			return (numberOfOrphans > 0) || base.CheckOneWayRelations(null);
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field to set the relation for in the fields of this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMarketingServicePreferences":
					this.CrewMarketingServicePreferences.Add((CrewMarketingServicePreferenceEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets a related entity of type 'IEntityCore' from this entity.</summary>
		/// <param name="relatedEntity">The entity to unset. Will only unset the entity if the current entity field value is pointing to relatedEntity.</param>
		/// <param name="fieldName">The field name of the field which points to the related entity (so which related entity should be unset).</param>
		/// <param name="signalRelatedEntityManyToOne">If the call originates from a ManyToOne relation then this is true, otherwise false</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewMarketingServicePreferences":
					base.PerformRelatedEntityRemoval(this.CrewMarketingServicePreferences, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a list of all entity references set in the member variables of this entity. If there are no references set, an empty list is returned. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references set which points to this entity. If there are no references set, an empty list is returned. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, both Entity and EntityCollections, which are the result of queries or prefetch paths and which are live, meaning that they will be refetched when a Fetch() is called</summary>
		/// <remarks>The List doesn't contain entities obtained by getting the value of a EntityRef field, or an EntityCollection which is empty and not the result of a query. </remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewMarketingServicePreferences);
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only a non-empty collection on an entity not marked for deletion is written.
				// Otherwise null is stored, so after deserialization the property getter creates a
				// new empty collection.
				info.AddValue("_crewMarketingServicePreferences", ((_crewMarketingServicePreferences != null) && (_crewMarketingServicePreferences.Count > 0) && !this.MarkedForDeletion) ? _crewMarketingServicePreferences : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMarketingServiceTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewMarketingServicePreference' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMarketingServicePreferences()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects preferences whose ServiceTypeId equals this entity's Id. When Id is null the
			// compare is against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMarketingServicePreferenceFields.ServiceTypeId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMarketingServiceTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Collections are queued after the base class's collections and read back in the same
			// order in GetFromMemberEntityCollectionsQueue. Changing the order on one side only
			// would assign the wrong collection.
			collectionsQueue.Enqueue(this._crewMarketingServicePreferences);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewMarketingServicePreferences = (EntityCollection<CrewMarketingServicePreferenceEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once the field is non-null, even when it holds no
			// entities.
			toReturn |= (this._crewMarketingServicePreferences != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag from requiredQueue for this entity's single collection. A new
			// collection is created only when the flag is true; otherwise null is queued.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewMarketingServicePreferenceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMarketingServicePreferenceEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMarketingServicePreferences", _crewMarketingServicePreferences);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs after Fields and Validator are set, so injected code can
			// rely on them.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Cancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		#endregion
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMarketingServiceTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The passed-in fields, when given, are used as they are. Only a null argument creates
			// a fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		
		/// <summary>Creates the relations collection which represents the relations this entity has to other entities in the form of an object structure</summary>
		public static CrewMarketingServiceTypeRelations Relations { get { return new CrewMarketingServiceTypeRelations(); } }

		/// <summary>Gets the custom properties hashtable per type.</summary>
		public static Dictionary<string, string> CustomProperties {	get { return _customProperties; } }
		/// <summary> Gets an IPrefetchPathElement2 object which represents the relation the CrewMarketingServicePreferenceEntity objects are related to this entity in the do-construct.</summary>
		/// <returns>IPrefetchPathElement2 object which represents the relation the CrewMarketingServicePreferenceEntity objects are related to this entity in the do-construct.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMarketingServicePreferences
		{
			// Index 0 is safe here because GetRelationsForField always returns exactly one
			// relation for this field name.
			get { return new PrefetchPathElement2(new EntityCollection<CrewMarketingServicePreferenceEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewMarketingServicePreferenceEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMarketingServicePreferences")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarketingServiceTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarketingServicePreferenceEntity, 0, null, null, null, null, "CrewMarketingServicePreferences", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		#region Custom entity property code
		/// <summary>Gets the custom properties hashtable for a field. The returned hashtable contains custom properties for all fields, but only one of them (the one for the field) will be returned if this property is called.</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewMarketingServiceTypeEntity.CustomProperties; }
		}

		/// <summary>Gets all field's custom properties hashtables, per type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties	{ get { return _fieldsCustomProperties; } }
		/// <summary>Gets all field's custom properties hashtables</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewMarketingServiceTypeEntity.FieldsCustomProperties; }
		}

		
		/// <summary> Gets / sets the value of the 'Cancelled' field.<br/><br/>Is CrewMarketingService type Cancelled. &lt;br/&gt;
		/// &lt;br/&gt;1 is true, 0 is false.  </summary>
		/// <remarks>Mapped on  table field: "CrewMarketingServiceType"."Cancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.
		/// <br/>Table field behavior characteristics (is nullable, is condition, is part of pk, is part of unique constraints, is unique, is computed, is sequenced, is updatable, is insert ignored, is update ignored): True, False, False, False, False, False, False, True, False, False.
		/// <br/>Default value: ((0))
		/// <br/>Description: Is CrewMarketingService type Cancelled. &lt;br/&gt;
		/// &lt;br/&gt;1 is true, 0 is false.</remarks>
		public virtual System.Boolean Cancelled
		{
			get { return (System.Boolean)GetValue((int)CrewMarketingServiceTypeFieldIndex.Cancelled, true); }
			set	{ SetValue((int)CrewMarketingServiceTypeFieldIndex.Cancelled, value); }		
		}

		/// <summary> Gets / sets the value of the 'CreatedBy' field.<br/><br/>UserId of person who created this record. References Users.Id.</summary>
		/// <remarks>Mapped on  table field: "CrewMarketingServiceType"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.
		/// <br/>Table field behavior characteristics (is nullable, is condition, is part of pk, is part of unique constraints, is unique, is computed, is sequenced, is updatable, is insert ignored, is update ignored): True, False, False, False, False, False, False, True, False, False.
		/// <br/>Description: UserId of person who created this record. References Users.Id.</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewMarketingServiceTypeFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewMarketingServiceTypeFieldIndex.CreatedBy, value); }		
		}

		/// <summary> Gets / sets the value of the 'CreatedOn' field.<br/><br/>Is date row has been created on.</summary>
		/// <remarks>Mapped on  table field: "CrewMarketingServiceType"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.
		/// <br/>Table field behavior characteristics (is nullable, is condition, is part of pk, is part of unique constraints, is unique, is computed, is sequenced, is updatable, is insert ignored, is update ignored): True, False, False, False, False, False, False, True, False, False.
		/// <br/>Default value: (getdate())
		/// <br/>Description: Is date row has been created on.</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMarketingServiceTypeFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CrewMarketingServiceTypeFieldIndex.CreatedOn, value); }		
		}

		/// <summary> Gets / sets the value of the 'Description' field.<br/><br/>Description of CrewMarketingServiceType for email correspondence</summary>
		/// <remarks>Mapped on  table field: "CrewMarketingServiceType"."Description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 512.
		/// <br/>Table field behavior characteristics (is nullable, is condition, is part of pk, is part of unique constraints, is unique, is computed, is sequenced, is updatable, is insert ignored, is update ignored): True, False, False, False, False, False, False, True, False, False.
		/// <br/>Description: Description of CrewMarketingServiceType for email correspondence</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)CrewMarketingServiceTypeFieldIndex.Description, true); }
			set	{ SetValue((int)CrewMarketingServiceTypeFieldIndex.Description, value); }		
		}

		/// <summary> Gets / sets the value of the 'Id' field.<br/><br/>Part of PK for CrewMarketingServiceType - Identifier.</summary>
		/// <remarks>Mapped on  table field: "CrewMarketingServiceType"."Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.
		/// <br/>Description: Part of PK for CrewMarketingServiceType - Identifier.</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewMarketingServiceTypeFieldIndex.Id, true); }
			set	{ SetValue((int)CrewMarketingServiceTypeFieldIndex.Id, value); }		
		}

		/// <summary> Gets / sets the value of the 'Name' field.<br/><br/>CrewMarketingServiceType Name</summary>
		/// <remarks>Mapped on  table field: "CrewMarketingServiceType"."Name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.
		/// <br/>Table field behavior characteristics (is nullable, is condition, is part of pk, is part of unique constraints, is unique, is computed, is sequenced, is updatable, is insert ignored, is update ignored): True, False, False, False, False, False, False, True, False, False.
		/// <br/>Description: CrewMarketingServiceType Name</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)CrewMarketingServiceTypeFieldIndex.Name, true); }
			set	{ SetValue((int)CrewMarketingServiceTypeFieldIndex.Name, value); }		
		}

		/// <summary> Gets / sets the value of the 'Rowguid' field.<br/><br/>Replication identity column</summary>
		/// <remarks>Mapped on  table field: "CrewMarketingServiceType"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.
		/// <br/>Default value: (newsequentialid())</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMarketingServiceTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMarketingServiceTypeFieldIndex.Rowguid, value); }		
		}

		/// <summary> Gets / sets the value of the 'UpdatedBy' field.<br/><br/>UserId of person who has made the last update to this record. References Users.Id.</summary>
		/// <remarks>Mapped on  table field: "CrewMarketingServiceType"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.
		/// <br/>Table field behavior characteristics (is nullable, is condition, is part of pk, is part of unique constraints, is unique, is computed, is sequenced, is updatable, is insert ignored, is update ignored): True, False, False, False, False, False, False, True, False, False.
		/// <br/>Description: UserId of person who has made the last update to this record. References Users.Id.</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMarketingServiceTypeFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewMarketingServiceTypeFieldIndex.UpdatedBy, value); }		
		}

		/// <summary> Gets / sets the value of the 'UpdatedOn' field.<br/><br/>Is timestamp when row has last been updated.</summary>
		/// <remarks>Mapped on  table field: "CrewMarketingServiceType"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.
		/// <br/>Table field behavior characteristics (is nullable, is condition, is part of pk, is part of unique constraints, is unique, is computed, is sequenced, is updatable, is insert ignored, is update ignored): True, False, False, False, False, False, False, True, False, False.
		/// <br/>Default value: (getdate())
		/// <br/>Description: Is timestamp when row has last been updated.</remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMarketingServiceTypeFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CrewMarketingServiceTypeFieldIndex.UpdatedOn, value); }		
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewMarketingServicePreferenceEntity' which are related to this entity via a relation of type '1:n'. </summary>
		/// <remarks>Multiplicity: 1:n<br/></remarks>
		[TypeContainedAttribute(typeof(CrewMarketingServicePreferenceEntity))]
		public virtual EntityCollection<CrewMarketingServicePreferenceEntity> CrewMarketingServicePreferences
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<CrewMarketingServicePreferenceEntity, CrewMarketingServicePreferenceEntityFactory>("CrewMarketingServiceType", true, false, ref _crewMarketingServicePreferences); }
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in. This entity is not in a hierarchy.</summary>
		/// <remarks>Read-only property</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a boolean which indicates if the entity instance isn't a subtype (child entity) in an inheritance hierarchy. Read only property. Is used by the entity factories.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType value of this entity type, as an integer.</summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarketingServiceTypeEntity; }
		}

		#endregion

		#region Constants
		/// <summary>Member names constant helper class. Contains a public static field for all relations this entity has.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewMarketingServicePreferences</summary>
			public static readonly string CrewMarketingServicePreferences = "CrewMarketingServicePreferences";
		}
		#endregion
		/// <summary>Event raised when entity validation succeeds</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Property to determine whether entity validation succeeds</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually changes, so repeated
				// validations with the same outcome raise no event.
				if(_isValid != value)
				{
					this._isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		private bool _isValid;

		/// <summary>
		/// Validate this entity. Mapped onto the CRUD Entity's ValidationRules
		/// </summary>
		public bool ValidateThis()
		{
			// Every rule is run, even after one fails, so all field errors are recorded in a
			// single pass. A rule reports success by returning null or an empty string; any other
			// string becomes the error text for the field named by its key.
			foreach (KeyValuePair<string, Func<string>> item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
			// Validity is taken from all stored field errors, not only those set in this pass. An
			// error set earlier, for example through SetRelatedEntityFieldError, still makes the
			// entity invalid. With no rules and no stored errors the entity counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Setup any fields which require this (i.e. UpdatedBy and UpdatedDate)
		/// </summary>
		void SetAuditFields()
		{
			// The user service is resolved on every call through the ServiceLocator, so a
			// container must be configured before any save unless ByPassAutoAuditing is set.
			var _identityService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string currentFieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only for new entities, so an update never changes who
				// created the row or when. Updated fields are written on both inserts and updates.
				if (this.IsNew)
				{
					// Fields are matched by name suffix, not by exact name, so any field whose
					// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped the
					// same way.
					if (currentFieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, CreatedBy keeps whatever value it
						// already had instead of being overwritten with null. GetCurrentUser is
						// called once for the check and again for the value.
						if (_identityService.GetCurrentUser().UserId != null)
                        {
							this.Fields[currentFieldName].CurrentValue = _identityService.GetCurrentUser().UserId;
                        }
					}

					if (currentFieldName.EndsWith("CreatedOn"))
                    {
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn get
						// separate Now calls, so on an insert they can differ by a few ticks.
						this.Fields[currentFieldName].CurrentValue = DateTime.Now;
					}
				}

				if (currentFieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null UserId leaves the existing UpdatedBy value in
					// place.
					if (_identityService.GetCurrentUser().UserId != null)
                    {
						this.Fields[currentFieldName].CurrentValue = _identityService.GetCurrentUser().UserId;
					}
				}

				if (currentFieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[currentFieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Provide a component level mechanism to bypass the Auto-Auditing functionality provided by the entity framework
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		
		/// <summary>
		/// Runs before every save, in a fixed order: the base hook first, then the audit fields,
		/// then validation, then key generation. Audit values are filled before validation, so
		/// rules that check CreatedBy or UpdatedOn see the new values. The key is generated only
		/// after validation passes, so a rejected save never asks the generator for a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			//
			// For INSERTs and UPDATEs, check if the Audit fields (which are required) have been configured for Auto-Update. If so
			// set these to the relevant action/values
			if (!ByPassAutoAuditing)
				SetAuditFields();
			//
			// Validate this entity using our business rules, which cannot be executed by SQL
			if (!ValidateThis())
			{
				// build a string represenataion of all the invalid fields and error messages
				System.Text.StringBuilder sb = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when ValidateThis returned false,
				// so the message is built only from the errors that exist. Each error goes on its
				// own line after the fixed prefix.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyvalue in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(keyvalue.Value);
					}
				}
				// The exception carries this entity, so callers can read the per-field errors from
				// it. Throwing here aborts the save before any key is assigned.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
			}
			//
			// Set the PK (of type .Net string) if it is still NULL using the EvraTo.DataServices.Shared IPrimaryKeyGenerator
			if (IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, and its value is still
				// null. Composite keys, non-string keys and keys the caller already set are left
				// as they are.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var _primaryKeyService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes on with no key filled in here.
							if (_primaryKeyService.IsEvraToStandardIdentifier(this))
							{
								string newPrimaryKeyValue = _primaryKeyService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Set the passed in field error and publish the property changed event
		/// </summary>
		/// <param name="fieldname">Name of the field</param>
		/// <param name="result">Error message to apply</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike a validation rule, this error stays recorded until it is cleared, so the next
			// ValidateThis call will still report the entity as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Called whenever an entity is initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
