using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApiClient'.<br/><br/></summary>
	[Serializable]
	public class ApiClientEntity : CommonEntityBase
	{
		private EntityCollection<ApiClientUserEntity> _apiClientUsers;
		private EntityCollection<ApiClientUserAccessCodeLogEntity> _apiClientUserAccessCodeLogs;
		private EntityCollection<ApiRefreshTokenEntity> _apiRefreshTokens;
		private EntityCollection<UserTaskRecipientEntity> _userTaskRecipients;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;



		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ApiClientEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public ApiClientEntity():base("ApiClientEntity")
		{
			InitClassEmpty(null, null);
		}

				
		/// <summary>CTor</summary>
		public ApiClientEntity(IEntityFields2 fields):base("ApiClientEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApiClientEntity</param>
		public ApiClientEntity(IValidator validator):base("ApiClientEntity")
		{
			InitClassEmpty(validator, null);	
		}
				
		/// <summary>CTor</summary>
		/// <param name="clientId">PK value for ApiClient which data should be fetched into this ApiClient object</param>
		public ApiClientEntity(System.String clientId):base("ApiClientEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, not fetched; the entity stays new until loaded by an
			// adapter. Because the key is non-null, no key is generated on save.
			this.ClientId = clientId;
		}

		/// <summary>CTor</summary>
		/// <param name="clientId">PK value for ApiClient which data should be fetched into this ApiClient object</param>
		/// <param name="validator">The custom validator object for this ApiClientEntity</param>
		public ApiClientEntity(System.String clientId, IValidator validator):base("ApiClientEntity")
		{
			InitClassEmpty(validator, null);
			this.ClientId = clientId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApiClientEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization the collections are carried by the framework's own format,
			// so the named values are read only in the other modes; the names here must match
			// those written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apiClientUsers = (EntityCollection<ApiClientUserEntity>)info.GetValue("_apiClientUsers", typeof(EntityCollection<ApiClientUserEntity>));
				_apiClientUserAccessCodeLogs = (EntityCollection<ApiClientUserAccessCodeLogEntity>)info.GetValue("_apiClientUserAccessCodeLogs", typeof(EntityCollection<ApiClientUserAccessCodeLogEntity>));
				_apiRefreshTokens = (EntityCollection<ApiRefreshTokenEntity>)info.GetValue("_apiRefreshTokens", typeof(EntityCollection<ApiRefreshTokenEntity>));
				_userTaskRecipients = (EntityCollection<UserTaskRecipientEntity>)info.GetValue("_userTaskRecipients", typeof(EntityCollection<UserTaskRecipientEntity>));
			
			
			
				// Rebinds the deserialized fields to the shared field info; needed only on this
				// path because Fast mode restores fields itself.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the mappings are set up read only for the property you're setting, a ORMException will be thrown.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Property names must match the navigator property names; unknown names go to the
			// partial hook, not to an exception.
			switch(propertyName)
			{
				case "ApiClientUsers":
					this.ApiClientUsers.Add((ApiClientUserEntity)entity);
					break;
				case "ApiClientUserAccessCodeLogs":
					this.ApiClientUserAccessCodeLogs.Add((ApiClientUserAccessCodeLogEntity)entity);
					break;
				case "ApiRefreshTokens":
					this.ApiRefreshTokens.Add((ApiRefreshTokenEntity)entity);
					break;
				case "UserTaskRecipients":
					this.UserTaskRecipients.Add((UserTaskRecipientEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity with the typename 'typeem' has with this entity.</summary>
		/// <param name="fieldName">Name of the field which has to be returned.</param>
		/// <returns>the found relations those being exposed to code as property on this entity. If no relations are found, an empty set is returned.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>
		/// Returns an empty collection for unknown names, so the prefetch path properties that
		/// index [0] rely on the four names listed here.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			
			switch (fieldName)
			{
				case "ApiClientUsers":
					toReturn.Add(Relations.ApiClientUserEntityUsingClientId);
					break;
				case "ApiClientUserAccessCodeLogs":
					toReturn.Add(Relations.ApiClientUserAccessCodeLogEntityUsingClientId);
					break;
				case "ApiRefreshTokens":
					toReturn.Add(Relations.ApiRefreshTokenEntityUsingClientId);
					break;
				case "UserTaskRecipients":
					// UserTaskRecipients links through its ApiClientId column, not ClientId like
					// the other three relations.
					toReturn.Add(Relations.UserTaskRecipientEntityUsingApiClientId);
					break;
				default:
					break;
			}
			
			return toReturn;
		}



				
		/// <summary>Checks whether the relation to the entity referenced through the property with the name specified is a one way relation (so the other entity doesn't have it as a property)</summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>True if it's a one-way relation, false otherwise (two-way)</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) 
			{
				// No one-way relations are declared here, so the count stays 0 and the base
				// decides.
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the mappings are set up read only for the property you're setting, a ORMException will be thrown.</summary>
		/// <remarks>Only public to support dynamic relations. Use in framework code is discouraged, use the Set[PropertyName]Entity. </remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored silently here, unlike SetRelatedEntityProperty which
			// forwards them.
			switch(fieldName)
			{
				case "ApiClientUsers":
					this.ApiClientUsers.Add((ApiClientUserEntity)relatedEntity);
					break;
				case "ApiClientUserAccessCodeLogs":
					this.ApiClientUserAccessCodeLogs.Add((ApiClientUserAccessCodeLogEntity)relatedEntity);
					break;
				case "ApiRefreshTokens":
					this.ApiRefreshTokens.Add((ApiRefreshTokenEntity)relatedEntity);
					break;
				case "UserTaskRecipients":
					this.UserTaskRecipients.Add((UserTaskRecipientEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the mappings are set up read only for the property you're setting, a ORMException will be thrown.</summary>
		/// <remarks>Only public to support dynamic relations. Use in framework code is discouraged, use the Set[PropertyName]Entity. </remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApiClientUsers":
					base.PerformRelatedEntityRemoval(ApiClientUsers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApiClientUserAccessCodeLogs":
					base.PerformRelatedEntityRemoval(ApiClientUserAccessCodeLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApiRefreshTokens":
					base.PerformRelatedEntityRemoval(ApiRefreshTokens, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskRecipients":
					base.PerformRelatedEntityRemoval(UserTaskRecipients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		
		/// <summary>Gets a list of all entities this entity has a relation to via a dependent relationships with the entity. Examples are OrderEntity with OrderDetailEntity over RelationType.OneToMany
		/// and OrderEntity with NewOrder via RelationType.OneToOne. The entities returned in the collection are ordered in the order required so inserts and updates can be performed in the
		/// collection order. </summary>
		/// <returns>IEntityCollection with 0 or more entities this entity has dependent relations with.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity only has one-to-many relations where it is the primary-key
			// side, so nothing must be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entities this entity has a relation to via dependent relationships, which are relationships where this entity is the depending entity. Examples are
		/// OrderEntity with OrderDetailEntity on RelationType.OneToMany and NewOrder with OrderEntity on RelationType.OneToOne (both PK sides). The entities returned in the collection are ordered 
		/// in the order required so inserts and updates can be performed in the collection order, including the entities returned by GetDependingRelatedEntities(). </summary>
		/// <returns>IEntityCollection with 0 or more entities this entity has dependent relations with, including those of GetDependingRelatedEntities()</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a collection with all member entity collections, the name of the collection property on this entity and the related entity type per member entity
		/// collection.</summary>
		/// <returns>Collection with all member entity collections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Order matches the other collection lists in this class.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Collect contained elements
			toReturn.Add((IEntityCollection2)ApiClientUsers);
			toReturn.Add((IEntityCollection2)ApiClientUserAccessCodeLogs);
			toReturn.Add((IEntityCollection2)ApiRefreshTokens);
			toReturn.Add((IEntityCollection2)UserTaskRecipients);
			
			return toReturn;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApiClientEntityFactory));
		}

		/// <summary>Gets the info required for serialization. Completes the needed info by retrieving it from the DB if not yet fetched.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// written as null, so after deserialization these members are null and get
				// recreated lazily by the navigator properties.
				info.AddValue("_apiClientUsers", ((_apiClientUsers!=null) && (_apiClientUsers.Count>0) && !this.MarkedForDeletion)?_apiClientUsers:null);
				info.AddValue("_apiClientUserAccessCodeLogs", ((_apiClientUserAccessCodeLogs!=null) && (_apiClientUserAccessCodeLogs.Count>0) && !this.MarkedForDeletion)?_apiClientUserAccessCodeLogs:null);
				info.AddValue("_apiRefreshTokens", ((_apiRefreshTokens!=null) && (_apiRefreshTokens.Count>0) && !this.MarkedForDeletion)?_apiRefreshTokens:null);
				info.AddValue("_userTaskRecipients", ((_userTaskRecipients!=null) && (_userTaskRecipients.Count>0) && !this.MarkedForDeletion)?_userTaskRecipients:null);
			}

			base.GetObjectData(info, context);
		}

		
		/// <summary>Gets a collection with all relations of this entity, including optional relations. This method is used for authorization validation in a security context.</summary>
		/// <returns>Collection with all relations of this entity, including optional relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApiClientRelations().GetAllRelations();
		}

	
		#endregion


		#region Custom Methods

		/// <summary>Gets the IRelationPredicateBucket object for the relation with name 'ApiClientUsers'</summary>
		/// <returns>Relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApiClientUsers()
		{ 
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			// Filter for fetching related rows by this entity's ClientId; with a null ClientId the
			// predicate compares against null and matches according to the framework's null
			// handling.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ApiClientUserFields.ClientId, null, ComparisonOperator.Equal, this.ClientId));
			return toReturn;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the relation with name 'ApiClientUserAccessCodeLogs'</summary>
		/// <returns>Relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApiClientUserAccessCodeLogs()
		{ 
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ApiClientUserAccessCodeLogFields.ClientId, null, ComparisonOperator.Equal, this.ClientId));
			return toReturn;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the relation with name 'ApiRefreshTokens'</summary>
		/// <returns>Relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApiRefreshTokens()
		{ 
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ApiRefreshTokenFields.ClientId, null, ComparisonOperator.Equal, this.ClientId));

			return toReturn;
		}
		/// <summary>Gets the IRelationPredicateBucket object for the relation with name 'UserTaskRecipients'</summary>
		/// <returns>Relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskRecipients()
		{ 
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			// Compares UserTaskRecipient.ApiClientId, matching the relation used in
			// GetRelationsForField.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskRecipientFields.ApiClientId, null, ComparisonOperator.Equal, this.ClientId));
			return toReturn;
		}
		#endregion
		
		#region Custom Methods ApiCommonEntityBase
		
		/// <summary>Adds the collections stored in member variables to the queue specified</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue; the base part goes first on both sides.
			collectionsQueue.Enqueue(_apiClientUsers);
			collectionsQueue.Enqueue(_apiClientUserAccessCodeLogs);
			collectionsQueue.Enqueue(_apiRefreshTokens);
			collectionsQueue.Enqueue(_userTaskRecipients);
		}
		
		/// <summary>Gets the collections stored in the queue specified and stores them in the member variables.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			
			// Casts assume the queue holds exactly the four collections in the order enqueued
			// above; any other order throws InvalidCastException or mixes up relations.
			_apiClientUsers = (EntityCollection<ApiClientUserEntity>)collectionsQueue.Dequeue();
			_apiClientUserAccessCodeLogs = (EntityCollection<ApiClientUserAccessCodeLogEntity>)collectionsQueue.Dequeue();
			_apiRefreshTokens = (EntityCollection<ApiRefreshTokenEntity>)collectionsQueue.Dequeue();
			_userTaskRecipients = (EntityCollection<UserTaskRecipientEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has non default values, meaning it's been used already.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as any collection has been created, even if it is empty.
			toReturn |= (_apiClientUsers != null);
			toReturn |= (_apiClientUserAccessCodeLogs != null);
			toReturn |= (_apiRefreshTokens != null);
			toReturn |= (_userTaskRecipients != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the collections necessary for initialization and stores them in the queue specified. A bool queue is also filled, specifying which collections are required.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag per collection is consumed in this fixed order; a false flag queues null,
			// leaving that collection to be created on first access.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApiClientUserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApiClientUserAccessCodeLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserAccessCodeLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApiRefreshTokenEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApiRefreshTokenEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserTaskRecipientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskRecipientEntityFactory))) : null);
		}

		/// <summary>Creates the dictionary of the related entities.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			
			toReturn.Add("ApiClientUsers", _apiClientUsers);
			toReturn.Add("ApiClientUserAccessCodeLogs", _apiClientUserAccessCodeLogs);
			toReturn.Add("ApiRefreshTokens", _apiRefreshTokens);
			toReturn.Add("UserTaskRecipients", _userTaskRecipients);
			return toReturn;
		}
	
		#endregion
		
		#region Class Initialization

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
        }

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Built once by the static constructor and shared by all instances; every field
			// dictionary stays empty, but each field name still needs an entry so lookups by field
			// name find one.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccessCodeLifeTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowedOrigin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientSecret", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CredentialCheckFrequency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RedirectUri", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RefreshTokenLifetime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TokenLifeTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UseClientSecret", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApiClientEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
            // Supplied fields are used as given; otherwise a fresh set is created, so the entity
            // starts as new.
            Fields = fields ?? CreateFields();
			Validator = validator;
			// Runs after Fields and Validator are set, so injected code can rely on both.
			InitClassMembers();

		

			OnInitialized();
		}
		#endregion
		
		#region Static Relation part

		/// <summary>Gets the relation objects needed to contruct projections and subqueries.</summary>
		public static ApiClientRelations Relations { get { return new ApiClientRelations(); } }

		/// <summary>Gets the custom properties hashtable per field. Key is fieldname, value is hashtable with key language code and value custom properties for that particular language code</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties hashtable of this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		#endregion

		#region Prefetch path Code

		/// <summary>Prefetch path element creator for multiple entities using an FK field on the targeted entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathApiClientUsers { get { return new PrefetchPathElement2(new EntityCollection<ApiClientUserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserEntityFactory))), (IEntityRelation)GetRelationsForField("ApiClientUsers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserEntity, 0, null, null, null, null, "ApiClientUsers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Prefetch path element creator for multiple entities using an FK field on the targeted entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathApiClientUserAccessCodeLogs { get { return new PrefetchPathElement2(new EntityCollection<ApiClientUserAccessCodeLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApiClientUserAccessCodeLogEntityFactory))), (IEntityRelation)GetRelationsForField("ApiClientUserAccessCodeLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientUserAccessCodeLogEntity, 0, null, null, null, null, "ApiClientUserAccessCodeLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Prefetch path element creator for multiple entities using an FK field on the targeted entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathApiRefreshTokens { get { return new PrefetchPathElement2(new EntityCollection<ApiRefreshTokenEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApiRefreshTokenEntityFactory))), (IEntityRelation)GetRelationsForField("ApiRefreshTokens")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiRefreshTokenEntity, 0, null, null, null, null, "ApiRefreshTokens", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Prefetch path element creator for multiple entities using an FK field on the targeted entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserTaskRecipients { get { return new PrefetchPathElement2(new EntityCollection<UserTaskRecipientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskRecipientEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskRecipients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskRecipientEntity, 0, null, null, null, null, "UserTaskRecipients", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		#endregion

		#region Custom Properties

		/// <summary>Gets a hashtable with custom properties per fieldname. If no custom properties are added, the hashtable will be empty.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets a hashtable with custom properties per field, per fieldname. If no custom properties are added, the hashtable will be empty.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion
		
		#region Entity Fields

		/// <summary>The AccessCodeLifeTime property of the Entity ApiClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientsView"."AccessCodeLifeTime"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> AccessCodeLifeTime
		{
			// Nullable column, so the getter passes false and returns null instead of a default
			// value when the field is unset.
			get { return (Nullable<System.Int32>)GetValue((int)ApiClientFieldIndex.AccessCodeLifeTime, false); }
			set { SetValue((int)ApiClientFieldIndex.AccessCodeLifeTime, value); }
		}
		
		/// <summary>The Active property of the Entity ApiClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientsView"."Active"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean Active
		{
			// Non-nullable column: unset values come back as the type's default (false here)
			// because the getter passes true.
			get { return (System.Boolean)GetValue((int)ApiClientFieldIndex.Active, true); }
			set { SetValue((int)ApiClientFieldIndex.Active, value); }
		}

		/// <summary>The AllowedOrigin property of the Entity ApiClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientsView"."AllowedOrigin"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String AllowedOrigin
		{
			get { return (System.String)GetValue((int)ApiClientFieldIndex.AllowedOrigin, true); }
			set { SetValue((int)ApiClientFieldIndex.AllowedOrigin, value); }
		}

		/// <summary>The ClientId property of the Entity ApiClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientsView"."ClientId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String ClientId
		{
			// Primary key, at most 20 characters in the column; left null on a new entity, it can
			// be filled by the key generator at save time.
			get { return (System.String)GetValue((int)ApiClientFieldIndex.ClientId, true); }
			set	{ SetValue((int)ApiClientFieldIndex.ClientId, value); }
		}

		/// <summary>The ClientName property of the Entity ApiClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientsView"."ClientName"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String ClientName
		{
			get { return (System.String)GetValue((int)ApiClientFieldIndex.ClientName, true); }
			set { SetValue((int)ApiClientFieldIndex.ClientName, value); }
		}

		/// <summary>The ClientSecret property of the Entity ApiClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientsView"."ClientSecret"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String ClientSecret
		{
			// Char(100) column, so values read back are padded with spaces to 100 characters.
			get { return (System.String)GetValue((int)ApiClientFieldIndex.ClientSecret, true); }
			set { SetValue((int)ApiClientFieldIndex.ClientSecret, value); }
		}

		/// <summary>The CredentialCheckFrequency property of the Entity ApiClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientsView"."CredentialCheckFrequency"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Int32 CredentialCheckFrequency
		{
			get { return (System.Int32)GetValue((int)ApiClientFieldIndex.CredentialCheckFrequency, true); }
			set { SetValue((int)ApiClientFieldIndex.CredentialCheckFrequency, value); }
		}

		/// <summary>The RedirectUri property of the Entity ApiClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientsView"."RedirectUri"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String RedirectUri
		{
			get { return (System.String)GetValue((int)ApiClientFieldIndex.RedirectUri, true); }
			set { SetValue((int)ApiClientFieldIndex.RedirectUri, value); }
		}

		/// <summary>The RefreshTokenLifetime property of the Entity ApiClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientsView"."RefreshTokenLifetime"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Int32 RefreshTokenLifetime
		{
			get { return (System.Int32)GetValue((int)ApiClientFieldIndex.RefreshTokenLifetime, true); }
			set { SetValue((int)ApiClientFieldIndex.RefreshTokenLifetime, value); }
		}

		/// <summary>The Rowguid property of the Entity ApiClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientsView"."Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApiClientFieldIndex.Rowguid, true); }
			set { SetValue((int)ApiClientFieldIndex.Rowguid, value); }
		}

		/// <summary>The TokenLifeTime property of the Entity ApiClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientsView"."TokenLifeTime"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Int32> TokenLifeTime
		{
			get { return (Nullable<System.Int32>)GetValue((int)ApiClientFieldIndex.TokenLifeTime, false); }
			set { SetValue((int)ApiClientFieldIndex.TokenLifeTime, value); }
		}
		
		/// <summary>The UseClientSecret property of the Entity ApiClient<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApiClientsView"."UseClientSecret"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> UseClientSecret
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ApiClientFieldIndex.UseClientSecret, false); }
			set { SetValue((int)ApiClientFieldIndex.UseClientSecret, value); }
		}

		#endregion
		
		#region Relations

		/// <summary>Represents the navigator property for the relation 'ApiClientUsers' to a collection of ApiClientUserEntity</summary>
		[TypeContainedAttribute(typeof(ApiClientUserEntity))]
		public virtual EntityCollection<ApiClientUserEntity> ApiClientUsers
		{
			// Created lazily on first access and stored in the field, so the serialization and
			// queue members can see null until then.
			get { return GetOrCreateEntityCollection<ApiClientUserEntity, ApiClientUserEntityFactory>("ApiClient", true, false, ref _apiClientUsers); }
		}

		/// <summary>Represents the navigator property for the relation 'ApiClientUserAccessCodeLogs' to a collection of ApiClientUserAccessCodeLogEntity</summary>
		[TypeContainedAttribute(typeof(ApiClientUserAccessCodeLogEntity))]
		public virtual EntityCollection<ApiClientUserAccessCodeLogEntity> ApiClientUserAccessCodeLogs
		{
			get { return GetOrCreateEntityCollection<ApiClientUserAccessCodeLogEntity, ApiClientUserAccessCodeLogEntityFactory>("ApiClient", true, false, ref _apiClientUserAccessCodeLogs); }
		}

		/// <summary>Represents the navigator property for the relation 'ApiRefreshTokens' to a collection of ApiRefreshTokenEntity</summary>
		[TypeContainedAttribute(typeof(ApiRefreshTokenEntity))]
		public virtual EntityCollection<ApiRefreshTokenEntity> ApiRefreshTokens
		{
			get { return GetOrCreateEntityCollection<ApiRefreshTokenEntity, ApiRefreshTokenEntityFactory>("ApiClient", true, false, ref _apiRefreshTokens); }
		}

		/// <summary>Represents the navigator property for the relation 'UserTaskRecipients' to a collection of UserTaskRecipientEntity</summary>
		[TypeContainedAttribute(typeof(UserTaskRecipientEntity))]
		public virtual EntityCollection<UserTaskRecipientEntity> UserTaskRecipients
		{
			get { return GetOrCreateEntityCollection<UserTaskRecipientEntity, UserTaskRecipientEntityFactory>("ApiClient", true, false, ref _userTaskRecipients); }
		}

		#endregion
		
		#region Custom Entity code

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the value of the TypeDiscriminatorColumn for this entity.</summary>
		/// <remarks>Will return a non-empty value for entities which are in a hierarchy only.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientEntity; }
		}

		/// <summary>Occurs after the class initializes.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}	

		#endregion

        #region "Validation"

        /// <summary>
        /// An event that notifies the UI when the entity has been validated.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Whether the entity is semantically or contextually valid.
        /// </summary>
        public Boolean IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change, so repeated validation with the same
                // outcome raises it no more than once.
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
        /// Runs every registered rule, records each non-empty result as a field error, then derives
        /// validity from all field errors present, including ones set earlier through
        /// SetRelatedEntityFieldError or by the base. With no rules and no stored errors the entity
        /// is valid.
        /// </summary>
        public bool ValidateThis()
        {
            // Validate the individual field values
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string result = rule.Value();

                // A null or empty string from a rule means the field passed; passing rules never
                // clear an error left by an earlier run.
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    // Raised so bound UI picks up the new error text for that field.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Now validate against the base model
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Key is the field name the error is recorded against, value returns the error text or
        /// null/empty for a pass. Nothing in this class adds rules, so as shown the dictionary is
        /// empty.
        /// </summary>
        private readonly Dictionary<String, Func<String>> _validationRules = new Dictionary<String, Func<String>>();

        #endregion

        #region "Auditing"

        /// <summary>
        /// Fills any field whose name ends in CreatedBy/CreatedOn (new entities only) or
        /// UpdatedBy/UpdatedOn (every save) by name suffix, so a field such as "LastUpdatedOn" is
        /// stamped too. This entity's own field list contains none of these suffixes, so as shown
        /// the loop changes nothing here.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved from the service locator on every save, so a container registration for
            // IContextUserService must exist before the first save, otherwise the lookup throws.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // get each of the field names to loop over and return a string to the EntityFieldNames array
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    // set any 'CreatedBy' field values
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // The user id is written only when present; a null id leaves any earlier
                        // value in place rather than clearing it.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    // set any 'CreatedOn' field values
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local server time, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // set any 'UpdatedBy' field values
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                // set any 'UpdatedOn' field values
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        #endregion

        /// <summary>
        /// When true, OnBeforeEntitySave skips audit stamping but still validates and generates the
        /// key.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Before every save: stamps audit fields (unless ByPassAutoAuditing is set), validates,
        /// and only then assigns a generated key to a new entity. Audit stamping runs before
        /// validation so that rules see the stamped values, and a failed validation throws before
        /// any key is generated.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // validate this entity
            if (!ValidateThis())
            {
                var errorMessages = new StringBuilder();

                // ValidateThis can fail when the error collection is null only if IsValidEntity is
                // set false elsewhere, so this guard keeps the message building from throwing in
                // that case.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> errorKeyValue in DataErrorInfoErrorsPerField)
                    {
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(errorKeyValue.Value);
                    }
                }

                // The message lists one error per line, in the order DataErrorInfoErrorsPerField
                // enumerates them; the entity is passed along so callers can inspect which fields
                // failed.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                                                       Environment.NewLine +
                                                       errorMessages.ToString(),
                                                       this);
            }

            // primary key generation
            if (this.IsNew)
            {
                // A key is generated only for a new entity with exactly one primary key field of
                // type String whose value is still null. A ClientId set through the constructor or
                // property is kept as given, and an empty string counts as set, so it is never
                // replaced.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var key = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier scheme; if it does not, the key stays null and the save
                            // goes ahead with it.
                            if (key.IsEvraToStandardIdentifier(this))
                            {
                                string generatedKey = key.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = generatedKey;
                            }
                        }
                    }
                }
            }
        }

        #region "Error Handling"

        /// <summary>
        /// Records an error raised outside the field rules; ValidateThis keeps it, since it only
        /// adds errors, so the next save fails until it is cleared elsewhere.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        #region Nested type: MemberNames

        /// <summary>
        /// Names matching the navigator properties, for use instead of string literals in the
        /// switch-based relation methods.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string ApiClientUsers = "ApiClientUsers";
            public static readonly string ApiClientUserAccessCodeLogs = "ApiClientUserAccessCodeLogs";
            public static readonly string ApiRefreshTokens = "ApiRefreshTokens";
            public static readonly string UserTaskRecipients = "UserTaskRecipients";
        }
        #endregion       
	}
}
