using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserTaskTemplateMap'.<br/><br/>
	/// </summary>
	[Serializable]
	public class UserTaskTemplateMapEntity : CommonEntityBase
	{
		private UserTaskTemplateEntity _userTaskTemplate;
		private UserTaskTypeEntity _userTaskType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary>
		/// Member names of the related entities of UserTaskTemplateMap.<br/><br/>
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// UserTaskTemplate member name.<br/><br/>
			/// </summary>
			public static readonly string UserTaskTemplate = "UserTaskTemplate";

			/// <summary>
			/// UserTaskType member name.<br/><br/>
			/// </summary>
			public static readonly string UserTaskType = "UserTaskType";
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static UserTaskTemplateMapEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public UserTaskTemplateMapEntity() : base("UserTaskTemplateMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks in the more detailed CTor, accepting a value for validator as well as fields for more information about requirements of this CTor.</remarks>
		public UserTaskTemplateMapEntity(IEntityFields2 fields) : base("UserTaskTemplateMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserTaskTemplateMapEntity</param>
		public UserTaskTemplateMapEntity(IValidator validator) : base("UserTaskTemplateMapEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="utmId">PK value for UserTaskTemplateMap which data should be fetched into this UserTaskTemplateMap object</param>
		public UserTaskTemplateMapEntity(System.String utmId) : base("UserTaskTemplateMapEntity")
		{
			// Only the key is set; no data is fetched here, and the entity stays new until loaded
			// by an adapter.
			InitClassEmpty(null, null);
			UtmId = utmId;
		}

		/// <summary> CTor</summary>
		/// <param name="utmId">PK value for UserTaskTemplateMap which data should be fetched into this UserTaskTemplateMap object</param>
		/// <param name="validator">The custom validator object for this UserTaskTemplateMapEntity</param>
		public UserTaskTemplateMapEntity(System.String utmId, IValidator validator) : base("UserTaskTemplateMapEntity")
		{
			InitClassEmpty(validator, null);
			UtmId = utmId;
		}
		
		/// <summary> Private CTor, for (de)serialization initialization. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskTemplateMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for this constructor path, so the rule dictionary
			// is created explicitly; without it ValidateThis would fail on a deserialized
			// instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// In fast mode the related entities are not written by GetObjectData, so nothing is
			// read back here and no save handlers are attached.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userTaskTemplate = (UserTaskTemplateEntity)info.GetValue("_userTaskTemplate", typeof(UserTaskTemplateEntity));
				if(_userTaskTemplate!=null)
				{
					// Reattaching the save handler keeps this entity informed when a related
					// entity is saved, since event subscriptions are not serialized.
					_userTaskTemplate.AfterSave += OnEntityAfterSave;
				}
				_userTaskType = (UserTaskTypeEntity)info.GetValue("_userTaskType", typeof(UserTaskTypeEntity));
				if(_userTaskType!=null)
				{
					_userTaskType.AfterSave += OnEntityAfterSave;
				}

				// Fixup runs after both related entities are restored so the base can rebuild its
				// state with them in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		#region Custom Entity code
		/// <inheritdocs/>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity it no longer matches,
			// without resetting the field that was just set.
			switch((UserTaskTemplateMapFieldIndex)fieldIndex)
			{
				case UserTaskTemplateMapFieldIndex.UtpId:
					DesetupSyncUserTaskTemplate(true, false);
					break;
				case UserTaskTemplateMapFieldIndex.UttId:
					DesetupSyncUserTaskType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			} 
		}
		
		/// <summary>Sets a related entity property to a specific value. Used by <see cref="SetRelatedEntity"/> and <see cref="UnsetRelatedEntity"/></summary>
		/// <param name="propertyName">name of the property</param>
		/// <param name="entity">entity to set, or null to unset</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserTaskTemplate":
					this.UserTaskTemplate = (UserTaskTemplateEntity)entity;
					break;
				case "UserTaskType":
					this.UserTaskType = (UserTaskTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the specified fieldName</summary>
		/// <param name="fieldName">Name of the field to get the referential constraint from</param>
		/// <returns>The collection of relations for this field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Returns an empty collection for names other than the two navigators.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the specified fieldName</summary>
		/// <returns>The collection of relations for this field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserTaskTemplate":
					toReturn.Add(Relations.UserTaskTemplateEntityUsingUtpId);
					break;
				case "UserTaskType":
					toReturn.Add(Relations.UserTaskTypeEntityUsingUttId);
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the specified relation is a one-way relation. This is the case when the name given is not a known relation name, or the relation is actually one-way.</summary>
		/// <param name="propertyName">Name of the property</param>
		/// <returns>True if the property name specified is a one way relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation of this entity is one-way, so the count stays zero and the decision
			// falls to the base.
			int numberOfOneWayRelations = 0;
	
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal member variable of the related entity, so no additional save is triggered</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserTaskTemplate":
					SetupSyncUserTaskTemplate(relatedEntity);
					break;
				case "UserTaskType":
					SetupSyncUserTaskType(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the internal member variable of the related entity</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserTaskTemplate":
					// Unsetting resets the UtpId foreign key but does not signal the related
					// entity, as the call comes from that side.
					DesetupSyncUserTaskTemplate(false, true);
					break;
				case "UserTaskType":
					DesetupSyncUserTaskType(false, true);
					break;
			}
		}

		/// <summary>Removes the sync logic for member _userTaskTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncUserTaskTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userTaskTemplate, new PropertyChangedEventHandler( OnUserTaskTemplatePropertyChanged ), "UserTaskTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskTemplateMapRelations.UserTaskTemplateEntityUsingUtpIdStatic, true, signalRelatedEntity, "UserTaskTemplateMaps", resetFKFields, new int[] { (int)UserTaskTemplateMapFieldIndex.UtpId } );
			// The field is cleared after detaching so the navigator reads null until a new entity
			// is set.
			_userTaskTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _userTaskTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskTemplate(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early so its handlers are not detached and
			// reattached.
			if(_userTaskTemplate==relatedEntity)
			{
				return;
			}
			// The previous related entity is detached and its foreign key fields reset before the
			// new one is stored.
			DesetupSyncUserTaskTemplate(true, true);
			_userTaskTemplate = (UserTaskTemplateEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userTaskTemplate, new PropertyChangedEventHandler( OnUserTaskTemplatePropertyChanged ), "UserTaskTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskTemplateMapRelations.UserTaskTemplateEntityUsingUtpIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property changed events of the related entity of type UserTaskTemplateEntity </summary>
		/// <remarks>These handlers will be called every time a property has been changed in the UserTaskTemplateEntity</remarks>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnUserTaskTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _userTaskType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncUserTaskType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userTaskType, new PropertyChangedEventHandler( OnUserTaskTypePropertyChanged ), "UserTaskType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskTemplateMapRelations.UserTaskTypeEntityUsingUttIdStatic, true, signalRelatedEntity, "UserTaskTemplateMaps", resetFKFields, new int[] { (int)UserTaskTemplateMapFieldIndex.UttId } );
			_userTaskType = null;
		}
		
		/// <summary>setups the sync logic for member _userTaskType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskType(IEntityCore relatedEntity)
		{
			if(_userTaskType==relatedEntity)
			{
				return;
			}
			// The previous type is detached and UttId reset before the new one is stored.
			DesetupSyncUserTaskType(true, true);
			_userTaskType = (UserTaskTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userTaskType, new PropertyChangedEventHandler( OnUserTaskTypePropertyChanged ), "UserTaskType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskTemplateMapRelations.UserTaskTypeEntityUsingUttIdStatic, true, new string[] {  } );
		}

		/// <summary> Handles property changed events of the related entity of type UserTaskTypeEntity </summary>
		/// <remarks>These handlers will be called every time a property has been changed in the UserTaskTypeEntity</remarks>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnUserTaskTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Returns all Entity instances, which have a PK relationship to this entity</summary>
		/// <returns>Collection of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns all Entity instances, which have a FK relationship to this entity</summary>
		/// <returns>Collection of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are loaded are listed; an unset navigator adds nothing,
			// so the list may be empty.
			if(_userTaskTemplate!=null)
			{
				toReturn.Add(_userTaskTemplate);
			}
			if(_userTaskType!=null)
			{
				toReturn.Add(_userTaskType);
			}
			return toReturn;
		}

		/// <summary>Collects all member-entity collections, which are of a certain type. Only override if this entity has member-collections of entities which can't be retrieved using the unique keys the entity has </summary>
		/// <returns>Collection of IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The SerializationInfo to populate.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not written when this entity is marked for deletion, so a
				// deserialized copy does not carry links to be saved again.
				info.AddValue("_userTaskTemplate", (!this.MarkedForDeletion?_userTaskTemplate:null));
				info.AddValue("_userTaskType", (!this.MarkedForDeletion?_userTaskType:null));
			}

			// The base is called after the related entities are added, matching the read order in
			// the deserialization constructor.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity</summary>
		/// <returns>Collection of IEntityRelation instances</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserTaskTemplateMapRelations().GetAllRelations();
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Will return the RelationPredicateBucket object to get the related entity for property 'UserTaskTemplate'.</summary>
		/// <returns>RelationPredicateBucket ready to use with a GetMultiManyToOne method in a DataAccessAdapter class.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the UtpId value held in this entity, so it matches nothing useful
			// when UtpId is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskTemplateFields.UtpId, null, ComparisonOperator.Equal, this.UtpId));
			return bucket;
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Will return the RelationPredicateBucket object to get the related entity for property 'UserTaskType'.</summary>
		/// <returns>RelationPredicateBucket ready to use with a GetMultiManyToOne method in a DataAccessAdapter class.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The type is matched on its Id field against this entity's UttId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskTypeFields.Id, null, ComparisonOperator.Equal, this.UttId));
			return bucket;
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Creates a new IEntityFactory instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTemplateMapEntityFactory));
		}

		/// <summary>Adds the member collections queue to the bucket specified</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the field value collection queue specified</summary>
		/// <param name="collectionsQueue">The queue.</param>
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
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, keyed by member name.</summary>
		/// <returns>the related entity, the related collection.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("UserTaskTemplate", _userTaskTemplate);
			toReturn.Add("UserTaskType", _userTaskType);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty property dictionary so lookups by field name find an entry
			// instead of failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_fieldsCustomProperties.Add("Rowguid", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("UtmCancelled", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("UtmId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("UtmUpdatedBy", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("UtmUpdatedOn", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("UtpId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("UttId", new Dictionary<string, string>());
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserTaskTemplateMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passed fields are used as they are; otherwise a fresh set is created, so the entity
			// starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Property

		/// <summary>
		/// Each access builds a new relations object rather than sharing one.
		/// </summary>
		public static UserTaskTemplateMapRelations Relations { get { return new UserTaskTemplateMapRelations(); } }
		/// <summary>The static list of all extra defined custom properties</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		/// <summary>Gets the prefetch path element for the m:1 related entity 'UserTaskTemplate'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskTemplate { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTemplateMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTemplateEntity, 0, null, null, null, null, "UserTaskTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}
		/// <summary>Gets the prefetch path element for the m:1 related entity 'UserTaskType'</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskTypeEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTemplateMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTypeEntity, 0, null, null, null, null, "UserTaskType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary>Returns the custom properties for the type and its fields. The returned collection shouldn't be modified.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>The static list of all extra defined custom properties per field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		/// <summary>Returns the custom properties for the type and its fields. The returned collection shouldn't be modified.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; }}


		/// <summary> Represents the navigator which is mapped onto the m:1 related entity UserTaskTemplate.</summary>
		[Browsable(false)]
		public virtual UserTaskTemplateEntity UserTaskTemplate
		{
			get { return _userTaskTemplate; }
			// While deserializing the field is wired directly so no save or foreign key sync is
			// triggered; otherwise the navigator also updates the other side's
			// UserTaskTemplateMaps collection.
			set { if(IsDeserializing) { SetupSyncUserTaskTemplate(value); } else { SetSingleRelatedEntityNavigator(value, "UserTaskTemplateMaps", "UserTaskTemplate", _userTaskTemplate, true); } }
		}
		/// <summary> Represents the navigator which is mapped onto the m:1 related entity UserTaskType.</summary>
		[Browsable(false)]
		public virtual UserTaskTypeEntity UserTaskType
		{
			get { return _userTaskType; }
			// Same split as for UserTaskTemplate: direct wiring during deserialization, full
			// navigator sync otherwise.
			set { if(IsDeserializing) { SetupSyncUserTaskType(value); } else { SetSingleRelatedEntityNavigator(value, "UserTaskTemplateMaps", "UserTaskType", _userTaskType, true); } }
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> The Rowguid property of the Entity UserTaskTemplateMap<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskTemplateMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserTaskTemplateMapFieldIndex.Rowguid, value); }
		}

		/// <summary> The UtmCancelled property of the Entity UserTaskTemplateMap<br/><br/></summary>
		public virtual System.Boolean UtmCancelled
		{
			get { return (System.Boolean)GetValue((int)UserTaskTemplateMapFieldIndex.UtmCancelled, true); }
			set	{ SetValue((int)UserTaskTemplateMapFieldIndex.UtmCancelled, value); }
		}

		/// <summary> The UtmId property of the Entity UserTaskTemplateMap<br/><br/></summary>
		public virtual System.String UtmId
		{
			get { return (System.String)GetValue((int)UserTaskTemplateMapFieldIndex.UtmId, true); }
			set	{ SetValue((int)UserTaskTemplateMapFieldIndex.UtmId, value); }
		}

		/// <summary> The UtmUpdatedBy property of the Entity UserTaskTemplateMap<br/><br/></summary>
		public virtual System.String UtmUpdatedBy
		{
			get { return (System.String)GetValue((int)UserTaskTemplateMapFieldIndex.UtmUpdatedBy, true); }
			set	{ SetValue((int)UserTaskTemplateMapFieldIndex.UtmUpdatedBy, value); }
		}

		/// <summary> The UtmUpdatedOn property of the Entity UserTaskTemplateMap<br/><br/></summary>
		public virtual System.DateTime UtmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskTemplateMapFieldIndex.UtmUpdatedOn, true); }
			set	{ SetValue((int)UserTaskTemplateMapFieldIndex.UtmUpdatedOn, value); }
		}

		/// <summary> The UtpId property of the Entity UserTaskTemplateMap<br/><br/></summary>
		public virtual System.String UtpId
		{
			get { return (System.String)GetValue((int)UserTaskTemplateMapFieldIndex.UtpId, true); }
			set	{ SetValue((int)UserTaskTemplateMapFieldIndex.UtpId, value); }
		}

		/// <summary> The UttId property of the Entity UserTaskTemplateMap<br/><br/></summary>
		public virtual System.String UttId
		{
			get { return (System.String)GetValue((int)UserTaskTemplateMapFieldIndex.UttId, true); }
			set	{ SetValue((int)UserTaskTemplateMapFieldIndex.UttId, value); }
		}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the tag stored in this ent ity, which is available in all projects / targets</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskTemplateMapEntity;} }


		#endregion

		#region Custom Entity Methods

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		
		#region Included code

		#endregion
		#region Validation Changed
		/// <summary>
		///  Event that is fired when validation state changed.
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Indicates if the current entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of state, so setting the same value
				// twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					// The handler is copied to a local first so a subscriber removing itself
					// between the check and the call cannot cause a null invocation.
					EventHandler handler = ValidationChanged;
					if (handler != null)
					{
						handler(this, EventArgs.Empty);
					}
				}
			}
		}
		#endregion

		#region Entity Validation
		///<summary>
		/// Evaluates all validation rules and sets the result message on the data error info.
		///</summary>
		///<returns>True if valid, otherwise false</returns>
		public bool ValidateThis()
		{
			// With no rules registered this loop does nothing, and the result depends only on
			// previously recorded field errors.
			foreach (var fieldValidation in _validationRules)
			{
				// A rule returns null or an empty string when its field passes; any other text is
				// the error message stored under the rule's key.
				var result = fieldValidation.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(fieldValidation.Key, result, false);
					OnPropertyChanged(fieldValidation.Key);
				}
			}
			
			// Validity is judged from every recorded field error, not only those raised in this
			// pass, so an error set earlier through SetRelatedEntityFieldError also makes the
			// entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

    #region Auto populate audit fields

    private void SetAuditFields()
    {
      // The service is resolved on every call, so the locator must be configured before any entity
      // is saved with auditing enabled.
      IContextUserService ContextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

      foreach (string fieldname in this.Fields.GetFieldNames())
      {
        // CreatedBy and CreatedOn names are stamped only on insert, while UpdatedBy and UpdatedOn
        // names are stamped on every save; this entity has UtmUpdatedBy and UtmUpdatedOn but no
        // created fields.
        if (this.IsNew)
        {
          if (fieldname.EndsWith("CreatedBy"))
          {
            // When the current user has no id the existing UpdatedBy or CreatedBy value is kept
            // rather than cleared.
            if (ContextUserService.GetCurrentUser().UserId != null)
            {
              this.Fields[fieldname].CurrentValue = ContextUserService.GetCurrentUser().UserId;
            }
          }
          if (fieldname.EndsWith("CreatedOn"))
          {
            // Local server time is used, not UTC, so stored times depend on the machine's time
            // zone.
            this.Fields[fieldname].CurrentValue = DateTime.Now;
          }
        }
        if (fieldname.EndsWith("UpdatedBy"))
        {
          if (ContextUserService.GetCurrentUser().UserId != null)
          {
            this.Fields[fieldname].CurrentValue = ContextUserService.GetCurrentUser().UserId;
          }
        }
        // Matching is by name suffix, so any field ending in UpdatedOn is overwritten, such as
        // UtmUpdatedOn with the current time.
        if (fieldname.EndsWith("UpdatedOn"))
        {
          this.Fields[fieldname].CurrentValue = DateTime.Now;
        }
      }
    }


    /// <summary>
    /// Sometimes you need to save an entity without auto audit set
    /// </summary>
    public bool ByPassAutoAuditing { get; set; }

    #endregion

    #region Override On Before Save
    protected override void OnBeforeEntitySave()
    {
      base.OnBeforeEntitySave();

      // Auditing
      if (ByPassAutoAuditing == false)
      {
        // Audit fields are filled before validation, so rules can see the updated user and time,
        // and a failed validation still leaves them set on the instance.
        SetAuditFields();
      }

      //Validation
      if (!ValidateThis())
      {
        var messageSb = new StringBuilder();

        // The per-field error collection can be null when no error was ever recorded, so it is
        // checked before enumerating.
        if (DataErrorInfoErrorsPerField != null)
        {
          foreach (var error in DataErrorInfoErrorsPerField)
          {
            messageSb.Append(System.Environment.NewLine);
            messageSb.Append(error.Value);
          }
        }

        // Throwing here stops the save; the message lists one error per line, each preceded by a
        // new line, after the fixed heading.
        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + messageSb.ToString(), this);
      }

      if (IsNew)
      {
        // Key generation applies only to new entities with a single string primary key; composite
        // or non-string keys are left for the caller or database to supply.
        if (((IEntity2)this).PrimaryKeyFields.Count == 1)
        {
          if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
          {

            // A key is generated only when none was assigned, so a caller-supplied UtmId is kept;
            // the generator may still decline for entities that are not standard identifiers.
            if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
            {
              var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
              if (generator.IsEvraToStandardIdentifier(this as IEntity2))
              {
                var newValue = generator.GeneratePrimaryKey(this as IEntity2);
                ((IEntity2)this).PrimaryKeyFields[0].CurrentValue = newValue;

              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Directly set the entity's field error and notify the UI
    /// </summary>
    /// <param name="fieldname"></param>
    /// <param name="result"></param>
    public void SetRelatedEntityFieldError(string fieldname,string result)
    {
      this.SetEntityFieldError(fieldname, result, false);
      this.OnPropertyChanged(fieldname);

    }
    #endregion
		#endregion
	}
}
