using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserTaskDocAdditionalData'.<br/><br/></summary>
	[Serializable]
	public class UserTaskDocAdditionalDataEntity : CommonEntityBase
	{
		private UserTaskDocMasterEntity _userTaskDocMaster;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static UserTaskDocAdditionalDataEntity()
		{
			// Runs once per type, so the shared dictionaries are filled before any instance reads
			// CustomProperties or FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary keyed by property name; a field added to
			// the entity without an entry here has no custom property set.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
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
			_fieldsCustomProperties.Add("UserTaskDocMasterId", fieldHashtable);
		}
		#endregion

		/// <summary> CTor</summary>
		public UserTaskDocAdditionalDataEntity():base("UserTaskDocAdditionalDataEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserTaskDocAdditionalDataEntity(IEntityFields2 fields):base("UserTaskDocAdditionalDataEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserTaskDocAdditionalDataEntity</param>
		public UserTaskDocAdditionalDataEntity(IValidator validator):base("UserTaskDocAdditionalDataEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="id">PK value for UserTaskDocAdditionalData which data should be fetched into this UserTaskDocAdditionalData object</param>
		public UserTaskDocAdditionalDataEntity(System.String id):base("UserTaskDocAdditionalDataEntity")
		{
			InitClassEmpty(null, null);
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for UserTaskDocAdditionalData which data should be fetched into this UserTaskDocAdditionalData object</param>
		/// <param name="validator">The custom validator object for this UserTaskDocAdditionalDataEntity</param>
		public UserTaskDocAdditionalDataEntity(System.String id, IValidator validator):base("UserTaskDocAdditionalDataEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

        /// <summary> Protected CTor for deserialization</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskDocAdditionalDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rule dictionary is assigned here explicitly so a deserialized
			// instance always has an empty, non-null rule set before ValidateThis can enumerate
			// it.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related master is not written by GetObjectData, so it is
			// only read back when the same non-fast mode was used to write it.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userTaskDocMaster = (UserTaskDocMasterEntity)info.GetValue("_userTaskDocMaster", typeof(UserTaskDocMasterEntity));
				if(_userTaskDocMaster!=null)
				{
					// Re-attaches the save notification to the restored master so this entity
					// still reacts when the master is saved after a round trip through
					// serialization.
					_userTaskDocMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after the related master is restored, so field info and
				// references are consistent before any user code region executes.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs a desync action when one of the fields holding a FK to another entity is changed. It will update the synced entity reference to reflect the new value. </summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((UserTaskDocAdditionalDataFieldIndex)fieldIndex)
			{
				case UserTaskDocAdditionalDataFieldIndex.UserTaskDocMasterId:
					// Changing the FK field directly drops the in-memory master reference without
					// resetting the FK again, so the new id value is kept.
					DesetupSyncUserTaskDocMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="relatedEntity">Related entity to add to the property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity)
		{
			switch(propertyName)
			{
				case "UserTaskDocMaster":
					this.UserTaskDocMaster = (UserTaskDocMasterEntity)relatedEntity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, relatedEntity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, which are not m:1 (so all relations minus RelationType.ManyToOne)</summary>
		/// <param name="fieldName">Name of the field of which the type is queried.</param>
		/// <returns>the relations of this entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserTaskDocAdditionalDataEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, which are not m:1 (so all relations minus RelationType.ManyToOne)</summary>
		/// <param name="fieldName">Name of the field of which the type is queried.</param>
		/// <returns>the relations of this entity</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var result = new RelationCollection();
			switch(fieldName)
			{
				case "UserTaskDocMaster":
					result.Add(UserTaskDocAdditionalDataEntity.Relations.UserTaskDocMasterEntityUsingUserTaskDocMasterId);
					break;
				default:
					break;
			}
			return result;
		}
		
		/// <summary> Determines whether the related entity of the property with the name specified references a new entity, which isn't stored yet.</summary>
		/// <param name="propertyName">Name of the property</param>
		/// <returns>true if property is available for given propertyname and its a 1:1 relation where the property in question is the 'many' side and the contained entity the 'one' side and that entity is new</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// If the propertyname specified indicates a set or get on a Field Entity property (prefix of 'Field:') it will set or get that Field Entity property.
		/// </summary>
		/// <param name="relatedEntity">Related entity to add to the property.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserTaskDocMaster":
					SetupSyncUserTaskDocMaster(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the referenced entity. Unsets is different from setting to null, the referenced entity will not be marked as deleted.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field referencing the related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified, otherwise not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserTaskDocMaster":
					// Unsetting from the master side resets the FK fields but does not signal
					// back, which avoids a loop with the master that started the unset.
					DesetupSyncUserTaskDocMaster(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which are related to this entity through a relation which is specified as a OneToMany, OneToOne or ManyToMany
		///  relation (so non-ManyToOne relations) in this entity's model.</summary>
		/// <returns>List with all entities this entity has a non-ManyToOne relation with, or an empty list if no such entities are available.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are related to this entity through a relation which is specified as a ManyToOne relation in this entity's model.</summary>
		/// <returns>List with all entities this entity has a ManyToOne relation with, or an empty list if no such entities are available.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if (_userTaskDocMaster != null)
			{
				toReturn.Add(_userTaskDocMaster);
			}
			return toReturn;
		}
		
		/// <summary>
		/// Gets a list of all _directly_ referenced entity collections, where the parent entity is related to the elements in the collection with a relationtype specified in this entity's model as OneToMany or ManyToMany.
		/// Indirectly referenced entity collections (list of entities related to the elements of this collection which reside in 'this.collectionsQueue') aren't returned.
		/// </summary>
		/// <returns>List with all directly referenced entity collection objects, or an empty list if no such entity collection objects are available.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Manages additional serialization requirements, for instance other objects which should be serialized as well. Besides that it sets the relations
		/// which are marked as switched on for serialization on this instance x1 recursively through all related entities which are marked as EntityGraphLayoutType.Custom</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its master, so a deserialized copy
				// never carries a link to the parent of a record that is being removed.
				info.AddValue("_userTaskDocMaster", (!this.MarkedForDeletion?_userTaskDocMaster:null));
			}
			// The base data is written after the master reference; the deserialization constructor
			// reads the master after the base constructor, and both use the same key name, which
			// must stay identical in both places.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets a collection with all relations for this entity</summary>
		/// <returns>Collection with all relations for this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserTaskDocAdditionalDataRelations().GetAllRelations();
		}

		/// <summary>Gets the related entity of type 'UserTaskDocMasterEntity' using the relation 'FK_UserTaskDocAdditionalData_UserTaskDocMaster'</summary>
		/// <returns>RelationPredicateBucket object which contains the predicate expression and full related data for the relation from one UserTaskDocAdditionalData to UserTaskDocMaster</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDocMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses this entity's current UserTaskDocMasterId; a null id yields a
			// comparison against null rather than an exception here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDocMasterFields.Id, null, ComparisonOperator.Equal, this.UserTaskDocMasterId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDocAdditionalDataEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields uses them as given; null creates a fresh empty field set so the
			// entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END		

			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Desets the sync logic for member _userTaskDocMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserTaskDocMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userTaskDocMaster, new PropertyChangedEventHandler( OnUserTaskDocMasterPropertyChanged ), "UserTaskDocMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDocAdditionalDataRelations.UserTaskDocMasterEntityUsingUserTaskDocMasterIdStatic, true, signalRelatedEntity, "UserTaskDocAdditionalDatas", resetFKFields, new int[] { (int)UserTaskDocAdditionalDataFieldIndex.UserTaskDocMasterId } );
			// The reference is cleared after the desync call because that call still needs the old
			// master to unhook its handler.
			_userTaskDocMaster = null;
		}

		/// <summary>setups the sync logic for member _userTaskDocMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUserTaskDocMaster(IEntityCore relatedEntity)
		{
			// Assigning the same master again does nothing; otherwise the old master is fully
			// detached, including its FK reset, before the new one is attached.
			if(_userTaskDocMaster!=relatedEntity)
			{		
				// The old link is removed with signalling on so the previous master drops this
				// entity from its collection.
				DesetupSyncUserTaskDocMaster(true, true);
				_userTaskDocMaster = (UserTaskDocMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userTaskDocMaster, new PropertyChangedEventHandler( OnUserTaskDocMasterPropertyChanged ), "UserTaskDocMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskDocAdditionalDataRelations.UserTaskDocMasterEntityUsingUserTaskDocMasterIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from a related entity of type UserTaskDocMasterEntity. It will check to which related entity the change belongs and will act appropriately, e.g. when the primary key field of the related entity changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnUserTaskDocMasterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserTaskDocAdditionalDataRelations Relations
		{
			// A new relations object is created on every access, so callers should keep a local
			// copy when they use it repeatedly.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.UserTaskDocAdditionalDataRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the Entity class, not on interface level. To get a set of custom properties for a field, use the IEntityField2.CustomProperties property.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new instance of the PrefetchPathElement2 object which contains the sub-tree graph to allow fetching the related entities of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDocMaster
		{
			// Index zero is valid only because GetRelationsForField returns exactly one relation
			// for "UserTaskDocMaster"; renaming that case would make this throw.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDocMasterEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskDocMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocAdditionalDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocMasterEntity, 0, null, null, null, null, "UserTaskDocMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		#region Custom Entity code (from designer)

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the Entity class, not on interface level. Use this property to get or set values for custom properties for this entity. To get a set of
		/// custom properties for a field, use the IEntityField2.CustomProperties property.</remarks>
		[Browsable(false), XmlIgnore()]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return UserTaskDocAdditionalDataEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs set for the field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs set for the field.</summary>
		/// <remarks>Only available in the Entity class, not on interface level. Use this method to get or set values for custom properties for the fields of this entity. To get a set of
		/// custom properties for a field, use the IEntityField2.CustomProperties property.</remarks>
		[Browsable(false), XmlIgnore()]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return UserTaskDocAdditionalDataEntity.FieldsCustomProperties;}
		}

		/// <summary> The AdditionalDataContent property of the Entity UserTaskDocAdditionalData</summary>
		public virtual System.String AdditionalDataContent
		{
			get { return (System.String)GetValue((int)UserTaskDocAdditionalDataFieldIndex.AdditionalDataContent, true); }
			set	{ SetValue((int)UserTaskDocAdditionalDataFieldIndex.AdditionalDataContent, value); }
		}

		/// <summary> The AdditionalDataTypeId property of the Entity UserTaskDocAdditionalData</summary>
		public virtual System.Int32 AdditionalDataTypeId
		{
			get { return (System.Int32)GetValue((int)UserTaskDocAdditionalDataFieldIndex.AdditionalDataTypeId, true); }
			set	{ SetValue((int)UserTaskDocAdditionalDataFieldIndex.AdditionalDataTypeId, value); }
		}

		/// <summary> The CreatedBy property of the Entity UserTaskDocAdditionalData</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)UserTaskDocAdditionalDataFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)UserTaskDocAdditionalDataFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity UserTaskDocAdditionalData</summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskDocAdditionalDataFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)UserTaskDocAdditionalDataFieldIndex.CreatedOn, value); }
		}

		/// <summary> The Id property of the Entity UserTaskDocAdditionalData</summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)UserTaskDocAdditionalDataFieldIndex.Id, true); }
			set	{ SetValue((int)UserTaskDocAdditionalDataFieldIndex.Id, value); }
		}

		/// <summary> The Rowguid property of the Entity UserTaskDocAdditionalData</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskDocAdditionalDataFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserTaskDocAdditionalDataFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdatedBy property of the Entity UserTaskDocAdditionalData</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)UserTaskDocAdditionalDataFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)UserTaskDocAdditionalDataFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity UserTaskDocAdditionalData</summary>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)UserTaskDocAdditionalDataFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)UserTaskDocAdditionalDataFieldIndex.UpdatedOn, value); }
		}

		/// <summary> The UserTaskDocMasterId property of the Entity UserTaskDocAdditionalData</summary>
		public virtual System.String UserTaskDocMasterId
		{
			get { return (System.String)GetValue((int)UserTaskDocAdditionalDataFieldIndex.UserTaskDocMasterId, true); }
			set	{ SetValue((int)UserTaskDocAdditionalDataFieldIndex.UserTaskDocMasterId, value); }
		}

		/// <summary> Gets / sets related entity of type 'UserTaskDocMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual UserTaskDocMasterEntity UserTaskDocMaster
		{
			get	{ return _userTaskDocMaster; }
			set
			{
				// During deserialization the navigator setter is bypassed and the sync is wired
				// directly, which avoids signalling the master about a relation it already holds
				// in the stream.
				if(this.IsDeserializing)
				{
					SetupSyncUserTaskDocMaster(value);
				}
				else
				{
					// Outside deserialization, setting the master also updates the master's
					// UserTaskDocAdditionalDatas collection, so both sides stay in step.
					SetSingleRelatedEntityNavigator(value, "UserTaskDocAdditionalDatas", "UserTaskDocMaster", _userTaskDocMaster, true); 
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

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocAdditionalDataEntity; }
		}

		/// <summary>Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>member name definitions for parameterless GetRelatedData() method. This enum is to be used by designer databinding only. Do not use in code.</summary>
		public static class MemberNames
		{
			public static readonly string UserTaskDocMaster = @"UserTaskDocMaster";
		}

		
		/// <summary>Gets all related data objects, related to this entity.</summary>
		/// <returns>A dictionary with per name requested the requested object, or it doesn't contain a value for a requested name if the object requested isn't available</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add(MemberNames.UserTaskDocMaster, _userTaskDocMaster);
			return toReturn;
		}


		/// <summary>
		/// Field initializers do not run for the deserialization constructor path in a way the
		/// class relies on, so that constructor assigns a fresh dictionary itself; rules must be
		/// registered per instance because the dictionary is never static.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		
		/// <summary>
		/// Event that is raised when the validity of this entity changes. It's up to the user to actually subscribe to this event, since an event validation rule 
		/// based interface is available, and it's a technical event. Intended for forms/controls to subscribe for their own validation proces.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets whether this entity can be saved or not. A user notification could be via the databinding: the form or control could check the state of this
		/// property and set it's layout accordingly, by just binding this property to the active property of a button on the form. Using this IsValidEntity property, the actual dataentity
		/// checks all rules. 
		/// 
		/// If an entity can't be validated (yet) because important foreign key fields are not set, the FK's could be set in code, or can be set via manualset code.
		/// Because however the entity is a single unit (which is persisted (saved/deleted etc.) as a single unit, we prefer to do that if possible.
		/// </summary>
		/// <remarks>Checks the state of the IF fields and reports if you can save this entity</remarks>
		public bool IsValidEntity 
		{
			get { return this._isValid;}
			set 
			{ 
				// The event fires only on an actual change of validity, so repeated validation
				// with the same outcome raises nothing.
				if(this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates this instance, this method should be used instead of the BaseValidate method in most cases, because this method uses the application defined validation rules via
		/// the ValidationRules property. It then validates the object using these rules. </summary>
		/// <returns>True it object is valid, false otherwise. If an object was invalid, the ValidationResults property is filled with additional details.</returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in this._validationRules)
			{
				string validationResult = rule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// Errors are set with append false, so a later rule on the same key replaces
					// the earlier message rather than adding to it; an empty or null rule result
					// leaves any existing error untouched.
					this.SetEntityFieldError(rule.Key, validationResult, false);
					// The change notification lets bound controls re-read the error for that field
					// right after it is set.
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity counts every recorded field error, including ones set earlier through
			// SetRelatedEntityFieldError, not only those raised by the rules just run; null or an
			// empty error map means valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count==0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the standard auditing fields if they exist
		/// </summary>
		/// <returns></returns>
		private void SetAuditFields()
		{
			// The current user service is resolved per save through the service locator, so a
			// registration for IContextUserService must exist or every save of this entity fails.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only for a new entity; an update keeps the stored
				// creator and creation time.
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves CreatedBy as it is rather than clearing it, so a value
					// set by the caller survives.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				// DateTime.Now is local server time, not UTC; two audit stamps in one save may
				// differ by the time the loop takes.
				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, including the first insert, so a new
				// record has UpdatedOn equal to roughly its CreatedOn.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				// Matching is by suffix, so any field whose name ends with the audit name is
				// stamped; here that is exactly UpdatedOn.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Returns a boolean stating whetrher the default auditing fields should be applied when a save is peformed on this entity
		/// </summary>
		/// <value><c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Called by a save action, before the persistence process has started. Used for internal framework stuff as well as auditing
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Base handling runs first, then audit fields, then validation, so rules see the audit
			// values that will actually be saved.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true the caller owns the audit columns and none of them
			// is touched.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// validate this entity
			if (!ValidateThis())
			{
				// The collected messages are joined one per line so the exception text lists every
				// field error, not just the first.
				StringBuilder errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string,string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				
				// if not, an invalid data exception is thrown, which clearly describes what the validation problem was.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + errors.ToString(), this);
			}

			// A key is generated only for a new entity with a single string primary key whose
			// value is still null; an empty string counts as already set and is kept.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					/* is the prmary key type a string? check to see if there is no value already and the the value type is a string */
					if ((this.PrimaryKeyFields[0].DataType == typeof(string)))
					{
						// only set a gen value if the id is empty
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is resolved from the service locator only when a
							// key is actually needed, so updates and caller-keyed inserts do not
							// require it.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// need to check if the primary key article is a EvraTo standard identifier - is so we can generate
							// a key for it using the init decode
							// if it's a Guid PK, there is no semantic value in the PK, in this case we can
							// use a site id prefix (first 2 chars of the guid), with a random guid
							// but, in cases where a PK is a string and has a semantic meaning, these fields aren't
							// GUID generated, as the client system will control the value of this field
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// generate key
								string ret = primaryKeyGenerator.GeneratePrimaryKey(this);

								// The generated key is assigned after validation, so validation
								// rules never see it on a first insert.
								this.PrimaryKeyFields[0].CurrentValue = ret;
							}
						}
					}
				}
			}

		}

		/// <summary>An alternative to the normal SetRelatedEntityFieldError method, this method specificaly provides the relatedEntity
		/// fieldname, but using Pascal naming</summary>
		/// <remarks>If multiple DataBindings are required for each entity to be bound, this method is used to implement the relevant IDataErrorInfo 
		/// implementations for each entity being bound</remarks>
		/// <param name="fieldname">The entity property (PascalNaming) with the error</param>
		/// <param name="result">The error.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		#region Included code

		#endregion


	}
}
