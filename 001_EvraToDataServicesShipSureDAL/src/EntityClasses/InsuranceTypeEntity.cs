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
	/// <summary>Entity class which represents the entity 'InsuranceType'.<br/><br/></summary>
	[Serializable]
	public class InsuranceTypeEntity : CommonEntityBase
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity> _insuranceClaims;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		///<summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary> 
		static InsuranceTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();



		///<summary>Initializes a new instance of the <see cref="InsuranceTypeEntity"/> class.</summary>
		public InsuranceTypeEntity():base("InsuranceTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="InsuranceTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InsuranceTypeEntity(IEntityFields2 fields):base("InsuranceTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new of class with the specified validator</summary>
		/// <param name="validator">Validator to use with this instance</param>
		public InsuranceTypeEntity(IValidator validator):base("InsuranceTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes new instance of the class using the passed in primary key value</summary>
		/// <param name="ictId">PK value for InsuranceType which data should be fetched into this InsuranceType object</param>
		public InsuranceTypeEntity(System.String ictId):base("InsuranceTypeEntity")
		{
			InitClassEmpty(null, null);
			IctId = ictId;
		}

		/// <summary>Initializes new instance of the class using the passed in primary key value</summary>
		/// <param name="ictId">PK value for InsuranceType which data should be fetched into this InsuranceType object</param>
		/// <param name="validator">The custom validator object for this InsuranceTypeEntity</param>
		public InsuranceTypeEntity(System.String ictId, IValidator validator):base("InsuranceTypeEntity")
		{
			InitClassEmpty(validator, null);
			IctId = ictId;
		}
	
		/// <summary>Protected constructor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InsuranceTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the claims collection is not part of the stream, so it is
			// neither read here nor written in GetObjectData; both sides must use the same
			// optimization setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
	
				_insuranceClaims = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimsEntity>)info.GetValue("_insuranceClaims", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimsEntity>));

			
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "InsuranceClaims"</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InsuranceClaims":
					// Prefetch results are appended to the claims collection; the collection is
					// created on first access through the property getter.
					this.InsuranceClaims.Add((InsuranceClaimsEntity)entity);
					break;
				default:
					// Unknown names are passed to the partial hook rather than ignored, unlike
					// SetRelatedEntity, which drops them.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}




		/// <summary>Gets the relations of this entity with a certain entityType. Specify the fieldname for a recursive relation insted of the entity type if you want to use a different relation. </summary>
		/// <param name="fieldName">Fieldname of the relation to get to the related Entity or Entity Collection.</param>
		/// <returns>RelationCollection with the relations between this entity and the related entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a certain entityType. Returns an empty collection if the path is unknown. </summary>
		/// <param name="fieldName">Fieldname of the relation to get to the related Entity or Entity Collection.</param>
		/// <returns>RelationCollection instance, empty if the relation isn't known</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "InsuranceClaims":
					// Claims join this entity on IctId, the same field used by
					// GetRelationInfoInsuranceClaims.
					toReturn.Add(Relations.InsuranceClaimsEntityUsingIctId);
					break;
			}
			// An unknown field name yields an empty collection, never null.
			return toReturn;
		}




		
		/// <summary> Check one way relations to see if we don't contain a circular reference.</summary>
		/// <param name="propertyName">The property name to use</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				default:
					// This entity adds no one-way relations of its own, so the answer always comes
					// from the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InsuranceClaims":
					this.InsuranceClaims.Add((InsuranceClaimsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldName, if applicable. </summary>
		/// <param name="relatedEntity">The related entity. </param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag determining whether or not to the inverse relation's IPersistenceInfo.SetFieldToNull should be called for the inverse relation on the relatedEntity if that relation is a m:1/1:1. Always true when called directly, false if called from the entity's Delete method.</param>
		/// <remarks>In the Framework this method is used to unset related one-to-many entities in the entity's Delete() method. To let the delete of the related entities succeed, the objects have to be disjoined of each other, otherwise the relations are still in place.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InsuranceClaims":
					base.PerformRelatedEntityRemoval(this.InsuranceClaims, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, stored in member variables. Used by the relation sync logic after an save</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is empty because this type has no many-to-one or one-to-one related
			// members, only the claims collection.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all directly and indirectly related data objects, stored in member variables. Used for recursive graph building.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}



		/// <summary>Gets all entity collections stored in member variables.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.InsuranceClaims);
			return toReturn;
		}

		/// <summary> Adds the member fields of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
	
				// Empty collections and entities marked for deletion write null instead of their
				// claims, so the related data does not travel with them.
				info.AddValue("_insuranceClaims", ((_insuranceClaims!=null) && (_insuranceClaims.Count>0) && !this.MarkedForDeletion)?_insuranceClaims:null);

			}

			// The base data is added after the member fields, in both optimization modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InsuranceTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InsuranceClaims' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaims()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter compares against the current IctId; for a new entity with no key yet
			// assigned it compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InsuranceClaimsFields.IctId, null, ComparisonOperator.Equal, this.IctId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so each call does not build a new factory
			// instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(InsuranceTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue: base collections first, then claims.
			collectionsQueue.Enqueue(this._insuranceClaims);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This cast assumes the queue entry at this position was produced by
			// AddToMemberEntityCollectionsQueue of the same type.
			this._insuranceClaims = (EntityCollection<InsuranceClaimsEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated here.
			toReturn |=(this._insuranceClaims != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection; when it is false a null placeholder is queued
			// so later positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InsuranceClaimsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimsEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables, keyed by member name.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InsuranceClaims", _insuranceClaims);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Called once from the static constructor; every field name listed here gets an empty
			// per-field dictionary, and the entity-level dictionary starts empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IclDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IclType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IclUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IclUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		
		#region Class Initialization

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Member initialization runs after Fields and Validator are assigned, so injected
			// members and the completion hook can rely on both.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InsuranceTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh field set is created, so the entity starts out as
			// new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();





			OnInitialized();
		}

		#endregion
		

		#region Custom Event Subscriptions
		public event EventHandler ValidationChanged;

		#endregion


		/// <summary>Returns a new relations object for this entity type.</summary>
		public static InsuranceTypeRelations Relations
		{
			// Each access builds a new relations object rather than reusing one.
			get { return new InsuranceTypeRelations();	}
		}

		/// <summary>Gets the custom properties hashtable for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
#region Prefetch Path Code

		/// <summary>Creates a PrefetchPath object which is set up to prefetch related entities/collections of the entity type(s) this path will be used with</summary>
		/// <returns>PrefetchPath ready to use for fetching related data for InsuranceType</returns>
		public static IPrefetchPathElement2 PrefetchPathInsuranceClaims
		{
			get
			{
				IEntityRelation intermediateRelation = InsuranceTypeEntity.Relations.InsuranceClaimsEntityUsingIctId;
								var factoryToUseForThisPath = EntityFactoryCache2.GetEntityFactory(typeof(InsuranceClaimsEntityFactory));
				// This is a one-to-many element named InsuranceClaims, linking from this entity
				// type to the claims type through the IctId relation.
				var prefetchPathElement = new PrefetchPathElement2(new EntityCollection<InsuranceClaimsEntity>(factoryToUseForThisPath), intermediateRelation,
					(int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimsEntity, 0, null, null, null, null, "InsuranceClaims", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return prefetchPathElement;
			}
		}

#endregion


		/// <summary>Gets/sets whatever has been set as custom properties for this Entity</summary>
		/// <remarks>See .AddCustomProperty to add a new custom property to this collection.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;	} }

		/// <summary>Gets the custom properties hashtable per field, per fieldname for this entity type.</summary>
		public static Dictionary<string,Dictionary<string,string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets/sets the custom properties hashtable per field, per fieldname for this entity type.</summary>
		/// <remarks>See .AddCustomProperty to add a new custom property to this collection.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;	} }

		/// <summary>Gets / sets the value of the field IclDeleted.</summary>
		public virtual System.Nullable<System.Boolean> IclDeleted
		{
			// Nullable getters pass false as the second argument while string and Guid getters
			// pass true; keep that flag as it is when adding fields.
			get { return (System.Nullable<System.Boolean>)GetValue((int)InsuranceTypeFieldIndex.IclDeleted, false);}
			set	{ SetValue((int)InsuranceTypeFieldIndex.IclDeleted, value);}
		}

		/// <summary>Gets / sets the value of the field IclType.</summary>
		public virtual System.String IclType
		{
			get { return (System.String)GetValue((int)InsuranceTypeFieldIndex.IclType, true);}
			set	{ SetValue((int)InsuranceTypeFieldIndex.IclType, value);}
		}

		/// <summary>Gets / sets the value of the field IclUpdatedBy.</summary>
		public virtual System.String IclUpdatedBy
		{
			get { return (System.String)GetValue((int)InsuranceTypeFieldIndex.IclUpdatedBy, true);}
			set	{ SetValue((int)InsuranceTypeFieldIndex.IclUpdatedBy, value);}
		}

		/// <summary>Gets / sets the value of the field IclUpdatedOn.</summary>
		public virtual System.Nullable<System.DateTime> IclUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InsuranceTypeFieldIndex.IclUpdatedOn, false);}
			set	{ SetValue((int)InsuranceTypeFieldIndex.IclUpdatedOn, value);}
		}

		/// <summary>Gets / sets the value of the field IctId, the primary key of this entity.</summary>
		public virtual System.String IctId
		{
			get { return (System.String)GetValue((int)InsuranceTypeFieldIndex.IctId, true);}
			set	{ SetValue((int)InsuranceTypeFieldIndex.IctId, value);}
		}

		/// <summary>Gets / sets the value of the field Rowguid.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InsuranceTypeFieldIndex.Rowguid, true);}
			set	{ SetValue((int)InsuranceTypeFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InsuranceClaimsEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(InsuranceClaimsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity> InsuranceClaims
		{
			// The collection is created lazily on first read, so this getter never returns null,
			// whereas the _insuranceClaims field can still be null.
			get { return GetOrCreateEntityCollection<InsuranceClaimsEntity, InsuranceClaimsEntityFactory>("InsuranceType", true, false, ref _insuranceClaims); }
		}





		/// <summary>Gets the inheritance hierarchy type, sourced from the contained entity field mapping. This represents the type of hierarchy as defined on the selfservicing level, and might not represent the type of hierarchy as defined in the project.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Indicates whether this entity is a subtype</summary> 
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this type of entity, if this entity isn't a subtype. If it is, it returns the value for the supertype. For all typedefs it returns the value for CommonEntityBase.</summary>
		/// <remarks>Using a property for this code because abstract static methods aren't supported</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceTypeEntity; } }
		
		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		/// <summary>
		/// IsValid indicates whether the entity is currently valid .
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the flag actually changes, so repeated validations
				// with the same outcome raise no notifications.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary> revalidates this object, returns true if the object is valid, false otherwise</summary>
		public bool ValidateThis()
		{
			// With no rules registered this loop does nothing, and the result depends only on
			// errors already stored on the entity.
			foreach (var rule in _validationRules)
			{
				var message = rule.Value.Invoke();
				// A null or empty message means the rule passed; passing rules do not clear an
				// error already stored for that field.
				if (!string.IsNullOrEmpty(message))
				{
					SetEntityFieldError(rule.Key, message, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged on all stored field errors, not just the rules run above; an
			// error left on a field from an earlier call keeps the entity invalid even when every
			// rule now passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		


		/// <summary>
		/// Sets the internal parameter for Auditing if it values Created and Updated By Information
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every save, so a
			// locator provider must be configured before any save runs or this call throws.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped; for this entity that means IclUpdatedBy and
			// IclUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities, so an update never overwrites
				// the original creator or creation time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the field keeps its existing value
						// instead of being set to null.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is stored, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Sets an internal flag for automatically setting values before save to the audit fields (created, updated)
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method that is executed before we actually commit too the database.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{

			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				// Audit fields are filled before validation, so rules that check audit values see
				// the stamped user and time rather than stale or empty ones.
				SetAuditFields();
			}
			
			// Validation failure throws and aborts the save, so no key is generated for an invalid
			// entity and nothing further in this method runs.
			if (!ValidateThis())
			{
				var innerErrorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var message in DataErrorInfoErrorsPerField)
					{
						innerErrorMessage.Append(Environment.NewLine);
						innerErrorMessage.Append(message.Value);
					}
				}

				// The message lists every field error currently stored, each on its own line,
				// including errors set earlier through SetRelatedEntityFieldError and not only
				// those from this validation pass.
				var errorMessage = "An attempt to save invalid data was identified. Please review the following errors - " +
								   Environment.NewLine + innerErrorMessage;
				throw new ORMEntityValidationException(errorMessage, this);
			}

			if (IsNew)
			{
				// Composite keys are skipped entirely; generation applies only to a single-column
				// key.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Only a new entity whose single primary key is a string and still
							// null gets a generated key; a key set by the caller, or any composite
							// or non-string key, is left alone.
							var generatorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Keys are generated only when the generator service reports this
							// entity as using the standard identifier; otherwise the null key is
							// passed on to the save unchanged.
							if (generatorService.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = generatorService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}

					}
				}
			}

		}

		/// <summary> Set the error message to the column specified</summary>
		/// <param name="fieldname">Fieldname</param>
		/// <param name="result"> Validation message to set to the field</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error persists until cleared elsewhere and makes the next ValidateThis report
			// invalid, which blocks the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class</summary>
		public static class MemberNames
		{
			/// <summary>Member name InsuranceClaims</summary>
			public static readonly string InsuranceClaims = "InsuranceClaims";


		}


	}

}
