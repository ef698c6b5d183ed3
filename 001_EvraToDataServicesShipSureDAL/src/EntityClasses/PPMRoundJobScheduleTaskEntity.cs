namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMRoundJobScheduleTask'.<br/><br/></summary>
	[System.Serializable]
	public class PPMRoundJobScheduleTaskEntity : CommonEntityBase
	{
		private PPMRoundJobParameterEntity _pPMRoundJobParameter;
		private ScheduleTaskEntity _scheduleTask;
		private VesselEntity _vessel;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// The static custom property tables are built once per type before any instance is
		/// created, so CustomProperties and FieldsCustomProperties are never null.
		/// </summary>
		static PPMRoundJobScheduleTaskEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Field name mapped to a rule that returns an error message, or null or empty when the
		/// value is valid. The map starts empty, so until rules are added ValidateThis only
		/// reflects errors already recorded on the entity.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>CTor</summary>
		public PPMRoundJobScheduleTaskEntity():base("PPMRoundJobScheduleTaskEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMRoundJobScheduleTaskEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("PPMRoundJobScheduleTaskEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PPMRoundJobScheduleTaskEntity</param>
		public PPMRoundJobScheduleTaskEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PPMRoundJobScheduleTaskEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="rstId">PK value for PPMRoundJobScheduleTask which data should be fetched into this PPMRoundJobScheduleTask object</param>
		public PPMRoundJobScheduleTaskEntity(System.String rstId):base("PPMRoundJobScheduleTaskEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation, so it lands on the fields that InitClassEmpty
			// has just created.
			RstId = rstId;
		}

		/// <summary>CTor</summary>
		/// <param name="rstId">PK value for PPMRoundJobScheduleTask which data should be fetched into this PPMRoundJobScheduleTask object</param>
		/// <param name="validator">The custom validator object for this PPMRoundJobScheduleTaskEntity</param>
		public PPMRoundJobScheduleTaskEntity(System.String rstId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PPMRoundJobScheduleTaskEntity")
		{
			InitClassEmpty(validator, null);
			RstId = rstId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PPMRoundJobScheduleTaskEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run for the deserialization constructor, so the
			// rule map is created here to keep ValidateThis from failing on a null map after
			// deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are only read back when they were written by GetObjectData; under
			// Fast optimization neither side stores them, and the two checks must stay in step.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_pPMRoundJobParameter = (PPMRoundJobParameterEntity)info.GetValue("_pPMRoundJobParameter", typeof(PPMRoundJobParameterEntity));
				if(_pPMRoundJobParameter!=null)
				{
					// The AfterSave handlers subscribed by the normal setup path are lost in
					// serialization, so they are attached again for each related entity that was
					// restored.
					_pPMRoundJobParameter.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_scheduleTask = (ScheduleTaskEntity)info.GetValue("_scheduleTask", typeof(ScheduleTaskEntity));
				if(_scheduleTask!=null)
				{
					_scheduleTask.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the related entity object it no longer matches:
			// PstId goes with ScheduleTask, RjpId with PPMRoundJobParameter and VesId with Vessel.
			// The FK value itself is left as just set.
			switch((PPMRoundJobScheduleTaskFieldIndex)fieldIndex)
			{
				case PPMRoundJobScheduleTaskFieldIndex.PstId:
					DesetupSyncScheduleTask(true, false);
					break;
				case PPMRoundJobScheduleTaskFieldIndex.RjpId:
					DesetupSyncPPMRoundJobParameter(true, false);
					break;
				case PPMRoundJobScheduleTaskFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PPMRoundJobParameter":
					this.PPMRoundJobParameter = (PPMRoundJobParameterEntity)entity;
					break;
				case "ScheduleTask":
					this.ScheduleTask = (ScheduleTaskEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the property with the name specified, which is a 'foreign key to primary key' relation.</summary>
		/// <param name="fieldName">Name of the property for which the relations are requested</param>
		/// <returns>Relationcollection with all relations to inject to get the results for the property specified.</returns>
		/// <remarks>Only for produces the relationcollection of the related entities, never related collections.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// An unrecognised field name returns an empty collection rather than throwing.
		/// </summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PPMRoundJobParameter":
					toReturn.Add(Relations.PPMRoundJobParameterEntityUsingRjpId);
					break;
				case "ScheduleTask":
					toReturn.Add(Relations.ScheduleTaskEntityUsingPstId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if there are one-way relations with the passed in fieldname, so setting the fields will affect other entities.</summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the member variable m_relatedEntity to the passed in related entity. Used by prefetch path logic. </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PPMRoundJobParameter":
					SetupSyncPPMRoundJobParameter(relatedEntity);
					break;
				case "ScheduleTask":
					SetupSyncScheduleTask(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity, which is the passed in entity, for the field with the fieldname specified. </summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone relation count, otherwise not.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// resetFKFields is true here, so unsetting a related entity also resets the matching
			// foreign key field on this entity.
			switch(fieldName)
			{
				case "PPMRoundJobParameter":
					DesetupSyncPPMRoundJobParameter(false, true);
					break;
				case "ScheduleTask":
					DesetupSyncScheduleTask(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities of a one-way relation count related to this entity, using the relations specified (if any). Used internally by the generic TD function.</summary>
		/// <returns>List with entities which are related to this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities of a one-way relation count on which this entity in the first part. Used internally by the generic TD function.</summary>
		/// <returns>List with entities which are depending on this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Every related entity that is set is returned, so all three are treated as entities
			// this one depends on.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_pPMRoundJobParameter!=null)
			{
				toReturn.Add(_pPMRoundJobParameter);
			}
			if(_scheduleTask!=null)
			{
				toReturn.Add(_scheduleTask);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections residing as member variables in this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		
		/// <summary>Performs the serialization of this entity object. Used by the .NET framework.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is written only when this entity is not marked for deletion;
				// otherwise null is stored, so a deleted entity deserializes without its related
				// entities.
				info.AddValue("_pPMRoundJobParameter", (!this.MarkedForDeletion?_pPMRoundJobParameter:null));
				info.AddValue("_scheduleTask", (!this.MarkedForDeletion?_scheduleTask:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity, with the target entity mentioned in the relation. Needed for transfer of entity.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMRoundJobScheduleTaskRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PPMRoundJobParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPPMRoundJobParameter()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMRoundJobParameterFields.RjpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RjpId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ScheduleTask' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoScheduleTask()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRoundJobScheduleTaskEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship of type: 1:1, 1:n. This means that the returned data objects do have a relationship of type 1:1 or n:1 with this entity and that they are the counterpart of the relationship. For example, for OrderEntity this method returns data objects of type Customer, OrderDetails and OrderRow.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PPMRoundJobParameter", _pPMRoundJobParameter);
			toReturn.Add("ScheduleTask", _scheduleTask);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table. Keys must match the field names exactly, and
			// adding a field to the entity requires adding its table here.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RjpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RstValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _pPMRoundJobParameter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPPMRoundJobParameter(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pPMRoundJobParameter, new System.ComponentModel.PropertyChangedEventHandler(OnPPMRoundJobParameterPropertyChanged), "PPMRoundJobParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRoundJobScheduleTaskRelations.PPMRoundJobParameterEntityUsingRjpIdStatic, true, signalRelatedEntity, "PPMRoundJobScheduleTasks", resetFKFields, new int[] { (int)PPMRoundJobScheduleTaskFieldIndex.RjpId } );
			_pPMRoundJobParameter = null;
		}
		
		/// <summary>setups the sync logic for member _pPMRoundJobParameter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPPMRoundJobParameter(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old entity is unhooked
			// first so it stops raising change events into this one.
			if(_pPMRoundJobParameter!=relatedEntity)
			{		
				DesetupSyncPPMRoundJobParameter(true, true);
				_pPMRoundJobParameter = (PPMRoundJobParameterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_pPMRoundJobParameter, new System.ComponentModel.PropertyChangedEventHandler(OnPPMRoundJobParameterPropertyChanged), "PPMRoundJobParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRoundJobScheduleTaskRelations.PPMRoundJobParameterEntityUsingRjpIdStatic, true, new string[] { });
			}
		}
		
		/// <summary>Called when a PropertyChanged event is received on the entity instance as set at _pPMRoundJobParameter</summary>
		private void OnPPMRoundJobParameterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _scheduleTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_scheduleTask, new System.ComponentModel.PropertyChangedEventHandler(OnScheduleTaskPropertyChanged), "ScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRoundJobScheduleTaskRelations.ScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PPMRoundJobScheduleTasks", resetFKFields, new int[] { (int)PPMRoundJobScheduleTaskFieldIndex.PstId } );
			_scheduleTask = null;
		}

		/// <summary>setups the sync logic for member _scheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScheduleTask(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old task is unhooked
			// first so it stops raising change events into this one.
			if(_scheduleTask!=relatedEntity)
			{
				DesetupSyncScheduleTask(true, true);
				_scheduleTask = (ScheduleTaskEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_scheduleTask, new System.ComponentModel.PropertyChangedEventHandler(OnScheduleTaskPropertyChanged), "ScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRoundJobScheduleTaskRelations.ScheduleTaskEntityUsingPstIdStatic, true, new string[] { });
			}
		}

		/// <summary>Called when a PropertyChanged event is received on the entity instance as set at _scheduleTask</summary>
		private void OnScheduleTaskPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new System.ComponentModel.PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRoundJobScheduleTaskRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMRoundJobScheduleTasks", resetFKFields, new int[] { (int)PPMRoundJobScheduleTaskFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old vessel is unhooked
			// first so it stops raising change events into this one.
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vessel, new System.ComponentModel.PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRoundJobScheduleTaskRelations.VesselEntityUsingVesIdStatic, true, new string[] { });
			}
		}

		/// <summary>Called when a PropertyChanged event is received on the entity instance as set at _vessel</summary>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMRoundJobScheduleTaskEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is supplied, a fresh set is created, so the entity starts out
			// as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMRoundJobScheduleTaskRelations Relations
		{
			// A new relations object is created on every access, so callers should not rely on
			// getting the same instance back.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMRoundJobScheduleTaskRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PPMRoundJobParameter' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPPMRoundJobParameter
		{
			// Index 0 of the relation collection is used, which relies on GetRelationsForField
			// returning exactly one relation for this name. An unknown name would give an empty
			// collection and fail here.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRoundJobParameterEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PPMRoundJobParameter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobParameterEntity, 0, null, null, null, null, "PPMRoundJobParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduleTask' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathScheduleTask
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobScheduleTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The PstId property of the Entity PPMRoundJobScheduleTask</summary>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PPMRoundJobScheduleTaskFieldIndex.PstId, true); }
			set	{ SetValue((int)PPMRoundJobScheduleTaskFieldIndex.PstId, value); }
		}

		/// <summary>The RjpId property of the Entity PPMRoundJobScheduleTask</summary>
		public virtual System.String RjpId
		{
			get { return (System.String)GetValue((int)PPMRoundJobScheduleTaskFieldIndex.RjpId, true); }
			set	{ SetValue((int)PPMRoundJobScheduleTaskFieldIndex.RjpId, value); }
		}

		/// <summary>The Rowguid property of the Entity PPMRoundJobScheduleTask</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMRoundJobScheduleTaskFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMRoundJobScheduleTaskFieldIndex.Rowguid, value); }
		}

		/// <summary>The RstCreatedBy property of the Entity PPMRoundJobScheduleTask</summary>
		public virtual System.String RstCreatedBy
		{
			get { return (System.String)GetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstCreatedBy, true); }
			set	{ SetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstCreatedBy, value); }
		}

		/// <summary>The RstCreatedOn property of the Entity PPMRoundJobScheduleTask</summary>
		public virtual System.Nullable<System.DateTime> RstCreatedOn
		{
			// The dates are read with false, unlike the other fields, and are nullable, so an
			// unset date comes back as null rather than a default.
			get { return (System.Nullable<System.DateTime>)GetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstCreatedOn, false); }
			set	{ SetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstCreatedOn, value); }
		}

		/// <summary>The RstId property of the Entity PPMRoundJobScheduleTask</summary>
		public virtual System.String RstId
		{
			get { return (System.String)GetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstId, true); }
			set	{ SetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstId, value); }
		}

		/// <summary>The RstIsDeleted property of the Entity PPMRoundJobScheduleTask</summary>
		public virtual System.Boolean RstIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstIsDeleted, true); }
			set	{ SetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstIsDeleted, value); }
		}

		/// <summary>The RstUpdatedBy property of the Entity PPMRoundJobScheduleTask</summary>
		public virtual System.String RstUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstUpdatedBy, true); }
			set	{ SetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstUpdatedBy, value); }
		}

		/// <summary>The RstUpdatedOn property of the Entity PPMRoundJobScheduleTask</summary>
		public virtual System.Nullable<System.DateTime> RstUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstUpdatedOn, false); }
			set	{ SetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstUpdatedOn, value); }
		}

		/// <summary>The RstValue property of the Entity PPMRoundJobScheduleTask</summary>
		public virtual System.String RstValue
		{
			get { return (System.String)GetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstValue, true); }
			set	{ SetValue((int)PPMRoundJobScheduleTaskFieldIndex.RstValue, value); }
		}

		/// <summary>The VesId property of the Entity PPMRoundJobScheduleTask</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMRoundJobScheduleTaskFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMRoundJobScheduleTaskFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'PPMRoundJobParameterEntity' which has to be set using a fetch action earlier.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PPMRoundJobParameterEntity PPMRoundJobParameter
		{
			get	{ return _pPMRoundJobParameter; }
			set
			{
				// While deserializing, the entity is wired up directly and the navigator logic is
				// bypassed, so restoring state does not touch the other side's
				// PPMRoundJobScheduleTasks collection.
				if(this.IsDeserializing)
				{
					SetupSyncPPMRoundJobParameter(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRoundJobScheduleTasks", "PPMRoundJobParameter", _pPMRoundJobParameter, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ScheduleTaskEntity' which has to be set using a fetch action earlier.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ScheduleTaskEntity ScheduleTask
		{
			get	{ return _scheduleTask; }
			set
			{
				// While deserializing, the task is wired up directly and the navigator logic is
				// bypassed, so restoring state does not touch the other side's
				// PPMRoundJobScheduleTasks collection.
				if(this.IsDeserializing)
				{
					SetupSyncScheduleTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRoundJobScheduleTasks", "ScheduleTask", _scheduleTask, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				// While deserializing, the vessel is wired up directly and the navigator logic is
				// bypassed, so restoring state does not touch the other side's
				// PPMRoundJobScheduleTasks collection.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRoundJobScheduleTasks", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobScheduleTaskEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged is raised only when the value actually changes, so repeated
		/// validations with the same outcome raise no event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Checks if the current values inside the dirty named fields represent valid data for the entity. This method is called from within the IDataErrorInfo methods implemented in the entity</summary>
		/// <returns>true if all values are valid according to the validation rules, false otherwise</returns>
		public bool ValidateThis()
		{
			// Every registered rule runs on each call. A rule returning null or an empty string
			// counts as passing; any other text is recorded as the error for the field named by
			// the rule's key.
			foreach(var field in _validationRules) 
			{
				string errorMessage = field.Value();
				if(!string.IsNullOrEmpty(errorMessage))
				{
					// ignoreDuplicates is false, so the same error found again on a later call is
					// recorded once more instead of being skipped.
					this.SetEntityFieldError(field.Key, errorMessage, false);
					// A property change is raised for each failing field so that bound views pick
					// up the new error text.
					OnPropertyChanged(field.Key);
				}
			}

			// Validity depends on every field error the entity holds, not only on the rules run
			// here. An error left over from an earlier call or set by SetRelatedEntityFieldError
			// still makes the entity invalid, and this method never clears errors.
			this.IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>Private method which sets the auditing fields</summary>
		private void SetAuditFields()
		{
			// The service is resolved once per call, but the current user is fetched again for
			// each audit field it fills, so every CreatedBy and UpdatedBy field reads the user at
			// the moment of its own assignment.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity those are
			// RstCreatedBy, RstCreatedOn, RstUpdatedBy and RstUpdatedOn; renaming a field so it
			// loses the suffix stops it being stamped.
			foreach(string f in this.Fields.GetFieldNames())
			{
				// Creation fields are only written while the entity is new, so an update never
				// overwrites who created the record or when.
				if(this.IsNew)
				{
					if(f.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was rather than clearing it, so a
						// save made without a current user keeps any value already set.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(f.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so stored creation and
						// update times follow the clock and time zone of the machine doing the
						// save.
						this.Fields[f].CurrentValue = System.DateTime.Now;
					}
				}

				// Update fields are stamped on every save, including the first one, so a new
				// record gets matching created and updated values.
				if(f.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[f].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(f.EndsWith("UpdatedOn"))
				{
					this.Fields[f].CurrentValue = System.DateTime.Now;
				}
			}
		}
		/// <summary>
		/// When set, the audit step in OnBeforeEntitySave is skipped entirely and the audit fields
		/// keep whatever values the caller put in them.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Handles the saving and processing of the indivudual DAO logic</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order here matters: audit fields are filled before validation, so rules that
			// check the audit values see the stamped values. The key is generated last, so an
			// invalid entity never consumes a generated key.
			base.OnBeforeEntitySave();

			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation failure aborts the save by throwing, so nothing is written. The message
			// lists one line per field that holds an error, including errors set earlier through
			// SetRelatedEntityFieldError.
			if(!ValidateThis())
			{
				var failMsg = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when ValidateThis returned false,
				// so it is checked before it is enumerated.
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(var item in DataErrorInfoErrorsPerField)
					{
						failMsg.Append(System.Environment.NewLine);
						failMsg.Append(item.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + failMsg.ToString(),this);
			}
			// A key is only generated for a new entity with a single string primary key that is
			// still null. Here that key is RstId. A caller that set RstId, for example through the
			// constructor taking rstId, keeps its own value.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; if it does not, the key stays null and the save
							// goes ahead without one.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
							}
						}
					}
				}
			}
		}		

		
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here are kept alongside rule errors and count towards IsValidEntity on
			// the next ValidateThis, which will then block the save.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>Member names class, each member is a string which contains the name of the member in this class. Mainly for typeless access / databinding to entity members.</summary>

		public static class MemberNames
		{

			/// <summary>Member name PPMRoundJobParameter</summary>
			public static readonly string PPMRoundJobParameter = "PPMRoundJobParameter";

			/// <summary>Member name ScheduleTask</summary>
			public static readonly string ScheduleTask = "ScheduleTask";

			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
