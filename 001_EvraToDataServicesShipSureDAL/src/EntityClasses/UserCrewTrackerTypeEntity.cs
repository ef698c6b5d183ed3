using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserCrewTrackerType'.<br/><br/></summary>
	[Serializable]
	public partial class UserCrewTrackerTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity> _userCrewTrackers;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		// __LLBLGENPRO_USER_CODE_REGION_START StaticInit

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static UserCrewTrackerTypeEntity()
		{
			// This runs once per type before any instance exists. Each field gets its own empty
			// custom-property dictionary.
			SetupCustomPropertyHashtables();
			// __LLBLGENPRO_USER_CODE_REGION_START StaticInitEnd

			// __LLBLGENPRO_USER_CODE_REGION_END	
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public UserCrewTrackerTypeEntity():base("UserCrewTrackerTypeEntity")
		{
			InitClassEmpty(null, null);
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserCrewTrackerTypeEntity(IEntityFields2 fields):base("UserCrewTrackerTypeEntity")
		{
			InitClassEmpty(null, fields);
			// __LLBLGENPRO_USER_CODE_REGION_START CTOR

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserCrewTrackerTypeEntity</param>
		public UserCrewTrackerTypeEntity(IValidator validator):base("UserCrewTrackerTypeEntity")
		{
			InitClassEmpty(validator, null);
			// __LLBLGENPRO_USER_CODE_REGION_START CTOR

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="tkcId">PK value for UserCrewTrackerType which data should be fetched into this UserCrewTrackerType object</param>
		public UserCrewTrackerTypeEntity(System.String tkcId):base("UserCrewTrackerTypeEntity")
		{
			// InitClassEmpty ends in OnInitialized, which resets the changed flags. Because TkcId
			// is assigned afterwards, it stays marked as changed.
			InitClassEmpty(null, null);
			this.TkcId = tkcId;
			// __LLBLGENPRO_USER_CODE_REGION_START CTOR

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="tkcId">PK value for UserCrewTrackerType which data should be fetched into this UserCrewTrackerType object</param>
		/// <param name="validator">The custom validator object for this UserCrewTrackerTypeEntity</param>
		public UserCrewTrackerTypeEntity(System.String tkcId, IValidator validator):base("UserCrewTrackerTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.TkcId = tkcId;
			// __LLBLGENPRO_USER_CODE_REGION_START CTOR

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserCrewTrackerTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_userCrewTrackers" must match the key used in GetObjectData, or
				// deserialization fails to find the value.
				_userCrewTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity>)info.GetValue("_userCrewTrackers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity>));

				// Fixup runs after the collection is restored, so the restored related entities
				// are available to it.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DESERIALIZATIONCTOR

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}







		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserCrewTrackers":
					// Prefetch adds each fetched tracker to the collection. Names that are not
					// handled here go to OnSetRelatedEntityProperty.
					this.UserCrewTrackers.Add((UserCrewTrackerEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a relationcollection based on the field's belonging entity. This method is called from inside GetRelationsForField. It recursivily walks the object hierarchy</summary>
		/// <param name="fieldName">Name of the field which has to be returned.</param>
		/// <returns>the requested relationcollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a Relationcollection which represent the relations this entity has to other entities. If no relations are defined, it returns an empty relation collection.</summary>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserCrewTrackers":
					toReturn.Add(Relations.UserCrewTrackerEntityUsingTkcId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if one-way relations should be checked for the property with the name specified.</summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>True if prefetch path elements should be declared for the property with the name specified, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No case adds a one-way relation, so this always defers to the base class.
			if(numberOfOneWayRelations >= 1)
				return true;
			else
				return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Applies the referential integrity protection related to entities which are added, but attached to a now-deleted entity.</summary>
		/// <param name="relatedEntity">The related entity which should be processed.</param>
		/// <param name="fieldName">The fieldname from which the entity was obtained.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserCrewTrackers":
					this.UserCrewTrackers.Add((UserCrewTrackerEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity, using the fieldName to look up which entity has to be unset.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Fieldname to use for unsetting the entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Signal the related entity when it's a many-to-one, so that it can be taken care of as well</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserCrewTrackers":
					base.PerformRelatedEntityRemoval(this.UserCrewTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list collection containing all Entity Collections which are contained by this Entity</summary>
		/// <returns>All Entity Collections which are contained by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no single related entities, only the trackers collection, so both
			// lists are always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list collection containing all Entity Collections which are referenced by this Entity</summary>
		/// <returns>All Entity Collections which are referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list collection containing all Entity Collections which are owned by this Entity</summary>
		/// <returns>All Entity Collections which are owned by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.UserCrewTrackers);
			return toReturn;
		}
		

		#region Custom Serialization routines

		/// <summary>Serializes the related collections of this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization the collection is not written here. The base serializer
			// handles it instead, and the deserialization constructor skips reading it under the
			// same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The related collection is written only when it holds items and this entity is
				// not marked for deletion. Otherwise null is written, so an empty collection comes
				// back as null after deserialization.
				info.AddValue("_userCrewTrackers", ((_userCrewTrackers != null) && (_userCrewTrackers.Count > 0) && !this.MarkedForDeletion) ? _userCrewTrackers : null);
			}
			base.GetObjectData(info, context);
		}

		#endregion

		/// <summary> Gets all relations of the UserCrewTrackerTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of all relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserCrewTrackerTypeRelations().GetAllRelations();
		}

		#region Custom IRelationPredicateBucket Getters



		/// <summary>Retrieves the predicate expression for the filter to get the related entity using relation UserCrewTrackerEntityUsingTkcId</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCrewTrackers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();


			// This filters trackers by the current TkcId. While TkcId is still null, as on an
			// unsaved entity before key generation, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserCrewTrackerFields.TkcId, null, ComparisonOperator.Equal, this.TkcId));

			return bucket;
		}



		#endregion






		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{

			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserCrewTrackerTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are enqueued first and this entity's collection last.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue dequeue
			// in that same order, so all three must change together.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._userCrewTrackers);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_userCrewTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var collectionsPopulated = false;
			// A collection that exists but is empty still counts as populated.
			collectionsPopulated |= _userCrewTrackers != null;
			return  collectionsPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(
			Queue<IEntityCollection2> collectionsQueue,
			Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A false flag in requiredQueue enqueues null, which keeps the queue positions aligned
			// with the other two methods.
			collectionsQueue.Enqueue( requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserCrewTrackerEntityFactory))) : null);
		}

		/// <summary>Gets the requested data for GetRelatedData, in a dictionary.</summary>
		/// <returns>Filled dictionary</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var dictionary = new Dictionary<string, object>();
			dictionary.Add("UserCrewTrackers", _userCrewTrackers);
			return dictionary;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the custom property hashtables for use by the DataBinding attributes</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These are static dictionaries shared by all instances of this type.
			_customProperties = new Dictionary<string, string>();

			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TkcDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TkcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TkcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TkcUpdatedOn", fieldHashtable);
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh set of fields, so every constructor leaves
			// Fields non-null before InitClassMembers runs.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END	
			
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyEnd

			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}



		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserCrewTrackerTypeRelations Relations
		{
			// A new relations object is built on every access, so callers get separate instances.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserCrewTrackerTypeRelations(); }
		}





		/// <summary>Returns the prefetch path element based on a relation defined for the UserCrewTrackers property of the Entity UserCrewTrackerType</summary>
		public static IPrefetchPathElement2 PrefetchPathUserCrewTrackers
		{
			// The element uses the first relation returned for "UserCrewTrackers". This depends on
			// GetRelationsForField adding exactly that relation for the name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserCrewTrackerEntityFactory))), (IEntityRelation)GetRelationsForField("UserCrewTrackers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserCrewTrackerTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserCrewTrackerEntity, 0, null, null, null, null, "UserCrewTrackers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}




		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}


		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The Rowguid property of the Entity UserCrewTrackerType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserCrewTrackerType"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserCrewTrackerTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserCrewTrackerTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The TkcDescription property of the Entity UserCrewTrackerType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserCrewTrackerType"."TKC_DESCRIPTION"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String TkcDescription
		{
			get { return (System.String)GetValue((int)UserCrewTrackerTypeFieldIndex.TkcDescription, true); }
			set	{ SetValue((int)UserCrewTrackerTypeFieldIndex.TkcDescription, value); }
		}

		/// <summary> The TkcId property of the Entity UserCrewTrackerType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserCrewTrackerType"."TKC_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String TkcId
		{
			get { return (System.String)GetValue((int)UserCrewTrackerTypeFieldIndex.TkcId, true); }
			set	{ SetValue((int)UserCrewTrackerTypeFieldIndex.TkcId, value); }
		}

		/// <summary> The TkcUpdatedBy property of the Entity UserCrewTrackerType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserCrewTrackerType"."TKC_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String TkcUpdatedBy
		{
			get { return (System.String)GetValue((int)UserCrewTrackerTypeFieldIndex.TkcUpdatedBy, true); }
			set	{ SetValue((int)UserCrewTrackerTypeFieldIndex.TkcUpdatedBy, value); }
		}

		/// <summary> The TkcUpdatedOn property of the Entity UserCrewTrackerType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserCrewTrackerType"."TKC_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime TkcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserCrewTrackerTypeFieldIndex.TkcUpdatedOn, true); }
			set	{ SetValue((int)UserCrewTrackerTypeFieldIndex.TkcUpdatedOn, value); }
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity> collection the related entities of type 'UserCrewTrackerEntity' which are related to this entity via a relation of type '1:n'. If the fetch logic is set to ignore recursion (see ApplyFetchLogicRecursively property in Adapter) the collection is not populated.</summary>
		[TypeContainedAttribute(typeof(UserCrewTrackerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity> UserCrewTrackers
		{
			// The collection is created on first access. Reading this property therefore makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<UserCrewTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserCrewTrackerEntityFactory>("UserCrewTrackerType", true, false, ref _userCrewTrackers); }
		}


		/// <summary>Gets the inheritance hierarchy type of this entity. Which is the enum value of HierarchyType.None when this entity doesn't use inheritance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype or not</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}






		/// <summary>Gets the value of the LLBLGenProEntityName field.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserCrewTrackerTypeEntity; } 
		}

		partial void OnInitializeResetIsChanged();

		/// <summary>Called when the entity is initialized. The internal initialization is already done at that
		/// point</summary>
		protected override void OnInitialized()
		{
			OnInitializeResetIsChanged();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialize

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Custom Entity Code

		/// <summary>Event which is raised when entity validation changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// This property needs to be set by the ValidateThis method in each object.
		/// This property then reflects whether the entity is in a valid state or not and will be used by the IsValid method
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value twice raises the event once.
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

		#region Validation

		/// <summary>
		/// Runs the registered validation rules for the entity and sets an error on each field whose rule fails.
		/// It sets the <see cref="IsValidEntity"/> property
		/// </summary>
		/// <returns>true if the entity is valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field passes. Rules that
			// pass do not clear an error that an earlier run or SetRelatedEntityFieldError set.
			foreach (var specifyErrorFieldName in _validationRules)
			{
				var errorMessage = specifyErrorFieldName.Value();
		
				if (!string.IsNullOrEmpty(errorMessage))
				{
					SetEntityFieldError(specifyErrorFieldName.Key, errorMessage, false);
					OnPropertyChanged(specifyErrorFieldName.Key);
				}
			}
		
			// Validity depends on every field error currently recorded, not just those from this
			// run. One leftover error from SetRelatedEntityFieldError makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		#region Auditing

		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by the suffix of the field name, not by index. This entity
			// has TkcUpdatedBy and TkcUpdatedOn but no field ending in CreatedBy or CreatedOn, so
			// only the update stamps apply here.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
                        // When the current user has no UserId, the field keeps its previous value.
                        // On a new entity that value can still be null, even though TKC_UPDATED_BY
                        // does not allow nulls.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
                    // The stored value goes into TKC_UPDATED_BY, a VarChar of length 10, so longer
                    // user ids cannot be stored as they are.
                    if (contextUserService.GetCurrentUser().UserId != null)
					{
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					// DateTime.Now gives local server time. The column is DateTime with precision
					// 3, so the stored value is cut to milliseconds.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
        }

        public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// The order of steps is base hook, then audit stamping, then validation, then key
		/// generation for new entities. Swapping audit and validation would make rules see stale
		/// audit values.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreSave
		    base.OnBeforeEntitySave();

            #region Auditing

		    // Setting ByPassAutoAuditing to true keeps whatever audit values the caller assigned.
		    // Validation and key generation still run.
		    if (!ByPassAutoAuditing)
		    {
		        SetAuditFields();
		    }

			#endregion

			#region Validation
		    // Validation runs after the audit stamping, so rules see the stamped TkcUpdatedBy and
		    // TkcUpdatedOn values. It runs before key generation, so rules on a new entity can see
		    // a null TkcId.
		    if (!ValidateThis())
		    {
		        var sb = new StringBuilder();
		        // DataErrorInfoErrorsPerField can be null when no field error was ever set.
		        // Reaching this point with a null value leaves the list of errors in the message
		        // empty.
		        if (DataErrorInfoErrorsPerField != null)
		        {
		            foreach (var item in DataErrorInfoErrorsPerField)
		            {
		                sb.Append(Environment.NewLine);
		                sb.Append(item.Value);
		            }
		        }

		        // Each field error is placed on its own line after the fixed message. The
		        // exception carries this entity, and no save happens once it is thrown.
		        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
		    }
			#endregion

            // A new key is generated only for an unsaved entity with exactly one primary key field
            // of type string whose value is still null. Any TkcId already assigned, for example
            // through the constructor that takes one, is kept as it is. The TKC_ID column holds at
            // most 3 characters.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator only when a key
                            // is actually needed, so a locator without this service affects only
                            // new entities that have no key.
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // continues without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = primaryKeyGenerator.GeneratePrimaryKey(this);

                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the error message for the field specified as a related entity field error message which is treated as a trigger in side a business rule.</summary>
		/// <param name="fieldname">fieldname for which the errormessage should be set</param>
		/// <param name="result">the errormessage</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);

		}

		/// <summary>
		/// These names must match the strings used in the switch statements and in GetRelatedData.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string UserCrewTrackers = "UserCrewTrackers";
		}


		#endregion
	}
}
