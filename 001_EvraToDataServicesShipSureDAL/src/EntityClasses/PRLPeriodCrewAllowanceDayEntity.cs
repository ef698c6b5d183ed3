using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PRLPeriodCrewAllowanceDay'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PRLPeriodCrewAllowanceDayEntity : CommonEntityBase
	{
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private PRLPeriodCrewAllowanceDetailEntity _pRLPeriodCrewAllowanceDetail;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#region Custom Property Hashtables Setup
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
		static PRLPeriodCrewAllowanceDayEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

	    private bool _isValid;


		/// <summary>Initializes a new instance of the <see cref="PRLPeriodCrewAllowanceDayEntity"/> class.</summary>
		public PRLPeriodCrewAllowanceDayEntity():base("PRLPeriodCrewAllowanceDayEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodCrewAllowanceDayEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPeriodCrewAllowanceDayEntity(IEntityFields2 fields):base("PRLPeriodCrewAllowanceDayEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodCrewAllowanceDayEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PRLPeriodCrewAllowanceDayEntity</param>
		public PRLPeriodCrewAllowanceDayEntity(IValidator validator):base("PRLPeriodCrewAllowanceDayEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodCrewAllowanceDayEntity"/> class.</summary>
		/// <param name="padId">PK value for PRLPeriodCrewAllowanceDay which data should be fetched into this PRLPeriodCrewAllowanceDay object</param>
		public PRLPeriodCrewAllowanceDayEntity(System.String padId):base("PRLPeriodCrewAllowanceDayEntity")
		{
			InitClassEmpty(null, null);
			PadId = padId;

		}

		/// <summary>Initializes a new instance of the <see cref="PRLPeriodCrewAllowanceDayEntity"/> class.</summary>
		/// <param name="padId">PK value for PRLPeriodCrewAllowanceDay which data should be fetched into this PRLPeriodCrewAllowanceDay object</param>
		/// <param name="validator">The custom validator object for this PRLPeriodCrewAllowanceDayEntity</param>
		public PRLPeriodCrewAllowanceDayEntity(System.String padId, IValidator validator):base("PRLPeriodCrewAllowanceDayEntity")
		{
			InitClassEmpty(validator, null);
			PadId = padId;

		}
		
		/// <summary>Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLPeriodCrewAllowanceDayEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is readonly and its initializer does not run on this
			// deserialization path, so it is created here; without it ValidateThis would fail on a
			// null dictionary after deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// With fast serialization the related entities are not written, so they are not read
			// back here either; both sides of this check must agree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// carried across serialization.
					_crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriodCrewAllowanceDetail = (PRLPeriodCrewAllowanceDetailEntity)info.GetValue("_pRLPeriodCrewAllowanceDetail", typeof(PRLPeriodCrewAllowanceDetailEntity));
				if(_pRLPeriodCrewAllowanceDetail!=null)
				{
					_pRLPeriodCrewAllowanceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after both related entities are restored, so it sees the
				// complete object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a field which is part of a sync relationship changes it's value. It will desync the related entity (if set). </summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by hand detaches the related entity object that no
			// longer matches it, so the field and the navigator cannot disagree.
			switch((PRLPeriodCrewAllowanceDayFieldIndex)fieldIndex)
			{
				case PRLPeriodCrewAllowanceDayFieldIndex.PcdId:
					DesetupSyncPRLPeriodCrewAllowanceDetail(true, false);
					break;
				case PRLPeriodCrewAllowanceDayFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PRLPeriodCrewAllowanceDetail":
					PRLPeriodCrewAllowanceDetail = (PRLPeriodCrewAllowanceDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Retrieves all related entities having a foreign key relationship to the specified field, over the relations they're related to this entity over.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PRLPeriodCrewAllowanceDetail":
					toReturn.Add(Relations.PRLPeriodCrewAllowanceDetailEntityUsingPcdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;


			switch(propertyName) {
				default:
					break;
			}
			
			return numberOfOneWayRelations>0 || base.CheckOneWayRelations(propertyName);
		}

		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PRLPeriodCrewAllowanceDetail":
					SetupSyncPRLPeriodCrewAllowanceDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		
		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore  relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PRLPeriodCrewAllowanceDetail":
					DesetupSyncPRLPeriodCrewAllowanceDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2 > toReturn = new List<IEntity2>();
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_pRLPeriodCrewAllowanceDetail!=null)
			{
				toReturn.Add(_pRLPeriodCrewAllowanceDetail);
			}
			return toReturn;
		}		

		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Emits the data of this entity into the passed in info object for serialization purposes.</summary>
		/// <param name="info">Serialization info to emit into</param>
		/// <param name="context">Streaming context to emit into</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// deleting it does not drag the related rows along.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_pRLPeriodCrewAllowanceDetail", (!this.MarkedForDeletion?_pRLPeriodCrewAllowanceDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPeriodCrewAllowanceDayRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'CrewPayScaleItemNameEntity' which has a synchronous relation to this entity.</summary>
		/// <remarks>See also Relations class, property CrewPayScaleItemNameEntityUsingPsnId</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate uses the current PsnId value; if the key is null the filter compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>Retrieves the related entity of type 'PRLPeriodCrewAllowanceDetailEntity' which has a synchronous relation to this entity.</summary>
		/// <remarks>See also Relations class, property PRLPeriodCrewAllowanceDetailEntityUsingPcdId</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodCrewAllowanceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodCrewAllowanceDetailFields.PcdId, null, ComparisonOperator.Equal, this.PcdId));
			return bucket;
		}


		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return (IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowanceDayEntityFactory));
		}
		

		/// <inheritdoc/>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc/>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc/>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc/>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <inheritdoc />
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("PRLPeriodCrewAllowanceDetail", _pRLPeriodCrewAllowanceDetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PadCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PadCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PadCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PadDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PadUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PadUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", StaticPRLPeriodCrewAllowanceDayRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PRLPeriodCrewAllowanceDays", resetFKFields, new int[] { (int)PRLPeriodCrewAllowanceDayFieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}

		/// <summary> setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// Setting the same related instance again is skipped, so no events are unhooked and
			// hooked needlessly.
			if(_crewPayScaleItemName!=relatedEntity)
			{
				// The old related entity is detached and its key field reset before the new one is
				// linked, so the old parent's collection drops this row first.
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				// The empty array means no fields of the related entity are copied into this one
				// beyond the foreign key sync.
				this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", StaticPRLPeriodCrewAllowanceDayRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPayScaleItemNamePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pRLPeriodCrewAllowanceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriodCrewAllowanceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLPeriodCrewAllowanceDetail, new PropertyChangedEventHandler( OnPRLPeriodCrewAllowanceDetailPropertyChanged ), "PRLPeriodCrewAllowanceDetail", StaticPRLPeriodCrewAllowanceDayRelations.PRLPeriodCrewAllowanceDetailEntityUsingPcdIdStatic, true, signalRelatedEntity, "PRLPeriodCrewAllowanceDays", resetFKFields, new int[] { (int)PRLPeriodCrewAllowanceDayFieldIndex.PcdId } );
			_pRLPeriodCrewAllowanceDetail = null;
		}

		/// <summary> setups the sync logic for member _pRLPeriodCrewAllowanceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriodCrewAllowanceDetail(IEntityCore relatedEntity)
		{
			if(_pRLPeriodCrewAllowanceDetail!=relatedEntity)
			{
				DesetupSyncPRLPeriodCrewAllowanceDetail(true, true);
				_pRLPeriodCrewAllowanceDetail = (PRLPeriodCrewAllowanceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLPeriodCrewAllowanceDetail, new PropertyChangedEventHandler( OnPRLPeriodCrewAllowanceDetailPropertyChanged ), "PRLPeriodCrewAllowanceDetail", StaticPRLPeriodCrewAllowanceDayRelations.PRLPeriodCrewAllowanceDetailEntityUsingPcdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPRLPeriodCrewAllowanceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPeriodCrewAllowanceDayEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as given; otherwise a fresh set is made, so
			// a new entity never starts without fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Entity Validation and AuditFields

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>
		/// An event that is triggered if validation state changes. See IsValid property.
		/// </summary>
	    public event EventHandler ValidationChanged;

	    /// <summary>
	    ///   Indicates whether the current instantiated entity is valid.
	    /// </summary>
        /// <remarks>
		///   This property is triggered when the validation results change. <b>ValidationChanged</b> hooks onto 
		///   this property and notifies on value (boolean) changes.
		/// </remarks>
	    public bool IsValidEntity
	    {
            get { return _isValid;}
	        set
	        {
	            // The event is raised only when the value actually changes, so setting the same
	            // value twice notifies listeners once.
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
	    /// Validates the current instantiated entity and ensures business rules are followed.
	    /// As soon as an error occurs, the error is added into the DataErrorInfoErrorsPerField dictionary using the key of the property as key. 
	    /// </summary>
	    /// <remarks>The business rules for each property are taken from the _validationRules collection.</remarks>
	    /// <returns>A bool indicating the current instance of this entity is valid.</returns>
	    public bool ValidateThis()
	    {
		    // Every rule is run even after one fails, so all field errors are gathered in one pass
		    // instead of stopping at the first.
		    foreach (var rule in _validationRules)
		    {
			    string result = rule.Value();
			    if (!string.IsNullOrEmpty(result))
			    {
				    // An empty or null result from a rule means the rule passed; only non-empty
				    // messages are recorded as field errors.
				    SetEntityFieldError(rule.Key, result, false);
				    OnPropertyChanged(rule.Key);
			    }
		    }
			
			// Validity is judged from all recorded field errors, not only those set by this pass,
			// so errors set earlier through SetRelatedEntityFieldError also make the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }


	    private void SetAuditFields()
	    {
		    // The service is resolved once per save through the global service locator, so a
		    // registration for IContextUserService must exist before any entity of this type is
		    // saved, or the lookup throws here.
		    EvraTo.DataServices.Shared.Interfaces.IContextUserService userService =
			    Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are matched by name suffix rather than by index, so any field whose
			// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped; here that
			// means PadCreatedBy, PadCreatedOn, PadUpdatedBy and PadUpdatedOn.
			foreach (var fieldName in ((IEntityFieldsCore)Fields).GetFieldNames())
			{
				// Get audit fields
				if (this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id the CreatedBy field keeps whatever value
						// it already held instead of being cleared to null.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so stamps from servers in
						// different time zones are not directly comparable.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Update stamps are set on every save, including the first, so a new row gets the
				// same user and roughly the same time in both the created and updated pairs.
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
	    }

		/// <summary>
		/// This flag when set to true (before saving the entity) will suppress auto-setting of the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn fields in the entity being saved.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Validates the entity and ensures it's in a valid state to save before it passes on to the database layer.
        /// If the entity has errors then throw an ORMEntityValidationException.
        /// If the single primary key field is a string without a value, then check if a standard identifier has to be generated
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first so that any work it does happens before the audit stamps
            // and validation below.
            base.OnBeforeEntitySave();

            // Auditing runs before validation on purpose, so rules that check the audit fields see
            // the stamped values rather than empty ones.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
			
            // A failed validation aborts the save by throwing; nothing after this point, including
            // key generation, runs for an invalid entity.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Each field error is placed on its own line; the field names are not
                    // included, only the messages.
                    foreach (KeyValuePair<string, string> keyValuePair in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(keyValuePair.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // Key generation applies only to new rows with a single string key that is still null;
            // an empty string counts as a value and is kept as is.
            if (IsNew)
	        {
                if (PrimaryKeyFields.Count == 1)
		        {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
			        {
				        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator =
	                            ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides per entity whether a key should be made; when
                            // it declines, the key stays null and the save goes on without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);

                                this.PrimaryKeyFields[0].CurrentValue = generatedKey;
                            }
                        }
                    }
		        }
	        }
        }

		/// <summary>
		/// Sets an error for the given field and notifies that the property has changed.
		/// </summary>
		/// <param name="fieldname">Name of the field the error belongs to.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis this records the error without checking any rule, and
			// IsValidEntity is not updated until the next validation run.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	    #endregion

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PRLPeriodCrewAllowanceDayRelations Relations
		{
			// A new relations object is built on each access, so the returned value can be used
			// freely without affecting other callers.
			get	{ return new PRLPeriodCrewAllowanceDayRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPayScaleItemName' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EntityType.PRLPeriodCrewAllowanceDayEntity, (int)EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriodCrewAllowanceDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodCrewAllowanceDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowanceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodCrewAllowanceDetail")[0], (int)EntityType.PRLPeriodCrewAllowanceDayEntity, (int)EntityType.PRLPeriodCrewAllowanceDetailEntity, 0, null, null, null, null, "PRLPeriodCrewAllowanceDetail", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary is markup is Dictionary(fieldname, Dictionary(customproperty, propertyvalue))
		/// , e.g. contained in another Dictionary. This method returns all custom property data of the fields of this entity type, which have custom properties.
		/// If a field of this entity type doesn't have custom properties, it isn't included in the returned Dictionary</summary>
		/// <remarks>The returned Dictionary and their values should not be modified.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary is markup is Dictionary(fieldname, Dictionary(customproperty, propertyvalue))
		/// , e.g. contained in another Dictionary. This method returns all custom property data of the fields of this entity type, which have custom properties.
		/// If a field of this entity type doesn't have custom properties, it isn't included in the returned Dictionary</summary>
		/// <remarks>The returned Dictionary and their values should not be modified.</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>
		/// Gets or sets the PadCancelled field.
		/// </summary>
		public virtual System.Boolean PadCancelled
		{
			get { return (System.Boolean)GetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadCancelled, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadCancelled, value); }
		}

		/// <summary>
		/// Gets or sets the PadCreatedBy field.
		/// </summary>
		public virtual System.String PadCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadCreatedBy, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadCreatedBy, value); }
		}

		/// <summary>
		/// Gets or sets the PadCreatedOn field.
		/// </summary>
		public virtual System.DateTime PadCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadCreatedOn, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadCreatedOn, value); }
		}

		/// <summary>
		/// Gets or sets the PadDays field.
		/// </summary>
		public virtual System.Nullable<System.Decimal> PadDays
		{
			// PadDays is the only nullable value field; its getter passes false so no default
			// value is substituted for a null.
			get { return (System.Nullable<System.Decimal>)GetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadDays, false); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadDays, value); }
		}

		/// <summary>
		/// Gets or sets the PadId field, the primary key of this entity.
		/// </summary>
		public virtual System.String PadId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadId, value); }
		}

		/// <summary>
		/// Gets or sets the PadUpdatedBy field.
		/// </summary>
		public virtual System.String PadUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadUpdatedBy, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadUpdatedBy, value); }
		}

		/// <summary>
		/// Gets or sets the PadUpdatedOn field.
		/// </summary>
		public virtual System.DateTime PadUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadUpdatedOn, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PadUpdatedOn, value); }
		}

		/// <summary>
		/// Gets or sets the PcdId field, the foreign key to the PRLPeriodCrewAllowanceDetail entity.
		/// </summary>
		public virtual System.String PcdId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PcdId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PcdId, value); }
		}

		/// <summary>
		/// Gets or sets the PsnId field, the foreign key to the CrewPayScaleItemName entity.
		/// </summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PsnId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.PsnId, value); }
		}

		/// <summary>
		/// Gets or sets the Rowguid field.
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDayFieldIndex.Rowguid, value); }
		}

		/// <summary>
		/// Gets or sets associated entity of type 'CrewPayScaleItemNameEntity' which is related to this entity via a relation of type 'm:1'.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			set
			{
				// During deserialization the navigator is linked directly, skipping the normal
				// setter logic that would mark fields changed or signal the other side.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					// Outside deserialization the framework also adds or removes this row in the
					// related entity's PRLPeriodCrewAllowanceDays collection.
					SetSingleRelatedEntityNavigator(value, "PRLPeriodCrewAllowanceDays", "CrewPayScaleItemName", _crewPayScaleItemName, true);
				}
			}
		}

		/// <summary>
		/// Gets or sets associated entity of type 'PRLPeriodCrewAllowanceDetailEntity' which is related to this entity via a relation of type 'm:1'.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual PRLPeriodCrewAllowanceDetailEntity PRLPeriodCrewAllowanceDetail
		{
			get { return _pRLPeriodCrewAllowanceDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPRLPeriodCrewAllowanceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPeriodCrewAllowanceDays", "PRLPeriodCrewAllowanceDetail", _pRLPeriodCrewAllowanceDetail, true);
				}
			}
		}

		/// <inheritdoc />
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <inheritdoc />
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.PRLPeriodCrewAllowanceDayEntity; }
		}

		#endregion

		/// <summary>Contains the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPayScaleItemName</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>Member name PRLPeriodCrewAllowanceDetail</summary>
			public static readonly string PRLPeriodCrewAllowanceDetail = "PRLPeriodCrewAllowanceDetail";
		}
	}

}
