namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ChartLinkDetail'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public partial class ChartLinkDetailEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity _accountMaster;
		private global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ClientChartHeaderEntity _clientChartHeader;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalVars
		readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		
		public event System.EventHandler ValidationChanged;
		private bool _isValid;
		/// <summary>
		/// Holds the outcome of the most recent ValidateThis call. Setting it to the value it
		/// already has raises no event.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					
					// ValidationChanged fires only on a real transition, such as valid to invalid,
					// and never on a repeated value.
					ValidationChanged?.Invoke(this, System.EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Runs every registered rule and records each non-empty message as an error on the field
		/// named by the rule's key. Rules only add errors and never clear them, so an error
		/// recorded earlier stays until something else clears it. The result counts every field
		/// error on the entity, including ones set through SetRelatedEntityFieldError. With no
		/// rules and no recorded errors, the entity is valid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var v in _validationRules)
			{
				// A rule returns null or an empty string to pass; any other text is the error
				// message for its field.
				string result = v.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(v.Key, result, false);
					// Raises a change notification for the field so bound UI picks up the new
					// error.
					this.OnPropertyChanged(v.Key);
				}
			}

			// A null error dictionary is treated the same as an empty one, so both count as valid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit columns by field-name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is matched. Created fields are written only while the entity is
		/// new. Updated fields are written on every save that reaches this method. On this entity
		/// the matches are LkdUpdatedBy and LkdUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{

			// Resolved through the service locator on every call, so a container registration for
			// IContextUserService must exist before any save.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldname in this.Fields.GetFieldNames())
			{

				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place instead of overwriting
						// it with null.
						if (user.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId;
						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{							Fields[fieldname].CurrentValue = System.DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id keeps whatever value the field already
					// holds.
					if (user.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId;
					}
				}
				
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = System.DateTime.Now;
				}
			}
		}
		
		/// <summary>
		/// When true, the audit fields keep whatever values the caller set. Validation and key
		/// generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Stamps the audit fields, validates the entity and generates a missing string primary key before the entity is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so its work happens before auditing, validation and key
			// generation.
			base.OnBeforeEntitySave();

			// Auditing runs before validation so that rules see the stamped user and time values.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws before a key is generated, so an invalid new row never
			// asks the key generator for a key.
			if (!this.ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					// Each field's error goes on its own line after the fixed message. For
					// example, two errors produce the header followed by two new lines, one per
					// error.
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(error.Value);
					}
				}

				// Throwing here aborts the save; the entity and its field errors are still
				// available on the exception.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one string primary-key field
			// whose value is still null. A key the caller has already set is kept.
			if (this.IsNew)
			{
				var entity = (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this;
				if (entity.PrimaryKeyFields.Count == 1 && entity.PrimaryKeyFields[0].DataType == typeof(string) && entity.PrimaryKeyFields[0].CurrentValue == null)
				{
					var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses its identifier scheme. If it
					// does not, LkdId stays null and the save goes ahead without a generated key.
					if (keyGenerator.IsEvraToStandardIdentifier(entity))
					{
						entity.PrimaryKeyFields[0].CurrentValue = keyGenerator.GeneratePrimaryKey(entity);
					}
				}
			}
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		
		/// <summary> Gets all relations of this entity.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{	
			// Builds a new relations object on every call rather than sharing one.
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.ChartLinkDetailRelations().GetAllRelations();
		}

	    #region  Custom Relation constructor

		/// <summary> Creates the filter bucket to point to the AccountMaster entity which is related to this entity by a relation of type 'm:1 (many to one)'.<br/><br/>
		/// This method has to be used for specifying a predicate for the target entity of a relation, for predicate expression use only.</summary>
		/// <returns>Implementation of IRelationPredicateBucket with a filled bucket with the predicate to use for the relation to the target entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters AccountMaster on the current AccId value. If AccId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccId));
			return bucket;
		}



		/// <summary> Creates the filter bucket to point to the ClientChartHeader entity which is related to this entity by a relation of type 'm:1 (many to one)'.<br/><br/>
		/// This method has to be used for specifying a predicate for the target entity of a relation, for predicate expression use only.</summary>
		/// <returns>Implementation of IRelationPredicateBucket with a filled bucket with the predicate to use for the relation to the target entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoClientChartHeader()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters ClientChartHeader on the current ClhId value, in the same way as the
			// AccountMaster filter.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartHeaderFields.ClhId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ClhId));
			return bucket;
		}


		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary> CTor</summary>
		public ChartLinkDetailEntity() : base("ChartLinkDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ChartLinkDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("ChartLinkDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this ChartLinkDetailEntity</param>
		public ChartLinkDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ChartLinkDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="lkdId">PK value for ChartLinkDetail which data should be fetched into this ChartLinkDetail object</param>
		public ChartLinkDetailEntity(System.String lkdId) : base("ChartLinkDetailEntity")
		{
			// Only sets the primary-key value. Loading the row's data is left to whoever fetches
			// the entity.
			InitClassEmpty(null, null);
			this.LkdId = lkdId;
		}

		/// <summary> CTor</summary>
		/// <param name="lkdId">PK value for ChartLinkDetail which data should be fetched into this ChartLinkDetail object</param>
		/// <param name="validator">The custom validator object for this ChartLinkDetailEntity</param>
		public ChartLinkDetailEntity(System.String lkdId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ChartLinkDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.LkdId = lkdId;
		}

		/// <summary>CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected ChartLinkDetailEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Deserialization starts with an empty rule set. Rules are delegates and are not
			// carried across serialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (!(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast))
			{
				_accountMaster = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity)info.GetValue("_accountMaster", typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// Re-subscribes to the related entity's AfterSave because event subscriptions
					// do not survive deserialization.
					_accountMaster.AfterSave += OnEntityAfterSave;
				}
				_clientChartHeader = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ClientChartHeaderEntity)info.GetValue("_clientChartHeader", typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ClientChartHeaderEntity));
				if(_clientChartHeader!=null)
				{
					_clientChartHeader.AfterSave += OnEntityAfterSave;
				}
				// Runs after both related entities are restored, so field info is attached with
				// the relations already in place.
				this.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value. The entity will unset it's management information that refers to
		/// a related entity, if available.</summary>
		/// <param name="fieldIndex">Index of the field which is changed.</param>
		/// <remarks>Generated code.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field detaches the matching related entity reference and
			// signals it. The field value just set is kept, because resetFKFields is false.
			switch((ChartLinkDetailFieldIndex)fieldIndex)
			{
				case ChartLinkDetailFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;		
				case ChartLinkDetailFieldIndex.ClhId:
					DesetupSyncClientChartHeader(true, false);
					break;		
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Called by prefetch paths with the property names listed here. Any other name is
			// passed to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity)entity;
					break;
				case "ClientChartHeader":
					this.ClientChartHeader = (global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ClientChartHeaderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>The SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection the entity has for the field specified</returns>
		/// <remarks>Used for fieldname-based Inheritance Traversal.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ChartLinkDetailEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Obtains the relations collection for a property given. </summary>
		/// <param name="fieldName">Name of the property to get the relation</param>
		/// <remarks>Used for Property Inheritance Traversal.</remarks>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name returns an empty collection. The prefetch path properties
			// index [0], so they rely on the two names handled here.
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(ChartLinkDetailEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "ClientChartHeader":
					toReturn.Add(ChartLinkDetailEntity.Relations.ClientChartHeaderEntityUsingClhId);
					break;
			}
			return toReturn;
		}




		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / many way relation. If the passed in name is null, it
		/// will return true if the entity has any one way relation set, otherwise false</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way or many way relation, (in that case related entities have to be refetched) or false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				{
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				}
				default:
				{
					return base.CheckOneWayRelations(propertyName);
				}
			}
		}

		/// <summary>Performs the relatedEntity hookup, i.e. sets the relatedEntity in the RelatedEntitiesReferenceHolder or sets up sync logic for the entity
		/// specified depending on whether relatedEntity is a collection or an entity. No recursion.</summary>
		/// <param name="relatedEntity">Entity to set related to this entity.</param>
		/// <param name="fieldName">Name of the field which to set the relation to: 'relatedEntity'.</param>
		/// <remarks>Used by FetchUsingRelations.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "ClientChartHeader":
					SetupSyncClientChartHeader(relatedEntity);
					break;
					default:
					break;
			}
		}
		
		/// <summary>Removes a relation from the relatedEntityHolder. Does not recurse.</summary>
		/// <param name="relatedEntity">Entity to remove from this entity.</param>
		/// <param name="fieldName">Name of the field which to unset the relation from: 'relatedEntity'.</param>
		/// <param name="signalRelatedEntityManyToOne">Whether the related entity of a many to one relation should be signalled.</param>
		/// <remarks>Used by ApplyEntityCollectionPrefetchStructures.</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting from a prefetch resets the foreign-key field but does not signal the
			// related entity back, which avoids bouncing the call between the two ends.
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "ClientChartHeader":
					DesetupSyncClientChartHeader(false, true);
					break;
				default:
					break;
			}
		}




		/// <summary>Gets a list of all directly dependent entities, so entities which have to be saved after this entity. Dependent entities are entities related using a doubled-sided depending relation.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all directly depending entities, so entities which have to be saved before this entity. Depending entities are entities related using a doubled-sided depending relation.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_clientChartHeader!=null)
			{
				toReturn.Add(_clientChartHeader);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections of this entity. Only entity collections which aren't back-links are returned.</summary>
		/// <remarks>Used by ApplyEntityCollectionPrefetchStructures.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();

			return toReturn;
		}



		/// <summary>ISerializable member. Adds the related entities to the serialization info, unless this entity is marked for deletion.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(!(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast))
			{
				// Related entities are left out when this entity is marked for deletion. The key
				// names must match those read in the deserialization constructor.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_clientChartHeader", (!this.MarkedForDeletion?_clientChartHeader:null));
			}
			base.GetObjectData(info, context);
		}
















		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartLinkDetailEntityFactory));
		}


		/// <summary>Adds the member entity collections queue to the parameter list. Used by 'GetDependentAndDependingRelatedEntities()' </summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Recursive add to collectionQueue

			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END


			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from the parameter list. Used by 'GetDependentAndDependingRelatedEntities()' </summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{

			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			// Recursive get from collectionQueue
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Checks if any of the member entity collections are populated and returns true if that's the case.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// recursive check
			if(base.HasPopulatedMemberEntityCollections())
			{
				return true;
			}

			return false;
		}

		/// <summary>Creates the member entity collections queue and the 'required' links queue and if required, adds elements to these queues</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// call recursive
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END

		}


		/// <summary>Fills all the relations on the object into a dictionary and returns this dictionary</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("ClientChartHeader", _clientChartHeader);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END


			OnInitClassMembersComplete();
		}






		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The field keys must match the entity's field names exactly, because custom
			// properties are looked up by field name.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LkdAccto", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LkdClientAccNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LkdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LkdUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LkdUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passes the foreign-key field index so AccId can be reset when resetFKFields is true.
			// The field reference is cleared after the framework detaches it.
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new System.ComponentModel.PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartLinkDetailRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "ChartLinkDetails", resetFKFields, new int[] { (int)ChartLinkDetailFieldIndex.AccId } );		
			_accountMaster = null;
		}		
		
		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old entity is
			// detached, with signalling and a foreign-key reset, before the new one is attached.
			if(_accountMaster!=relatedEntity)
			{
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new System.ComponentModel.PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartLinkDetailRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event function for the 'PropertyChanged' event of the member entity object referenced by property AccountMaster. Is used to synchronize FK fields when one of the relation's PK properties are changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event data object</param>
		private void OnAccountMasterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No primary-key property of AccountMaster is mapped for synchronisation, so every
			// change is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _clientChartHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncClientChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same detach pattern as for AccountMaster, using the ClhId foreign-key field.
			this.PerformDesetupSyncRelatedEntity( _clientChartHeader, new System.ComponentModel.PropertyChangedEventHandler( OnClientChartHeaderPropertyChanged ), "ClientChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartLinkDetailRelations.ClientChartHeaderEntityUsingClhIdStatic, true, signalRelatedEntity, "ChartLinkDetails", resetFKFields, new int[] { (int)ChartLinkDetailFieldIndex.ClhId } );		
			_clientChartHeader = null;
		}		
		
		/// <summary> setups the sync logic for member _clientChartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncClientChartHeader(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Same rule as SetupSyncAccountMaster: no action for the same instance, otherwise
			// detach before attaching.
			if(_clientChartHeader!=relatedEntity)
			{
				DesetupSyncClientChartHeader(true, true);
				_clientChartHeader = (ClientChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _clientChartHeader, new System.ComponentModel.PropertyChangedEventHandler( OnClientChartHeaderPropertyChanged ), "ClientChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartLinkDetailRelations.ClientChartHeaderEntityUsingClhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event function for the 'PropertyChanged' event of the member entity object referenced by property ClientChartHeader. Is used to synchronize FK fields when one of the relation's PK properties are changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event data object</param>
		private void OnClientChartHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ChartLinkDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be in place before InitClassMembers runs, because dependency injection
			// and later hooks may read them.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();


			OnInitialized();
		}


		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static  EvraTo.DataServices.ShipSure.DAL.RelationClasses.ChartLinkDetailRelations Relations
		{
			// Returns a new instance on each access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ChartLinkDetailRelations(); }
		}	
		

		/// <summary>Hashtable containing custom property name-value pairs for the TypeName of this object instance in the database</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Retrieves the related entity of type 'AccountMasterEntity' which has to be handled through a prefetch path, using a relation object of type
		/// 'm:1 (many to one)'.<br/><br/>
		/// </summary>
		/// <returns>the related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get
			{
				// Uses the first relation returned for "AccountMaster", which is the m:1 relation
				// on AccId.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartLinkDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Retrieves the related entity of type 'ClientChartHeaderEntity' which has to be handled through a prefetch path, using a relation object of type
		/// 'm:1 (many to one)'.<br/><br/>
		/// </summary>
		/// <returns>the related entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathClientChartHeader
		{
			get
			{
				// Uses the first relation returned for "ClientChartHeader", which is the m:1
				// relation on ClhId.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientChartHeaderEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ClientChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartLinkDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartHeaderEntity, 0, null, null, null, null, "ClientChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>CustomProperties of this entity type.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ChartLinkDetailEntity.CustomProperties;}
		}
		

		/// <summary>Returns a hashtable with field names (keys)and their custom properties as values, for the fields defined in this entity.</summary>		
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable per fieldname, so per field of this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ChartLinkDetailEntity.FieldsCustomProperties;}
		}
		
		/// <summary> Represents the entity field 'AccId'. </summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)ChartLinkDetailFieldIndex.AccId, true); }
			set { SetValue((int)ChartLinkDetailFieldIndex.AccId, value); }		
		}

		/// <summary> Represents the entity field 'ClhId'. </summary>
		public virtual System.String ClhId
		{
			get { return (System.String)GetValue((int)ChartLinkDetailFieldIndex.ClhId, true); }
			set { SetValue((int)ChartLinkDetailFieldIndex.ClhId, value); }		
		}

		/// <summary> Represents the entity field 'LkdAccto'. </summary>
		public virtual System.String LkdAccto
		{
			get { return (System.String)GetValue((int)ChartLinkDetailFieldIndex.LkdAccto, true); }
			set { SetValue((int)ChartLinkDetailFieldIndex.LkdAccto, value); }		
		}

		/// <summary> Represents the entity field 'LkdClientAccNo'. </summary>
		public virtual System.String LkdClientAccNo
		{
			get { return (System.String)GetValue((int)ChartLinkDetailFieldIndex.LkdClientAccNo, true); }
			set { SetValue((int)ChartLinkDetailFieldIndex.LkdClientAccNo, value); }		
		}

		/// <summary> Represents the entity field 'LkdId'. </summary>
		public virtual System.String LkdId
		{
			get { return (System.String)GetValue((int)ChartLinkDetailFieldIndex.LkdId, true); }
			set { SetValue((int)ChartLinkDetailFieldIndex.LkdId, value); }		
		}

		/// <summary> Represents the entity field 'LkdUpdatedBy'. </summary>
		public virtual System.String LkdUpdatedBy
		{
			get { return (System.String)GetValue((int)ChartLinkDetailFieldIndex.LkdUpdatedBy, true); }
			set { SetValue((int)ChartLinkDetailFieldIndex.LkdUpdatedBy, value); }		
		}

		/// <summary> Represents the entity field 'LkdUpdatedOn'. </summary>
		public virtual System.DateTime LkdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ChartLinkDetailFieldIndex.LkdUpdatedOn, true); }
			set { SetValue((int)ChartLinkDetailFieldIndex.LkdUpdatedOn, value); }		
		}

		/// <summary> Represents the entity field 'Rowguid'. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ChartLinkDetailFieldIndex.Rowguid, true); }
			set { SetValue((int)ChartLinkDetailFieldIndex.Rowguid, value); }		
		}

		/// <summary> Retrieves the entity object, which is related to this entity through the relation mapped by the relation property with the name specified. If not available,
		/// null is returned.<br/><br/>Will trigger an exception if the relation isn't many-to-one or one-to-one.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get
			{
				return _accountMaster;
			}
			set
			{
				// During deserialization the reference is attached directly, without going through
				// the navigator, which would also update the other side of the relation.
				if(IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides consistent, including
					// the ChartLinkDetails collection on the account master.
					SetSingleRelatedEntityNavigator(value, "ChartLinkDetails", "AccountMaster", _accountMaster, true);
				}
			}
		}
		
		/// <summary> Retrieves the entity object, which is related to this entity through the relation mapped by the relation property with the name specified. If not available,
		/// null is returned.<br/><br/>Will trigger an exception if the relation isn't many-to-one or one-to-one.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ClientChartHeaderEntity ClientChartHeader
		{
			get
			{
				return _clientChartHeader;
			}
			set
			{
				// Uses the same deserialization shortcut as the AccountMaster setter.
				if(IsDeserializing)
				{
					SetupSyncClientChartHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ChartLinkDetails", "ClientChartHeader", _clientChartHeader, true);
				}
			}
		}
		


		/// <summary> Gets a value indicating the inheritance hierarchy type for this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		
		/// <summary> Gets a value indicating if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary> Gets a value indicating the type of the entity, using the setting in the entity factory for this entity</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartLinkDetailEntity; }
		}
		

		/// <summary>Initializes this instance after all initialization code for a Fetch has been run</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#region Included code
		/// <summary>
		/// Lets a related entity's rule record an error on this entity. The error counts toward the
		/// next ValidateThis result and blocks the save until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		

		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static ChartLinkDetailEntity()
		{
			// Runs once per type, before any instance or static member use, so the custom property
			// tables are always populated.
			SetupCustomPropertyHashtables();
		}
		#endregion


		#region MemberNames: contains constants for member names.
		/// <summary> Contains member name constants used by OnPropertyChanged(string). </summary>
		/// <example><code>
		/// OnPropertyChanged(MemberNames.[PropertyName]);
		/// </code></example>
		public static class MemberNames
		{
			/// <summary>The member/property name of AccountMaster which will be used in OnPropertyChanged(string).</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>The member/property name of ClientChartHeader which will be used in OnPropertyChanged(string).</summary>
			public static readonly string ClientChartHeader = "ClientChartHeader";
		}
		#endregion
	}
}
