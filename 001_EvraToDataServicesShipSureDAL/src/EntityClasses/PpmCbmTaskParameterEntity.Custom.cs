namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Xml.Serialization;
    using EvraTo.DataServices.Shared.Interfaces;
    using Microsoft.Practices.ServiceLocation;

    public partial class PpmCbmTaskParameterEntity
    {
        #region MergedPropertyValidationRegion

        private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
        public event EventHandler ValidationChanged;

///<summary>
/// CTor
/// </summary>
public PpmCbmTaskParameterEntity() : base("PpmCbmTaskParameterEntity")
{
    InitClassEmpty(null, null);
}

/// <summary> CTor</summary>
/// <param name="fields">Fields object to set as the fields for this entity.</param>
public PpmCbmTaskParameterEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("PpmCbmTaskParameterEntity")
{
    InitClassEmpty(null, fields);
}

/// <summary> CTor</summary>
/// <param name="validator">The custom validator object for this PpmCbmTaskParameterEntity</param>
public PpmCbmTaskParameterEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PpmCbmTaskParameterEntity")
{
    InitClassEmpty(validator, null);
}

	/// <summary> CTor</summary>
	/// <param name="cjpId">PK value for PpmCbmTaskParameter which data should be fetched into this PpmCbmTaskParameter object</param>
	public PpmCbmTaskParameterEntity(System.String cjpId) : base("PpmCbmTaskParameterEntity")
	{
		InitClassEmpty(null, null);
		this.CjpId = cjpId;
	}

	/// <summary> CTor</summary>
	/// <param name="cjpId">PK value for PpmCbmTaskParameter which data should be fetched into this PpmCbmTaskParameter object</param>
	/// <param name="validator">The custom validator object for this PpmCbmTaskParameterEntity</param>
	public PpmCbmTaskParameterEntity(System.String cjpId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PpmCbmTaskParameterEntity")
	{
		InitClassEmpty(validator, null);
		this.CjpId = cjpId;
	}

/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes all members of this class and all members of all its subclasses. </summary>
/// <param name="info"></param>
/// <param name="context"></param>
[EditorBrowsable(EditorBrowsableState.Never)]
protected PpmCbmTaskParameterEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
	: base(info, context)
{
    // The readonly initializer does not run on this constructor path, so the rules dictionary is
    // recreated here. Without this line ValidateThis would hit a null.
    _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

	// Under Fast optimization the related data travels through the member collections queue rather
	// than through named values, so the named values are read only in the other modes. This must
	// mirror the condition in GetObjectData.
	if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
	{
		this._ppmCbmOilGradeParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmOilGradeParameterEntity>)info.GetValue("_ppmCbmOilGradeParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmOilGradeParameterEntity>));
		this._ppmCbmTaskParametersValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity>)info.GetValue("_ppmCbmTaskParametersValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity>));
		this._ppmcbmtaskThresholdValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmtaskThresholdValueEntity>)info.GetValue("_ppmcbmtaskThresholdValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmtaskThresholdValueEntity>));
		this._ppmScheduleTaskCbmThresholdValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity>)info.GetValue("_ppmScheduleTaskCbmThresholdValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity>));
		this._ppmCbmTask = (PpmCbmTaskEntity)info.GetValue("_ppmCbmTask", typeof(PpmCbmTaskEntity));
		// Event handlers are not serialized, so the AfterSave subscription to the related task is
		// attached again after deserialization.
		if(_ppmCbmTask!=null)
		{
			_ppmCbmTask.AfterSave+=new EventHandler(OnEntityAfterSave);
		}
		this._pPMCBMtaskTemplate = (PPMCBMtaskTemplateEntity)info.GetValue("_pPMCBMtaskTemplate", typeof(PPMCBMtaskTemplateEntity));
		if(_pPMCBMtaskTemplate!=null)
		{
			_pPMCBMtaskTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
		}
		this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
	}
}

		#endregion

		/// <summary>
		/// Performs the desync setup when a FK field changed. 
		/// </summary>
		/// <param name="fieldIndex">The index of the FK field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the cached related entity so it can no longer
			// disagree with the new key. The related entity is signalled, but foreign key fields
			// are not reset.
			switch((PpmCbmTaskParameterFieldIndex)fieldIndex)
			{
				case PpmCbmTaskParameterFieldIndex.CbtId:
					DesetupSyncPpmCbmTask(true, false);
					break;

                case PpmCbmTaskParameterFieldIndex.TtcId:
					DesetupSyncPPMCBMtaskTemplate(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a single-instance property it will set the field referenced by the property
		/// as well, if the passed in entity isn't null. If the field is set, the relationship is set as well via that field so the related entity is already prefetched.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmCbmTask":
					this.PpmCbmTask = (PpmCbmTaskEntity)entity;
					break;
				case "PPMCBMtaskTemplate":
					this.PPMCBMtaskTemplate = (PPMCBMtaskTemplateEntity)entity;
					break;
				case "PpmCbmOilGradeParameters":
					this.PpmCbmOilGradeParameters.Add((PpmCbmOilGradeParameterEntity)entity);
					break;
				case "PpmCbmTaskParametersValues":
					this.PpmCbmTaskParametersValues.Add((PpmCbmTaskParametersValueEntity)entity);
					break;
				case "PpmcbmtaskThresholdValues":
					this.PpmcbmtaskThresholdValues.Add((PpmcbmtaskThresholdValueEntity)entity);
					break;
				case "PpmScheduleTaskCbmThresholdValues":
					this.PpmScheduleTaskCbmThresholdValues.Add((PpmScheduleTaskCbmThresholdValueEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>
		/// Gets all the relations for the fieldname specified. .
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>all relations for the fieldname specified</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmCbmTaskParameterEntity.GetRelationsForField(fieldName);
		}


		/// <summary> Gets all relations of this entity, these include all recursive relations.</summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();			
			switch(fieldName)
			{
				case "PpmCbmTask":
					relations.Add(Relations.PpmCbmTaskEntityUsingCbtId);
					break;
				case "PPMCBMtaskTemplate":
					relations.Add(Relations.PPMCBMtaskTemplateEntityUsingTtcId);
					break;
				case "PpmCbmOilGradeParameters":
					relations.Add(Relations.PpmCbmOilGradeParameterEntityUsingCjpId);
					break;
				case "PpmCbmTaskParametersValues":
					relations.Add(Relations.PpmCbmTaskParametersValueEntityUsingCjpId);
					break;
				case "PpmcbmtaskThresholdValues":
					relations.Add(Relations.PpmcbmtaskThresholdValueEntityUsingCjpId);
					break;
				case "PpmScheduleTaskCbmThresholdValues":
					relations.Add(Relations.PpmScheduleTaskCbmThresholdValueEntityUsingCjpId);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary>
		/// Checks the one way relations. Property is for looking up additional non PK fields. Default string.Empty.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there's a one way relation specified with the property name passed in, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist, so a null property name defers entirely to the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary> Sets the relation to the relatedEntity specified based on the fieldname. It will set the relation to this entity on the related entity specified
		/// and will reference the related entity into this entity based on the field specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmCbmTask":
					SetupSyncPpmCbmTask(relatedEntity);
					break;
				case "PPMCBMtaskTemplate":
					SetupSyncPPMCBMtaskTemplate(relatedEntity);
					break;
				case "PpmCbmOilGradeParameters":
					this.PpmCbmOilGradeParameters.Add((PpmCbmOilGradeParameterEntity)relatedEntity);
					break;
				case "PpmCbmTaskParametersValues":
					this.PpmCbmTaskParametersValues.Add((PpmCbmTaskParametersValueEntity)relatedEntity);
					break;
				case "PpmcbmtaskThresholdValues":
					this.PpmcbmtaskThresholdValues.Add((PpmcbmtaskThresholdValueEntity)relatedEntity);
					break;
				case "PpmScheduleTaskCbmThresholdValues":
					this.PpmScheduleTaskCbmThresholdValues.Add((PpmScheduleTaskCbmThresholdValueEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity based on the field name specified. If the unset action caused an FK field to be set to null, that FK field is set to null as well, 
		/// updating this entity. If setLoadedFlagOnly is set, no actions are performed to keep the entity in a consistent state. This dataaccess specific version forwards to the Unset
		/// of this entity DAO.</summary>
		/// <param name="relatedEntity">Related entity to unset, if possible</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmCbmTask":
					// Unsetting resets the foreign key field CbtId, unlike a foreign key change,
					// which keeps the value just assigned.
					DesetupSyncPpmCbmTask(false, true);
					break;
				case "PPMCBMtaskTemplate":
					DesetupSyncPPMCBMtaskTemplate(false, true);
					break;
				case "PpmCbmOilGradeParameters":
					base.PerformRelatedEntityRemoval(this.PpmCbmOilGradeParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmCbmTaskParametersValues":
					base.PerformRelatedEntityRemoval(this.PpmCbmTaskParametersValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmcbmtaskThresholdValues":
					base.PerformRelatedEntityRemoval(this.PpmcbmtaskThresholdValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmScheduleTaskCbmThresholdValues":
					base.PerformRelatedEntityRemoval(this.PpmScheduleTaskCbmThresholdValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary> Collects all related entities into the collection specified for deletion.</summary>
		/// <returns> List of entities that will be deleted after the save.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing here is deleted along with this entity, so the list is always empty.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary> Collects all related entities into the collection specified</summary>
		/// <returns> List of entities that are related to this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The many-to-one parents are reported as dependents so they are saved before this
			// row, which takes its foreign keys from them.
			if(this._ppmCbmTask!=null)
			{
				toReturn.Add(this._ppmCbmTask);
			}
			if(this._pPMCBMtaskTemplate!=null)
			{
				toReturn.Add(this._pPMCBMtaskTemplate);
			}
			return toReturn;				
		}


		/// <summary> Collects all related collections into the collection specified</summary>
		/// <returns> List of entity collections which are related to this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.PpmCbmOilGradeParameters);
			toReturn.Add(this.PpmCbmTaskParametersValues);
			toReturn.Add(this.PpmcbmtaskThresholdValues);
			toReturn.Add(this.PpmScheduleTaskCbmThresholdValues);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections are sent as null and nothing related is sent for an entity
				// marked for deletion. The constructor's casts accept the null.
				info.AddValue("_ppmCbmOilGradeParameters", ((_ppmCbmOilGradeParameters!=null) && (_ppmCbmOilGradeParameters.Count>0) && !this.MarkedForDeletion)?_ppmCbmOilGradeParameters:null);
				info.AddValue("_ppmCbmTaskParametersValues", ((_ppmCbmTaskParametersValues!=null) && (_ppmCbmTaskParametersValues.Count>0) && !this.MarkedForDeletion)?_ppmCbmTaskParametersValues:null);
				info.AddValue("_ppmcbmtaskThresholdValues", ((_ppmcbmtaskThresholdValues!=null) && (_ppmcbmtaskThresholdValues.Count>0) && !this.MarkedForDeletion)?_ppmcbmtaskThresholdValues:null);
				info.AddValue("_ppmScheduleTaskCbmThresholdValues", ((_ppmScheduleTaskCbmThresholdValues!=null) && (_ppmScheduleTaskCbmThresholdValues.Count>0) && !this.MarkedForDeletion)?_ppmScheduleTaskCbmThresholdValues:null);
				info.AddValue("_ppmCbmTask", (!this.MarkedForDeletion?_ppmCbmTask:null));
				info.AddValue("_pPMCBMtaskTemplate", (!this.MarkedForDeletion?_pPMCBMtaskTemplate:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmCbmTaskParameterRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmCbmOilGradeParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmCbmOilGradeParameters()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmOilGradeParameterFields.CjpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CjpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmCbmTaskParametersValue' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmCbmTaskParametersValues()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParametersValueFields.CjpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CjpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmcbmtaskThresholdValue' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmcbmtaskThresholdValues()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmcbmtaskThresholdValueFields.CjpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CjpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmScheduleTaskCbmThresholdValue' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmScheduleTaskCbmThresholdValues()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmScheduleTaskCbmThresholdValueFields.CjpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CjpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmCbmTask' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmCbmTask()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskFields.CbtId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CbtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PPMCBMtaskTemplate' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPPMCBMtaskTemplate()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMCBMtaskTemplateFields.TtcId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TtcId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParameterEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			// Base collections come first, then these four in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// dequeue in exactly this order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._ppmCbmOilGradeParameters);
			collectionsQueue.Enqueue(this._ppmCbmTaskParametersValues);
			collectionsQueue.Enqueue(this._ppmcbmtaskThresholdValues);
			collectionsQueue.Enqueue(this._ppmScheduleTaskCbmThresholdValues);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._ppmCbmOilGradeParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity>) collectionsQueue.Dequeue();
			this._ppmCbmTaskParametersValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParametersValueEntity>) collectionsQueue.Dequeue();
			this._ppmcbmtaskThresholdValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmtaskThresholdValueEntity>) collectionsQueue.Dequeue();
			this._ppmScheduleTaskCbmThresholdValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskCbmThresholdValueEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it is empty.
			toReturn |=(this._ppmCbmOilGradeParameters != null);
			toReturn |=(this._ppmCbmTaskParametersValues != null);
			toReturn |=(this._ppmcbmtaskThresholdValues != null);
			toReturn |=(this._ppmScheduleTaskCbmThresholdValues != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in the same order as the enqueue, and a false flag
			// leaves that collection null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmOilGradeParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParametersValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParametersValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmtaskThresholdValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmtaskThresholdValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskCbmThresholdValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskCbmThresholdValueEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PpmCbmTask", _ppmCbmTask);
			toReturn.Add("PPMCBMtaskTemplate", _pPMCBMtaskTemplate);
			toReturn.Add("PpmCbmOilGradeParameters", _ppmCbmOilGradeParameters);
			toReturn.Add("PpmCbmTaskParametersValues", _ppmCbmTaskParametersValues);
			toReturn.Add("PpmcbmtaskThresholdValues", _ppmcbmtaskThresholdValues);
			toReturn.Add("PpmScheduleTaskCbmThresholdValues", _ppmScheduleTaskCbmThresholdValues);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmCbmTaskParameterRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmCbmTaskParameterRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>
		/// Returns a PrefetchPathElement2 instance, which is used to setup prefetch paths
		/// for the use with the FetchUsingPrefetchPath method.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmCbmOilGradeParameters
		{
			get
			{
				// Index 0 is safe only because GetRelationsForField returns exactly one relation
				// for each of these names. An unknown name would give an empty collection and fail
				// here.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmOilGradeParameterEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmOilGradeParameterEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmCbmOilGradeParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmOilGradeParameterEntity, 0, null, null, null, null, "PpmCbmOilGradeParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>
		/// Returns a PrefetchPathElement2 instance, which is used to setup prefetch paths
		/// for the use with the FetchUsingPrefetchPath method.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmCbmTaskParametersValues
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParametersValueEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmCbmTaskParametersValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParametersValueEntity, 0, null, null, null, null, "PpmCbmTaskParametersValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>
		/// Returns a PrefetchPathElement2 instance, which is used to setup prefetch paths
		/// for the use with the FetchUsingPrefetchPath method.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmcbmtaskThresholdValues
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmtaskThresholdValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmtaskThresholdValueEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmcbmtaskThresholdValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskThresholdValueEntity, 0, null, null, null, null, "PpmcbmtaskThresholdValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>
		/// Returns a PrefetchPathElement2 instance, which is used to setup prefetch paths
		/// for the use with the FetchUsingPrefetchPath method.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmScheduleTaskCbmThresholdValues
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskCbmThresholdValueEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmScheduleTaskCbmThresholdValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskCbmThresholdValueEntity, 0, null, null, null, null, "PpmScheduleTaskCbmThresholdValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>
		/// Returns a PrefetchPathElement2 instance, which is used to setup prefetch paths
		/// for the use with the FetchUsingPrefetchPath method.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmCbmTask
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmCbmTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>
		/// Returns a PrefetchPathElement2 instance, which is used to setup prefetch paths
		/// for the use with the FetchUsingPrefetchPath method.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPPMCBMtaskTemplate
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMCBMtaskTemplateEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PPMCBMtaskTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMCBMtaskTemplateEntity, 0, null, null, null, null, "PPMCBMtaskTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>
		/// The custom properties for this entity type.
		/// </summary>
		/// <remarks>If you have to add custom properties for this entity, override this property in your partial class, call the base
		/// and add the custom properties you want to add.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmCbmTaskParameterEntity.CustomProperties; }
		}

		/// <summary>
		/// The custom properties for the fields of the type of this entity instance.
		/// </summary>
		/// <remarks>The FieldsCustomProperties property is responsible on the Type level, while this property is responsible for the instance level.</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmCbmTaskParameterEntity.FieldsCustomProperties;	}
		}

		/// <summary>
		/// A collection containing all custom properties for the fields in this entity type, including their values, if present.
		/// </summary>
		/// <remarks>The FieldsCustomPropertiesOfType property is the responsible on the Type level, while this property is responsible for the instance level. 
		/// This means that if a Type T has overridden the FieldsCustomPropertiesOfType property, instances of that type will return the dictionary
		/// of that type object. If a subtype S of T is in an inheritance hierarchy and doesn't override CustomPropertiesOfType, the entity instance of type S
		/// will return the FieldsCustomPropertiesOfType dictionary of T, if overridden.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>
		/// The CbtId property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."CBT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CbtId
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParameterFieldIndex.CbtId, true); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.CbtId, value); }		
		}
		/// <summary>
		/// The CjpDeleted property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."CJP_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> CjpDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmCbmTaskParameterFieldIndex.CjpDeleted, false); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.CjpDeleted, value); }		
		}
		/// <summary>
		/// The CjpGroup property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."CJP_Group".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CjpGroup
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParameterFieldIndex.CjpGroup, true); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.CjpGroup, value); }		
		}
		/// <summary>
		/// The CjpId property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."CJP_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CjpId
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParameterFieldIndex.CjpId, true); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.CjpId, value); }		
		}
		/// <summary>
		/// The CjpParameter property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."CJP_Parameter".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CjpParameter
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParameterFieldIndex.CjpParameter, true); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.CjpParameter, value); }		
		}
		/// <summary>
		/// The CjpParameterKey property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."CJP_ParameterKey".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CjpParameterKey
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParameterFieldIndex.CjpParameterKey, true); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.CjpParameterKey, value); }		
		}
		/// <summary>
		/// The CjpQrcodeApplicable property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."CJP_QRCodeApplicable".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> CjpQrcodeApplicable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmCbmTaskParameterFieldIndex.CjpQrcodeApplicable, false); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.CjpQrcodeApplicable, value); }		
		}
		/// <summary>
		/// The CjpRfidApplicable property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."CJP_RFIDApplicable".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> CjpRfidApplicable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmCbmTaskParameterFieldIndex.CjpRfidApplicable, false); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.CjpRfidApplicable, value); }		
		}
		/// <summary>
		/// The CjpUnit property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."CJP_Unit".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CjpUnit
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParameterFieldIndex.CjpUnit, true); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.CjpUnit, value); }		
		}
		/// <summary>
		/// The CjpUpdatedBy property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."CJP_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CjpUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParameterFieldIndex.CjpUpdatedBy, true); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.CjpUpdatedBy, value); }		
		}
		/// <summary>
		/// The CjpUpdatedOn property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."CJP_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.DateTime CjpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmCbmTaskParameterFieldIndex.CjpUpdatedOn, true); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.CjpUpdatedOn, value); }		
		}
		/// <summary>
		/// The Rowguid property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmCbmTaskParameterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.Rowguid, value); }		
		}
		/// <summary>
		/// The TtcId property of the Entity PpmCbmTaskParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_CBM_TaskParameter"."TTC_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String TtcId
		{
			get { return (System.String)GetValue((int)PpmCbmTaskParameterFieldIndex.TtcId, true); }
			set	{ SetValue((int)PpmCbmTaskParameterFieldIndex.TtcId, value); }		
		}

		/// <summary>
		/// Gets or sets whether the audit fields are left untouched on save.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;set;
		}
		
		/// <summary>Represents the collection of related entities of type <see cref="PpmCbmOilGradeParameterEntity"/> </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmOilGradeParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmOilGradeParameterEntity> PpmCbmOilGradeParameters
		{
			// Collections are created lazily on first access, so the fields may still be null
			// until then.
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmOilGradeParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmOilGradeParameterEntityFactory>("PpmCbmTaskParameter", true, false, ref _ppmCbmOilGradeParameters); }
		}
		/// <summary>Represents the collection of related entities of type <see cref="PpmCbmTaskParametersValueEntity"/> </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity> PpmCbmTaskParametersValues
		{
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParametersValueEntityFactory>("PpmCbmTaskParameter", true, false, ref _ppmCbmTaskParametersValues); }
		}
		/// <summary>Represents the collection of related entities of type <see cref="PpmcbmtaskThresholdValueEntity"/> </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmtaskThresholdValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmtaskThresholdValueEntity> PpmcbmtaskThresholdValues
		{
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmtaskThresholdValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmtaskThresholdValueEntityFactory>("PpmCbmTaskParameter", true, false, ref _ppmcbmtaskThresholdValues); }
		}
		/// <summary>Represents the collection of related entities of type <see cref="PpmScheduleTaskCbmThresholdValueEntity"/> </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity> PpmScheduleTaskCbmThresholdValues
		{
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskCbmThresholdValueEntityFactory>("PpmCbmTaskParameter", true, false, ref _ppmScheduleTaskCbmThresholdValues); }
		}
		/// <summary> Gets / sets related entity of type 'PpmCbmTaskEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmCbmTaskEntity PpmCbmTask
		{
			get
			{
				return this._ppmCbmTask;
			}
			set
			{
				// While deserializing, the sync is wired directly, skipping the navigator logic
				// that would notify the other side.
				if(base.IsDeserializing)
				{
					SetupSyncPpmCbmTask(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PpmCbmTaskParameters", "PpmCbmTask", _ppmCbmTask, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PPMCBMtaskTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PPMCBMtaskTemplateEntity PPMCBMtaskTemplate
		{
			get
			{
				return this._pPMCBMtaskTemplate;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPPMCBMtaskTemplate(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PpmCbmTaskParameters", "PPMCBMtaskTemplate", _pPMCBMtaskTemplate, true);
				}
			}
		}
		/// <summary>Returns the LLBLGen Pro hierarchy type this Entity instance is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		/// <summary>Returns if the current instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the hierarchy type specific value of this Entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity; } }

		#endregion


		#region UserDefinedFunctions

		/// <summary>Contains the custom properties for the entity fields.</summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        #endregion

        /// <summary>
        /// Initializes the class members
        /// </summary>
        private void InitClassMembers()
        {
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
        }
		
		/// <summary>
		/// Initializes custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			
			// Dictionaries for custom properties for Fields
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpGroup", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpParameter", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpParameterKey", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpQrcodeApplicable", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpRfidApplicable", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpUnit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CjpUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _ppmCbmTask</summary>
		private void DesetupSyncPpmCbmTask(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParameterRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, signalRelatedEntity, "PpmCbmTaskParameters", resetFKFields, new int[] { (int)PpmCbmTaskParameterFieldIndex.CbtId } );		
			_ppmCbmTask = null;
		}
		
		/// <summary>setups the sync logic for member _ppmCbmTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmCbmTask(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set does nothing. Otherwise the old entity is
			// detached, including a reset of its foreign key, before the new one is synced.
			if(_ppmCbmTask!=relatedEntity)
			{		
				DesetupSyncPpmCbmTask(true, true);
				_ppmCbmTask = (PpmCbmTaskEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParameterRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events on _ppmCbmTask</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnPpmCbmTaskPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pPMCBMtaskTemplate</summary>
		private void DesetupSyncPPMCBMtaskTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pPMCBMtaskTemplate, new PropertyChangedEventHandler( OnPPMCBMtaskTemplatePropertyChanged ), "PPMCBMtaskTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParameterRelations.PPMCBMtaskTemplateEntityUsingTtcIdStatic, true, signalRelatedEntity, "PpmCbmTaskParameters", resetFKFields, new int[] { (int)PpmCbmTaskParameterFieldIndex.TtcId } );		
			_pPMCBMtaskTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _pPMCBMtaskTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPPMCBMtaskTemplate(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_pPMCBMtaskTemplate!=relatedEntity)
			{		
				DesetupSyncPPMCBMtaskTemplate(true, true);
				_pPMCBMtaskTemplate = (PPMCBMtaskTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pPMCBMtaskTemplate, new PropertyChangedEventHandler( OnPPMCBMtaskTemplatePropertyChanged ), "PPMCBMtaskTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmCbmTaskParameterRelations.PPMCBMtaskTemplateEntityUsingTtcIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events on _pPMCBMtaskTemplate</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnPPMCBMtaskTemplatePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this PpmCbmTaskParameterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Called when initialization of the entity is completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary> 
		static PpmCbmTaskParameterEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event is raised only when the flag actually flips, so calling ValidateThis
                // repeatedly with the same outcome notifies listeners once.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Returns true only when no field errors remain after all registered rules have run. With
        /// no rules registered, the result depends solely on errors already recorded.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var ruleSpecification in _validationRules)
            {
                var result = ruleSpecification.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(ruleSpecification.Key, result, false);
                    this.OnPropertyChanged(ruleSpecification.Key);
                }
            }

            // Validity is judged from every field error currently recorded, not just from the
            // rules run here. An error set through SetRelatedEntityFieldError therefore also
            // blocks the save.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #region AuditFields
        /// <summary>
        /// Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
        /// UpdatedOn is stamped whatever its prefix. Created fields are stamped only on insert, and
        /// updated fields on every save.
        /// </summary>
        private void SetAuditFields()
        {
            var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (String fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // The user is looked up again for each matching field. When UserId is null
                        // the field keeps its previous value, which can leave the non-nullable
                        // CjpUpdatedBy empty on insert.
                        if (currentUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }
        #endregion

        /// <summary>
        /// Order matters here. Audit fields are stamped first, validation runs next, and a
        /// generated key is assigned last, so the key is never produced for an entity whose save is
        /// refused.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing keeps the current audit values, for example when copying
            // rows whose original stamps must survive.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // A failed validation aborts the save by throwing. The message lists each field error
            // on its own line after the fixed prefix.
            if (!ValidateThis())
            {
                var columnInformation = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var e in DataErrorInfoErrorsPerField)
                    {
                        columnInformation.Append(Environment.NewLine);
                        columnInformation.Append(e.Value);
                    }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(String.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}",
                                                           Environment.NewLine, columnInformation.ToString()), this);
            }

            // A key is generated only for a new entity with a single string primary key that is
            // still null. A composite key, a non-string key or a key already set is left alone,
            // and an empty string counts as set.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if(this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Null means not set. The generator is resolved only in this case, so the
                        // service locator is not touched for keys that are already present.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // proceeds without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);

                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Allows programmattically to set a field error
        /// </summary>
        /// <param name="fieldname">Name of the field</param>
        /// <param name="result">Reason or message to set </param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            // Raising the property change makes bound UI re-read the error for this field.
            this.OnPropertyChanged(fieldname); // Induce an UI Update
        }

        // __LLBLGENPRO_USER_CODE_REGION_END

		public static class MemberNames
		{

			/// <summary>Member name PpmCbmTask</summary>
			public static readonly string PpmCbmTask = "PpmCbmTask";

			/// <summary>Member name PPMCBMtaskTemplate</summary>
			public static readonly string PPMCBMtaskTemplate = "PPMCBMtaskTemplate";

			/// <summary>Member name PpmCbmOilGradeParameters</summary>
			public static readonly string PpmCbmOilGradeParameters = "PpmCbmOilGradeParameters";

			/// <summary>Member name PpmCbmTaskParametersValues</summary>
			public static readonly string PpmCbmTaskParametersValues = "PpmCbmTaskParametersValues";

			/// <summary>Member name PpmcbmtaskThresholdValues</summary>
			public static readonly string PpmcbmtaskThresholdValues = "PpmcbmtaskThresholdValues";

			/// <summary>Member name PpmScheduleTaskCbmThresholdValues</summary>
			public static readonly string PpmScheduleTaskCbmThresholdValues = "PpmScheduleTaskCbmThresholdValues";

		}
    }
}
