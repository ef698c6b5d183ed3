using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApiRefreshToken'.<br/><br/></summary>
	[Serializable]
	public class ApiRefreshTokenEntity : CommonEntityBase
    {
		private ApiClientEntity _apiClient;
		private static Dictionary<string, string> _customProperties;
 		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		static ApiRefreshTokenEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ApiRefreshTokenEntity() : base("ApiRefreshTokenEntity")
#pragma warning disable 618
		{
			// Fields must exist before TokenId is assigned in the key-taking constructors, so
			// initialization always runs first.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApiRefreshTokenEntity(IEntityFields2 fields) : base("ApiRefreshTokenEntity")
#pragma warning disable 618
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApiRefreshTokenEntity</param>
		public ApiRefreshTokenEntity(IValidator validator) : base("ApiRefreshTokenEntity")
#pragma warning disable 618
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="tokenId">PK value for ApiRefreshToken which data should be fetched into this ApiRefreshToken object</param>
		public ApiRefreshTokenEntity(System.String tokenId) : base("ApiRefreshTokenEntity")
#pragma warning disable 618
		{
			InitClassEmpty(null, null);
			// Setting TokenId only stores the key value; no data is fetched into this instance
			// here.
			this.TokenId = tokenId;

		}


		/// <summary> CTor</summary>
		/// <param name="tokenId">PK value for ApiRefreshToken which data should be fetched into this ApiRefreshToken object</param>
		/// <param name="validator">The custom validator object for this ApiRefreshTokenEntity</param>
		public ApiRefreshTokenEntity(System.String tokenId, IValidator validator) : base("ApiRefreshTokenEntity")
#pragma warning disable 618
		{
			InitClassEmpty(validator, null);
			this.TokenId = tokenId;

		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApiRefreshTokenEntity(SerializationInfo info, StreamingContext context) : base(info, context)
#pragma warning restore 618
			{
			// The rule dictionary is not part of the serialized data, so it is recreated empty;
			// ValidateThis then applies no rules on a deserialized instance until rules are added
			// again.
			_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related client is not written by GetObjectData, so it is
			// not read back here either; both sides must use the same setting.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apiClient = (ApiClientEntity)info.GetValue("_apiClient", typeof(ApiClientEntity));
				if (_apiClient!=null)
				{
					// The save handler is re-attached because event subscriptions are not kept
					// across serialization.
					_apiClient.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ApiRefreshTokenFieldIndex)fieldIndex)
			{
				case ApiRefreshTokenFieldIndex.ClientId:
					// Changing ClientId directly detaches the loaded ApiClient so the navigator
					// cannot point at a client other than the one the key names; the key field
					// itself is left as just set.
					DesetupSyncApiClient(true, false);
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
				case "ApiClient":
					this.ApiClient = (ApiClientEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a memberEntityFieldName.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
			{
				return GetRelationsForField(fieldName);
			}

		/// <summary>Gets the relations of this entity with a memberEntityFieldName.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
			{
				var toReturn = new RelationCollection();
				switch(fieldName)
				{
					case "ApiClient":
						toReturn.Add(ApiRefreshTokenEntity.Relations.ApiClientEntityUsingClientId);
						break;
				}
				return toReturn;
			}

		/// <summary>Checks the state of the one way relations and throws exceptions when an illegal state is encountered.</summary>
		/// <param name="propertyName">Name of the property to exclude, can be null to indicate that no property should be excluded from the check.</param>
		/// <returns>True if check succeeded, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity (1:1 or n:1) coupled through the field specified.</summary>
		/// <param name="relatedEntity">The entity to set as the related entity of this entity ApiRefreshToken</param>
		/// <param name="fieldName">Name of the field of ApiRefreshToken for which the related entity is set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApiClient":
					SetupSyncApiClient(relatedEntity);
				    break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity (1:1 or n:1) coupled through the field specified.</summary>
		/// <param name="relatedEntity">The entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field of ApiRefreshToken for which the related entity is unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApiClient":
					// Unsetting clears ClientId as well, and the client is not signalled again
					// because it started the unset.
					DesetupSyncApiClient(false, true);
				    break;
				default:
					break;
			}
		}

		/// <summary>Gets the list of entities that depend on this entity.</summary>
		/// <returns>List with entities which depend on this entity. An empty list if there are none</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the list of entities this entity depends on.</summary>
		/// <returns>List with entities this entity depends on. An empty list if there are none</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// The client is listed as a dependency so that, in a recursive save, it is saved
			// before this token and its key can flow into ClientId.
			if(_apiClient!=null)
			{
				toReturn.Add(_apiClient);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with entity collections this entity has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implementation of the GetObjectData function</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related client is not serialized when this entity is marked for deletion, so
				// the deleted token does not carry its client along.
				info.AddValue("_apiClient", (!this.MarkedForDeletion?_apiClient:null));

			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of the ApiRefreshTokenEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApiRefreshTokenRelations().GetAllRelations();
		}

		/// <summary>Creates a new bucket to fetch the related entity of type 'ApiClientEntity' of this entity.</summary>
		/// <returns>A relation predicate bucket which selects the related entity of type 'ApiClientEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApiClient()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket compares against the current ClientId, so a null key yields a predicate
			// that matches no client row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApiClientFields.ClientId, null, ComparisonOperator.Equal, this.ClientId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 object which is used to build entity objects or entity collection objects from a resultset.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApiRefreshTokenEntityFactory));
		}

		/// <summary>Adds the member entity collections queue, depending on the maintainQueue, either with the save tree as queue or the normal queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue, depending on the maintainqueue flag, either from the save queue tree or the normal queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		
		/// <summary>Checks if any of the member entity collections are populated.</summary>
		/// <returns>True if one or more member entity collections are populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(base.HasPopulatedMemberEntityCollections())
			{
				return true;
			}
			return false;
		}

		/// <summary>Creates entity collections required to be in the save queue, depending on the maintainQueue flag, either into the save queue tree or the normal queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>
		/// Gets all related data objects, related to this entity through relations.
		/// </summary>
		/// <returns>Dictionary with per Relation name the related entity/-ies mapped</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ApiClient", _apiClient);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary; sharing one instance would make a property
			// set on one field appear on all.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExpiresUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssuedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProtectedTicket", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Subject", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TokenId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _apiClient</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApiClient(bool signalRelatedEntity, bool resetFKFields)
		{
			// Pass the ClientId field index so the library can reset exactly that key when
			// resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _apiClient, new PropertyChangedEventHandler( OnApiClientPropertyChanged ), "ApiClient", StaticApiRefreshTokenRelations.ApiClientEntityUsingClientIdStatic, true, signalRelatedEntity, "ApiRefreshTokens", resetFKFields, new int[] { (int)ApiRefreshTokenFieldIndex.ClientId } );
			_apiClient = null;
		}


		/// <summary>Gets the prefetch path for ApiClient</summary>
		/// <returns>Prefetchpath ready for usage in a findmethod. It will always do a LEFT join</returns>
		public static IPrefetchPathElement2 PrefetchPathApiClient { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApiClientEntityFactory)))), (IEntityRelation)GetRelationsForField("ApiClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiRefreshTokenEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiClientEntity, 0, null, null, null, null, "ApiClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Initializes class with the passed in values, Custom event subscription methods added </summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> Gets the relations collection with contains all Relation objects to other entities.</summary>
		public static ApiRefreshTokenRelations Relations { get { return new ApiRefreshTokenRelations(); } }

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used for setting up other lookup hashtables in related classes</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used for setting up other lookup hashtables in related classes</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		
		/// <summary> Gets a hashtable containing the per field Custom Properties. </summary>
		/// <remarks>Mainly used by the DataBinding UI infrastructure.</remarks>
		public static Dictionary<string, Dictionary<string,string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary> Gets a hashtable containing the per field Custom Properties. </summary>
		/// <remarks>Mainly used by the DataBinding UI infrastructure.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary> The ClientId property of the Entity ApiRefreshToken<br/><br/></summary>
		public virtual System.String ClientId
		{
			get { return (System.String)GetValue((int)ApiRefreshTokenFieldIndex.ClientId, true); }
			set	{ SetValue((int)ApiRefreshTokenFieldIndex.ClientId, value);}
		}

		/// <summary> The ExpiresUtc property of the Entity ApiRefreshToken<br/><br/></summary>
		public virtual System.DateTime ExpiresUtc
		{
			get { return (System.DateTime)GetValue((int)ApiRefreshTokenFieldIndex.ExpiresUtc, true); }
			set	{ SetValue((int)ApiRefreshTokenFieldIndex.ExpiresUtc, value);}
		}

		/// <summary> The IssuedUtc property of the Entity ApiRefreshToken<br/><br/></summary>
		public virtual System.DateTime IssuedUtc
		{
			get { return (System.DateTime)GetValue((int)ApiRefreshTokenFieldIndex.IssuedUtc, true); }
			set	{ SetValue((int)ApiRefreshTokenFieldIndex.IssuedUtc, value);}
		}

		/// <summary> The ProtectedTicket property of the Entity ApiRefreshToken<br/><br/></summary>
		public virtual System.String ProtectedTicket
		{
			get { return (System.String)GetValue((int)ApiRefreshTokenFieldIndex.ProtectedTicket, true); }
			set	{ SetValue((int)ApiRefreshTokenFieldIndex.ProtectedTicket, value);}
		}

		/// <summary> The Rowguid property of the Entity ApiRefreshToken<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApiRefreshTokenFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApiRefreshTokenFieldIndex.Rowguid, value);}
		}

		/// <summary> The Subject property of the Entity ApiRefreshToken<br/><br/></summary>
		public virtual System.String Subject
		{
			get { return (System.String)GetValue((int)ApiRefreshTokenFieldIndex.Subject, true); }
			set	{ SetValue((int)ApiRefreshTokenFieldIndex.Subject, value);}
		}

		/// <summary> The TokenId property of the Entity ApiRefreshToken<br/><br/></summary>
		public virtual System.String TokenId
		{
			get { return (System.String)GetValue((int)ApiRefreshTokenFieldIndex.TokenId, true); }
			set	{ SetValue((int)ApiRefreshTokenFieldIndex.TokenId, value);}
		}

		/// <summary> Gets / sets related entity of type 'ApiClientEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ApiClientEntity ApiClient
		{
			get { return _apiClient; }
			set
			{
				// During deserialization the sync is wired directly, without notifying the client,
				// as the client's own state is still being restored.
				if(this.IsDeserializing)
				{
					SetupSyncApiClient(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApiRefreshTokens", "ApiClient", _apiClient, true);
				}
			}
		}

		/// <summary>Returns the hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Returns true if the entity class is a sub type in the entity hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}


		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApiRefreshTokenEntity; } }

		#region Custom Entity code
		/// <summary> Initializes the instance at the end of the construction of this instance. Used internally.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		private void SetupSyncApiClient(IEntityCore relatedEntity)
		{
			// Assigning the same client again is a no-op, which avoids detaching and re-attaching
			// the property change handler.
			if(_apiClient==relatedEntity)
			{
				return;
			}
			// The previous client is detached, with its key reset, before the new one is attached,
			// so only one client's handler is ever subscribed.
			DesetupSyncApiClient(true, true);
			_apiClient = (ApiClientEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _apiClient, new PropertyChangedEventHandler( OnApiClientPropertyChanged ), "ApiClient", StaticApiRefreshTokenRelations.ApiClientEntityUsingClientIdStatic, true, new string[] {  } );
		}

		/// <summary> Event relay for event PropertyChanged for referenced entity ApiClient.</summary>
		private void OnApiClientPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

        public static class MemberNames
        {
            public static readonly string ApiClient = "ApiClient";
        }



        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on an actual change of the flag, so repeated validations
                // with the same outcome raise nothing.
                if (_isValid == value)
                    return;
                _isValid = value;

                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                var errorMessage = item.Value();
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    // Errors from a passing rule are not cleared here; a field error stays until
                    // something else removes it.
                    this.SetEntityFieldError(item.Key, errorMessage, false);
                    // Raising PropertyChanged for the field lets bound UI re-read its error text.
                    OnPropertyChanged(item.Key);
                }
            }

            // Validity is judged from all field errors recorded on the entity, not only those set
            // by the rules above, so an error set earlier through SetRelatedEntityFieldError also
            // makes the entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var auditService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new; Updated fields are
                // rewritten on every save, so a first save sets both pairs to the same user and
                // nearly the same time.
                if (IsNew)
                {
                    // Fields are matched by name suffix, so any field whose name ends in
                    // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its
                    // prefix.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the By field keeps its previous value
                        // rather than being cleared.
                        if (auditService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = auditService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = System.DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (auditService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = auditService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = System.DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // With ByPassAutoAuditing set, the Created and Updated fields keep whatever values the
            // caller assigned, including none.
            if (!ByPassAutoAuditing)
                SetAuditFields();
            // Validation runs after the audit fields are filled, so rules that look at audit
            // values see the values about to be saved, and before key generation, so no key is
            // generated for an entity that is then rejected.
            if (!ValidateThis())
            {
                var validationMsg = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorField in DataErrorInfoErrorsPerField)
                    {
                        validationMsg.Append(Environment.NewLine);
                        validationMsg.Append(errorField.Value);
                    }
                }

                // Throwing here aborts the save; the message lists one error per line, in the
                // order the per-field error dictionary yields them.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, validationMsg.ToString()), this);
            }

            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {

                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides per entity whether the standard key format
                            // applies; when it does not, the null key is left as is and the save
                            // proceeds with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newPK = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newPK;
                            }
                        }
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
    }
}
