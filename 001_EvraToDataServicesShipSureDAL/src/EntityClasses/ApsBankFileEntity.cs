namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Xml.Serialization;
	using System.Data;
	using System.Runtime.Serialization;

	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'ApsBankFile'.<br /><br />
	/// </summary>
	[Serializable]
	public class ApsBankFileEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private EntityCollection<ApsCrewAllotmentEntity> _apsCrewAllotments;
		private EntityCollection<ApsFailedBankTxEntity> _apsFailedBankTxes;
		private ApsExportFileTemplateEntity _apsExportFileTemplate;
		private ApsVesselGroupEntity _apsVesselGroup;
		/// <summary>
		/// Static and shared by every instance. It is filled once by the static constructor, with
		/// an empty set per field.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>
        /// Instances start with an empty rule set. The deserialization constructor also creates a
        /// fresh, empty one, so any rules added to an instance are not carried through
        /// serialization.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ApsBankFileEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public ApsBankFileEntity():base("ApsBankFileEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsBankFileEntity(IEntityFields2 fields):base("ApsBankFileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsBankFileEntity</param>
		public ApsBankFileEntity(IValidator validator):base("ApsBankFileEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="abfId">PK value for ApsBankFile which data should be fetched into this ApsBankFile object</param>
		public ApsBankFileEntity(System.String abfId):base("ApsBankFileEntity")
		{
			InitClassEmpty(null, null);
			this.AbfId = abfId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="abfId">PK value for ApsBankFile which data should be fetched into this ApsBankFile object</param>
		/// <param name="validator">The custom validator object for this ApsBankFileEntity</param>
		public ApsBankFileEntity(System.String abfId, IValidator validator):base("ApsBankFileEntity")
		{
			InitClassEmpty(validator, null);
			this.AbfId = abfId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsBankFileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Delegates are not serialized, so the rule dictionary is recreated empty here. This
            // happens before the fast-serialization check and therefore applies in both modes.
            _validationRules = new Dictionary<string, Func<string>>();
			// In fast mode the related entities and collections are restored through the member
			// collections queue instead of by name from the SerializationInfo.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsCrewAllotments = (EntityCollection<ApsCrewAllotmentEntity>)info.GetValue("_apsCrewAllotments", typeof(EntityCollection<ApsCrewAllotmentEntity>));
				_apsFailedBankTxes = (EntityCollection<ApsFailedBankTxEntity>)info.GetValue("_apsFailedBankTxes", typeof(EntityCollection<ApsFailedBankTxEntity>));
				_apsExportFileTemplate = (ApsExportFileTemplateEntity)info.GetValue("_apsExportFileTemplate", typeof(ApsExportFileTemplateEntity));
				if(_apsExportFileTemplate!=null)
				{
					// The AfterSave handler is attached again after deserialization because event
					// handlers are not serialized along with the entity.
					_apsExportFileTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsVesselGroup = (ApsVesselGroupEntity)info.GetValue("_apsVesselGroup", typeof(ApsVesselGroupEntity));
				if(_apsVesselGroup!=null)
				{
					_apsVesselGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Called only in the non-fast path, once all related members have been read back.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This method will synchronize FK fields with their counterpart related entity fields, update internal lookup helper fields and will maintain bi-directional relations. It will also unset related entities if needed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A change to a foreign key field detaches the matching related entity object, so the
			// object reference cannot disagree with the new key value.
			switch((ApsBankFileFieldIndex)fieldIndex)
			{
				case ApsBankFileFieldIndex.AbtId:
					// Passing false for resetting the foreign key keeps the value that was just
					// assigned.
					DesetupSyncApsExportFileTemplate(true, false);
					break;
				case ApsBankFileFieldIndex.AvgIdVesselGroup:
					DesetupSyncApsVesselGroup(true, false);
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
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "ApsExportFileTemplate":
					this.ApsExportFileTemplate = (ApsExportFileTemplateEntity)entity;
					break;
				case "ApsVesselGroup":
					this.ApsVesselGroup = (ApsVesselGroupEntity)entity;
					break;
				case "ApsCrewAllotments":
					this.ApsCrewAllotments.Add((ApsCrewAllotmentEntity)entity);
					break;
				case "ApsFailedBankTxes":
					this.ApsFailedBankTxes.Add((ApsFailedBankTxEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for a particular field of type entity field</summary>
		/// <param name="fieldName">Name of the field of type entityfield  to get the relations for.</param>
		/// <returns>IEntityRelations for the field or NULL if the propertyname is unknown</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{ 
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, which represent relations with a field of type entityfield</summary>
		/// <param name="fieldName">Name of the field of type entityfield to fetch the relations for</param>
		/// <returns>IEntityRelation objects</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "ApsExportFileTemplate":
					toReturn.Add(Relations.ApsExportFileTemplateEntityUsingAbtId);
					break;
				case "ApsVesselGroup":
					toReturn.Add(Relations.ApsVesselGroupEntityUsingAvgIdVesselGroup);
					break;
				case "ApsCrewAllotments":
					toReturn.Add(Relations.ApsCrewAllotmentEntityUsingAbfIdBankFile);
					break;
				case "ApsFailedBankTxes":
					toReturn.Add(Relations.ApsFailedBankTxEntityUsingAbfIdBankFile);
					break;
				default:
					break;
			}	
			return toReturn;
		}


		/// <summary> Checks if one-way relations are maintained for the referenced entity property which name is passed</summary>
		/// <remarks>This method is to optimize the artificial fields which are latched on an FK field</remarks>
		/// <param name="propertyName">Name of the property which references an entity with which a relation is defined.</param>
		/// <returns>True if a processed relation was found.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfMatches=0;
			switch (propertyName)
			{
				default:
					// this entity doesn't have any one-way relationships, so we'll return the base's results.
					return numberOfMatches>0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "ApsExportFileTemplate":
					SetupSyncApsExportFileTemplate(relatedEntity);
					break;
				case "ApsVesselGroup":
					SetupSyncApsVesselGroup(relatedEntity);
					break;
				case "ApsCrewAllotments":
					this.ApsCrewAllotments.Add((ApsCrewAllotmentEntity)relatedEntity);
					break;
				case "ApsFailedBankTxes":
					this.ApsFailedBankTxes.Add((ApsFailedBankTxEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "ApsExportFileTemplate":
					// Unlinking the template clears the AbtId foreign key as well, because
					// resetFKFields is true here.
					DesetupSyncApsExportFileTemplate(false, true);
					break;
				case "ApsVesselGroup":
					DesetupSyncApsVesselGroup(false, true);
					break;
				case "ApsCrewAllotments":
					this.PerformRelatedEntityRemoval(this.ApsCrewAllotments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsFailedBankTxes":
					this.PerformRelatedEntityRemoval(this.ApsFailedBankTxes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Removes the sync logic for member _apsExportFileTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsExportFileTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsExportFileTemplate, new PropertyChangedEventHandler( OnApsExportFileTemplatePropertyChanged ), "ApsExportFileTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsBankFileRelations.ApsExportFileTemplateEntityUsingAbtIdStatic, true, signalRelatedEntity, "ApsBankFiles", resetFKFields, new int[] { (int)ApsBankFileFieldIndex.AbtId } );
			_apsExportFileTemplate = null;
		}
	
		/// <summary> setups the sync logic for member _apsExportFileTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsExportFileTemplate(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so nothing is unsynced and then resynced
			// needlessly.
			if(_apsExportFileTemplate==relatedEntity)
			{
				return;
			}
			// Desync the current related entity, if any
			DesetupSyncApsExportFileTemplate(true, true);
			_apsExportFileTemplate = (ApsExportFileTemplateEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _apsExportFileTemplate, new PropertyChangedEventHandler( OnApsExportFileTemplatePropertyChanged ), "ApsExportFileTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsBankFileRelations.ApsExportFileTemplateEntityUsingAbtIdStatic, true, new string[] { } );
		}
	
		/// <summary> Handles property change notifications which are sent from syncable entities which are related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args object instance containing the event data.</param>
		private void OnApsExportFileTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _apsVesselGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsVesselGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsVesselGroup, new PropertyChangedEventHandler( OnApsVesselGroupPropertyChanged ), "ApsVesselGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsBankFileRelations.ApsVesselGroupEntityUsingAvgIdVesselGroupStatic, true, signalRelatedEntity, "ApsBankFiles", resetFKFields, new int[] { (int)ApsBankFileFieldIndex.AvgIdVesselGroup } );
			_apsVesselGroup = null;
		}
	
		/// <summary> setups the sync logic for member _apsVesselGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsVesselGroup(IEntityCore relatedEntity)
		{
			// Setting the same vessel group again is a no-op.
			if(_apsVesselGroup==relatedEntity)
			{
				return;
			}
			// Desync the current related entity, if any
			DesetupSyncApsVesselGroup(true, true);
			_apsVesselGroup = (ApsVesselGroupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _apsVesselGroup, new PropertyChangedEventHandler( OnApsVesselGroupPropertyChanged ), "ApsVesselGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsBankFileRelations.ApsVesselGroupEntityUsingAvgIdVesselGroupStatic, true, new string[] { } );
		}
	
		/// <summary> Handles property change notifications which are sent from syncable entities which are related to this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args object instance containing the event data.</param>
		private void OnApsVesselGroupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities that this entity depends on.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}




		/// <summary>Gets a list of all entities that depend on this entity, i.e. entities of which this entity is a dependent of.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The template and vessel group are the parents this row refers to through its foreign
			// keys, so they are listed for saving before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsExportFileTemplate!=null)
			{
				toReturn.Add(_apsExportFileTemplate);
			}
			if(_apsVesselGroup!=null)
			{
				toReturn.Add(_apsVesselGroup);
			}
			return toReturn;
		}




		/// <summary>Gets a list of all member entity collections directly related to this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ApsCrewAllotments);
			toReturn.Add(this.ApsFailedBankTxes);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. On deserialization that leaves the field null, and the property
				// getter later creates a new collection.
				info.AddValue("_apsCrewAllotments", ((_apsCrewAllotments!=null) && (_apsCrewAllotments.Count>0) && !this.MarkedForDeletion)?_apsCrewAllotments:null);
				info.AddValue("_apsFailedBankTxes", ((_apsFailedBankTxes!=null) && (_apsFailedBankTxes.Count>0) && !this.MarkedForDeletion)?_apsFailedBankTxes:null);
				// Related entities are not serialized when this entity is marked for deletion.
				info.AddValue("_apsExportFileTemplate", (!this.MarkedForDeletion?_apsExportFileTemplate:null));
				info.AddValue("_apsVesselGroup", (!this.MarkedForDeletion?_apsVesselGroup:null));
			}
			// The base data is written after the related members, in both modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the ApsBankFileEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsBankFileRelations().GetAllRelations();
		}

		/// <summary> Creates the relation info for the "ApsCrewAllotments" field (derived from the relation)</summary>
		/// <returns>A IRelationPredicateBucket with the set predicates to filter the referenced entity collection</returns>
		/// <remarks>Is inline with element and relation because otherwise predicate might stick around and won't be reset after usage</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAllotments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters the child allotments on this entity's current AbfId. A new entity with no
			// key yet builds a filter on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsCrewAllotmentFields.AbfIdBankFile, null, ComparisonOperator.Equal, this.AbfId));

			return bucket;
		}

		/// <summary> Creates the relation info for the "ApsFailedBankTxes" field (derived from the relation)</summary>
		/// <returns>A IRelationPredicateBucket with the set predicates to filter the referenced entity collection</returns>
		/// <remarks>Is inline with element and relation because otherwise predicate might stick around and won't be reset after usage</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoApsFailedBankTxes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsFailedBankTxFields.AbfIdBankFile, null, ComparisonOperator.Equal, this.AbfId));

			return bucket;
		}

		/// <summary> Creates the relation info for the "ApsExportFileTemplate" field</summary>
		/// <returns>A IRelationPredicateBucket with the set predicates to filter the referenced entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsExportFileTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsExportFileTemplateFields.AbtId, null, ComparisonOperator.Equal, this.AbtId));

			return bucket;
		}

		/// <summary> Creates the relation info for the "ApsVesselGroup" field</summary>
		/// <returns>A IRelationPredicateBucket with the set predicates to filter the referenced entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsVesselGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsVesselGroupFields.AvgId, null, ComparisonOperator.Equal, this.AvgIdVesselGroup));

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsBankFileEntityFactory));
		}
				
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here, crew allotments then failed transactions, must match the
			// dequeue order in GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(this._apsCrewAllotments);
			collectionsQueue.Enqueue(this._apsFailedBankTxes);
		}

		/// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were enqueued. Reordering either side
			// would assign each collection to the wrong field and fail the cast.
			_apsCrewAllotments = (EntityCollection<ApsCrewAllotmentEntity>)collectionsQueue.Dequeue();
			_apsFailedBankTxes = (EntityCollection<ApsFailedBankTxEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated Member collections. Used by Dependency Injection.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._apsCrewAllotments != null;
			toReturn |= this._apsFailedBankTxes != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Used by Dependency Injection.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue. True is required, false otherwise.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue consumes one required flag per collection, in the same order as the
			// collections are enqueued above.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<ApsFailedBankTxEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsFailedBankTxEntityFactory))) : null));
		}
			
		/// <summary>Creates data container with populated entity relations. Used by Dependency Injection.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsExportFileTemplate", _apsExportFileTemplate);
			toReturn.Add("ApsVesselGroup", _apsVesselGroup);
			toReturn.Add("ApsCrewAllotments", _apsCrewAllotments);
			toReturn.Add("ApsFailedBankTxes", _apsFailedBankTxes);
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
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfBankFileReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfXmlerror", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvgIdVesselGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
	
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsBankFileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		
		/// <summary>Gets the relations of this entity.</summary>
		public static ApsBankFileRelations Relations
		{
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Instance property needed for Entity databinding (ADO.NET). This Property can't be Static.")]
			get	{ return new ApsBankFileRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsCrewAllotment' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotments
		{
			// Index 0 is valid because GetRelationsForField returns exactly one relation for this
			// name.
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsBankFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsFailedBankTx' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsFailedBankTxes
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsFailedBankTxEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsFailedBankTxEntityFactory))), (IEntityRelation)GetRelationsForField("ApsFailedBankTxes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsBankFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFailedBankTxEntity, 0, null, null, null, null, "ApsFailedBankTxes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsExportFileTemplate' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsExportFileTemplate
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("ApsExportFileTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsBankFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileTemplateEntity, 0, null, null, null, null, "ApsExportFileTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsVesselGroup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsVesselGroup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselGroupEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsBankFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselGroupEntity, 0, null, null, null, null, "ApsVesselGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties for this entity instance, which are defined on the level of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the fields custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity instance, which are defined on the level of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.AbfBankFileReference'</summary>
		public virtual System.String AbfBankFileReference
		{
			get { return (System.String)GetValue((int)ApsBankFileFieldIndex.AbfBankFileReference, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.AbfBankFileReference, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.AbfCancelled'</summary>
		public virtual System.Boolean AbfCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsBankFileFieldIndex.AbfCancelled, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.AbfCancelled, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.AbfCreatedBy'</summary>
		public virtual System.String AbfCreatedBy
		{
			get { return (System.String)GetValue((int)ApsBankFileFieldIndex.AbfCreatedBy, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.AbfCreatedBy, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.AbfCreatedOn'</summary>
		public virtual System.DateTime AbfCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsBankFileFieldIndex.AbfCreatedOn, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.AbfCreatedOn, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.AbfFileName'</summary>
		public virtual System.String AbfFileName
		{
			get { return (System.String)GetValue((int)ApsBankFileFieldIndex.AbfFileName, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.AbfFileName, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.AbfId'</summary>
		public virtual System.String AbfId
		{
			get { return (System.String)GetValue((int)ApsBankFileFieldIndex.AbfId, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.AbfId, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.AbfUpdatedBy'</summary>
		public virtual System.String AbfUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsBankFileFieldIndex.AbfUpdatedBy, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.AbfUpdatedBy, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.AbfUpdatedOn'</summary>
		public virtual System.DateTime AbfUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsBankFileFieldIndex.AbfUpdatedOn, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.AbfUpdatedOn, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.AbfXml'</summary>
		public virtual System.String AbfXml
		{
			get { return (System.String)GetValue((int)ApsBankFileFieldIndex.AbfXml, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.AbfXml, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.AbfXmlerror'</summary>
		public virtual System.String AbfXmlerror
		{
			get { return (System.String)GetValue((int)ApsBankFileFieldIndex.AbfXmlerror, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.AbfXmlerror, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.AbtId'</summary>
		public virtual System.String AbtId
		{
			get { return (System.String)GetValue((int)ApsBankFileFieldIndex.AbtId, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.AbtId, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.AvgIdVesselGroup'</summary>
		public virtual System.String AvgIdVesselGroup
		{
			get { return (System.String)GetValue((int)ApsBankFileFieldIndex.AvgIdVesselGroup, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.AvgIdVesselGroup, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.CurId'</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)ApsBankFileFieldIndex.CurId, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.CurId, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApsBankFile.Rowguid'</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsBankFileFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsBankFileFieldIndex.Rowguid, value); }
		}
	
		/// <summary> Gets / sets related entity of type 'ApsCrewAllotmentEntity' which has to be handled as a collection</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated Code")]
		[TypeContainedAttribute(typeof(ApsCrewAllotmentEntity))]
		public virtual EntityCollection<ApsCrewAllotmentEntity> ApsCrewAllotments
		{
			// Created lazily on first access, so reading this property never returns null.
			get	{ return GetOrCreateEntityCollection<ApsCrewAllotmentEntity, ApsCrewAllotmentEntityFactory>("ApsBankFile", true, false, ref _apsCrewAllotments); }
		}
		/// <summary> Gets / sets related entity of type 'ApsFailedBankTxEntity' which has to be handled as a collection</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated Code")]
		[TypeContainedAttribute(typeof(ApsFailedBankTxEntity))]
		public virtual EntityCollection<ApsFailedBankTxEntity> ApsFailedBankTxes
		{
			get	{ return GetOrCreateEntityCollection<ApsFailedBankTxEntity, ApsFailedBankTxEntityFactory>("ApsBankFile", true, false, ref _apsFailedBankTxes); }
		}

		/// <summary> Gets / sets related entity of type 'ApsExportFileTemplateEntity' which has to be handled as an entity</summary>
		[Browsable(false)]
		public virtual ApsExportFileTemplateEntity ApsExportFileTemplate
		{
			get	{ return _apsExportFileTemplate; }
			set
			{
				// During deserialization the sync is wired up directly, without notifying the
				// other side of the relation, which is still being rebuilt. Otherwise the
				// navigator keeps both sides in step.
				if (this.IsDeserializing)
				{
					SetupSyncApsExportFileTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsBankFiles", "ApsExportFileTemplate", _apsExportFileTemplate, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'ApsVesselGroupEntity' which has to be handled as an entity</summary>
		[Browsable(false)]
		public virtual ApsVesselGroupEntity ApsVesselGroup
		{
			get	{ return _apsVesselGroup; }
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncApsVesselGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsBankFiles", "ApsVesselGroup", _apsVesselGroup, true);
				}
			}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the Entity as a number, necessary for disambiguation in Prefetch Path elements.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsBankFileEntity; }
		}



		/// <summary>Called when Initialize has been called and all the member initializations have run</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
        /// <summary>
        /// Raises ValidationChanged only when the value actually flips, so repeated validations
        /// with the same outcome raise no event.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler ValidationChanged;
     
        /// <summary>
        /// Runs every registered rule. A rule that returns null or an empty string counts as
        /// passing. The entity is valid only when no per-field errors remain, and that includes
        /// errors set outside these rules.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var error = rule.Value.Invoke();
                if (!string.IsNullOrEmpty(error))
                {
                    // The rule's key is used as the field name, so each key must match a property
                    // name for the error to show against that field.
                    SetEntityFieldError(rule.Key, error, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // A null error dictionary is treated the same as an empty one, meaning the entity is
            // valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit fields by name suffix rather than by fixed property. Any field whose name
        /// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is affected, so renaming a field to
        /// or from one of these endings changes this behaviour.
        /// </summary>
        private void SetAuditFields()
        {
            var _contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Created stamps are written only while the entity is new, so later saves keep the
                // original creator and creation time.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // If the current user id is null, the by-fields keep whatever value they
                        // already had, while the on-fields are still stamped.
                        if (_contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn come
                        // from separate calls, so on a new entity they can differ slightly.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Updated stamps are written on every save, including the first one, so a new
                // entity gets both its created and its updated values.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (_contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
        
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Member name constants for code that refers to the related members by name.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string ApsExportFileTemplate = "ApsExportFileTemplate";
            public static readonly string ApsVesselGroup = "ApsVesselGroup";
            public static readonly string ApsCrewAllotments = "ApsCrewAllotments";
            public static readonly string ApsFailedBankTxes = "ApsFailedBankTxes";
        }
        /// <summary>
        /// Runs in a fixed order before each save: audit stamps first, then validation, then key
        /// generation. Audit values are set before validation, so rules see the stamped values. A
        /// failed validation throws before any key is generated, so a rejected new entity keeps a
        /// null key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, no audit field is touched here, and the caller must
            // supply the created and updated values itself.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // ValidateThis only adds errors and never clears them. An error set earlier through
            // SetRelatedEntityFieldError or a past validation run still blocks this save until
            // something else removes it.
            var valid = ValidateThis();

            if (!valid)
            {
                // Each error goes on its own line after a newline. For example, two field errors
                // "A" and "B" produce the text newline, "A", newline, "B", appended after the
                // fixed message.
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                // Throwing here aborts the save. The ORMEntityValidationException carries this
                // entity, so the caller can inspect its per-field errors.
                throw new ORMEntityValidationException(
                    $"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}",
                    this);
            }

            // A key is generated only for a new entity whose key is a single string field that is
            // still null. Composite keys, non-string keys and keys already set by the caller are
            // left unchanged.
            if (IsNew)
            {
                if ((PrimaryKeyFields.Count == 1) && (PrimaryKeyFields[0].DataType == typeof(string)))
                {
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var _primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides whether this entity uses the standard identifier
                        // scheme. If it says no, the key stays null and the save continues with a
                        // null key.
                        if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var genId = _primaryKeyGenerator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = genId;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets an error against the field and raises a change notification for it, so bound views
        /// show the error at once. The error stays until it is cleared and, until then, blocks the
        /// next save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
