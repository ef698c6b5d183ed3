using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserTaskHistory'.</summary>
	[Serializable]
	public class UserTaskHistoryEntity : CommonEntityBase
	{
		private UserTaskDetailEntity _userTaskDetail;
		/// <summary>
		/// Shared by all instances and built once in the static constructor, so it needs no
		/// per-instance setup.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static UserTaskHistoryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Starts empty in this class. With no rules added, ValidateThis depends only on errors
		/// already present in DataErrorInfoErrorsPerField.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="UserTaskHistoryEntity"/> class.</summary>
		public UserTaskHistoryEntity():base("UserTaskHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskHistoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserTaskHistoryEntity(IEntityFields2 fields):base("UserTaskHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="UserTaskHistoryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this UserTaskHistoryEntity</param>
		public UserTaskHistoryEntity(IValidator validator):base("UserTaskHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="UserTaskHistoryEntity"/> class.</summary>
		/// <param name="uthId">PK value for UserTaskHistory which data should be fetched into this UserTaskHistory object</param>
		public UserTaskHistoryEntity(System.String uthId):base("UserTaskHistoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, nothing is fetched. A caller must still fetch through
			// an adapter to load the row.
			this.UthId = uthId;
		}

		/// <summary> Initializes a new instance of the <see cref="UserTaskHistoryEntity"/> class.</summary>
		/// <param name="uthId">PK value for UserTaskHistory which data should be fetched into this UserTaskHistory object</param>
		/// <param name="validator">The custom validator object for this UserTaskHistoryEntity</param>
		public UserTaskHistoryEntity(System.String uthId, IValidator validator):base("UserTaskHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.UthId = uthId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Recreated here because the deserialization constructor does not run field
			// initializers. Without this line the dictionary would be null and ValidateThis would
			// throw.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization optimization the related detail is not written or read
			// here. The base class restores it in that case. Both this and GetObjectData must
			// check the same flag, or the stream layout will mismatch.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userTaskDetail = (UserTaskDetailEntity)info.GetValue("_userTaskDetail", typeof(UserTaskDetailEntity));
				if(_userTaskDetail!=null)
				{
					// Re-attaches the AfterSave handler, because event subscriptions are not
					// serialized along with the related entity.
					_userTaskDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. For every related entity which links to this entity, the references are updated as well, so they're in sync. 
		/// Especially with bi-directional relations this method can be useful.</summary>
		/// <param name="fieldIndex">Index of the field which represents the related entity's key field to set the related entity for. -1 if no field</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing the TskId foreign key value by hand detaches the in-memory UserTaskDetail,
			// so the object reference and the key cannot disagree. The detail is signalled, but
			// the FK field is not reset, because it was just set.
			switch((UserTaskHistoryFieldIndex)fieldIndex)
			{
				case UserTaskHistoryFieldIndex.TskId:
					DesetupSyncUserTaskDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserTaskDetail":
					this.UserTaskDetail = (UserTaskDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relationcollection containing the relation objects to get the relatedEntity of the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserTaskHistoryEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserTaskDetail":
					toReturn.Add(UserTaskHistoryEntity.Relations.UserTaskDetailEntityUsingTskId);
					break;
			}
			return toReturn;
		}
		/// <summary> Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if ok</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{		
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations, so the count is zero and the answer
					// comes from the base class alone.
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity of the property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserTaskDetail":
					SetupSyncUserTaskDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity of the property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If false the related entity should not inform the entity that is processed, the PK/FK relation is handled from the other side.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserTaskDetail":
					// Unset from the other side: the related entity is not signalled back, because
					// it started the unset, and the FK field is reset.
					DesetupSyncUserTaskDetail(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Gets a List of all entity objects which this entity references through its public properties. So when the EntityClass is a SalesOrderEntry instance
		/// this method returns all instances referred to by the properties of that SalesOrderEntry instance.
		/// <remarks>Only 1:1 or n:1 related entity instances are returned in this list. </remarks></summary>
		/// <returns>List with referred entity instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entity objects which point to this entity through its public properties.</summary>
		/// <remarks>
		/// So when the EntityClass is a SalesOrderEntry instance
		/// this method returns all SalesOrderEntry instances which have relations with this SalesOrderEntry instance through their
		/// public properties. 1:1 and 1:n related entity instances are returned in this list.
		/// </remarks>
		/// <returns>List with referring entity instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Holds the detail this history depends on, so it is saved first when it is part of
			// the same unit of work. That ordering is what makes the TskId foreign key valid at
			// insert time.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_userTaskDetail!=null)
			{
				toReturn.Add(_userTaskDetail);
			}
			return toReturn;
		}

		/// <summary> Gets a List of all EntityCollections with other entities which have a relation with this entity..</summary>
		/// <returns>List with EntityCollections containing related entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion serializes a null detail reference, so a deleted
				// history row does not carry its task detail along.
				info.AddValue("_userTaskDetail", (!this.MarkedForDeletion?_userTaskDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the Relation objects which are the relations the entity with type UserTaskHistory has. This method is grouped under the relations to this type, otherwise equal to GetRelationsForFieldOfType.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		/// <remarks>See also DataAccessAdapterBase.GetRelationsForField</remarks>
		protected override List<IEntityRelation> GetAllRelations() { return new UserTaskHistoryRelations().GetAllRelations(); }

		/// <summary>Gets a predicate bucket which filters the related UserTaskDetail entity on its Id, matching this entity's TskId.</summary>
		/// <returns>IRelationPredicateBucket with a predicate on the related entity's Id field</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on the TskId value currently in this entity. If TskId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDetailFields.Id, null, ComparisonOperator.Equal, this.TskId));
			return bucket;
		}


		/// <summary> Creates the entityFactory instance which is to be used for this type of entity. Is a concrete factory.</summary>
		/// <returns>Entity factory to use or null if not applicable</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskHistoryEntityFactory));
		}
		/// <summary> Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if there are populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue which contains information about whether a member entity collection is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the dictionary of related entities by fieldname. Used for IRelationMappingProvider instances.</summary>
		/// <returns>Dictionary with related entity per fieldname.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The related detail is stored under the same property name used by
			// SetRelatedEntityProperty, so mapping providers can round-trip it. The value may be
			// null.
			toReturn.Add("UserTaskDetail", (object)this.UserTaskDetail);
			return toReturn;
		}





		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field name gets an empty property dictionary. The names must match the field
			// names exactly, since lookups go by string.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TskId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UthCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UthCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UthDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UthEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UthId", fieldHashtable);
		}




		
		/// <summary> Removes the sync logic for member _userTaskDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserTaskDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskHistoryRelations.UserTaskDetailEntityUsingTskIdStatic, true, signalRelatedEntity, "UserTaskHistories", resetFKFields, new int[] { (int)UserTaskHistoryFieldIndex.TskId } );
			_userTaskDetail = null;
		}
		
		/// <summary> setups the sync logic for member _userTaskDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskDetail(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op. Without this check, it would detach and
			// re-attach itself, and the FK reset below would clear TskId.
			if(_userTaskDetail==relatedEntity)
			{
				return;
			}
			// Before linking the new detail, the old one is told to drop this history from its
			// UserTaskHistories collection, and TskId is cleared. The new link then sets TskId
			// again from the new detail.
			DesetupSyncUserTaskDetail(true, true);
			_userTaskDetail = (UserTaskDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskHistoryRelations.UserTaskDetailEntityUsingTskIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary> Event handler for property changed event in connected entity UserTaskDetail</summary>
		private void OnUserTaskDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserTaskHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Uses the fields passed in when given. Otherwise it creates a fresh field set, which
			// leaves the entity in the new state.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations object with all the possible relations this entity has.</summary>
		public static UserTaskHistoryRelations Relations { get { return new UserTaskHistoryRelations(); } }

		/// <summary>Stores all custom properties available in any field of type UserTaskHistoryEntity at the class level (static hashtable)</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
			
		/// <summary> Gets a IPrefetchPathElement2 object which represents the prefetch path for UserTaskDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDetail { get { return new PrefetchPathElement2((IEntityCollection2) (new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("UserTaskDetail")[0], (int)EntityType.UserTaskHistoryEntity, (int)EntityType.UserTaskDetailEntity, 0, null, null, null, null, "UserTaskDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Stores all custom properties available in any field of this type at instance level (hashtable)</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return UserTaskHistoryEntity.CustomProperties; } }

		/// <summary>Represents the list of field custom properties of each field of type UserTaskHistoryEntity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return UserTaskHistoryEntity._fieldsCustomProperties;} }

		/// <summary>Represents the list of field custom properties of each field of this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return UserTaskHistoryEntity.FieldsCustomProperties; } }

		/// <summary> Gets / sets the value of the Rowguid property<br/><br/></summary>
		/// <remarks>Mapped on database field: UserTaskHistory.rowguid<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed): false, false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserTaskHistoryFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets the value of the TskId property<br/><br/></summary>
		/// <remarks>Mapped on database field: UserTaskHistory.tskId<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed): false, false, false, false<br/></remarks>
		public virtual System.String TskId
		{
			get { return (System.String)GetValue((int)UserTaskHistoryFieldIndex.TskId, true); }
			set	{ SetValue((int)UserTaskHistoryFieldIndex.TskId, value);}
		}

		/// <summary> Gets / sets the value of the UthCreatedBy property<br/><br/></summary>
		/// <remarks>Mapped on database field: UserTaskHistory.uthCreatedBy<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed): true, false, false, false<br/></remarks>
		public virtual System.String UthCreatedBy
		{
			get { return (System.String)GetValue((int)UserTaskHistoryFieldIndex.UthCreatedBy, true); }
			set	{ SetValue((int)UserTaskHistoryFieldIndex.UthCreatedBy, value);}
		}

		/// <summary> Gets / sets the value of the UthCreatedOn property<br/><br/></summary>
		/// <remarks>Mapped on database field: UserTaskHistory.uthCreatedOn<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed): true, false, false, false<br/></remarks>
		public virtual System.DateTime UthCreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskHistoryFieldIndex.UthCreatedOn, true); }
			set	{ SetValue((int)UserTaskHistoryFieldIndex.UthCreatedOn, value);}
		}

		/// <summary> Gets / sets the value of the UthDescription property<br/><br/></summary>
		/// <remarks>Mapped on database field: UserTaskHistory.uthDescription<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed): true, false, false, false<br/></remarks>
		public virtual System.String UthDescription
		{
			get { return (System.String)GetValue((int)UserTaskHistoryFieldIndex.UthDescription, true); }
			set	{ SetValue((int)UserTaskHistoryFieldIndex.UthDescription, value);}
		}

		/// <summary> Gets / sets the value of the UthEvent property<br/><br/></summary>
		/// <remarks>Mapped on database field: UserTaskHistory.uthEvent<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed): true, false, false, false<br/></remarks>
		public virtual System.String UthEvent
		{
			get { return (System.String)GetValue((int)UserTaskHistoryFieldIndex.UthEvent, true); }
			set	{ SetValue((int)UserTaskHistoryFieldIndex.UthEvent, value);}
		}

		/// <summary> Gets / sets the value of the UthId property<br/><br/></summary>
		/// <remarks>Mapped on database field: UserTaskHistory.uthId<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity, is computed): false, true, false, false<br/></remarks>
		public virtual System.String UthId
		{
			get { return (System.String)GetValue((int)UserTaskHistoryFieldIndex.UthId, true); }
			set	{ SetValue((int)UserTaskHistoryFieldIndex.UthId, value);}
		}

		/// <summary> Gets / sets related entity of type 'UserTaskDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDetailEntity UserTaskDetail
		{
			get	{ return _userTaskDetail; }
			set
			{
				// During deserialization the sync is wired directly. This skips the navigator
				// logic that would also add this history into the detail's UserTaskHistories
				// collection.
				if(base.IsDeserializing)
				{
					SetupSyncUserTaskDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskHistories", "UserTaskDetail", _userTaskDetail, true);
				}
			}
		}

		/// <summary>Determines whether the entity this entity is in a hierarchy of, is in an inheritance relation with another entity, and if so, which type of inheritance is used. If the entity is not related to any other entity using inheritance, InheritanceHierarchyType.None is returned.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Determines whether the this entity is a subtype of another entity based on inheritance. If the the entity is not a subtype or not based on any inheritance relations, false is returned.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }}
		
		/// <summary>Gets the type of the Entity class in the EntityType enum which represents this entity. Useful for switch statements.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.UserTaskHistoryEntity; } 
		}

		#endregion




		protected override void OnInitialized()
		{
			base.OnInitialized();
		

		}

		public static class MemberNames
		{
			public static readonly string UserTaskDetail = "UserTaskDetail";
		}
		#region IDataErrorInfo

		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually flips, not on every assignment.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule, where a rule's key is the field name and its return value is
		/// the error text. A null or empty return means the field passed. A failing rule records
		/// its field error and raises PropertyChanged so bound UI refreshes. Passing rules do not
		/// clear errors from earlier runs, so a field error stays until removed elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				String result = rule.Value.Invoke();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			
			// The entity counts as valid when there are no per-field errors or the error
			// dictionary is null. The null-conditional makes a null dictionary compare false,
			// giving valid.
			this.IsValidEntity = !(DataErrorInfoErrorsPerField?.Count >0);

			return IsValidEntity;
		}
		#endregion
		/// <summary>
		/// Fills audit columns by field-name suffix rather than by fixed field, so the same code
		/// serves any entity. For this entity only UthCreatedBy and UthCreatedOn match. No field
		/// here ends in UpdatedBy or UpdatedOn, so those branches do nothing for this type.
		/// </summary>
		private void SetAuditFields()
		{

			// Resolved through the global service locator on every save. A ServiceLocator.Current
			// must be configured before any save that is not bypassed, or this call fails.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var entityField in Fields.GetFieldNames())
			{
				// Created* fields are written only while the record is new, so re-saving an
				// existing record keeps its original creator and time. Updated* fields are
				// rewritten on every save.
				if(this.IsNew)
				{
					if (entityField.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the CreatedBy field keeps whatever
						// value it already held instead of being cleared. This lets a caller
						// pre-set it.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[entityField].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (entityField.EndsWith("CreatedOn"))
					{
						// Uses local server time (DateTime.Now), not UTC. UthCreatedOn therefore
						// carries the time zone of the machine that saves.
						Fields[entityField].CurrentValue = DateTime.Now;
					}
				}
               if (entityField.EndsWith("UpdatedBy"))
                {
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[entityField].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
                }
                if (entityField.EndsWith("UpdatedOn"))
                {
                    Fields[entityField].CurrentValue = DateTime.Now;
                }

            }
		}
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Save-time pipeline, in this order: audit fields first, then validation, then key
		/// generation. Auditing runs before validation so rules see the filled CreatedBy/CreatedOn
		/// values. Validation runs before key generation so an invalid record never consumes a
		/// generated key. Setting ByPassAutoAuditing skips only the audit step.
		/// </summary>
		protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation aborts the save by throwing ORMEntityValidationException. The
			// message lists every field error collected so far, each on its own line, not only the
			// ones raised by this call.
			if(!ValidateThis())
			{
				var builder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{builder.ToString()}",this);
			}
			// A key is generated only for a new record with exactly one primary key field. That
			// field must be a string and still null. An empty string counts as a value set by the
			// caller and is kept as is. A composite or non-string key is never touched here.
			if(IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(String))
					{
						if(PrimaryKeyFields[0].CurrentValue==null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its standard
							// identifier scheme. If it declines, the key stays null and the save
							// proceeds with no key assigned by this class.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var value = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}

			}
		}
		/// <summary>
		/// Lets related-entity validation attach an error to a field of this entity. The error then
		/// counts toward IsValidEntity on the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
