using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserTaskTypeAdditionalData'.<br/><br/></summary>
	[Serializable]
	public class UserTaskTypeAdditionalDataEntity : CommonEntityBase
	{
		private UserTaskTypeEntity _userTaskType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;
		private readonly Dictionary<string, Func<String>> _validationRules = new Dictionary<string, Func<String>>();

		#region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.

		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static UserTaskTypeAdditionalDataEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Default/required field constructor

		/// <summary>Default constructor</summary>
		public UserTaskTypeAdditionalDataEntity():base("UserTaskTypeAdditionalDataEntity")
		{
			InitClassEmpty(null, null);
		}

		#endregion

		#region Constructors in which default values and passed in values are set, if present

		/// <summary>Constructor to create a new entity and set the values of the fields in fields to their respective values in the IEntityFields2 object.</summary>
		/// <param name="fields">Field values to set, can be empty or null</param>
		public UserTaskTypeAdditionalDataEntity(IEntityFields2 fields):base("UserTaskTypeAdditionalDataEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Constructor to create a new entity and attach a validator. It will only self construct when there are no custom validation rules attached</summary>
		/// <param name="validator">Validator to use for validating the fields</param>
		public UserTaskTypeAdditionalDataEntity(IValidator validator):base("UserTaskTypeAdditionalDataEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Constructor to create a new entity object and set the values of the fields in the array defined with targetFieldIndex to the values contained in the array setWithValues</summary>
		/// <param name="id">PK value for UserTaskTypeAdditionalData. When set to null, a new PK value will be generated when used in a save action.</param>
		public UserTaskTypeAdditionalDataEntity(System.String id):base("UserTaskTypeAdditionalDataEntity")
		{
			InitClassEmpty(null, null);

			this.Id = id;
		}

		/// <summary>Constructor to create a new entity with a validator object and set the values of the fields in the array defined with targetFieldIndex to the values contained in the array setWithValues</summary>
		/// <param name="id">PK value for UserTaskTypeAdditionalData. When set to null, a new PK value will be generated when used in a save action.</param>
		/// <param name="validator">Validator to use for validating the fields</param>
		public UserTaskTypeAdditionalDataEntity(System.String id, IValidator validator):base("UserTaskTypeAdditionalDataEntity")
		{
			InitClassEmpty(validator, null);

			this.Id = id;
		}

		#endregion

		#region Constructor for deserialization
		/// <summary>Deserialization</summary>		
		[EditorBrowsable(EditorBrowsableState.Never)] // needed by .net deserializer.
		protected UserTaskTypeAdditionalDataEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// Readonly field initializers do not run on the serialization constructor path, so the
			// rules map is recreated here to keep ValidateThis from hitting null after
			// deserialization.
			_validationRules = new Dictionary<string, Func<String>>();
			// With Fast optimization, GetObjectData never writes the related entity, so the read
			// must be skipped to match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userTaskType = (UserTaskTypeEntity)info.GetValue("_userTaskType", typeof(UserTaskTypeEntity));
				if(_userTaskType != null)
				{
					// Hooks the restored parent's AfterSave, which the normal set-up path would
					// otherwise wire through the sync logic.
					_userTaskType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// Runs only after the related entity is restored, so the fixup sees the complete
				// object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>Performs the desync setup when a FK field of this Entity gets a new value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((UserTaskTypeAdditionalDataFieldIndex)fieldIndex)
			{
				// Changing the foreign key value drops the loaded parent, since it no longer
				// matches. The foreign key field itself is not reset, because it holds the new
				// value.
				case UserTaskTypeAdditionalDataFieldIndex.UserTaskTypeId:
					DesetupSyncUserTaskType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserTaskType":
					UserTaskType = (UserTaskTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns the RelationCollection for the specified fieldname which contains the relations the fieldname is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto a particular relation</param>
		/// <returns>Relationcollection with the relations the field is mapped on or empty if the field isn't mapped to any relation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}		
		
		/// <summary>Returns the RelationCollection for the specified fieldname which contains the relations the fieldname is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto a particular relation</param>
		/// <returns>Relationcollection with the relations the field is mapped on or empty if the field isn't mapped to any relation.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "UserTaskType":
					toReturn.Add(Relations.UserTaskTypeEntityUsingUserTaskTypeId);
					break;
				default:
					break;
			}
			
			return toReturn;
		}
		

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// will check if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation which is single sided</param>
		/// <returns>True if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// The cast to object forces a reference null check. A null name asks whether
					// any one-way relation exists, and this entity declares none of its own.
					if((object)propertyName == null)
					{
						return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field which represents the related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserTaskType":
					SetupSyncUserTaskType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which is represented by the field name specified.</summary>
		/// <param name="relatedEntity">The related entity which is currently related to this entity through the field specified.</param>
		/// <param name="fieldName">Name of the field which represents the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the related entity (if not null) that it has to remove a relation to this entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserTaskType":
					// Unlinking clears the UserTaskTypeId foreign key too, but does not signal the
					// parent, because the caller already does that.
					DesetupSyncUserTaskType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity instance references, e.g. all entities it has a pointer field to, except the entity passed in.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which point to this entity, e.g. all entities which have this entity as their target.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent task type is listed as dependent-related so the framework orders its save
			// around this entity's own save.
			if(_userTaskType!=null)
			{
				toReturn.Add(_userTaskType);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}



		/// <summary>Adds the internal data to the info specified.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Used by the CLR serialization system.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)] // needed by .net deserializer.
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its parent, so the
				// deserialized copy comes back with no UserTaskType attached.
				info.AddValue("_userTaskType", (!this.MarkedForDeletion?_userTaskType:null));
			}
	
			base.GetObjectData(info, context);
		}

		/// <summary>Returns a list with all the relations this entity type has.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserTaskTypeAdditionalDataRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserTaskTypeEntity' to this entity, using a relation of type 'n:1'.</summary>
		/// <returns>Filled IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter matching UserTaskType.Id to this row's UserTaskTypeId. A null
			// foreign key becomes an equality test against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskTypeFields.Id, null, ComparisonOperator.Equal, this.UserTaskTypeId));
			return bucket;
		}
					

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects of the type this factory is for, namely 'UserTaskTypeAdditionalDataEntity'.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeAdditionalDataEntityFactory));
		}


		/// <summary>Adds the member entity collections queue to informator.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from informator.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue to informator.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The queue which keeps track of the 'required' state of the collections in the collectionQueue. </param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets a dictionary with related data, with as key the returned entity of a property and with as value the value of that property. Used by GetDependentEntities.</summary>
		/// <returns>Dictionary with as key the entity or entity collection object returned by a related entity property and as value the value of that property.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserTaskType", _userTaskType);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty map. The key names must match the entity's field
			// names, because lookups elsewhere use those names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalDataContent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdditionalDataTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserTaskTypeId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _userTaskType</summary>
		private void DesetupSyncUserTaskType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userTaskType, new PropertyChangedEventHandler( OnUserTaskTypePropertyChanged ), "UserTaskType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskTypeAdditionalDataRelations.UserTaskTypeEntityUsingUserTaskTypeIdStatic, true, signalRelatedEntity, "UserTaskTypeAdditionalDatas", resetFKFields, new int[] { (int)UserTaskTypeAdditionalDataFieldIndex.UserTaskTypeId } );
			_userTaskType = null;
		}
				

		/// <summary>setups the sync logic for member _userTaskType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskType(IEntityCore relatedEntity)
		{
			// Assigning the same parent again is a no-op, which avoids tearing down and re-adding
			// the change handlers.
			if(_userTaskType!=relatedEntity)
			{		
				// The old parent is detached before the new one is stored. Passing true for both
				// arguments tells the old parent and resets the foreign key before syncing takes
				// over again.
				DesetupSyncUserTaskType(true, true);
				_userTaskType = (UserTaskTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userTaskType, new PropertyChangedEventHandler( OnUserTaskTypePropertyChanged ), "UserTaskType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskTypeAdditionalDataRelations.UserTaskTypeEntityUsingUserTaskTypeIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The argument object with value and property name that changed</param>
		private void OnUserTaskTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes this instance, called from the constructors.</summary>
		/// <param name="validator">the validator to use for validating entities</param>
		/// <param name="fields">Fields object to set as the Fields object of this instance</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh default field set, so every constructor ends
			// with a usable Fields object.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static UserTaskTypeAdditionalDataRelations Relations
		{
			// Each access returns a new relations object, so callers never share state through it.
			get { return new UserTaskTypeAdditionalDataRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserTaskType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskType
		{
			// The entity type values 1541 and 1540 must match this entity's
			// LLBLGenProEntityTypeValue and the UserTaskType entity's value. The relation is taken
			// from index 0, so GetRelationsForField must return exactly one relation for
			// "UserTaskType".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTypeAdditionalDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTypeEntity, 0, null, null, null, null, "UserTaskType", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The Active property of the Entity UserTaskTypeAdditionalData</summary>
		public virtual System.Boolean Active
		{
			// Each getter reads the field's current value and casts it to the property type.
			// UpdatedOn is the only one that passes false and returns a nullable date.
			get { return (System.Boolean)GetValue((int)UserTaskTypeAdditionalDataFieldIndex.Active, true); }
			set	{ SetValue((int)UserTaskTypeAdditionalDataFieldIndex.Active, value); }
		}

		/// <summary>The AdditionalDataContent property of the Entity UserTaskTypeAdditionalData</summary>
		public virtual System.String AdditionalDataContent
		{
			get { return (System.String)GetValue((int)UserTaskTypeAdditionalDataFieldIndex.AdditionalDataContent, true); }
			set	{ SetValue((int)UserTaskTypeAdditionalDataFieldIndex.AdditionalDataContent, value); }
		}

		/// <summary>The AdditionalDataTypeId property of the Entity UserTaskTypeAdditionalData</summary>
		public virtual System.Int32 AdditionalDataTypeId
		{
			get { return (System.Int32)GetValue((int)UserTaskTypeAdditionalDataFieldIndex.AdditionalDataTypeId, true); }
			set	{ SetValue((int)UserTaskTypeAdditionalDataFieldIndex.AdditionalDataTypeId, value); }
		}

		/// <summary>The CreatedBy property of the Entity UserTaskTypeAdditionalData</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)UserTaskTypeAdditionalDataFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)UserTaskTypeAdditionalDataFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity UserTaskTypeAdditionalData</summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskTypeAdditionalDataFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)UserTaskTypeAdditionalDataFieldIndex.CreatedOn, value); }
		}

		/// <summary>The Id property of the Entity UserTaskTypeAdditionalData</summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)UserTaskTypeAdditionalDataFieldIndex.Id, true); }
			set	{ SetValue((int)UserTaskTypeAdditionalDataFieldIndex.Id, value); }
		}

		/// <summary>The Rowguid property of the Entity UserTaskTypeAdditionalData</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskTypeAdditionalDataFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserTaskTypeAdditionalDataFieldIndex.Rowguid, value); }
		}

		/// <summary>The UpdatedBy property of the Entity UserTaskTypeAdditionalData</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)UserTaskTypeAdditionalDataFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)UserTaskTypeAdditionalDataFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity UserTaskTypeAdditionalData</summary>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)UserTaskTypeAdditionalDataFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)UserTaskTypeAdditionalDataFieldIndex.UpdatedOn, value); }
		}

		/// <summary>The UserTaskTypeId property of the Entity UserTaskTypeAdditionalData</summary>
		public virtual System.String UserTaskTypeId
		{
			get { return (System.String)GetValue((int)UserTaskTypeAdditionalDataFieldIndex.UserTaskTypeId, true); }
			set	{ SetValue((int)UserTaskTypeAdditionalDataFieldIndex.UserTaskTypeId, value); }
		}

		/// <summary>Gets / sets related entity of type 'UserTaskTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual UserTaskTypeEntity UserTaskType
		{
			get	{ return _userTaskType; }
			set
			{
				// During deserialization the relation is wired directly, without navigator side
				// effects such as adding this entity to the parent's UserTaskTypeAdditionalDatas
				// collection, because that graph is being rebuilt anyway.
				if(this.IsDeserializing)
				{
					SetupSyncUserTaskType(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides in step: the
					// parent's UserTaskTypeAdditionalDatas collection and this entity's foreign
					// key.
					SetSingleRelatedEntityNavigator(value, "UserTaskTypeAdditionalDatas", "UserTaskType", _userTaskType, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTypeAdditionalDataEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity typed code 

		public static class MemberNames
		{
			/// <summary>
			/// Member name UserTaskType.
			/// </summary>
			public static readonly string UserTaskType = "UserTaskType";

		}

		/// <summary>
		/// Event raised when the validation changes
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// validate the entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Runs every registered rule, and a non-empty message becomes that field's error. In
			// this class nothing adds to _validationRules, so the loop does nothing unless rules
			// are added elsewhere, and validity then rests on errors set by other means, such as
			// SetRelatedEntityFieldError.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The entity is valid when the error map is missing or empty. Assigning the property
			// raises ValidationChanged only when the value actually flips.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null ||
							 this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;

		}

		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is touched, not just the exact names. Creation fields are set
		/// only while the entity is new; update fields are set on every save, including the first.
		/// A null user id leaves the existing CreatedBy or UpdatedBy value untouched, while the
		/// timestamps are always overwritten with local time from DateTime.Now.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// The current user is asked for again on each check rather than once, so the user
			// service is called up to four times per save for this entity's fields.
			foreach (var field in this.Fields.GetFieldNames())
			{
				// Creation Audit
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
						this.Fields[field].CurrentValue = DateTime.Now;
                }

				// Updation Audit
				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
					this.Fields[field].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// OnBeforeSave
        /// </summary>
        protected override void OnBeforeEntitySave()
		{
			// Order matters here: audit stamping runs before validation, so rules that check
			// CreatedBy or UpdatedOn see the stamped values, and key generation runs last, so a
			// save that fails validation throws before any key is assigned.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves every audit field exactly as the caller set it,
			// including on new rows.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);

					}
				}
				// The message lists each field error on its own line after the fixed prefix. When
				// there are no per-field errors, the message ends after the prefix and one
				// newline.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			//Primary Key Value
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if ((string)this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows the standard
							// identifier scheme; when it does not, the key stays null and the save
							// goes ahead with it.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKeyValue = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code record an error on any field name, related or not, and raises
		/// PropertyChanged so bound views refresh. The error then blocks the next save through
		/// ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Is this Entity Valid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change, so calling ValidateThis again with the
				// same outcome raises nothing.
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
		#endregion
	}
}
