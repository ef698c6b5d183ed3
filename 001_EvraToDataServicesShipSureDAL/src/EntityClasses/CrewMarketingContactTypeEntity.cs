using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMarketingContactType'.<br/><br/></summary>
	[Serializable]
	public class CrewMarketingContactTypeEntity : CommonEntityBase
	{
		private EntityCollection<CrewMarketingContactPreferenceEntity> _crewMarketingContactPreferences;



		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Runs before the user code region and OnInitClassMembersComplete, so injected members
			// are available to both.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMarketingContactTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Null fields means a fresh, empty set. Fields passed in are owned by this entity from
			// now on and must not be shared with another entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMarketingContactTypeRelations Relations { get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMarketingContactTypeRelations(); } }
				/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

				/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMarketingContactPreferenceEntity' which are related to this entity via a relation of type '1:n'. Hint: use collection.Count to check if there are any related entities to prefetch</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMarketingContactPreferences
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection<CrewMarketingContactPreferenceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMarketingContactPreferenceEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMarketingContactPreferences")[0], (int)ShipSure.DAL.EntityType.CrewMarketingContactTypeEntity, (int)ShipSure.DAL.EntityType.CrewMarketingContactPreferenceEntity, 0, null, null, null, null, "CrewMarketingContactPreferences", RelationType.OneToMany); }
		}

			/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
				/// <summary>If set to true, the audit fields are not set automatically before the entity is saved.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the current user and the timestamps on the audit fields of the entity. If the entity doesn't have any audit fields, nothing happens.</summary>
		private void SetAuditFields()
		{
			// The service locator must have an IContextUserService registered before any save that
			// audits. Otherwise resolving it throws and the save is aborted.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>( );
			foreach (var firstLevelDictPair in Fields.GetFieldNames())
			{
				// Creation fields are stamped only while the entity is new. An update never
				// overwrites CreatedBy or CreatedOn. The update fields are stamped on every save,
				// inserts included.
				if (IsNew)
				{
					// Matching on name suffixes lets the same code serve any entity with these
					// audit columns. Any field whose name ends in one of these suffixes is stamped
					// as well.
					if (firstLevelDictPair.EndsWith("CreatedBy"))
						if (contextUserService.GetCurrentUser().UserId != null) this.Fields[firstLevelDictPair].CurrentValue = contextUserService.GetCurrentUser().UserId;
					if (firstLevelDictPair.EndsWith("CreatedOn"))
						this.Fields[firstLevelDictPair].CurrentValue = DateTime.Now;
				}

				if (firstLevelDictPair.EndsWith("UpdatedBy"))
					if (contextUserService.GetCurrentUser().UserId != null) this.Fields[firstLevelDictPair].CurrentValue = contextUserService.GetCurrentUser().UserId;
				if (firstLevelDictPair.EndsWith("UpdatedOn"))
					this.Fields[firstLevelDictPair].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>Returns a new IRelationPredicateBucket which filters the related CrewMarketingContactPreference entities on this entity's primary key</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMarketingContactPreferences()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters preferences on ContactTypeId equal to this entity's Id. If Id is still null,
			// for a new unsaved entity, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMarketingContactPreferenceFields.ContactTypeId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}


		/// <summary> Creates a new IEntityFactory object which is tailored to produce entity objects for this entitytype </summary>
		/// <returns>the entity factory to use to produce entities of the type of this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMarketingContactTypeEntityFactory));
		}
		
		/// <summary> Adds the sub-entities collections for this entity type to the passed in collectionsQueue</summary>
		/// <param name="collectionsQueue">The queue to add the sub entity collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The queue is positional. Add and Get must enqueue and dequeue the same collections
			// in the same order, each after its base call.
			collectionsQueue.Enqueue(this._crewMarketingContactPreferences);
		}
		
		/// <summary> Gets the sub entity collections for this entity type from the passed in collectionsQueue</summary>
		/// <param name="collectionsQueue">The queue to get the sub entity collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Cast and order must mirror AddToMemberEntityCollectionsQueue. An entry there may be
			// null when CreateMemberEntityCollectionsQueue was told it is not required.
			this._crewMarketingContactPreferences = (EntityCollection<CrewMarketingContactPreferenceEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether pre-existing subentities are there which haven't been fetched yet.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as present once it has been created, even while it is still
			// empty.
			toReturn |= (this._crewMarketingContactPreferences != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
			
		/// <summary>Creates the sub-entity collections queue</summary>
		/// <param name="collectionsQueue">The queue to add sub-entities of this entities to.</param>
		/// <param name="requiredQueue">The required queue for subentities.</param>	
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag from the required queue. The base call must run first so that
			// the order of flags and collections lines up with the add and get queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewMarketingContactPreferenceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMarketingContactPreferenceEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in related entity collections.</summary>
		/// <returns>hashtable of collections with the related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMarketingContactPreferences", _crewMarketingContactPreferences);
			return toReturn;
		}
	
		/// <summary>Creates the list of all related entities of the type above for which there are also foreign key fields in their entity type</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END

			return toReturn;
		}

		/// <summary>Creates the list of all related entities of the type above for which the type itself has foreign key fields</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END

			return toReturn;
		}
				


		/// <summary>Gets a collection of all child entity collections this entity type uses</summary>
		/// <returns>collection of all child entity collections this entity type uses</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			// Goes through the property rather than the field, so calling this creates the
			// collection if it does not exist yet.
			toReturn.Add((IEntityCollection2)CrewMarketingContactPreferences);
			return toReturn;
		}


		/// <summary> Gets all relations of this entityType with other entity types. This method will only
		/// process relations possible for this entity, not inherited relations</summary>
		/// <returns>A List</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMarketingContactTypeRelations().GetAllRelations();
		}

		#region Deserialization code
		/// <summary> Deserialization constructor for <see cref="ISerializable" /> support</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		/// <remarks>Required by <see cref="ISerializable" /></remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		protected CrewMarketingContactTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This check must match the one in GetObjectData. The field is written only in
			// non-fast mode, so reading it under the fast mode would fail to find the value.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMarketingContactPreferences = (EntityCollection<CrewMarketingContactPreferenceEntity>)info.GetValue("_crewMarketingContactPreferences", typeof(EntityCollection<CrewMarketingContactPreferenceEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END	
		}


		/// <summary>Required by ISerializable. Do not use.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		/// <remarks>Not to be used. Required by Iserializable</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null collection, or a collection on an entity marked for deletion,
				// is written as null. The deserializing constructor can then read back a null,
				// which the property getter creates again on demand.
				info.AddValue("_crewMarketingContactPreferences", ((_crewMarketingContactPreferences != null) && (_crewMarketingContactPreferences.Count > 0) && !this.MarkedForDeletion)?_crewMarketingContactPreferences:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
						base.GetObjectData(info,context);
			// __LLBLGENPRO_USER_CODE_REGION_END
			
		}

		#endregion

				
		/// <summary>Sets the related entity property to the entity specified. If the properyName specified is null, it will iterate through all availble relationships</summary>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMarketingContactPreferences":
					this.CrewMarketingContactPreferences.Add((CrewMarketingContactPreferenceEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
				}
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations of</param>
		/// <remarks>Used by prefetch path logic to determine which relations are available for path prefetch lambda's</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations of</param>
		/// <remarks>Used by prefetch path logic to determine which relations are available for path prefetch lambda's</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// Unknown names give an empty collection rather than an error, so callers that index
			// [0] must pass a known name.
			switch(fieldName)
			{
				case "CrewMarketingContactPreferences":
					toReturn.Add(CrewMarketingContactTypeEntity.Relations.CrewMarketingContactPreferenceEntityUsingContactTypeId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in propertyname is null, all one-way 
		/// relations are checked.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation, and hence the opposite relation is not present, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so the answer comes from the base class
			// alone.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is null, it will iterate through all availble relationships</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMarketingContactPreferences":
					this.CrewMarketingContactPreferences.Add((CrewMarketingContactPreferenceEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is null, it will iterate through all availble relationships. Will also remove the current entity related to the property from the relation, for 1:1 relations.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will undo the relation set for 1:1 relations by setting the FK field of the related entity to null</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewMarketingContactPreferences":
					base.PerformRelatedEntityRemoval(this.CrewMarketingContactPreferences, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		



		/// <summary> Creates a new entity instance.</summary>
		public CrewMarketingContactTypeEntity() : base("CrewMarketingContactTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Creates a new entity with a the specified values.</summary>
		/// <param name="fields">Fields object with all field values assigned. Entity will take ownership of this Object. If the object is shared between 1 or more entities a concurrency exception will be thrown when the object is saved.</param>
		public CrewMarketingContactTypeEntity(IEntityFields2 fields) : base("CrewMarketingContactTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Creates a new entity which is validated using the validator object specified.</summary>
		/// <param name="validator">The validator object.</param>
		public CrewMarketingContactTypeEntity(IValidator validator) : base("CrewMarketingContactTypeEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> Initializes a new instance of the <see cref="CrewMarketingContactTypeEntity"/> class.</summary>
		/// <param name="id">PK value for CrewMarketingContactType which data should be fetched into this CrewMarketingContactType object</param>
		public CrewMarketingContactTypeEntity(string id) : base("CrewMarketingContactTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. No fetch happens here, so the other fields stay empty until
			// an adapter fills them in.
			this.Id = id;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMarketingContactTypeEntity"/> class.</summary>
		/// <param name="id">PK value for CrewMarketingContactType which data should be fetched into this CrewMarketingContactType object</param>
		/// <param name="validator">The custom validator object for this CrewMarketingContactTypeEntity</param>
		public CrewMarketingContactTypeEntity(string id, IValidator validator) : base("CrewMarketingContactTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}
		
		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static CrewMarketingContactTypeEntity()
		{
			// Runs once per type, before first use, so both static dictionaries are never null
			// when the static properties are read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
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

	



		#region Class Property Declarations

/// <summary>The Cancelled property of the Entity CrewMarketingContactType<br/><br/></summary>
		/// <remarks>Mapped on database table: CrewMarketingContactType.Cancelled</remarks>
		public virtual System.Boolean Cancelled
		{
			get { return (System.Boolean)GetValue((int)CrewMarketingContactTypeFieldIndex.Cancelled, true); }
			set	{ SetValue((int)CrewMarketingContactTypeFieldIndex.Cancelled, value);}
		}
		/// <summary>The CreatedBy property of the Entity CrewMarketingContactType<br/><br/></summary>
		/// <remarks>Mapped on database table: CrewMarketingContactType.CreatedBy</remarks>
		/// <exception cref="System.ArgumentNullException">When this property is set to: <see langword="null" />, as this property doesn't accept null values.</exception>
		/// <exception cref="System.Runtime.InteropServices.ExternalException">When the value for this property is set and the value ends with a null-terminator, the rest of the string after the null-terminator is ignored.</exception>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMParameterOutOfRangeException">When the value for this property is set and the length of the value exceeds the maximum length of this property. Maximum length of this field is: 100</exception>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewMarketingContactTypeFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewMarketingContactTypeFieldIndex.CreatedBy, value);}
		}
		/// <summary>The CreatedOn property of the Entity CrewMarketingContactType<br/><br/></summary>
		/// <remarks>Mapped on database table: CrewMarketingContactType.CreatedOn</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMarketingContactTypeFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CrewMarketingContactTypeFieldIndex.CreatedOn, value);}
		}
		/// <summary>The Description property of the Entity CrewMarketingContactType<br/><br/></summary>
		/// <remarks>Mapped on database table: CrewMarketingContactType.Description</remarks>
		/// <exception cref="System.ArgumentNullException">When this property is set to: <see langword="null" />, as this property doesn't accept null values.</exception>
		/// <exception cref="System.Runtime.InteropServices.ExternalException">When the value for this property is set and the value ends with a null-terminator, the rest of the string after the null-terminator is ignored.</exception>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMParameterOutOfRangeException">When the value for this property is set and the length of the value exceeds the maximum length of this property. Maximum length of this field is: 500</exception>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)CrewMarketingContactTypeFieldIndex.Description, true); }
			set	{ SetValue((int)CrewMarketingContactTypeFieldIndex.Description, value);}
		}
		/// <summary>The Id property of the Entity CrewMarketingContactType<br/><br/></summary>
		/// <remarks>Mapped on database table: CrewMarketingContactType.Id</remarks>
		/// <exception cref="System.ArgumentNullException">When this property is set to: <see langword="null" />, as this property doesn't accept null values.</exception>
		/// <exception cref="System.Runtime.InteropServices.ExternalException">When the value for this property is set and the value ends with a null-terminator, the rest of the string after the null-terminator is ignored.</exception>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMParameterOutOfRangeException">When the value for this property is set and the length of the value exceeds the maximum length of this property. Maximum length of this field is: 32</exception>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewMarketingContactTypeFieldIndex.Id, true); }
			set	{ SetValue((int)CrewMarketingContactTypeFieldIndex.Id, value);}
		}
		/// <summary>The Name property of the Entity CrewMarketingContactType<br/><br/></summary>
		/// <remarks>Mapped on database table: CrewMarketingContactType.Name</remarks>
		/// <exception cref="System.ArgumentNullException">When this property is set to: <see langword="null" />, as this property doesn't accept null values.</exception>
		/// <exception cref="System.Runtime.InteropServices.ExternalException">When the value for this property is set and the value ends with a null-terminator, the rest of the string after the null-terminator is ignored.</exception>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMParameterOutOfRangeException">When the value for this property is set and the length of the value exceeds the maximum length of this property. Maximum length of this field is: 100</exception>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)CrewMarketingContactTypeFieldIndex.Name, true); }
			set	{ SetValue((int)CrewMarketingContactTypeFieldIndex.Name, value);}
		}
		/// <summary>The Rowguid property of the Entity CrewMarketingContactType<br/><br/></summary>
		/// <remarks>Mapped on database table: CrewMarketingContactType.Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMarketingContactTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMarketingContactTypeFieldIndex.Rowguid, value);}
		}
		/// <summary>The UpdatedBy property of the Entity CrewMarketingContactType<br/><br/></summary>
		/// <remarks>Mapped on database table: CrewMarketingContactType.UpdatedBy</remarks>
		/// <exception cref="System.ArgumentNullException">When this property is set to: <see langword="null" />, as this property doesn't accept null values.</exception>
		/// <exception cref="System.Runtime.InteropServices.ExternalException">When the value for this property is set and the value ends with a null-terminator, the rest of the string after the null-terminator is ignored.</exception>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMParameterOutOfRangeException">When the value for this property is set and the length of the value exceeds the maximum length of this property. Maximum length of this field is: 100</exception>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMarketingContactTypeFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewMarketingContactTypeFieldIndex.UpdatedBy, value);}
		}
		/// <summary>The UpdatedOn property of the Entity CrewMarketingContactType<br/><br/></summary>
		/// <remarks>Mapped on database table: CrewMarketingContactType.UpdatedOn</remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMarketingContactTypeFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CrewMarketingContactTypeFieldIndex.UpdatedOn, value);}
		}

		/// <summary>Gets / sets related entity of type 'CrewMarketingContactPreferenceEntity' in a 1:n relation</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewMarketingContactPreferenceEntity))]
		public virtual ShipSure.DAL.HelperClasses.EntityCollection<CrewMarketingContactPreferenceEntity> CrewMarketingContactPreferences
		{
			// Created lazily on first read, so code inside this class that reads
			// _crewMarketingContactPreferences directly may find null.
			get { return GetOrCreateEntityCollection<CrewMarketingContactPreferenceEntity, CrewMarketingContactPreferenceEntityFactory>("CrewMarketingContactType", true, false, ref _crewMarketingContactPreferences);	}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of this entity in integer form.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)ShipSure.DAL.EntityType.CrewMarketingContactTypeEntity; } }

		#endregion
		/// <summary>
		/// Initializes this instance after it has been constucted by a DAO/EntityFactory. 
		/// Called when the object was deserialized by an EntityFactory and before it is registered in the ObjectContainer.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
		private bool _isValid;
		public bool IsValidEntity {
			get { return _isValid;}
			set
			{
				// The event is raised only when validity actually flips. Saving a valid entity
				// twice raises nothing.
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
/// <summary>
/// Rules are keyed by field name, so each field holds at most one rule. The dictionary starts empty
/// here; with no rules added, ValidateThis depends only on errors set elsewhere.
/// </summary>
private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
public static class MemberNames
{
			public static readonly string CrewMarketingContactPreferences = "CrewMarketingContactPreferences";
}
public bool ValidateThis()
{
	foreach (var rule in _validationRules)
	{
		// A rule passes by returning null or an empty string. Any other text becomes the error
		// message for the field named by the rule's key.
		string result = rule.Value();
		if (!string.IsNullOrEmpty(result))
		{
			// The final argument is false, so each error is added without clearing the others.
			// Several rules can each report on their own field.
			this.SetEntityFieldError(rule.Key, result, false);
			OnPropertyChanged(rule.Key);
		}
	}
	// Validity is read from the error list per field, not from this loop's results. An error set
	// earlier, for example through SetRelatedEntityFieldError, still makes the entity invalid.
	// This method never clears an error once it is set.
	IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
	return IsValidEntity;
}
public void SetRelatedEntityFieldError(string fieldname, string result)
{
		this.SetEntityFieldError(fieldname, result, false);
		OnPropertyChanged(fieldname);
}
 protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();

		// Auditing runs before validation on purpose. Rules that check CreatedBy, CreatedOn,
		// UpdatedBy or UpdatedOn then see the values that will be saved, not the ones from before.
		if (!ByPassAutoAuditing)
		{
			SetAuditFields();
		}

		// Any failing rule stops the save by throwing. The message joins every field error on its
		// own line, so one save attempt reports all of the problems at once.
		if (!ValidateThis())
		{
			var errors = new StringBuilder();
			if (DataErrorInfoErrorsPerField != null)
			{
				foreach (var item in DataErrorInfoErrorsPerField)
				{
					errors.Append(Environment.NewLine);
					errors.Append(item.Value);
				}
			}

			throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errors}", this);
		}

		if (IsNew)
		{
			if (this.PrimaryKeyFields.Count == 1)
			{
				if (this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					// A key the caller has already set is kept. Generation happens only for a new
					// entity whose single primary key is a string that is still null.
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						// Same rule as for the user service: an IPrimaryKeyGenerator must be
						// registered, or saving a new keyless entity throws.
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides per entity whether the standard text key applies.
						// When it says no, the key stays null and the save goes on without one.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var newKey = primaryKeyGenerator.GeneratePrimaryKey( this);
							PrimaryKeyFields[0].CurrentValue = newKey;
						}
					}
				}
			}
		}
	}
	}
}
