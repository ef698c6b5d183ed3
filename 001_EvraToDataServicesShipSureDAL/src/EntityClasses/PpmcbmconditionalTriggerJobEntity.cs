namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmcbmconditionalTriggerJob'.<br/><br/></summary>
	[global::System.Serializable]
	public class PpmcbmconditionalTriggerJobEntity : CommonEntityBase
	{
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		private PpmcbmtaskConditionEntity _ppmcbmtaskCondition;
		private ScheduleTaskEntity _scheduleTask;
		private ScheduleTaskEntity _scheduleTask1;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;




		private bool _isValid;
		/// <summary>
		/// Notes: For child types that prepopulate the data don't prepopulate the data in this ValidationChanged event.
		/// </summary>
		public event global::System.EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether the current entity is valid.</summary>
		public bool IsValidEntity
	    {
	        get => _isValid;
	        set
	        {
	            // The event is raised only on a real change; setting the same value twice does not
	            // notify ValidationChanged subscribers.
	            if(_isValid == value)
	                return;
	            
 				_isValid = value;
                ValidationChanged?.Invoke(this, global::System.EventArgs.Empty);
	        }
	    }

		/// <summary>
		/// Use this method if you need to validate all the rules for this entity
		/// </summary>
		public bool ValidateThis()
        {
            // The rule dictionary starts empty and nothing in this class adds to it, so unless
            // rules are added from outside, the result depends only on errors already recorded.
            foreach (global::System.Collections.Generic.KeyValuePair<string, global::System.Func<string>> rule in _validationRules)
            {
                var result = rule.Value();

                // A rule that returns null or an empty string has passed; only a non-empty message
                // is recorded as an error for the field named by the rule's key.
                if (string.IsNullOrEmpty(result)) 
                    continue;
               
                // Errors are only added here and never cleared, so a field that was wrong before
                // stays in the error set until the base class clears it.
                SetEntityFieldError(rule.Key, result, false);
                OnPropertyChanged(rule.Key);
            }

            // Valid only when no field errors are recorded at all, including errors set earlier
            // through SetRelatedEntityFieldError, so a field error set before this call still
            // fails validation even when every rule here passes.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		 /// <summary>
		 /// Stamps the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn audit fields by matching the
		 /// end of each field name, so any field whose name ends with one of those suffixes is
		 /// stamped, whatever its prefix (for example CtjUpdatedOn).
		 /// </summary>
		 private void SetAuditFields()
        {
            // The service locator has to be configured before any save, or resolving the user
            // service fails and the save stops here.
            var userService = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var key in Fields.GetFieldNames())
            {
                // Created fields are only set on insert, so the original creator and creation time
                // are kept on later updates.
                if (IsNew)
                {
                    if (key.EndsWith("CreatedBy"))
                    {
                        // Entity hosts setting of a Created By field
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            // When the current user has no UserId, the field keeps its existing
                            // value instead of being set to null.
                            Fields[key].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (key.EndsWith("CreatedOn"))
                        Fields[key].CurrentValue = global::System.DateTime.Now;
                }

                // Updated fields are stamped on both insert and update, so a new row has matching
                // created and updated values.
                if (key.EndsWith("UpdatedBy"))
                {
                    // Entity hosts setting of a Updated By field
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[key].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                
                // Local time is used, not UTC, so stored timestamps follow the server's time zone.
                if (key.EndsWith("UpdatedOn"))
                    Fields[key].CurrentValue = global::System.DateTime.Now;
            }
        }

		/// <summary>
		/// This can be set to true in the event that you want to do the audit field assignment in your method
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Set ByPassAutoAuditing when the caller sets the audit fields itself; otherwise any
            // values it assigned would be overwritten here.
            if(!ByPassAutoAuditing)
                SetAuditFields();

            // Audit fields are stamped before validation runs, so a rule that checks CtjUpdatedBy
            // or CtjUpdatedOn sees the new values rather than the old ones.
            if (!ValidateThis())
            {
                var stringBuilder = new global::System.Text.StringBuilder();


                // Each recorded field error goes on its own line under the fixed heading, so the
                // message lists every failing field, not just the first.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var keyValuePair in DataErrorInfoErrorsPerField)
                    {
                        stringBuilder.Append(global::System.Environment.NewLine);
                        stringBuilder.Append(keyValuePair.Value);
                    }
                }

                // Throwing stops the save before the primary key is generated, so a rejected new
                // entity keeps a null CtjId and can be fixed and saved again.
                throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(string.Concat(@"An attempt to save invalid data was identified. Please review the following errors - ", global::System.Environment.NewLine, stringBuilder.ToString()), this);
            }

            
            // The key is only made for new entities, so an entity that is being updated keeps its
            // stored CtjId.
            if (IsNew)
            {
                #region GENERATE AND SET PRIMARY KEY VALUES

                // Key generation applies only to a single string key column that is still null, so
                // a CtjId set by the caller or through the id constructors is never overwritten.
                if(PrimaryKeyFields.Count==1)
                {
                    if(PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if(PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var service = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme; if it does not, CtjId stays null and the save
                            // goes on without a generated key.
                            if(service.IsEvraToStandardIdentifier(this))
                            {
                                string key = service.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }

                #endregion
            }

        }

        /// <summary>
        /// Lets outside code, such as validation of related entities, record an error against this
        /// entity, which makes the next ValidateThis and save fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PpmcbmconditionalTriggerJobEntity()
		{
			// The field property tables are built once per type before the first instance; each
			// field starts with an empty dictionary.
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public PpmcbmconditionalTriggerJobEntity() : base("PpmcbmconditionalTriggerJobEntity")
		{
			InitClassEmpty(null, null);

		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmcbmconditionalTriggerJobEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("PpmcbmconditionalTriggerJobEntity")
		{
			InitClassEmpty(null, fields);

		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmcbmconditionalTriggerJobEntity</param>
		public PpmcbmconditionalTriggerJobEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PpmcbmconditionalTriggerJobEntity")
		{
			InitClassEmpty(validator, null);

		}


		/// <summary> CTor</summary>
		/// <param name="ctjId">PK value for PpmcbmconditionalTriggerJob which data should be fetched into this PpmcbmconditionalTriggerJob object</param>
		public PpmcbmconditionalTriggerJobEntity(global::System.String ctjId) : base("PpmcbmconditionalTriggerJobEntity")
		{
			InitClassEmpty(null, null);
			this.CtjId = ctjId;
		}

		/// <summary> CTor</summary>
		/// <param name="ctjId">PK value for PpmcbmconditionalTriggerJob which data should be fetched into this PpmcbmconditionalTriggerJob object</param>
		/// <param name="validator">The custom validator object for this PpmcbmconditionalTriggerJobEntity</param>
		public PpmcbmconditionalTriggerJobEntity(global::System.String ctjId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PpmcbmconditionalTriggerJobEntity")
		{
			InitClassEmpty(validator, null);
			this.CtjId = ctjId;
		}

		/// <summary>Protected CTor for deserialization purposes.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PpmcbmconditionalTriggerJobEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on the deserialization path, so the rule
			// dictionary is created again here to keep it from being null.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// In Fast serialization mode the related entities are not written by GetObjectData, so
			// they are not read back here either.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_ppmcbmtaskCondition = (PpmcbmtaskConditionEntity)info.GetValue("_ppmcbmtaskCondition", typeof(PpmcbmtaskConditionEntity));
				if(_ppmcbmtaskCondition!=null)
				{
					// Save notifications from the related entity are subscribed again, since event
					// subscriptions are not carried across serialization.
					_ppmcbmtaskCondition.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_scheduleTask = (ScheduleTaskEntity)info.GetValue("_scheduleTask", typeof(ScheduleTaskEntity));
				if(_scheduleTask!=null)
				{
					_scheduleTask.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_scheduleTask1 = (ScheduleTaskEntity)info.GetValue("_scheduleTask1", typeof(ScheduleTaskEntity));
				if(_scheduleTask1!=null)
				{
					_scheduleTask1.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				
				// Field metadata is reattached after deserialization, once the related entities
				// have been restored.
				FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>
		/// Performs the desync setup when a FK field has been changed. This can be used to synchronize the related entity represented through an FK,
		/// when that FK field has changed. Should be called in the SyncNavigatorsAfterFieldSet() method.
		/// </summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity, so the navigator
			// never points at an entity the key no longer refers to.
			switch((PpmcbmconditionalTriggerJobFieldIndex)fieldIndex)
			{

				case PpmcbmconditionalTriggerJobFieldIndex.PstId:
					DesetupSyncScheduleTask(true, false);
					break;
				// PstIdTrigger is the foreign key behind ScheduleTask1, while PstId is the one
				// behind ScheduleTask; both point at ScheduleTaskEntity.
				case PpmcbmconditionalTriggerJobFieldIndex.PstIdTrigger:
					DesetupSyncScheduleTask1(true, false);
					break;
				case PpmcbmconditionalTriggerJobFieldIndex.TcmId:
					DesetupSyncPpmcbmtaskCondition(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmcbmtaskCondition":
					this.PpmcbmtaskCondition = (PpmcbmtaskConditionEntity)entity;
					break;
				case "ScheduleTask":
					this.ScheduleTask = (ScheduleTaskEntity)entity;
					break;
				case "ScheduleTask1":
					this.ScheduleTask1 = (ScheduleTaskEntity)entity;
					break;

				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations this entity has for the field fieldName. Which means, which fields of this entity are used by which relation to another entity.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations in which its used.</param>
		/// <returns>RelationCollection with the relations for the field specified.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for the field fieldName. Which means, which fields of this entity are used by which relation to another entity.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations in which its used.</param>
		/// <returns>RelationCollection with the relations for the field specified.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PpmcbmtaskCondition":
					toReturn.Add(Relations.PpmcbmtaskConditionEntityUsingTcmId);
					break;
				case "ScheduleTask":
					toReturn.Add(Relations.ScheduleTaskEntityUsingPstId);
					break;
				case "ScheduleTask1":
					toReturn.Add(Relations.ScheduleTaskEntityUsingPstIdTrigger);
					break;
			
				default:
					break;
			};
			return toReturn;
		}

		/// <summary>Checks one-way relations, and removes entity references as they are now obsolete (the entity they point to has been deleted)</summary>
		/// <param name="propertyName">Name of the property, so that we don't check for that property.</param>
		/// <returns>True if we can continue checking for entity references, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonexistingRelatedEntities = 0;
			switch(propertyName)
			{
				default:
					break;
			};
			if(numberOfNonexistingRelatedEntities > 0)
			{
				return false;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by relation mapping logic. Don't use it to set a related entity, use the normal properties for that.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field for which the related entity is set. Used to update the internal field<->property mapping</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmcbmtaskCondition":
					SetupSyncPpmcbmtaskCondition(relatedEntity);
					break;
				case "ScheduleTask":
					SetupSyncScheduleTask(relatedEntity);
					break;
				case "ScheduleTask1":
					SetupSyncScheduleTask1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by relation mapping logic. Don't use it to unset a related entity to this entity, use the normal properties for that.</remarks>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field for which the related entity is unset. Used to update the internal field<->property mapping</param>
		/// <param name="signalRelatedEntityManyToOne">Determines if the the other side (the many side) of this 1:1 relation should be informed (used for recursive forwarding).</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmcbmtaskCondition":
					DesetupSyncPpmcbmtaskCondition(false, true);
					break;
				case "ScheduleTask":
					DesetupSyncScheduleTask(false, true);
					break;
				case "ScheduleTask1":
					DesetupSyncScheduleTask1(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities this entity has a dependency on. These are all entities which are related to this entity through a many-to-one or many-to-many relation. </summary>
		/// <returns>List with all entities this entity has a dependency on. The entity is casted to the base type IEntity2, so the caller can always cast it to the actual type.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}


		/// <summary> Gets a list of all entities which depend on this entity. These are all entities which are related to this entity through a one-to-many or many-to-many relation.
		/// or a relation of the type 1:1</summary>
		/// <returns> List with all entities which depend on this entity. The entity is casted to the base type IEntity2, so the caller can always cast it to the actual type.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Returns the related entities that are set, leaving out nulls, so a job with no
			// related entities loaded gives an empty list.
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_ppmcbmtaskCondition!=null)
			{
				toReturn.Add(_ppmcbmtaskCondition);
			}
			if(_scheduleTask!=null)
			{
				toReturn.Add(_scheduleTask);
			}
			if(_scheduleTask1!=null)
			{
				toReturn.Add(_scheduleTask1);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections which store entities which depend on this entity. These are entity collections for all entities which are related to this entity through a
		/// one-to-many or many-to-many relation, or through a relation of the type 1:1</summary>
		/// <returns>List with all entity collections which store entities which depend on this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();

			return toReturn;
		}




		#region Custom Serialization logic

		/// <summary>Gets the object data for serialization (FormatterServices)</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, which
				// keeps deleted graphs from being sent along with it.
				info.AddValue("_ppmcbmtaskCondition", (!this.MarkedForDeletion ? _ppmcbmtaskCondition : null));
				info.AddValue("_scheduleTask", (!this.MarkedForDeletion ? _scheduleTask : null));
				info.AddValue("_scheduleTask1", (!this.MarkedForDeletion ? _scheduleTask1 : null));

			}
			base.GetObjectData(info, context);
		}

		#endregion

		/// <summary>
		/// Returns all relations of this entity. Used with RelationPredicateBucket, for instance.
		/// </summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmcbmconditionalTriggerJobRelations().GetAllRelations();
		}
		

	
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>A ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmcbmtaskCondition()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmcbmtaskConditionFields.TcmId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TcmId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>A ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoScheduleTask()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return bucket;
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>A ready to use predicateexpression</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoScheduleTask1()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// This filter compares ScheduleTask's PstId with this entity's PstIdTrigger, not with
			// its PstId, because that is how ScheduleTask1 is linked.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstIdTrigger));
			return bucket;
		}		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmconditionalTriggerJobEntityFactory));
		}



		/// <summary>Adds the member collections of this entity to the collectionsQueue, supporting prefetch functionality. This method is called
		/// by the base class method GetMemberEntityCollections(), which collects all member collections based on the two lists returned by
		/// GetDependingRelatedEntities and GetDependendRelatedEntities, to support deep fetch functionalities.</summary>
		/// <param name="collectionsQueue">The queue to enqueue the prefetch element available in this entity's member entity collections, to support
		/// recursive prefetch paths</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the member collections of this entity the one which has to be stored associated with the fieldname specified. Used to persist
		/// EntityCollections.</summary>
		/// <remarks>The collectionsQueue contains all queued collections after the ones this entity has on itself as 'member-collections'. If T is an subtype
		/// of the entity type of the collection found on this entity for the fieldName fieldName, the collection should recursively be retrieved from
		/// the subtype. If the requested type in T is super type of the one stored in the collection found on this entity for the fieldName
		/// fieldName, the passed in collection has to become set to member collection. </remarks>
		/// <param name="collectionsQueue">The not yet processed queued collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether there are populated member collections and/or related entities for this entity</summary>
		/// <returns>true if there are populated members and/or related entity references, false otherwise</returns>
		/// <remarks>This method is called during a save action where recursive saving takes place.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		


		/// <summary> Creates in the collectionsQueue the ordered list of member-colllections to save.</summary>
		/// <param name="collectionsQueue">The empty queue</param>
		/// <param name="requiredQueue">Queue which indicates whether a fetch is required to read the contents of the related entity</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>See base class, but returns also all FK related entities which aren't saved yet as these are wrapped into FKFetchedFKRelatedEntities. </summary>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// All three entries are always added, even when null, so callers can tell a navigator
			// that is not set from one that does not exist.
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PpmcbmtaskCondition", _ppmcbmtaskCondition);
			toReturn.Add("ScheduleTask", _scheduleTask);
			toReturn.Add("ScheduleTask1", _scheduleTask1);

			return toReturn;
		}


		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;




			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtjDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtjId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtjUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtjUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstIdTrigger", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcmId", fieldHashtable);

		}

		#endregion

		/// <summary> Removes the sync logic for member _ppmcbmtaskCondition</summary>
		private void DesetupSyncPpmcbmtaskCondition(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmcbmtaskCondition, new global::System.ComponentModel.PropertyChangedEventHandler(OnPpmcbmtaskConditionPropertyChanged), "PpmcbmtaskCondition", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmconditionalTriggerJobRelations.PpmcbmtaskConditionEntityUsingTcmIdStatic, true, signalRelatedEntity, "PpmcbmconditionalTriggerJobs", resetFKFields, new int[] { (int)PpmcbmconditionalTriggerJobFieldIndex.TcmId } );		
			// The reference is cleared after the desync call, because that call still needs the
			// old instance to unhook its handlers.
			_ppmcbmtaskCondition = null;
		}
	
		/// <summary> setups the sync logic for member _ppmcbmtaskCondition</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmcbmtaskCondition(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// When the same instance is assigned again, the sync is left alone, which avoids
			// tearing down and rebuilding the event wiring.
			if(_ppmcbmtaskCondition == relatedEntity)
			{
				return;
			}		
			// Sync the content of the fields of the related entity in relation 'PpmcbmtaskCondition'.
			DesetupSyncPpmcbmtaskCondition(true, true);
			_ppmcbmtaskCondition = (PpmcbmtaskConditionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmcbmtaskCondition, new global::System.ComponentModel.PropertyChangedEventHandler(OnPpmcbmtaskConditionPropertyChanged), "PpmcbmtaskCondition", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmconditionalTriggerJobRelations.PpmcbmtaskConditionEntityUsingTcmIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are forwarded by an underlying related entity of type 'PpmcbmtaskCondition'</summary>
		private void OnPpmcbmtaskConditionPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// This default case can be replaced with user code to react on specific property changes. If you specify 
					// other cases in this switch statement, you've got to take care of calling the related entities onPropertyChanged
					// event, if needed. 
					break;
			}			
		}

		/// <summary> Removes the sync logic for member _scheduleTask</summary>
		private void DesetupSyncScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _scheduleTask, new global::System.ComponentModel.PropertyChangedEventHandler(OnScheduleTaskPropertyChanged), "ScheduleTask", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmconditionalTriggerJobRelations.ScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PpmcbmconditionalTriggerJobs", resetFKFields, new int[] { (int)PpmcbmconditionalTriggerJobFieldIndex.PstId } );		
			_scheduleTask = null;
		}
	
		/// <summary> setups the sync logic for member _scheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScheduleTask(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_scheduleTask == relatedEntity)
			{
				return;
			}		
			// Sync the content of the fields of the related entity in relation 'ScheduleTask'.
			DesetupSyncScheduleTask(true, true);
			_scheduleTask = (ScheduleTaskEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _scheduleTask, new global::System.ComponentModel.PropertyChangedEventHandler(OnScheduleTaskPropertyChanged), "ScheduleTask", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmconditionalTriggerJobRelations.ScheduleTaskEntityUsingPstIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are forwarded by an underlying related entity of type 'ScheduleTask'</summary>
		private void OnScheduleTaskPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// This default case can be replaced with user code to react on specific property changes. If you specify 
					// other cases in this switch statement, you've got to take care of calling the related entities onPropertyChanged
					// event, if needed. 
					break;
			}			
		}

		/// <summary> Removes the sync logic for member _scheduleTask1</summary>
		private void DesetupSyncScheduleTask1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection on ScheduleTask is named PpmcbmconditionalTriggerJobs1, which
			// keeps it apart from the collection used by the PstId relation.
			this.PerformDesetupSyncRelatedEntity( _scheduleTask1, new global::System.ComponentModel.PropertyChangedEventHandler(OnScheduleTask1PropertyChanged), "ScheduleTask1", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmconditionalTriggerJobRelations.ScheduleTaskEntityUsingPstIdTriggerStatic, true, signalRelatedEntity, "PpmcbmconditionalTriggerJobs1", resetFKFields, new int[] { (int)PpmcbmconditionalTriggerJobFieldIndex.PstIdTrigger } );		
			_scheduleTask1 = null;
		}
	
		/// <summary> setups the sync logic for member _scheduleTask1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScheduleTask1(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_scheduleTask1 == relatedEntity)
			{
				return;
			}		
			// Sync the content of the fields of the related entity in relation 'ScheduleTask1'.
			DesetupSyncScheduleTask1(true, true);
			_scheduleTask1 = (ScheduleTaskEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _scheduleTask1, new global::System.ComponentModel.PropertyChangedEventHandler(OnScheduleTask1PropertyChanged), "ScheduleTask1", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmcbmconditionalTriggerJobRelations.ScheduleTaskEntityUsingPstIdTriggerStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are forwarded by an underlying related entity of type 'ScheduleTask'</summary>
		private void OnScheduleTask1PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// This default case can be replaced with user code to react on specific property changes. If you specify 
					// other cases in this switch statement, you've got to take care of calling the related entities onPropertyChanged
					// event, if needed. 
					break;
			}			
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as is; only when none is passed are new empty
			// fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


	
		/// <summary>Creates a new instance of the RelationCollection object for the relations this entity type has.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmcbmconditionalTriggerJobRelations Relations
		{
			// Each call returns a new relations object; keep the instance if it is used several
			// times.
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmcbmconditionalTriggerJobRelations(); }
		}

		/// <summary>Gets all custom properties of the entity type. Be aware that this requires a static constructor-like invocation.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}




		/// <summary>Represents the navigator which is mapped onto the association 'PpmcbmconditionalTriggerJobs.PpmcbmtaskCondition - PpmcbmtaskCondition.PpmcbmconditionalTriggerJobs (m:1)'</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmcbmtaskCondition
		{
			get
			{
				// The [0] index depends on GetRelationsForField returning exactly one relation for
				// this name.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmtaskConditionEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmcbmtaskCondition")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmconditionalTriggerJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, 0, null, null, null, null, "PpmcbmtaskCondition", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
			
		/// <summary>Represents the navigator which is mapped onto the association 'PpmcbmconditionalTriggerJobs.ScheduleTask - ScheduleTask.PpmcbmconditionalTriggerJobs (m:1)'</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathScheduleTask
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmconditionalTriggerJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
			
		/// <summary>Represents the navigator which is mapped onto the association 'PpmcbmconditionalTriggerJobs.ScheduleTask1 - ScheduleTask.PpmcbmconditionalTriggerJobs1 (m:1)'</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathScheduleTask1
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ScheduleTask1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmconditionalTriggerJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask1", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets all custom properties of the entity type. Be aware that this requires a virtual method invocation.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Gets all custom properties of the entity type's fields. Be aware that this requires a static constructor-like invocation.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets all custom properties of the entity type's fields. Be aware that this requires a virtual method invocation.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CtjDeleted property of the Entity PpmcbmconditionalTriggerJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMCBMConditionalTriggerJob"."CtjDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual global::System.Nullable<System.Boolean> CtjDeleted
		{
			get { return (global::System.Nullable<System.Boolean>)GetValue((int)PpmcbmconditionalTriggerJobFieldIndex.CtjDeleted, false); }
			set	{ SetValue((int)PpmcbmconditionalTriggerJobFieldIndex.CtjDeleted, value); }
		}

		/// <summary> The CtjId property of the Entity PpmcbmconditionalTriggerJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMCBMConditionalTriggerJob"."CtjId"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 7<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String CtjId
		{
			// CtjId is a fixed-length NChar of 7 characters, so a generated or assigned key has to
			// fit in that width.
			get { return (System.String)GetValue((int)PpmcbmconditionalTriggerJobFieldIndex.CtjId, true); }
			set	{ SetValue((int)PpmcbmconditionalTriggerJobFieldIndex.CtjId, value); }
		}

		/// <summary> The CtjUpdatedBy property of the Entity PpmcbmconditionalTriggerJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMCBMConditionalTriggerJob"."CtjUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String CtjUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmcbmconditionalTriggerJobFieldIndex.CtjUpdatedBy, true); }
			set	{ SetValue((int)PpmcbmconditionalTriggerJobFieldIndex.CtjUpdatedBy, value); }
		}

		/// <summary> The CtjUpdatedOn property of the Entity PpmcbmconditionalTriggerJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMCBMConditionalTriggerJob"."CtjUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.DateTime CtjUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmcbmconditionalTriggerJobFieldIndex.CtjUpdatedOn, true); }
			set	{ SetValue((int)PpmcbmconditionalTriggerJobFieldIndex.CtjUpdatedOn, value); }
		}

		/// <summary> The PstId property of the Entity PpmcbmconditionalTriggerJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMCBMConditionalTriggerJob"."PstId"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 7<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PpmcbmconditionalTriggerJobFieldIndex.PstId, true); }
			set	{ SetValue((int)PpmcbmconditionalTriggerJobFieldIndex.PstId, value); }
		}

		/// <summary> The PstIdTrigger property of the Entity PpmcbmconditionalTriggerJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMCBMConditionalTriggerJob"."PstIdTrigger"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 7<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String PstIdTrigger
		{
			get { return (System.String)GetValue((int)PpmcbmconditionalTriggerJobFieldIndex.PstIdTrigger, true); }
			set	{ SetValue((int)PpmcbmconditionalTriggerJobFieldIndex.PstIdTrigger, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmcbmconditionalTriggerJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMCBMConditionalTriggerJob"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): Guid, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmcbmconditionalTriggerJobFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmcbmconditionalTriggerJobFieldIndex.Rowguid, value); }
		}

		/// <summary> The TcmId property of the Entity PpmcbmconditionalTriggerJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMCBMConditionalTriggerJob"."TcmId"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 7<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String TcmId
		{
			get { return (System.String)GetValue((int)PpmcbmconditionalTriggerJobFieldIndex.TcmId, true); }
			set	{ SetValue((int)PpmcbmconditionalTriggerJobFieldIndex.TcmId, value); }
		}

		/// <summary> Gets / sets related entity of type 'PpmcbmtaskConditionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmcbmtaskConditionEntity PpmcbmtaskCondition
		{
			get { return _ppmcbmtaskCondition; }
			set
			{
				// During deserialization the related entity is wired directly, without going
				// through the navigator that would signal the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncPpmcbmtaskCondition(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmcbmconditionalTriggerJobs", "PpmcbmtaskCondition", _ppmcbmtaskCondition, true); 
				}
			}
		}
		

		/// <summary> Gets / sets related entity of type 'ScheduleTaskEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ScheduleTaskEntity ScheduleTask
		{
			get { return _scheduleTask; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncScheduleTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmcbmconditionalTriggerJobs", "ScheduleTask", _scheduleTask, true); 
				}
			}
		}
		

		/// <summary> Gets / sets related entity of type 'ScheduleTaskEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ScheduleTaskEntity ScheduleTask1
		{
			get { return _scheduleTask1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncScheduleTask1(value);
				}
				else
				{
					// ScheduleTask1 is registered on the PpmcbmconditionalTriggerJobs1 collection
					// of the related ScheduleTask, not on PpmcbmconditionalTriggerJobs.
					SetSingleRelatedEntityNavigator(value, "PpmcbmconditionalTriggerJobs1", "ScheduleTask1", _scheduleTask1, true); 
				}
			}
		}
		
	
		/// <summary> Gets a value indicating the inheritance hierarchy type this entity is a part of.</summary>
		/// <remarks>When this property returns HierarchyType.None, no inheritance hierarchy is present.</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether the entity is a subtype, and therefor has a subtype. Is a convenience method for LLBLGenProIsInHierarchyOfType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmconditionalTriggerJobEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public static class MemberNames
		{
			public static readonly string PpmcbmtaskCondition = "PpmcbmtaskCondition";
			public static readonly string ScheduleTask = "ScheduleTask";
			public static readonly string ScheduleTask1 = "ScheduleTask1";
		}
	}
}
