namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;
	using System.Text;
	using System.Xml.Serialization;
	using RelationClasses=EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using HelperClasses=EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;

	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'PrlPayscaleNatMap'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class PrlPayscaleNatMapEntity : CommonEntityBase// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private	NationalityEntity _nationality;
		private	PrlPayscaleHeaderEntity _prlPayscaleHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Nationality</summary>
			public static readonly string Nationality = "Nationality";
			/// <summary>Member name PrlPayscaleHeader</summary>
			public static readonly string PrlPayscaleHeader = "PrlPayscaleHeader";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PrlPayscaleNatMapEntity()
		{
			// The custom property tables are static and shared by all instances, so they are built
			// once, before the first instance exists.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public PrlPayscaleNatMapEntity():base("PrlPayscaleNatMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param> 
		public PrlPayscaleNatMapEntity(IEntityFields2 fields):base("PrlPayscaleNatMapEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlPayscaleNatMapEntity</param>
		public PrlPayscaleNatMapEntity(IValidator validator):base("PrlPayscaleNatMapEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="natId">PK value for PrlPayscaleNatMap which data should be fetched into this PrlPayscaleNatMap object</param>
		/// <param name="phaId">PK value for PrlPayscaleNatMap which data should be fetched into this PrlPayscaleNatMap object</param>
		public PrlPayscaleNatMapEntity(System.String natId, System.String phaId):base("PrlPayscaleNatMapEntity")
		{
			InitClassEmpty(null, null);
			// These values only set the composite key. No fetch happens here, so the entity stays
			// new until an adapter fills it.
			this.NatId = natId;
			this.PhaId = phaId;
		}

		/// <summary> CTor</summary>
		/// <param name="natId">PK value for PrlPayscaleNatMap which data should be fetched into this PrlPayscaleNatMap object</param>
		/// <param name="phaId">PK value for PrlPayscaleNatMap which data should be fetched into this PrlPayscaleNatMap object</param>
		/// <param name="validator">The custom validator object for this PrlPayscaleNatMapEntity</param>
		public PrlPayscaleNatMapEntity(System.String natId, System.String phaId, IValidator validator):base("PrlPayscaleNatMapEntity")
		{
			InitClassEmpty(validator, null);
			this.NatId = natId;
			this.PhaId = phaId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPayscaleNatMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for this constructor, so the rules dictionary
			// must be created here, or ValidateThis would fail with a null reference.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related entities are not written, so nothing is read
			// back here and both navigators stay null after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// carried across serialization.
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_prlPayscaleHeader = (PrlPayscaleHeaderEntity)info.GetValue("_prlPayscaleHeader", typeof(PrlPayscaleHeaderEntity));
				if(_prlPayscaleHeader!=null)
				{
					_prlPayscaleHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(HelperClasses.FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary> Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches only the matching navigator. The key field
			// keeps its new value, and the related side is told to drop this entity from its
			// collection.
			switch((PrlPayscaleNatMapFieldIndex)fieldIndex)
			{
				case PrlPayscaleNatMapFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case PrlPayscaleNatMapFieldIndex.PhaId:
					DesetupSyncPrlPayscaleHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is "Parent", the related entity is assigned to the 'Parent' property, 
		/// otherwise to the 'CurrentForeignKeyField' property. </summary>
		/// <param name="propertyName">Name of the property.</param> 
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				case "PrlPayscaleHeader":
					this.PrlPayscaleHeader = (PrlPayscaleHeaderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName,entity);
					break;
			}
		}

		/// <summary> Gets a collection of all the related entities of this entity of the entity type 
		/// which is associated with the field specified through the fieldName of this entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with all the entities of the type these entities are mapped/coupled on.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary> Gets a collection of all the RelationInfo objects which form the relations this entity has with the entity specified as the targetEntityName type. The
		/// entity this entity is mapped on can be found in the returned relationcollection somewhere. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A collection with RelationInfo (<see cref="IEntityRelation"/>) objects. The remote entity type can be found in the returned collection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Nationality":
					toReturn.Add(Relations.NationalityEntityUsingNatId);
					break;
				case "PrlPayscaleHeader":
					toReturn.Add(Relations.PrlPayscaleHeaderEntityUsingPhaId);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether this entity should use the 1:1 oneway relations to the EntityName. If so, the instance is disposed after the desync call. </summary>
		/// <param name="propertyName">Name of related entity, it's a propertyname.</param>
		/// <returns>True if it's one of the HasOne implementing relations, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field which points to the entity specified by relatedEntity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				case "PrlPayscaleHeader":
					SetupSyncPrlPayscaleHeader(relatedEntity);
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field which points to the entity specified by relatedEntity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				case "PrlPayscaleHeader":
					DesetupSyncPrlPayscaleHeader(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where this entity is dependent upon, through an FK which property is currently set.</summary>
		/// <returns>List with dependent entities this entity currently depends on, so which are in an higher hierarchy.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities where this entity is a dependent of, through an FK which property is currently set.</summary>
		/// <returns>List with entities this entity has a dependency on, so which are in a lower hierarchy.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// Both parents are listed as dependencies so a recursive save writes them before this
			// mapping row, which needs their keys.
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			if(_prlPayscaleHeader!=null)
			{
				toReturn.Add(_prlPayscaleHeader);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entities directly related to this entity, which should be persisted before be deleted.</summary>
		/// <returns>List with all entities directly related which should be persisted before be deleted.</returns>
		/// <remarks>Used for recursive persistence of entity graphs within transactions.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary> Gets the object data, required for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.<see cref="T:System.Runtime.Serialization.StreamingContext"/> instance containing the serialization context which is used in this serialization process.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are dropped from the stream when this entity is marked for
				// deletion, so a deleted mapping does not drag its nationality and pay scale
				// header along with it.
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
				info.AddValue("_prlPayscaleHeader", (!this.MarkedForDeletion?_prlPayscaleHeader:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets a collection of all the relations which are created in this hierarchy using actual relation instances, which aren't hierarchy types.</summary>
		/// <returns>A non-hierarchy type relation collection, containing all the relations in the hierarchy of this class.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// construct a collection of relations
			return new RelationClasses.PrlPayscaleNatMapRelations().GetAllRelations();
		}
		/// <summary> Gets a predicateexpression containing the predicates for the relation with the NationalityEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current NatId. If NatId is still null, the predicate compares
			// against null and matches no nationality row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));

			return bucket;
		}
		
		/// <summary> Gets a predicateexpression containing the predicates for the relation with the PrlPayscaleHeaderEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PrlPayscaleHeaderFields.PhaId, null, ComparisonOperator.Equal, this.PhaId));

			return bucket;
		}
		
		/// <summary> Creates a new IEntityFactory instance which is capable of creating instances of the Entity this factory is for.</summary>
		/// <returns>New IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPayscaleNatMapEntityFactory));
		}

		/// <summary> Adds the member collections, i.e. entities which directly refer to us, so which should be persisted before ourselves. Used by the recursive save routine.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Recursively saves the member collections for this entity. Used by the recursive save routine. Only called for new entities.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member collections, which entities directly refer to. This determines delete order.</summary>
		/// <returns>true if it has populated member collections of entities which directly refer to us</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collection queues wich aren't relatedEntities and which will be persisted before this entity. Only for new entities</summary>
		/// <param name="collectionsQueue">The queue with which will be persisted before save for this entity.</param>
		/// <param name="requiredQueue">The queue with required member collections, recursively supplied by its related entities.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets a Dictionary of Related Entity properties with there values. This is used for the concurrency check of entities.
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both navigators are always included, even when null, so the concurrency comparison
			// sees an unset relation as a value.
			toReturn.Add("Nationality", _nationality);
			toReturn.Add("PrlPayscaleHeader", _prlPayscaleHeader);
			return toReturn;
		}
		

		#region Custom Entity code

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Perform attributes dependency injection
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an entry, even an empty one, so a lookup by any field name
			// finds a table instead of failing on a missing key.
			_fieldsCustomProperties.Add("Cancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _nationality</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPayscaleNatMapRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "PrlPayscaleNatMaps", resetFKFields, new int[] { (int)PrlPayscaleNatMapFieldIndex.NatId } );		
			_nationality = null;
		}
		
		/// <summary> setups the sync logic for member _nationality </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already set is a no-op, which avoids detaching and
			// reattaching the same entity along with the key resets and events that would cause.
			if(_nationality==relatedEntity)
			{
				return;
			}		
			// The previous entity is detached first, and its foreign key field is reset, before
			// the new one is attached. This keeps the two related collections consistent.
			DesetupSyncNationality(true, true);
			_nationality = (NationalityEntity)relatedEntity;
 			this.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPayscaleNatMapRelations.NationalityEntityUsingNatIdStatic, true, new string[] { } );
		}
		
		
		/// <summary> Handles property changed events of related entity. Will set fields of this entity to appropriate values if the related entity property changed and the fields are a PK /FK mapping.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnNationalityPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _prlPayscaleHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrlPayscaleHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _prlPayscaleHeader, new PropertyChangedEventHandler( OnPrlPayscaleHeaderPropertyChanged ), "PrlPayscaleHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPayscaleNatMapRelations.PrlPayscaleHeaderEntityUsingPhaIdStatic, true, signalRelatedEntity, "PrlPayscaleNatMaps", resetFKFields, new int[] { (int)PrlPayscaleNatMapFieldIndex.PhaId } );		
			_prlPayscaleHeader = null;
		}
		
		/// <summary> setups the sync logic for member _prlPayscaleHeader </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlPayscaleHeader(IEntityCore relatedEntity)
		{
			if(_prlPayscaleHeader==relatedEntity)
			{
				return;
			}		
			DesetupSyncPrlPayscaleHeader(true, true);
			_prlPayscaleHeader = (PrlPayscaleHeaderEntity)relatedEntity;
 			this.PerformSetupSyncRelatedEntity( _prlPayscaleHeader, new PropertyChangedEventHandler( OnPrlPayscaleHeaderPropertyChanged ), "PrlPayscaleHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPayscaleNatMapRelations.PrlPayscaleHeaderEntityUsingPhaIdStatic, true, new string[] { } );
		}
		
		
		/// <summary> Handles property changed events of related entity. Will set fields of this entity to appropriate values if the related entity property changed and the fields are a PK /FK mapping.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPrlPayscaleHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlPayscaleNatMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{	
			OnInitializing();
			// When a caller passes a fields object it is used as given. Otherwise a fresh set is
			// created, so a new entity starts with every field unset.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Custom Entity Validation

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		#endregion
		#endregion
		
		#region Included code

		

		#endregion
		
		#region Entity Validation Logic

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Flag to check if entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only on an actual change, so repeated validations with the
				// same outcome do not notify listeners again.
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
		/// Validate the current entity against its registered validation rules
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				// Each rule returns null or an empty string when it passes, and any other text is
				// the error for the field named by its key. The rules dictionary starts empty and
				// nothing shown adds to it, so with no rules registered only errors already stored
				// can fail the entity.
				var e = kvp.Value();

				if (!string.IsNullOrEmpty(e))
				{
					SetEntityFieldError(kvp.Key, e, false);
					// Raising PropertyChanged on the field lets bound UI pick up the new error
					// text through IDataErrorInfo.
					this.OnPropertyChanged(kvp.Key);
				}
			}

			// Validity is judged on the whole per-field error store, not on this run alone. An
			// error set earlier through SetRelatedEntityFieldError, or left over from a previous
			// call, still makes the entity invalid. ValidateThis only adds errors and never clears
			// them.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion

		#region Set Audit Fields
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. It must be
			// registered, or the save fails here, before validation runs.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// CreatedBy and CreatedOn are set only for new rows. UpdatedBy and UpdatedOn are
				// set on every save. Fields are matched by name suffix, so any field whose name
				// ends in these words is stamped. This table has only UpdatedBy and UpdatedOn.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than clearing
						// it. The current user is fetched again for each matching field.
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit fields are stamped before ValidateThis runs, so any rule that checks UpdatedBy
			// or UpdatedOn sees the new values. Setting ByPassAutoAuditing keeps values that were
			// assigned by hand, for example during an import.
			if (!ByPassAutoAuditing) SetAuditFields();

			// Validation failure throws, so the save is aborted. The message joins every field
			// error collected so far, one per line, and not only those raised by the rules run
			// just now.
			if (!ValidateThis())
			{
				StringBuilder messages = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						messages.Append(Environment.NewLine);
						messages.Append(fieldError.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages.ToString(),
					this);
			}

			// Key generation runs after validation, so a key is never produced for an entity that
			// is about to be rejected. It only applies to new entities whose single primary key
			// field is a string and still null. This entity declares both NatId and PhaId as key
			// fields, so under that mapping the count check is not met and no key is generated
			// here.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					// Only string primary keys can be generated.
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only generate a key when none has been set.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Ask the IoC service if UniqueRowId identifiers are supported by this entity
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it uses the standard
							// identifier. When it declines, the key stays null and the save goes
							// ahead with whatever the database accepts.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string key = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary> Sets and adds the entity field error message. Must be a valid field name for this entity.</summary>
		/// <param name="fieldname">Name of the field for which an error message should be set</param>
		/// <param name="result">message to set</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This puts an error on a field from outside the rules, for example when a related
			// entity is invalid. It stays in the store and makes the next ValidateThis report the
			// entity as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
		#region Class Property Declarations
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> Gets the Relations instance associated with this entity.</summary>
		public static RelationClasses.PrlPayscaleNatMapRelations Relations { get { return new RelationClasses.PrlPayscaleNatMapRelations();}}

		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch the 'Nationality' navigator, for querying/prefetching.</summary>
		public static IPrefetchPathElement2 PrefetchPathNationality{ get { return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleNatMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", RelationType.ManyToOne); } }
		/// <summary> Gets a prefetch path element, which can be used to eagerly fetch the 'PrlPayscaleHeader' navigator, for querying/prefetching.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleHeader{ get { return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPayscaleHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPayscaleHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleNatMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleHeaderEntity, 0, null, null, null, null, "PrlPayscaleHeader", RelationType.ManyToOne); } }

		/// <summary> Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> The Cancelled property of the Entity PrlPayscaleNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PAYSCALE_NAT_MAP"."CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean Cancelled
		{
			// A null CANCELLED column comes back as false here, because the getter asks for the
			// default value of the type instead of null.
			get { return (System.Boolean)GetValue((int)PrlPayscaleNatMapFieldIndex.Cancelled, true); }
			set	{ SetValue((int)PrlPayscaleNatMapFieldIndex.Cancelled, value); }
		}

		/// <summary> The NatId property of the Entity PrlPayscaleNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PAYSCALE_NAT_MAP"."NAT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)PrlPayscaleNatMapFieldIndex.NatId, true); }
			set	{ SetValue((int)PrlPayscaleNatMapFieldIndex.NatId, value); }
		}

		/// <summary> The PhaId property of the Entity PrlPayscaleNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PAYSCALE_NAT_MAP"."PHA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PhaId
		{
			get { return (System.String)GetValue((int)PrlPayscaleNatMapFieldIndex.PhaId, true); }
			set	{ SetValue((int)PrlPayscaleNatMapFieldIndex.PhaId, value); }
		}

		/// <summary> The Rowguid property of the Entity PrlPayscaleNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PAYSCALE_NAT_MAP"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlPayscaleNatMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlPayscaleNatMapFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdatedBy property of the Entity PrlPayscaleNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PAYSCALE_NAT_MAP"."UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)PrlPayscaleNatMapFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)PrlPayscaleNatMapFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity PrlPayscaleNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRL_PAYSCALE_NAT_MAP"."UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			// Passing false keeps a database null as a null DateTime instead of turning it into
			// DateTime.MinValue.
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPayscaleNatMapFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)PrlPayscaleNatMapFieldIndex.UpdatedOn, value); }
		}
		
		/// <summary> Gets / sets related entity of type 'NationalityEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get { return _nationality; }
			set
			{
				// During deserialization the sync is set up directly, because the navigator path
				// would also update the inverse "PrlPayscaleNatMaps" collection that is being
				// rebuilt at the same time.
				if(this.IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					// Through the navigator the inverse collection on the related entity is kept
					// in step, and NatId follows the related entity's key.
					SetSingleRelatedEntityNavigator(value, "PrlPayscaleNatMaps", "Nationality", _nationality, true); 
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'PrlPayscaleHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PrlPayscaleHeaderEntity PrlPayscaleHeader
		{
			get { return _prlPayscaleHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPrlPayscaleHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlPayscaleNatMaps", "PrlPayscaleHeader", _prlPayscaleHeader, true); 
				}
			}
		}
		
		/// <summary> Returns the LLBLGenProIsInHierarchy enum value which indicates the type of inheritance this entity is part of.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary> Returns true if this entity is in an inheritance chain and is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Returns the type value of the entity PrlPayscaleNatMapEntity </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleNatMapEntity; } }
		#endregion
	}
}
