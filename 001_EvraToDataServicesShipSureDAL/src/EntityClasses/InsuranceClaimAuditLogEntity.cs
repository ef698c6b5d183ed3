using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Contracts.Common;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InsuranceClaimAuditLog'.<br/><br/></summary>
	[Serializable]
	public class InsuranceClaimAuditLogEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private InsuranceClaimAuditLogTypeEntity _insuranceClaimAuditLogType;
		private InsuranceClaimsEntity _insuranceClaim;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Sets the contents of the log properties.</summary>
		/// <param name="actionId">The action identifier.</param>
		/// <param name="insuranceEventId">The insurance event identifier.</param>
		/// <param name="eventMessage">The event message.</param>
		public void SetLogProperties(string actionId, string insuranceEventId, string eventMessage)
		{
			// Assigning a new claim or event-type id goes through SetValue as a foreign key
			// change. That can route to PerformDesyncSetupFKFieldChange, which drops a previously
			// attached related entity so it cannot disagree with the new key.
			this.IalIclid = actionId;
			this.IalIltid = insuranceEventId;
			this.IalEvent = eventMessage;

            // The service comes from the configured ServiceLocator. If it resolves to null, only
            // the three fields above are set and the role is left alone.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            if (contextUserService != null)
            {
                var user = contextUserService.GetCurrentUser();
                // The Any() check is what makes Roles[0] safe. With no user, a null Roles list or
                // an empty one, Roleidentifier keeps whatever value it already had.
                if (user != null && user.Roles != null && user.Roles.Any())
                {
                    // The primary role wins only when it is present and its RoleId is not blank.
                    // Otherwise the first entry in Roles is used. For example, a primary role with
                    // RoleId "  " and Roles ["A","B"] gives "A".
                    this.Roleidentifier = user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId) 
                        ? user.PrimaryRole.RoleId 
                        : user.Roles[0].RoleId;
                }
            }
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static InsuranceClaimAuditLogEntity()
		{
			// The static constructor fills both hashtables before any instance exists, so
			// CustomProperties and FieldsCustomProperties are never null once the type is used.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		public InsuranceClaimAuditLogEntity() : base("InsuranceClaimAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InsuranceClaimAuditLogEntity(IEntityFields2 fields) : base("InsuranceClaimAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this InsuranceClaimAuditLogEntity</param>
		public InsuranceClaimAuditLogEntity(IValidator validator) : base("InsuranceClaimAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes the class for loading an existing InsuranceClaimAuditLog entity</summary>
		/// <param name="ialId">PK value for InsuranceClaimAuditLog which data should be fetched into this InsuranceClaimAuditLog object</param>
		public InsuranceClaimAuditLogEntity(System.String ialId) : base("InsuranceClaimAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after InitClassEmpty, because that call replaces the fields and would
			// discard an earlier value.
			this.IalId = ialId;
		}

		/// <summary> Initializes the class for loading an existing InsuranceClaimAuditLog entity</summary>
		/// <param name="ialId">PK value for InsuranceClaimAuditLog which data should be fetched into this InsuranceClaimAuditLog object</param>
		/// <param name="validator">The custom validator object for this InsuranceClaimAuditLogEntity</param>
		public InsuranceClaimAuditLogEntity(System.String ialId, IValidator validator) : base("InsuranceClaimAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			// The key is set after InitClassEmpty, because that call replaces the fields and would
			// discard an earlier value.
			this.IalId = ialId;
		}

		/// <summary>Protected constructor for deserialization of the object, used by .NET Serialization.</summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InsuranceClaimAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The deserialized entity starts with an empty rule set, because no rules are read
            // from the serialization info.
            _validationRules = new Dictionary<string, Func<string>>();
			// This check must match the one in GetObjectData. Under Fast optimization neither the
			// related entities nor their keys are written, so none are read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_insuranceClaimAuditLogType = (InsuranceClaimAuditLogTypeEntity)info.GetValue("_insuranceClaimAuditLogType", typeof(InsuranceClaimAuditLogTypeEntity));
				if(_insuranceClaimAuditLogType!=null)
				{
					// The AfterSave handler is attached again to each deserialized related entity
					// so this entity is still notified after that entity saves.
					_insuranceClaimAuditLogType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_insuranceClaim = (InsuranceClaimsEntity)info.GetValue("_insuranceClaim", typeof(InsuranceClaimsEntity));
				if(_insuranceClaim!=null)
				{
					_insuranceClaim.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the matching related entity object is dropped so
			// the object graph cannot point at a different row than the key. Other field indexes
			// are left to the base class.
			switch((InsuranceClaimAuditLogFieldIndex)fieldIndex)
			{
				case InsuranceClaimAuditLogFieldIndex.IalIclid:
					// The related entity is signalled so it can drop this entity too. The foreign
					// key field is not reset, because it has just received its new value.
					DesetupSyncInsuranceClaim(true, false);
					break;
				case InsuranceClaimAuditLogFieldIndex.IalIltid:
					DesetupSyncInsuranceClaimAuditLogType(true, false);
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
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by EntityFactory instances.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InsuranceClaimAuditLogType":
					this.InsuranceClaimAuditLogType = (InsuranceClaimAuditLogTypeEntity)entity;
					break;
				case "InsuranceClaim":
					this.InsuranceClaim = (InsuranceClaimsEntity)entity;
					break;
				default:
					// Names not handled here are passed to OnSetRelatedEntityProperty.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary> Returns the relations this entity has, for the fieldname passed. Used to lookup relations the generic way. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relation objects for this entity for that fieldname.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Returns the relations this entity has, for the fieldname passed. Used to lookup relations the generic way. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relation objects for this entity for that fieldname.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InsuranceClaimAuditLogType":
					toReturn.Add(Relations.InsuranceClaimAuditLogTypeEntityUsingIalIltid);
					break;
				case "InsuranceClaim":
					toReturn.Add(Relations.InsuranceClaimsEntityUsingIalIclid);
					break;
				default:
					break;
			}
			// An unknown field name returns an empty collection, not an error.
			return toReturn;
		}

        // __LLBLGENPRO_USER_CODE_REGION_START SpecialPersistenceProcessing
        // __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Checks whether the entity has a one-way relation with the other entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the entity has property one-way relations with other entities. As such, entities which are e.g. only referenced by this entity are not included in the total list of related entities</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays 0 and the
					// answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped on this entity.</param>
		/// <remarks>Used by SetRelatedEntity only.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InsuranceClaimAuditLogType":
					SetupSyncInsuranceClaimAuditLogType(relatedEntity);
					break;
				case "InsuranceClaim":
					SetupSyncInsuranceClaim(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to null.</summary>
		/// <param name="relatedEntity">The related entity which has to be unset.</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped on this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the method on the related entity, otherwise it will not</param>
		/// <remarks>Used by EntityCollection.RemoveEntitiesFromDatabase, UnsetRelatedEntity and EntityCollection.ProcessDataAfterAddUsingRelatedEntity</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InsuranceClaimAuditLogType":
					// The related side is not signalled, because this call comes from it. The
					// foreign key field is reset because the relation is being removed.
					DesetupSyncInsuranceClaimAuditLogType(false, true);
					break;
				case "InsuranceClaim":
					DesetupSyncInsuranceClaim(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity has a relation to, which are depending on this entity. E.g. all entities having a part of their primary key mapped on a field
		/// of this entity. These entities are also returned if the related fields are nullable</summary>
		/// <returns>List with dependent related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities() 
		{
			var toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity has a relation to, which are depended on this entity. E.g. all entities having a foreign key field pointing
		/// to the primary key field of this entity.</summary> 
		/// <returns>List with depended entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities() 
		{
			var toReturn = new List<IEntity2>();
			// Both related entities are on the primary-key side of the relation, so they are
			// listed here and only when attached.
			if(_insuranceClaimAuditLogType!=null)
			{
				toReturn.Add(_insuranceClaimAuditLogType);
			}
			if(_insuranceClaim!=null)
			{
				toReturn.Add(_insuranceClaim);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary> Gets a list of all entities this entity has a m:n relation with, via their linking type. (e.g. for Orders, it returns Products). </summary> 
		/// <returns>List with m:n related entities.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomExpressionMapping
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Sets the internal state ready for a call to Refetch based on the state information passed in the serialization info parameter</summary>
		/// <param name="info">Serialization info which contains the state information</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so they
				// come back detached.
				info.AddValue("_insuranceClaimAuditLogType", (!this.MarkedForDeletion?_insuranceClaimAuditLogType:null));
				info.AddValue("_insuranceClaim", (!this.MarkedForDeletion?_insuranceClaim:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		/// <summary> Builds up all the relations for this entity (by looking them up), which don't belong to a 3-tier structure. Called when EntityFactory.GetRelations() is called by e.g. DataAccessAdapter.FetchRelatedEntitiesCollection</summary>
		/// <returns>List with IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InsuranceClaimAuditLogRelations().GetAllRelations();
		}

		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaimAuditLogType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches the event type whose IltId equals this entity's current IalIltid.
			// It reads the key field, not the attached related object.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InsuranceClaimAuditLogTypeFields.IltId, null, ComparisonOperator.Equal, this.IalIltid));
			return bucket;

		}

		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaim()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches the claim whose IclId equals this entity's current IalIclid.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InsuranceClaimsFields.IclId, null, ComparisonOperator.Equal, this.IalIclid));
			return bucket;

		}
		/// <summary> Creates a new IEntityFactory2 instance which is suited for this Entity Type.</summary>
		/// <returns>IEntityFactory2 for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimAuditLogEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether [has populated member entity collections]</summary>
		/// <returns><c>true</c> if [has populated member entity collections]; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
				bool toReturn = false;
				return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Adds to member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related entity, referenced by this entity under the relation of Type "toType"</summary>
		/// <returns>A dictionary, with the keys being the relation types and the value the related entities referenced by this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Both entries are always present, with a null value when nothing is attached.
			toReturn.Add("InsuranceClaimAuditLogType", _insuranceClaimAuditLogType);
			toReturn.Add("InsuranceClaim", _insuranceClaim);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedDataHardcodedGetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataSource designers</summary>
		static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, keyed by the field's property name. A new
			// field needs a matching entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIclid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIltid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Roleidentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _insuranceClaimAuditLogType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInsuranceClaimAuditLogType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _insuranceClaimAuditLogType, new PropertyChangedEventHandler( OnInsuranceClaimAuditLogTypePropertyChanged ), "InsuranceClaimAuditLogType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInsuranceClaimAuditLogRelations.InsuranceClaimAuditLogTypeEntityUsingIalIltidStatic, true, signalRelatedEntity, "InsuranceClaimAuditLogs", resetFKFields, new int[] { (int)InsuranceClaimAuditLogFieldIndex.IalIltid } );
			_insuranceClaimAuditLogType = null;
		}
		
		/// <summary>setups the sync logic for member _insuranceClaimAuditLogType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInsuranceClaimAuditLogType(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so no detach and reattach takes place.
			if(_insuranceClaimAuditLogType!=relatedEntity)
			{
				// The old related entity is detached and the foreign key reset before the new one
				// is attached. The new entity then supplies the key value.
				DesetupSyncInsuranceClaimAuditLogType(true, true);
				_insuranceClaimAuditLogType = (InsuranceClaimAuditLogTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _insuranceClaimAuditLogType, new PropertyChangedEventHandler( OnInsuranceClaimAuditLogTypePropertyChanged ), "InsuranceClaimAuditLogType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInsuranceClaimAuditLogRelations.InsuranceClaimAuditLogTypeEntityUsingIalIltidStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to this entity from related entities (if any)</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnInsuranceClaimAuditLogTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _insuranceClaim</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInsuranceClaim(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _insuranceClaim, new PropertyChangedEventHandler( OnInsuranceClaimPropertyChanged ), "InsuranceClaim", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInsuranceClaimAuditLogRelations.InsuranceClaimsEntityUsingIalIclidStatic, true, signalRelatedEntity, "InsuranceClaimAuditLogs", resetFKFields, new int[] { (int)InsuranceClaimAuditLogFieldIndex.IalIclid } );
			_insuranceClaim = null;
		}
		
		/// <summary>setups the sync logic for member _insuranceClaim</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncInsuranceClaim(IEntityCore relatedEntity)
		{
			// Reference comparison is used, so an equal but distinct instance still triggers a
			// full detach and attach.
			if(_insuranceClaim!=relatedEntity)
			{
				// The old claim is detached and the foreign key reset before the new claim is
				// attached and supplies the key.
				DesetupSyncInsuranceClaim(true, true);
				_insuranceClaim = (InsuranceClaimsEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _insuranceClaim, new PropertyChangedEventHandler( OnInsuranceClaimPropertyChanged ), "InsuranceClaim", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInsuranceClaimAuditLogRelations.InsuranceClaimsEntityUsingIalIclidStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded to this entity from related entities (if any)</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnInsuranceClaimPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is supplied, a fresh set is created, so Fields is never left
			// null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Fields and Validator must be assigned before InitClassMembers, because dependency
			// injection and the completion hook run against the initialised entity.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}


		#region Custom Property Hashtables Setup

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static InsuranceClaimAuditLogRelations Relations
		{
			// Every read returns a new relations object. Nothing is shared between callers.
			get	{ return new InsuranceClaimAuditLogRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>These custom properties are defined in a lower segment.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a PrefetchPathElement object, which represents a relation this entity has with the entity
		/// 'InsuranceClaimAuditLogType'.</summary>
		/// <returns>A ready to use prefetch path element object</returns>
		public static IPrefetchPathElement2 PrefetchPathInsuranceClaimAuditLogType
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "InsuranceClaimAuditLogType".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimAuditLogTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InsuranceClaimAuditLogType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimAuditLogTypeEntity, 0, null, null, null, null, "InsuranceClaimAuditLogType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a PrefetchPathElement object, which represents a relation this entity has with the entity
		/// 'InsuranceClaim'.</summary>
		/// <returns>A ready to use prefetch path element object</returns>
		public static IPrefetchPathElement2 PrefetchPathInsuranceClaim
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "InsuranceClaim".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimsEntityFactory))), (IEntityRelation)GetRelationsForField("InsuranceClaim")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimsEntity, 0, null, null, null, null, "InsuranceClaim", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		#endregion


		#region Custom Attributes

		/// <summary>Implements getting the custom properties hashtable for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the custom attributes hashtable per field for this entity type.</summary>
		/// <remarks> These custom properties are defined in a lower segment.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Implements getting the custom field attributes hashtable collection for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion

	
		#region Custom Entity behavior

		/// <summary> Gets or sets the value of the Deleted field in the database. </summary>
		public virtual System.Nullable<System.Boolean> IalDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InsuranceClaimAuditLogFieldIndex.IalDeleted, false); }
			set	{ SetValue((int)InsuranceClaimAuditLogFieldIndex.IalDeleted, value); }
		}

		/// <summary> Gets or sets the value of the Event field in the database. </summary>
		public virtual System.String IalEvent
		{
			get { return (System.String)GetValue((int)InsuranceClaimAuditLogFieldIndex.IalEvent, true); }
			set	{ SetValue((int)InsuranceClaimAuditLogFieldIndex.IalEvent, value); }
		}

		/// <summary> Gets or sets the value of the ICLId field in the database. </summary>
		public virtual System.String IalIclid
		{
			get { return (System.String)GetValue((int)InsuranceClaimAuditLogFieldIndex.IalIclid, true); }
			set	{ SetValue((int)InsuranceClaimAuditLogFieldIndex.IalIclid, value); }
		}

		/// <summary> Gets or sets the value of the ID field in the database. </summary>
		public virtual System.String IalId
		{
			get { return (System.String)GetValue((int)InsuranceClaimAuditLogFieldIndex.IalId, true); }
			set	{ SetValue((int)InsuranceClaimAuditLogFieldIndex.IalId, value); }
		}

		/// <summary> Gets or sets the value of the IltId field in the database. </summary>
		public virtual System.String IalIltid
		{
			get { return (System.String)GetValue((int)InsuranceClaimAuditLogFieldIndex.IalIltid, true); }
			set	{ SetValue((int)InsuranceClaimAuditLogFieldIndex.IalIltid, value); }
		}

		/// <summary> Gets or sets the value of the UpdatedBy field in the database. </summary>
		public virtual System.String IalUpdatedBy
		{
			get { return (System.String)GetValue((int)InsuranceClaimAuditLogFieldIndex.IalUpdatedBy, true); }
			set	{ SetValue((int)InsuranceClaimAuditLogFieldIndex.IalUpdatedBy, value); }
		}

		/// <summary> Gets or sets the value of the UpdatedOn field in the database. </summary>
		public virtual System.Nullable<System.DateTime> IalUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InsuranceClaimAuditLogFieldIndex.IalUpdatedOn, false); }
			set	{ SetValue((int)InsuranceClaimAuditLogFieldIndex.IalUpdatedOn, value); }
		}

		/// <summary> Gets or sets the value of the UpdatedUtc field in the database. </summary>
		public virtual System.Nullable<System.DateTime> IalUpdatedUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InsuranceClaimAuditLogFieldIndex.IalUpdatedUtc, false); }
			set	{ SetValue((int)InsuranceClaimAuditLogFieldIndex.IalUpdatedUtc, value); }
		}

		/// <summary> Gets or sets the value of the Roleidentifier field in the database. </summary>
		public virtual System.String Roleidentifier
		{
			get { return (System.String)GetValue((int)InsuranceClaimAuditLogFieldIndex.Roleidentifier, true); }
			set	{ SetValue((int)InsuranceClaimAuditLogFieldIndex.Roleidentifier, value); }
		}

		/// <summary> Gets or sets the value of the rowguid field in the database. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InsuranceClaimAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InsuranceClaimAuditLogFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets the InsuranceClaimAuditLogTypeEntity object for this entity using the relation. This method will navigate to the related entity only ones and will keep returning that instance.</summary>
		/// <returns>Related entity instance. May return null if the related field contains null, or if this entity is new.</returns>
		[Browsable(false)]
		public virtual InsuranceClaimAuditLogTypeEntity InsuranceClaimAuditLogType
		{
			get { return _insuranceClaimAuditLogType; }
			set	
			{ 
				// During deserialization the sync is set up directly, bypassing the navigator
				// logic that would also update the other side's collection.
				if(this.IsDeserializing)
				{
					SetupSyncInsuranceClaimAuditLogType(value);
				}
				else
				{
					// "InsuranceClaimAuditLogs" is the collection on the related entity that this
					// entity is added to or removed from.
					SetSingleRelatedEntityNavigator(value, "InsuranceClaimAuditLogs", "InsuranceClaimAuditLogType", _insuranceClaimAuditLogType, true);
				}
			}
		}

		/// <summary> Gets the InsuranceClaimsEntity object for this entity using the relation. This method will navigate to the related entity only ones and will keep returning that instance.</summary>
		/// <returns>Related entity instance. May return null if the related field contains null, or if this entity is new.</returns>
		[Browsable(false)]
		public virtual InsuranceClaimsEntity InsuranceClaim
		{
			get { return _insuranceClaim; }
			set	
			{ 
				if(this.IsDeserializing)
				{
					SetupSyncInsuranceClaim(value);
				}
				else
				{
					// "InsuranceClaimAuditLogs" is the collection on the claim that this entity is
					// added to or removed from.
					SetSingleRelatedEntityNavigator(value, "InsuranceClaimAuditLogs", "InsuranceClaim", _insuranceClaim, true);
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, as a number. Required for the Queryable Linq interface</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimAuditLogEntity; }
		}

#region "Validation and Auditing"

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		public event EventHandler ValidationChanged;
        private bool _isValid;

		public bool IsValidEntity
		{
			get { return this._isValid; }
			set 
			{
			    // ValidationChanged is raised only when the value actually flips, not on every
			    // assignment.
			    if (this._isValid == value) 
					return;

			    this._isValid = value;

                if (ValidationChanged != null)
				    ValidationChanged(this, EventArgs.Empty);
			}
		}

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();

                // A rule passes by returning null or an empty string. Any other text becomes that
                // field's error.
                if (string.IsNullOrEmpty(result))
                    continue;

                // The rule's key is used as the field name. OnPropertyChanged on that name lets
                // bound views pick up the error.
                this.SetEntityFieldError(validationRule.Key, result, false);
                this.OnPropertyChanged(validationRule.Key);
            }

            // Validity is judged on every field error on the entity, not just the rules run above.
            // Errors added through SetRelatedEntityFieldError therefore also make the entity
            // invalid. This method never clears an error, so one set earlier still counts here.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            
            // Fields are matched by name suffix. For this entity IalUpdatedBy and IalUpdatedOn
            // match. IalUpdatedUtc ends in "Utc" and is not touched. No field ends in CreatedBy or
            // CreatedOn, so the IsNew branch sets nothing here.
            foreach (var field in this.Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has a null UserId, the field keeps its existing
                        // value.
                        if (contextUserService?.GetCurrentUser()?.UserId != null)
                            this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    // DateTime.Now is local server time, not UTC.
                    if (field.EndsWith("CreatedOn"))
                        this.Fields[field].CurrentValue = DateTime.Now;
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService?.GetCurrentUser()?.UserId != null)
                        this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                // The UpdatedOn stamp is written on every save, new or existing.
                if (field.EndsWith("UpdatedOn"))
                    this.Fields[field].CurrentValue = DateTime.Now;
            }
        }

        // indicates whether or not system should auto set timestamps 
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing skips only the audit stamping. Validation and key
            // generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }


            // Validation runs after the audit fields are filled and before a key is generated. An
            // invalid entity therefore throws without ever receiving a generated key.
            if (!ValidateThis())
            {
                var errorList = new StringBuilder();
                // A failed validation can leave DataErrorInfoErrorsPerField null. In that case the
                // exception carries only the header.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorForField in this.DataErrorInfoErrorsPerField)
                    {
                        errorList.Append(Environment.NewLine);
                        errorList.Append(errorForField.Value);
                    }
                }

                    // With errors "E1" and "E2" the message is the header, a newline, then a
                    // newline and "E1", then a newline and "E2". So the list starts after a blank
                    // line.
                    throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                        Environment.NewLine + errorList, this);
            }

            //On Before Create Actions
            if (this.IsNew)
            {
                // A key is generated only for a new entity that has exactly one string primary key
                // field, still null, and that the generator accepts. Composite, non-string or
                // preset keys are left as they are.
                if (((IEntity2)this).PrimaryKeyFields.Count == 1)
                {
                    if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The key generator is resolved only when a key is actually needed.
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // When the generator does not accept this entity, the key stays null
                            // and saving goes ahead without it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                ((IEntity2)(this)).PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Lets outside code attach an error to a field. ValidateThis then counts it when deciding
        /// validity.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion
        #endregion


        #region Included Code

        #region Class Property Declarations
        #endregion
        #region Class Member Declarations
        #endregion

        #region Member Name definitions

        /// <summary>Member names</summary>
        public static class MemberNames
        {
            /// <summary>Member name InsuranceClaimAuditLogType</summary>
            public static readonly string InsuranceClaimAuditLogType = "InsuranceClaimAuditLogType";
            /// <summary>Member name InsuranceClaim</summary>
            public static readonly string InsuranceClaim = "InsuranceClaim";
        }
        #endregion

        #endregion
    }
}
