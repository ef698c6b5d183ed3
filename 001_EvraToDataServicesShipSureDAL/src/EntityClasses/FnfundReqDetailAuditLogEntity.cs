using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic; 
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnfundReqDetailAuditLog'.<br/><br/></summary>
	[Serializable]
	public class FnfundReqDetailAuditLogEntity : CommonEntityBase
	{
		private FnfundReqDetailAuditEventTypeEntity _fnfundReqDetailAuditEventType;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics

		static FnfundReqDetailAuditLogEntity()
		{
			// Runs once per type, before first use. The field keys must match the entity field
			// names exactly, or per-field lookups will miss.
			SetupCustomPropertyHashtables();
		}

		#endregion


		/// <summary> CTor</summary>
		public FnfundReqDetailAuditLogEntity():base("FnfundReqDetailAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnfundReqDetailAuditLogEntity(IEntityFields2 fields):base("FnfundReqDetailAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnfundReqDetailAuditLogEntity</param>
		public FnfundReqDetailAuditLogEntity(IValidator validator):base("FnfundReqDetailAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fraId">PK value for FnfundReqDetailAuditLog which data should be fetched into this FnfundReqDetailAuditLog object</param>
		public FnfundReqDetailAuditLogEntity(System.String fraId):base("FnfundReqDetailAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// This sets the primary key only. No data is fetched by this constructor, and the
			// entity still counts as new until it is fetched or saved.
			this.FraId = fraId;
		}

		/// <summary> CTor</summary>
		/// <param name="fraId">PK value for FnfundReqDetailAuditLog which data should be fetched into this FnfundReqDetailAuditLog object</param>
		/// <param name="validator">The custom validator object for this FnfundReqDetailAuditLogEntity</param>
		public FnfundReqDetailAuditLogEntity(System.String fraId, IValidator validator):base("FnfundReqDetailAuditLogEntity")
		{
			InitClassEmpty(validator, null);
            this.FraId = fraId;
		}

		/// <summary> Private constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfundReqDetailAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related event type is not in the stream, as
			// GetObjectData shows, so it is read only in the other modes. The two methods must
			// stay symmetric.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnfundReqDetailAuditEventType = (FnfundReqDetailAuditEventTypeEntity)info.GetValue("_fnfundReqDetailAuditEventType", typeof(FnfundReqDetailAuditEventTypeEntity));
				if(_fnfundReqDetailAuditEventType!= null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// restored by deserialization.
					_fnfundReqDetailAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field of this Entity is set to a new value. It will desync any related entity using the entity which is referenced using the field which is changing, and will update the EntityState of these related entities.</summary>
		/// <param name="fieldIndex">Index of the field to setup the FK relation for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FnfundReqDetailAuditLogFieldIndex)fieldIndex)
			{
				// Changing FatId drops the held event-type reference, so the object graph cannot
				// point at a different row than the foreign key does.
				case FnfundReqDetailAuditLogFieldIndex.FatId:
					// FK fields are not reset here, because FatId is the very field being
					// assigned.
					DesetupSyncFnfundReqDetailAuditEventType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnfundReqDetailAuditEventType":
					FnfundReqDetailAuditEventType = (FnfundReqDetailAuditEventTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the specified Field.</summary>
		/// <returns>RelationCollection instance with all the FK relations in which the entity which contains the field of type fieldName takes part in.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the specified Field.</summary>
		/// <param name="fieldName">Name of field</param>
		/// <returns>RelationCollection instance with all the FK relations in which the entity which contains the field of type fieldName takes part in.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// Only "FnfundReqDetailAuditEventType" yields a relation. Any other name returns an
			// empty collection, not null.
			switch(fieldName)
			{
				case "FnfundReqDetailAuditEventType":
					toReturn.Add(Relations.FnfundReqDetailAuditEventTypeEntityUsingFatId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the entity has more references which prevent it from deleting. If so, it will return true, otherwise false.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the entity has any reference of it by other entities. (ie. related entities as the 'one' in a 1:n where a FK field in those related entities points to the PK field of this entity) which prevent it from deleting, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations = 0;
			switch(propertyName)
			{
				// numberOfRelations stays 0 because this entity has no one-way relations of its
				// own, so the answer comes from the base class.
				case null:
					return numberOfRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
				}
		}
		
		/// <summary>Sets the specified referenced entity. If it's a one-way relation, it will set it directly in the right property (be it a single related entity, or a collection)</summary>
		/// <param name="relatedEntity">The entity to set as an related entity. </param>
		/// <param name="fieldName">The name of the property which has to use the relation which is represented by this instance.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnfundReqDetailAuditEventType":
					SetupSyncFnfundReqDetailAuditEventType(relatedEntity);
					break;
			}
		}
		
		
		/// <summary>Unsets the referenced entity held in the property which property name is specified in fieldName, but only if the EntityRelation object specified indicates a 1:1 / m:1 relation.</summary>
		/// <param name="relatedEntity">The entity to unset. This parameter is used to determine which entity to unset when the instance property is a collection.</param>
		/// <param name="fieldName">The name of the property to unset the entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side of the entity (if applicable)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnfundReqDetailAuditEventType":
					// Unsetting the relation also resets FatId, since resetFKFields is true on
					// this path.
					DesetupSyncFnfundReqDetailAuditEventType(false, true);
					break;
			}
		}
		
		/// <summary>Gets a list of all entities, referenced by this entity. (entities used in this entity's FK fields)</summary>
		/// <returns>List of all entities referenced by FK fields in this entity. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, referencing this entity. ( entities having FK fields pointing to this entity )</summary>
		/// <returns>List of all entities referencing this entity. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// The event type is returned only when one is loaded, so an entity holding just a
			// FatId value yields an empty list.
			if(_fnfundReqDetailAuditEventType!=null)
			{
				toReturn.Add(_fnfundReqDetailAuditEventType);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections, stored inside this entity which should be persisted when this entity is saved.</summary>
		/// <returns>List of IEntityCollection objects to persist in an save action.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Performs the serialization of the data contained by this instance and all the other objects it has a reference to.</summary>
		/// <param name="info">Serializationinfo object to add the information to.</param>
		/// <param name="context">Context of the serialization action</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related event type.
				info.AddValue("_fnfundReqDetailAuditEventType", (!this.MarkedForDeletion?_fnfundReqDetailAuditEventType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FnfundReqDetailAuditLogEntity</summary>
		/// <returns>List of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfundReqDetailAuditLogRelations().GetAllRelations();
		}
		
		/// <summary> Determines whether this entity is a subtype</summary>
		/// <returns>False</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the LLBLGen Pro RuntimeLibrary Type of this entity, being non subtype, a subtype or an entity which is in an inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Every field starts with an empty property table, so a lookup by field name finds an
			// empty dictionary instead of failing.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FraCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FraCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FraId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FraMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FraUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FraUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FraUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqDetailAuditLogEntityFactory));
		}


		#region Custom Entity code

		
		#endregion

		#region Class Member Methods
		/// <summary>
		/// Create a predicate expression based on the primary key field of this entity and the primary key value.
		/// </summary>
		/// <returns>Relation Predicate Bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundReqDetailAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current FatId value. A null FatId produces an equal-to-null
			// comparison.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnfundReqDetailAuditEventTypeFields.FatId, null, ComparisonOperator.Equal, this.FatId));

			return bucket;
		}

		/// <summary>Adds the member entity collections to collectionsQueue, so after a self servicing fetch new entities are fetched in those collections. Should only be called in SelfServicing code</summary>
		/// <param name="collectionsQueue">queue to add to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the member entity collections which were used as temporary holder during a self servicing fetch. These are re-set in this Entity from the collectionsQueue. Also the collections are set.</summary>
		/// <param name="collectionsQueue">queue to get the EntityCollections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if this has initialized & populated collections. If so, we don't have to fetch them again in a Self Servicing call.</summary>
		/// <returns>True if collections have data (count is not 0) and IsInited is true and a self servicing fetch is done.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// There are no member collections here, so the answer always comes from the base
			// class.
			var collectionsPopulated = false;
			if(collectionsPopulated) return true;
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Adds all entities (and their subtypes) directly related to this entity with a relation using the passed in type, and the passed in type value, of which the related entities should be removed as well. 
		/// Should only be called in SelfServicing code. This method will recursively remove related entities found in the related entities as well.</summary>
		/// <param name="collectionsQueue">The queue to add the entity collections to.</param>
		/// <param name="requiredQueue">The queue to add the required queue to.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, based on the name. Override in derived classes to add related data objects for derived classes</summary>
		/// <returns>A Dictionary with key being a string and the value being a Dictionary with string as key and IEntiy2 object as value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The entry is added even when the event type is null, so the key is always present.
			toReturn.Add("FnfundReqDetailAuditEventType", _fnfundReqDetailAuditEventType);
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfundReqDetailAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in are used as given. Only a null argument causes a new empty field
			// set to be built.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Initializes the internal members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		#endregion

		
		#region Custom Methods
		/// <summary> Performs the sync logic for member _fnfundReqDetailAuditEventType</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnfundReqDetailAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnfundReqDetailAuditEventType, new PropertyChangedEventHandler( OnFnfundReqDetailAuditEventTypePropertyChanged ), "FnfundReqDetailAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqDetailAuditLogRelations.FnfundReqDetailAuditEventTypeEntityUsingFatIdStatic, true, signalRelatedEntity, "FnfundReqDetailAuditLogs", resetFKFields, new int[] { (int)FnfundReqDetailAuditLogFieldIndex.FatId } );		
			_fnfundReqDetailAuditEventType = null;
		}

		/// <summary> setups the sync logic for member _fnfundReqDetailAuditEventType</summary>
		/// <param name="relatedEntity">Related entity to setup the sync logic for</param>
		private void SetupSyncFnfundReqDetailAuditEventType(IEntityCore relatedEntity)
		{
			// Assigning the instance already held does nothing. Otherwise the old entity is
			// detached, with its FK reset, before the new one is attached.
			if(_fnfundReqDetailAuditEventType!=relatedEntity)
			{		
				DesetupSyncFnfundReqDetailAuditEventType(true, true);
				_fnfundReqDetailAuditEventType = (FnfundReqDetailAuditEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnfundReqDetailAuditEventType, new PropertyChangedEventHandler( OnFnfundReqDetailAuditEventTypePropertyChanged ), "FnfundReqDetailAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqDetailAuditLogRelations.FnfundReqDetailAuditEventTypeEntityUsingFatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by Entities which are related to this entity, but this entity doesn't have an ExecuteSetupSyncRelatedEntity for. This entity will than forward the call to the entity which is related</summary>
		/// <param name="sender">The actual sender of the event, which will be casted into IEntityCore on which the event is handled.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnFnfundReqDetailAuditEventTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		

		
	
		#region Included code

		#region IsValid / ValidationChanged

		/// <summary>
		/// Occurs when validation changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		
		private bool _isValid;
		
		/// <InheritDoc />
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually changes. Setting the same
				// value again raises nothing.
				if (_isValid == value) return;
				_isValid = value;

				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <InheritDoc />
		public bool ValidateThis()
		{
			// ToList takes a snapshot, so a rule that adds or removes entries in _validationRules
			// during Invoke does not break the loop.
			foreach (var key in _validationRules.ToList())
			{
				var result = _validationRules[key.Key].Invoke();
				
				// A null or empty rule result counts as a pass. This method only adds field errors
				// and never clears them.
				if (string.IsNullOrEmpty(result))
					continue;
				
				SetEntityFieldError(key.Key, result, false);
				OnPropertyChanged(key.Key);
			}

			// Validity depends on every field error now recorded, not only on the rules just run.
			// With no rules and no prior errors the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion
		
		#region Auditing
		/// <summary>
		/// Sets the values of the system created fields, CreatedBy, CreatedOn, UpdatedBy, UpdatedOn
		/// </summary>
		private void SetAuditFields()
		{
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. FraUpdatedUtc matches none of these suffixes and
			// is never touched here.
			var userContext = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				// The created fields are stamped only while the entity is new. The updated fields
				// below are stamped on every save, so an insert gets both pairs.
				if (IsNew)
				{
					// A null UserId leaves the field at its previous value instead of writing null
					// over it.
					if (field.EndsWith("CreatedBy"))
						if (userContext.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = userContext.GetCurrentUser().UserId;

					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
					if (userContext.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = userContext.GetCurrentUser().UserId;

				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}
		#endregion

		/// <summary>
		/// Gets a value indicating whether [the automatic auditing should not occur in this request]
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here. Audit fields are stamped first so that validation sees the
			// stamped values. Validation runs before key generation, so an invalid entity throws
			// before any primary key is drawn from the generator.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the created and updated fields keep whatever values the
			// caller gave them.
			if (!ByPassAutoAuditing) 
				SetAuditFields();

			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{

					foreach (var validationResult in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(validationResult.Value);
					}
				}
				// The message lists one error per line, taken from every entry in
				// DataErrorInfoErrorsPerField. That includes errors set earlier through
				// SetRelatedEntityFieldError, not only the ones found by this call.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// Determine if the underlying object should be
			// assigned custom identifier
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					var fieldInfo = PrimaryKeyFields[0];
					if (fieldInfo.DataType == typeof (string))
					{
						// An empty string is not null, so a FraId set to "" is kept and no key is
						// generated for it.
						if (((IEntityFieldCore) PrimaryKeyFields[0]).CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// When the generator does not accept this entity, FraId stays null and
							// the save continues without a key being set here.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								((IEntityFieldCore) PrimaryKeyFields[0]).CurrentValue = newPrimaryKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Code for interface

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnfundReqDetailAuditLogRelations Relations
		{
			// Each read creates a new relations object, so callers should hold on to one instance
			// rather than reading the property repeatedly.
			get	{ return new FnfundReqDetailAuditLogRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnfundReqDetailAuditEventType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnfundReqDetailAuditEventType
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "FnfundReqDetailAuditEventType".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqDetailAuditEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FnfundReqDetailAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqDetailAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqDetailAuditEventTypeEntity, 0, null, null, null, null, "FnfundReqDetailAuditEventType", RelationType.ManyToOne); }
		}

		/// <summary>The CoyId property of the Entity FnfundReqDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnfundReqDetailAuditLog"."COY_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String) GetValue((int)FnfundReqDetailAuditLogFieldIndex.CoyId, true); }
			set	{ SetValue((int)FnfundReqDetailAuditLogFieldIndex.CoyId, value);}
		}
		/// <summary>The FatId property of the Entity FnfundReqDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnfundReqDetailAuditLog"."FAT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FatId
		{
			get { return (System.String) GetValue((int)FnfundReqDetailAuditLogFieldIndex.FatId, true); }
			set	{ SetValue((int)FnfundReqDetailAuditLogFieldIndex.FatId, value);}
		}
		/// <summary>The FraCreatedBy property of the Entity FnfundReqDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnfundReqDetailAuditLog"."FRA_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FraCreatedBy
		{
			get { return (System.String) GetValue((int)FnfundReqDetailAuditLogFieldIndex.FraCreatedBy, true); }
			set	{ SetValue((int)FnfundReqDetailAuditLogFieldIndex.FraCreatedBy, value);}
		}
		/// <summary>The FraCreatedOn property of the Entity FnfundReqDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnfundReqDetailAuditLog"."FRA_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime FraCreatedOn
		{
			get { return (System.DateTime) GetValue((int)FnfundReqDetailAuditLogFieldIndex.FraCreatedOn, true); }
			set	{ SetValue((int)FnfundReqDetailAuditLogFieldIndex.FraCreatedOn, value);}
		}
		/// <summary>The FraId property of the Entity FnfundReqDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnfundReqDetailAuditLog"."FRA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String FraId
		{
			// FraId maps to a 10-character NVarChar, so a longer value supplied by the caller or
			// the generator will not fit the column.
			get { return (System.String) GetValue((int)FnfundReqDetailAuditLogFieldIndex.FraId, true); }
			set	{ SetValue((int)FnfundReqDetailAuditLogFieldIndex.FraId, value);}
		}
		/// <summary>The FraMessage property of the Entity FnfundReqDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnfundReqDetailAuditLog"."FRA_MESSAGE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FraMessage
		{
			// FraMessage holds at most 2000 characters in the database column.
			get { return (System.String) GetValue((int)FnfundReqDetailAuditLogFieldIndex.FraMessage, true); }
			set	{ SetValue((int)FnfundReqDetailAuditLogFieldIndex.FraMessage, value);}
		}
		/// <summary>The FraUpdatedBy property of the Entity FnfundReqDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnfundReqDetailAuditLog"."FRA_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FraUpdatedBy
		{
			get { return (System.String) GetValue((int)FnfundReqDetailAuditLogFieldIndex.FraUpdatedBy, true); }
			set	{ SetValue((int)FnfundReqDetailAuditLogFieldIndex.FraUpdatedBy, value);}
		}
		/// <summary>The FraUpdatedOn property of the Entity FnfundReqDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnfundReqDetailAuditLog"."FRA_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime FraUpdatedOn
		{
			get { return (System.DateTime) GetValue((int)FnfundReqDetailAuditLogFieldIndex.FraUpdatedOn, true); }
			set	{ SetValue((int)FnfundReqDetailAuditLogFieldIndex.FraUpdatedOn, value);}
		}
		/// <summary>The FraUpdatedUtc property of the Entity FnfundReqDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnfundReqDetailAuditLog"."FRA_UPDATED_UTC".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime FraUpdatedUtc
		{
			get { return (System.DateTime) GetValue((int)FnfundReqDetailAuditLogFieldIndex.FraUpdatedUtc, true); }
			set	{ SetValue((int)FnfundReqDetailAuditLogFieldIndex.FraUpdatedUtc, value);}
		}
		/// <summary>The FrdId property of the Entity FnfundReqDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnfundReqDetailAuditLog"."FRD_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FrdId
		{
			get { return (System.String) GetValue((int)FnfundReqDetailAuditLogFieldIndex.FrdId, true); }
			set	{ SetValue((int)FnfundReqDetailAuditLogFieldIndex.FrdId, value);}
		}
		/// <summary>The RoleIdentifier property of the Entity FnfundReqDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnfundReqDetailAuditLog"."ROLE_IDENTIFIER".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String) GetValue((int)FnfundReqDetailAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)FnfundReqDetailAuditLogFieldIndex.RoleIdentifier, value);}
		}
		/// <summary>The Rowguid property of the Entity FnfundReqDetailAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnfundReqDetailAuditLog"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid) GetValue((int)FnfundReqDetailAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundReqDetailAuditLogFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'FnfundReqDetailAuditEventTypeEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual FnfundReqDetailAuditEventTypeEntity FnfundReqDetailAuditEventType
		{
			get
			{
				return _fnfundReqDetailAuditEventType;
			}
			set
			{
				// During deserialization the relation is wired directly. The navigator, which also
				// notifies the other side, is used only in normal operation.
				if(IsDeserializing)
				{
					SetupSyncFnfundReqDetailAuditEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnfundReqDetailAuditLogs", "FnfundReqDetailAuditEventType", _fnfundReqDetailAuditEventType, true);
				}
			}
		}
		#endregion

		#region Custom Properties
		/// <summary>Returns a hashtable with custom properties for the entity type this entity instance is. Is static, so can be called without an instance. If you have an instance, call the non static variant through the Properties property.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a hashtable with custom properties for the entity's fields. The Key value in the first hashtable is the fieldname, the value is a hashtable with custom properties for that field. Is static, so can be called without an instance.
		/// If you have an instance, call the non static variant through the Properties property.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns custom property hashtable for the type of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return FnfundReqDetailAuditLogEntity.CustomProperties;}}
		
		/// <summary>Returns custom property hashtable per field for the type of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FnfundReqDetailAuditLogEntity.FieldsCustomProperties;}}
		
		/// <summary>Indicates whether the concrete entity type is a subtype of another type in an inheritance hierarchy.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqDetailAuditLogEntity; } 
		}

		#endregion
		

		#region Custom Event Trigger Points
		/// <summary>Called when the entity instance has initialized itself. Can be used to tweak settings which have to be done after the initialization phase of
		/// the entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		



		/// <summary> Member names class for non-derived classes. </summary>
		public new static class MemberNames
		{
			/// <summary>Member name FnfundReqDetailAuditEventType</summary>
			public static readonly string FnfundReqDetailAuditEventType = "FnfundReqDetailAuditEventType";

		}
		#endregion
	}

}
