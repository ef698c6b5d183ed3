using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApiClientUserAccessCodeLog'.<br/><br/></summary>
	[Serializable]
	public class ApiClientUserAccessCodeLogEntity : CommonEntityBase
	{
		private ApiClientEntity _apiClient;
		private ApiClientUserEntity _apiClientUser;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ApiClientUserAccessCodeLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public ApiClientUserAccessCodeLogEntity():base("ApiClientUserAccessCodeLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public ApiClientUserAccessCodeLogEntity(IEntityFields2 fields):base("ApiClientUserAccessCodeLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApiClientUserAccessCodeLogEntity</param>
		public ApiClientUserAccessCodeLogEntity(IValidator validator):base("ApiClientUserAccessCodeLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="id">PK value for ApiClientUserAccessCodeLog which data should be fetched into this ApiClientUserAccessCodeLog object</param>
		public ApiClientUserAccessCodeLogEntity(System.String id):base("ApiClientUserAccessCodeLogEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key. This constructor does not itself fetch the row despite the
			// parameter text.
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for ApiClientUserAccessCodeLog which data should be fetched into this ApiClientUserAccessCodeLog object</param>
		/// <param name="validator">The custom validator object for this ApiClientUserAccessCodeLogEntity</param>
		public ApiClientUserAccessCodeLogEntity(System.String id, IValidator validator):base("ApiClientUserAccessCodeLogEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApiClientUserAccessCodeLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast serialization optimization the related entities are not written by
			// GetObjectData, so nothing is read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apiClient = (ApiClientEntity)info.GetValue("_apiClient", typeof(ApiClientEntity));
				if (_apiClient!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions on the
					// related entities are reattached after they are read.
					_apiClient.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apiClientUser = (ApiClientUserEntity)info.GetValue("_apiClientUser", typeof(ApiClientUserEntity));
				if (_apiClientUser!=null)
				{
					_apiClientUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This means that the referenced object by means of the FK will be disassociated.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ApiClientUserAccessCodeLogFieldIndex)fieldIndex)
			{
				case ApiClientUserAccessCodeLogFieldIndex.ClientId:
					// Arguments are signalRelatedEntity true and resetFKFields false. The old
					// ApiClient is told to drop this log, but the ClientId just assigned is kept.
					DesetupSyncApiClient(true, false);
					break;
				case ApiClientUserAccessCodeLogFieldIndex.UserId:
					DesetupSyncApiClientUser(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="InvalidOperationException">When the operation couldn't be perfomed.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The names must match the navigator property names, because prefetch logic passes
			// them as strings. Unknown names go to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "ApiClient":
					ApiClient = (ApiClientEntity)entity;
					break;
				case "ApiClientUser":
					ApiClientUser = (ApiClientUserEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations which are present for the field with the fieldName specified. The type of relations returned depend on the type, cardinality
		/// and direction of those relations. </summary>
		/// <param name="fieldName">Name of the field of which the relations to return.</param>
		/// <returns>RelationCollection with the relations which are present for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Returns one relation for "ApiClient" or "ApiClientUser" and an empty collection for any
		/// other name. The prefetch path properties index [0] and so depend on those two names
		/// matching exactly.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "ApiClient":
					relations.Add(ApiClientUserAccessCodeLogEntity.Relations.ApiClientEntityUsingClientId);
					break;
				case "ApiClientUser":
					relations.Add(ApiClientUserAccessCodeLogEntity.Relations.ApiClientUserEntityUsingUserId);
					break;
				default: // No relations needed for the default case.
					break;
			}
			return relations;
		}
		/// <summary>
		/// There are no one-way relations for this entity. The null case still defers to the base
		/// class, since the local count is always zero.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0)||base.CheckOneWayRelations(propertyName);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field for which the related entity has to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)		
		{
			switch(fieldName)
			{
				case "ApiClient":
					SetupSyncApiClient(relatedEntity);
					break;
				case "ApiClientUser":
					SetupSyncApiClientUser(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property which maps to the fieldName specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field for which the releated entity has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to set if it is necessary to signal the related entity (if set) for a m:1 relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)		
		{
			switch(fieldName)
			{
				case "ApiClient":
					// Here the order is reversed: the related side is not signalled, and the FK
					// field is reset.
					DesetupSyncApiClient(false, true);
					break;
				case "ApiClientUser":
					DesetupSyncApiClientUser(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entity references from this entity (so entities fetched using RelationType.ManyToOne or RelationType.OneToOne and where the entities are present in
		/// a member variable) and which are of a different type than the type of this entity. </summary>
		/// <returns>List with IEntity2 implementations, holding the entities related to this entity through a m:1 or 1:1 relation.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity references to this entity (so entities fetched using RelationType.OneToMany or is RelationType.Manyto and where the entities are present in
		/// a member collection) and which have the same type as the type as this entity has. </summary>
		/// <returns>List with IEntity2 implementations, holding the entities related to this entity through a 1:n or m:n relation.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apiClient!=null)
			{
				toReturn.Add(_apiClient);
			}
			if(_apiClientUser!=null)
			{
				toReturn.Add(_apiClientUser);
			}
			return toReturn;
		}
	
		/// <summary> Gets a list of all entities referenced by member entity collections in this entity</summary>
		/// <returns>List with IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must mirror the deserialization constructor. Same names, and the same
			// Fast-optimization condition, or the read side would fail or lose the references.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities. The
				// deserialization constructor then reads null and skips the handler hookup.
				info.AddValue("_apiClient", (!this.MarkedForDeletion?_apiClient:null));
				info.AddValue("_apiClientUser", (!this.MarkedForDeletion?_apiClientUser:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
		}

		/// <summary>Obtains the relations where this entity is the target from.</summary>
		/// <returns>List with IEntityRelations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApiClientUserAccessCodeLogRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info for the property with the name specified. Used by UnParticipatingEntitySaver to determine which keys to move.</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApiClient()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApiClientFields.ClientId, null, ComparisonOperator.Equal, this.ClientId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoApiClient
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Gets the relation info for the property with the name specified. Used by UnParticipatingEntitySaver to determine which keys to move.</summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApiClientUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters ApiClientUser on its Id equal to this log's UserId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApiClientUserFields.Id, null, ComparisonOperator.Equal, this.UserId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoApiClientUser
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserAccessCodeLogEntityFactory));
		}
		
		/// <summary> Adds the member collections which are related to this entity to the collectionsQueue, so they will participate in a transaction.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this entity has populated member collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">List of bools indicating which parts are required to fetch, ordered the same way as the collection to create</param> 
		/// <remarks>Creates the queue in a fixed order, so the generated SQL will look the same all the time (for re-usability)</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns datarow values related to this entity, used for change tracking</summary>
		/// <returns>Dictionary with fieldname as the key to the field's value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApiClient", _apiClient);
			toReturn.Add("ApiClientUser", _apiClientUser);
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
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Code", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeExpiryUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeTypeDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeUsed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
		}
		/// <summary>
		/// Always clears _apiClient, whatever the flags. The base call receives the ClientId field
		/// index, so that field can be reset when resetFKFields is true.
		/// </summary>
		private void DesetupSyncApiClient(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apiClient, new PropertyChangedEventHandler( OnApiClientPropertyChanged ), "ApiClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApiClientUserAccessCodeLogRelations.ApiClientEntityUsingClientIdStatic, true, signalRelatedEntity, "ApiClientUserAccessCodeLogs", resetFKFields, new int[] { (int)ApiClientUserAccessCodeLogFieldIndex.ClientId } );		
			_apiClient = null;
		}

		/// <summary> setups the sync logic for member _apiClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApiClient(IEntityCore relatedEntity)
		{
			if(_apiClient!=relatedEntity)
			{
				DesetupSyncApiClient(true, true);
				_apiClient = (ApiClientEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apiClient, new PropertyChangedEventHandler( OnApiClientPropertyChanged ), "ApiClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApiClientUserAccessCodeLogRelations.ApiClientEntityUsingClientIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events of related entity of type 'ApiClient'. These events are only handled if the persistence status is Synchronized.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnApiClientPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}

			// __LLBLGENPRO_USER_CODE_REGION_START ApiClientPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
     	}
		private void DesetupSyncApiClientUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apiClientUser, new PropertyChangedEventHandler( OnApiClientUserPropertyChanged ), "ApiClientUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApiClientUserAccessCodeLogRelations.ApiClientUserEntityUsingUserIdStatic, true, signalRelatedEntity, "ApiClientUserAccessCodeLogs", resetFKFields, new int[] { (int)ApiClientUserAccessCodeLogFieldIndex.UserId } );		
			_apiClientUser = null;
		}

		/// <summary> setups the sync logic for member _apiClientUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApiClientUser(IEntityCore relatedEntity)
		{
			if(_apiClientUser!=relatedEntity)
			{
				DesetupSyncApiClientUser(true, true);
				_apiClientUser = (ApiClientUserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apiClientUser, new PropertyChangedEventHandler( OnApiClientUserPropertyChanged ), "ApiClientUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApiClientUserAccessCodeLogRelations.ApiClientUserEntityUsingUserIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events of related entity of type 'ApiClientUser'. These events are only handled if the persistence status is Synchronized.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnApiClientUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}

			// __LLBLGENPRO_USER_CODE_REGION_START ApiClientUserPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
     	}
	

		/// <summary> Initializes the class members empty. This method is called from all constructors, except the deserialization constructor</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyStart
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApiClientUserAccessCodeLogRelations Relations
		{
			// A new relations object on every access, so callers cannot share state through it.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApiClientUserAccessCodeLogRelations(); }
		}



		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used by the DataBinding Helper Classes in the Databinding Namespace.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a new query with this entity as the MainType</summary>
		/// <remarks>Mainly used by the EntityQuery, QueryFactory and LinqMetaData, but is undocumented.</remarks>
		public static IPrefetchPathElement2 PrefetchPathApiClient
		{
			// Builds a new m:1 prefetch element on every access, using the single relation from
			// GetRelationsForField. Renaming the "ApiClient" case there breaks this index.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApiClientEntityFactory))), (IEntityRelation)GetRelationsForField("ApiClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserAccessCodeLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientEntity, 0, null, null, null, null, "ApiClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element which can be used by a new query with this entity as the MainType</summary>
		/// <remarks>Mainly used by the EntityQuery, QueryFactory and LinqMetaData, but is undocumented.</remarks>
		public static IPrefetchPathElement2 PrefetchPathApiClientUser
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserEntityFactory))), (IEntityRelation)GetRelationsForField("ApiClientUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserAccessCodeLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserEntity, 0, null, null, null, null, "ApiClientUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used by the DataBinding Helper Classes in the Databinding Namespace.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApiClientUserAccessCodeLogEntity.CustomProperties;}
		}

		/// <summary>Gets all field custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the specified field.</summary>
		/// <remarks>Mainly used by the DataBinding Helper Classes in the Databinding Namespace.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApiClientUserAccessCodeLogEntity.FieldsCustomProperties;}
		}

		/// <summary> The ClientId property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.ClientId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, not PK</remarks> 
		public virtual System.String ClientId
		{
			get { return (System.String)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.ClientId, true); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.ClientId, value); }
		}

		/// <summary> The Code property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.Code"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, not PK</remarks> 
		public virtual System.String Code
		{
			get { return (System.String)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.Code, true); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.Code, value); }
		}

		/// <summary> The CodeExpiryUtc property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.CodeExpiryUtc"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, not PK</remarks> 
		public virtual System.DateTime CodeExpiryUtc
		{
			get { return (System.DateTime)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.CodeExpiryUtc, true); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.CodeExpiryUtc, value); }
		}

		/// <summary> The CodeTypeDescription property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.CodeTypeDescription"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, not PK</remarks> 
		public virtual System.String CodeTypeDescription
		{
			get { return (System.String)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.CodeTypeDescription, true); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.CodeTypeDescription, value); }
		}

		/// <summary> The CodeTypeId property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.CodeTypeId"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, not PK</remarks> 
		public virtual System.Int32 CodeTypeId
		{
			get { return (System.Int32)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.CodeTypeId, true); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.CodeTypeId, value); }
		}

		/// <summary> The CodeUsed property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.CodeUsed"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, not PK</remarks> 
		public virtual System.Boolean CodeUsed
		{
			get { return (System.Boolean)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.CodeUsed, true); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.CodeUsed, value); }
		}

		/// <summary> The CreatedBy property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.CreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, not PK</remarks> 
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.CreatedBy, true); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.CreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, not PK</remarks> 
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.CreatedOn, true); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.CreatedOn, value); }
		}

		/// <summary> The Id property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.Id"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, PK</remarks> 
		public virtual System.String Id
		{
			// The string primary key, up to 20 characters. It is filled by the generator on first
			// save when left null.
			get { return (System.String)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.Id, true); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.Id, value); }
		}

		/// <summary> The IsCancelled property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.IsCancelled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Nullable, not PK</remarks> 
		public virtual Nullable<System.Boolean> IsCancelled
		{
			// Unlike the other getters, this reads without the default-value flag, because
			// IsCancelled is the only nullable column. A database NULL comes back as null rather
			// than false.
			get { return (Nullable<System.Boolean>)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.IsCancelled, false); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.IsCancelled, value); }
		}

		/// <summary> The UpdatedBy property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, not PK</remarks> 
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.UpdatedBy, true); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, not PK</remarks> 
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.UpdatedOn, true); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.UpdatedOn, value); }
		}

		/// <summary> The UserId property of the Entity ApiClientUserAccessCodeLog<br/><br/></summary>
		/// <remarks>Mapped on view field: "ApiClientUserAccessCodeLog.UserId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not Nullable, not PK</remarks> 
		public virtual System.String UserId
		{
			get { return (System.String)GetValue((int)ApiClientUserAccessCodeLogFieldIndex.UserId, true); }
			set { SetValue((int)ApiClientUserAccessCodeLogFieldIndex.UserId, value); }
		}

		/// <summary> Gets / sets related entity of type 'ApiClientEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ApiClientEntity ApiClient
		{
			get	{ return _apiClient; }
			set
			{
				// While deserializing, the reference is wired directly without the navigator
				// logic, which would otherwise signal the other side and touch collections that
				// are still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncApiClient(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator, so the
					// inverse "ApiClientUserAccessCodeLogs" side is kept in sync as well.
					SetSingleRelatedEntityNavigator(value, "ApiClientUserAccessCodeLogs", "ApiClient", _apiClient, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ApiClientUserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ApiClientUserEntity ApiClientUser
		{
			get	{ return _apiClientUser; }
			set
			{
				// Same deserialization split as the ApiClient setter.
				if(this.IsDeserializing)
				{
					SetupSyncApiClientUser(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApiClientUserAccessCodeLogs", "ApiClientUser", _apiClientUser, true); 
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type for this entity. Inheritance hierarchies are implemented according to the TargetPerEntityHierarchy scheme.
		/// Hierarchies in LLBLGen Pro runtime framework are always read-only in the current version.
		/// </summary>
		/// <remarks>When this property returns HierarchyType.IsSubType, the property RootType from IEntity2 will return the Type of the root of the hierarchy this Entity is a part of.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets a value indicating whether the entity this instance is of is a subtype in an inheritance structure.</summary>
		/// <remarks>When true, the property RootType from IEntity2 will return the Type of the root of the hierarchy this Entity is a part of.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		/// <remarks>When the entity isn't part of a hierarchy and / or LLBLGenProIsSubType and IsRootEntity both return false, it should
		/// return None</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserAccessCodeLogEntity; }
		}


		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		#region Validation

        public event EventHandler ValidationChanged;
        
        /// <summary>
        /// Backs the validation state. ValidationChanged fires only when the value actually flips,
        /// so setting the same value twice raises nothing.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // Only if changed.
                if (_isValid != value)
                {
                    _isValid = value;
                    // Fire the event
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        
        /// <summary>
        /// Runs every rule in _validationRules. A rule returns null or empty for "no error", or a
        /// message that is stored against the rule's key as the field name. _validationRules starts
        /// empty, so with no rules added the result depends only on errors already recorded.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> singlerule in _validationRules)
            {
                string singleRuleResult = singlerule.Value();
                if (!string.IsNullOrEmpty(singleRuleResult))
                {
                    // Errors are only ever added here, never cleared. A field that failed on an
                    // earlier run stays in error until something else clears it.
                    SetEntityFieldError(singlerule.Key, singleRuleResult, false);
                    // Raises PropertyChanged for the failing field, so bound UI can pick up the
                    // new error text.
                    OnPropertyChanged(singlerule.Key);
                }
            }
            // Validity counts every error recorded on the entity, not just the ones from this
            // pass. A null error map counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }


        #endregion
        /// <summary>
        /// Sets the audit fields on the entity.
        /// </summary>
        private void SetAuditFields()
        {
            // Needs an IContextUserService registered in the service locator. Saving without one
            // fails before validation, unless ByPassAutoAuditing is set.
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var f in this.Fields.GetFieldNames())
            {
                // Created* fields are written only for new entities. Updated* fields are written
                // on every save, so a new row gets the same time in both.
                if (this.IsNew)
                {
                    if (f.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, CreatedBy keeps its existing value.
                        // Because the column is not nullable, that value must then come from the
                        // caller.
                        if (userService.GetCurrentUser().UserId != null) this.Fields[f].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    if (f.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now, not UTC, unlike CodeExpiryUtc.
                        this.Fields[f].CurrentValue = DateTime.Now;
                    }
                }

                if (f.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null) this.Fields[f].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (f.EndsWith("UpdatedOn"))
                {
                    this.Fields[f].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, SetAuditFields is skipped and the caller must fill all four audit columns
        /// itself, since none of them is nullable.
        /// </summary>
        public bool ByPassAutoAuditing
        {
            get; set;
        }

        /// <summary>
        /// Runs before every save, in a fixed order: audit fields first, so validation sees the
        /// values that will be written. Validation next, so an invalid entity throws before a
        /// primary key is generated. Key generation last, and only for new entities. If validation
        /// fails, nothing after it runs and the save is aborted.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Set audit fields
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validate the enttiy
            if (!this.ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> singleerror in base.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(singleerror.Value);
                    }
                }
                // The exception carries this entity, so the caller can inspect the per-field
                // errors as well as the text.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }


            // Set the primary identifier field(s)
            Boolean isNew = this.IsNew;
            // Generation only happens when four things hold: the entity is new, it has exactly one
            // PK field, that field is a string, and the field is still null. A caller-supplied Id
            // is kept. A composite or non-string key is left untouched.
            if (isNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // Ensure that the identifier field type is string
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Identifier must be null
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator on each save. A
                            // locator with no IPrimaryKeyGenerator registration fails here, but
                            // only for new entities with a null string key.
                            IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // if it's a standard EvraTo identifer
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                // Get an intelligent primary identifier
                                string generatedPrimaryKey = generator.GeneratePrimaryKey(this);
                                // Written into the PK field directly, after validation, so
                                // validation rules never see the generated Id.
                                this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Records an error against a named field from outside the entity's own rules, for example
        /// from a related entity's check. The error then makes the next ValidateThis and save fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>Member names class, which is a nested class, so that all member names are available using intellisense as property of the entity class.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApiClient</summary>
			public static readonly string ApiClient = "ApiClient";
			/// <summary>Member name ApiClientUser</summary>
			public static readonly string ApiClientUser = "ApiClientUser";
		}
	}
}
