///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7
///////////////////////////////////////////////////////////////
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	#if !CF && !SILVERLIGHT
	using System.Xml.Serialization;
	#endif
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Entity class which represents the entity 'UserTaskAdditionalData'.<br/><br/></summary>
	[Serializable]
	public partial class UserTaskAdditionalDataEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END		
	{
		private UserTaskDetailEntity _userTaskDetail;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private bool _isValid;
		#region Class Constructors
		static UserTaskAdditionalDataEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskAdditionalDataEntity"/> class.</summary>
		public UserTaskAdditionalDataEntity()
			: base("UserTaskAdditionalDataEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskAdditionalDataEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserTaskAdditionalDataEntity(IEntityFields2 fields)
			: base("UserTaskAdditionalDataEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="UserTaskAdditionalDataEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this UserTaskAdditionalDataEntity</param>
		public UserTaskAdditionalDataEntity(IValidator validator)
			: base("UserTaskAdditionalDataEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="UserTaskAdditionalDataEntity"/> class.</summary>
		/// <param name="id">PK value for UserTaskAdditionalData which data should be fetched into this UserTaskAdditionalData object</param>
		public UserTaskAdditionalDataEntity(System.String id) 
		    : this(id, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="UserTaskAdditionalDataEntity"/> class.</summary>
		/// <param name="id">PK value for UserTaskAdditionalData which data should be fetched into this UserTaskAdditionalData object</param>
		/// <param name="validator">The custom validator object for this UserTaskAdditionalDataEntity</param>
		public UserTaskAdditionalDataEntity(System.String id, IValidator validator)
			: base("UserTaskAdditionalDataEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;

			// __LLBLGENPRO_USER_CODE_REGION_START CustomInitialization
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Deserialization constructor for deserializing objects, sent over a stream. </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserTaskAdditionalDataEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor			
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userTaskDetail = (UserTaskDetailEntity)info.GetValue("_userTaskDetail", typeof(UserTaskDetailEntity));
				if(_userTaskDetail!=null)
				{
					_userTaskDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}


				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorFinalPhase
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		#endregion

		/// <summary> Performs the desync setup when a FK field has been changed. This method will subscribe to related entities' events in order to keep the related entity fields and this entity
		/// in sync, if a related entity is available. Then it will resync the this entity's fields related to that entity, so the related entities' fields are copied onto the entity. </summary>
		/// <param name="fieldIndex">Index of the field which was modified</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((UserTaskAdditionalDataFieldIndex)fieldIndex)
			{
				case UserTaskAdditionalDataFieldIndex.TaskId:
					DesetupSyncUserTaskDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if the related entity is 'FBKVehicle' then relatedEntityName = 'Vehicle' 'v' will be set as a FBKVehicle entity</summary>
		/// <param name="propertyName">Name of the property which is the navigator for the related entity'sside, which has to be set.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserTaskDetail":
					this.UserTaskDetail = (UserTaskDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for a field for which there is a related entity. One field can have more than one relation, for example Employee.City field in FK1 is in relation with Office.PostalCode and Customer.PostalCode</summary>
		/// <param name="fieldName">Fieldname to get the related entities for</param>
		/// <returns>RelationCollection with the relations for the fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserTaskAdditionalDataEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a field for which there is a related entity. One field can have more than one relation, for example Employee.City field in FK1 is in relation with Office.PostalCode and Customer.PostalCode</summary>
		/// <param name="fieldName">Fieldname to get the related entities for</param>
		/// <returns>RelationCollection with the relations for the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserTaskDetail":
					toReturn.Add(Relations.UserTaskDetailEntityUsingTaskId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if for the propertyname specified an one-way relation is defined. If that's the case it will return true, otherwise false. If a property is specified which isn't used for relation
		/// microsoft physical purposes, like complex referencing, it will also return false, as no one-way relation is specified for it. </summary>
		/// <param name="propertyName">Propertyname to check for a one way relation</param>
		/// <returns>true if there is a one-way relation for the property. If the propertyname is recognized but points to a N:1 relation or a complex reference, false is returned.</returns>
		/// <remarks>Is used by Silverlight binding logic</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the relatedEntity object as a related entity of type 'UserTaskDetail' to this entity, using the relation specified through fieldName.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of field in entity which points to the related entity.</param>
		/// <remarks>Used by the entity's property system. Not for public consumption, therefore protected.</remarks>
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

		/// <summary>Unsets the related entity of type 'UserTaskDetail', using the relation specified through fieldName. The entity which currently has a relation specified with fieldName will be removed from this relation. If no such
		/// entity is related, the call is ignored</summary>
		/// <param name="relatedEntity">The related entity to unset</param>
		/// <param name="fieldName">Name of field in entity which points to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by the entity's property system. Not for public consumption, therefore protected.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserTaskDetail":
					DesetupSyncUserTaskDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references made from this entity to other entities. Used by entity inheritance building code</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which depend on this entity, the opposite of GetDependingRelatedEntities. Used by the entity inheritance code and deletion code in DataAccessAdapters</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_userTaskDetail!=null)
			{
				toReturn.Add(_userTaskDetail);
			}
			return toReturn;
		}




		/// <summary>Gets a list of all entity collections which are referenced by this entity. Used by deep cloning. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_userTaskDetail", (!this.MarkedForDeletion?_userTaskDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>list of all relations of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserTaskAdditionalDataRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserTaskDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDetailFields.Id, null, ComparisonOperator.Equal, this.TaskId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserTaskAdditionalDataEntityFactory));
		}


		/// <summary>Adds the member entity collections queue of this entity to the queue specified. This method is used by the DataAccessAdapter to prefetch entity collections on multiple entities in the same task.</summary>
		/// <param name="collectionsQueue">Queue to put the collections in which have to be prefetched</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the collections from the member entity collections queue, assigning them to the appropriate members. This method is used by the DataAccessAdapter to prefetch entity collections on multiple entities in the same task.</summary>
		/// <param name="collectionsQueue">Queue with the collections in it which were prefetched.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Testhook for LLBLGen Pro testing purposes. This method will check whether this entity object has one or more populated member entity collections. Used by the TDVT</summary>
		/// <returns>true if one of the member collections is populated with one ore more entities</returns>
		/// <remarks>Used by TDVT.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>If the passed in requiredQueue boolean is true, the member collection referenced by the id passed in is added to the collectionsQueue. If the boolean is false, a new instance of the
		/// collection referenced by the id is created and set as new member. This method is used to setup the queues for prefetch paths 
		/// in prefetch path based fetches.</summary>
		/// <param name="collectionsQueue">a queue with member collections which have to be included in a prefetch path</param>
		/// <param name="requiredQueue">BitArray which indicates which member collections have to be added to the collectionsQueue and which have to be set to NULL.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets an ArrayList with all the related data, stored in member variables which aren't serialized. Mainly used by the DataAccessAdapter for refetching related data. </summary>
		/// <returns>Null if not used otherwise an ArrayList with 1 or more tuple&lt;string, object&gt; instances.</returns>
		/// <remarks>Is also used for Server/Client transactions.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserTaskDetail", _userTaskDetail);
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables for use by the DataBinding Load mechanism. If the optional custom properties are not defined, this method is not defined</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;


			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Content", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaskId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary>Desets the embedded related entity of type 'UserTaskDetail' which is related to this entity through the relation with the name specified.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the other side of the relation</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserTaskDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskAdditionalDataRelations.UserTaskDetailEntityUsingTaskIdStatic, true, signalRelatedEntity, "UserTaskAdditionalDatas", resetFKFields, new int[] { (int)UserTaskAdditionalDataFieldIndex.TaskId } );		
			_userTaskDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userTaskDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskDetail(IEntityCore relatedEntity)
		{
			if(_userTaskDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncUserTaskDetail(true, true);
			_userTaskDetail = (UserTaskDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserTaskAdditionalDataRelations.UserTaskDetailEntityUsingTaskIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are passed up by related entities, which are subscribed to the PropertyChanged event with the sender as the SyncEntity using the Property which notifies the change</summary>
		/// <param name="sender">The related entity which notified of the property change</param>
		/// <param name="e">Eventargument object containing the changed property's name</param>
		private void OnUserTaskDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
	
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Gets a new RelationCollection instance with all the direct relations which this entity type has.</summary>
		/// <remarks>Is mostly used by developers in areas in code where they have an instance of an entity type but not a reactual entity instance.</remarks>
		public static UserTaskAdditionalDataRelations Relations
		{
			get	{ return new UserTaskAdditionalDataRelations(); }
		}

		/// <summary>Gets the custom properties hashtable for the entity type. This hashtable is used by the DataBinding Load mechanism. If the optional custom properties are not defined, this method is not defined</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets a IPrefetchPathElement2 object which is equal to the entity property specified by propertyName.
		/// Only useful for fetches in which related entities have to be prefetched, therefore is only usable as a parameter
		/// for the DataAccessAdapter FetchEntity / FetchEntityCollection methods which take a prefetchpath parameter.
		/// with relation 'UserTaskDetail'. These settings can be changed afterwards on the object returned</summary>
		/// <returns>IPrefetchPathElement2 ready for use in Prefetch Path setups</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDetail
		{
			get	
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskAdditionalDataEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, 0, null, null, null, null, "UserTaskDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Gets the custom properties hashtable for the entity type. This hashtable is used by the DataBinding Load mechanism. If the optional custom properties are not defined, this method is not defined</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return UserTaskAdditionalDataEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable containing the field custom properties for the entity type. This hashtable is used by the DataBinding Load mechanism. If the optional custom properties are not defined, this method is not defined</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable containing the field custom properties of all the fields for the entity type. This hashtable is used by the DataBinding Load mechanism. If the optional custom properties are not defined, this method is not defined</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return UserTaskAdditionalDataEntity.FieldsCustomProperties;}
		}

		/// <summary> The Content property of the Entity UserTaskAdditionalData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskAdditionalData"."Content".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Content
		{
			get { return (System.String)GetValue((int)UserTaskAdditionalDataFieldIndex.Content, true); }
			set	{ SetValue((int)UserTaskAdditionalDataFieldIndex.Content, value); }
		}

		/// <summary> The CreatedBy property of the Entity UserTaskAdditionalData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskAdditionalData"."CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)UserTaskAdditionalDataFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)UserTaskAdditionalDataFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity UserTaskAdditionalData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskAdditionalData"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskAdditionalDataFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)UserTaskAdditionalDataFieldIndex.CreatedOn, value); }
		}

		/// <summary> The Id property of the Entity UserTaskAdditionalData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskAdditionalData"."Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)UserTaskAdditionalDataFieldIndex.Id, true); }
			set	{ SetValue((int)UserTaskAdditionalDataFieldIndex.Id, value); }
		}

		/// <summary> The Rowguid property of the Entity UserTaskAdditionalData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskAdditionalData"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserTaskAdditionalDataFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserTaskAdditionalDataFieldIndex.Rowguid, value); }
		}

		/// <summary> The TaskId property of the Entity UserTaskAdditionalData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskAdditionalData"."TaskId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String TaskId
		{
			get { return (System.String)GetValue((int)UserTaskAdditionalDataFieldIndex.TaskId, true); }
			set	{ SetValue((int)UserTaskAdditionalDataFieldIndex.TaskId, value); }
		}

		/// <summary> The TypeId property of the Entity UserTaskAdditionalData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskAdditionalData"."TypeId".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 TypeId
		{
			get { return (System.Int32)GetValue((int)UserTaskAdditionalDataFieldIndex.TypeId, true); }
			set	{ SetValue((int)UserTaskAdditionalDataFieldIndex.TypeId, value); }
		}

		/// <summary> The UpdatedBy property of the Entity UserTaskAdditionalData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskAdditionalData"."UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)UserTaskAdditionalDataFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)UserTaskAdditionalDataFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity UserTaskAdditionalData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserTaskAdditionalData"."UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserTaskAdditionalDataFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)UserTaskAdditionalDataFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'UserTaskDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>Remark: Use the related entity in a create or update action closely together with the change of the content, otherwise an error can occur on deserialized instances of this class.</summary>
		[Browsable(false)]
		public virtual UserTaskDetailEntity UserTaskDetail
		{
			get { return _userTaskDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncUserTaskDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserTaskAdditionalDatas", "UserTaskDetail", _userTaskDetail, true);
				}
			}
		}





		/// <summary>Returns the LLBLGenProIsInHierarchyOfType value for the entity, which indicates if this entity is in an inheritance hierarchy.</summary>
		/// <returns>The InheritanceHierarchyType value of property LLBLGenProIsInHierarchyOfType</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Returns whether this entity is a subtype in an inheritance hierarchy.</summary>
		/// <returns>Always false, as this entity is not a subtype</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the numeric value of the entity's type, of the entity's inheritance tree root type.</summary>
		/// <returns>Integer value representing the entity's type, used by the ORM framework.</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskAdditionalDataEntity; }
		}

		#region Custom Entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		///     Gets/sets whether the object is deemed valid
		/// </summary>
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value)
				{
					return;
				}
				_isValid = value;
		
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
                string errors = validationRule.Value.Invoke();
                if (!string.IsNullOrEmpty(errors))
                {
                    this.SetEntityFieldError(validationRule.Key, errors, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		///     Set Audit Fields
		/// </summary>
		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            var fields = Fields.GetFieldNames();

            foreach (var field in fields)
            {
                if (this.IsNew && field.EndsWith("CreatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (this.IsNew && field.EndsWith("CreatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
		}

        public bool ByPassAutoAuditing { get; set; }
        
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
			    SetAuditFields();
			}

			if (!ValidateThis())
			{
                var serializedErrors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        serializedErrors.Append(Environment.NewLine);
                        serializedErrors.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + serializedErrors, this);
			}

            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
                {
                    var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                    if (pkGenerator.IsEvraToStandardIdentifier(this))
                    {
                        var primaryKey = pkGenerator.GeneratePrimaryKey(this);
                        this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                    }
                }
			}			
		}

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

		#region Custom Deserialization Code
		// __LLBLGENPRO_USER_CODE_REGION_START DeserializationMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region MemberNames enum
		/// <summary>Member names as strings. Can be used for .Net databinding for example, or other Reflection related things.</summary>
		public static class MemberNames
		{
			/// <summary>Member name UserTaskDetail</summary>
			public static readonly string UserTaskDetail = "UserTaskDetail";
		}
		#endregion
	}
}
