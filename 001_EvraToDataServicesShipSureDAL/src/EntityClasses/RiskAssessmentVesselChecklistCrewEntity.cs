using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'RiskAssessmentVesselChecklistCrew'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	public class RiskAssessmentVesselChecklistCrewEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private RiskAssessmentVesselChecklistEntity _riskAssessmentVesselChecklist;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static RiskAssessmentVesselChecklistCrewEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Validation rules are keyed by field name and return an error message, or null or empty
		/// when the field is valid. No rules are added in this class, so ValidateThis only reports
		/// errors recorded by other means.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary> CTor</summary>
		public RiskAssessmentVesselChecklistCrewEntity():base("RiskAssessmentVesselChecklistCrewEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RiskAssessmentVesselChecklistCrewEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("RiskAssessmentVesselChecklistCrewEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RiskAssessmentVesselChecklistCrewEntity</param>
		public RiskAssessmentVesselChecklistCrewEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("RiskAssessmentVesselChecklistCrewEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="rccId">PK value for RiskAssessmentVesselChecklistCrew which data should be fetched into this RiskAssessmentVesselChecklistCrew object</param>
		public RiskAssessmentVesselChecklistCrewEntity(System.String rccId):base("RiskAssessmentVesselChecklistCrewEntity")
		{
			InitClassEmpty(null, null);
			RccId = rccId;
		}

		/// <summary> CTor</summary>
		/// <param name="rccId">PK value for RiskAssessmentVesselChecklistCrew which data should be fetched into this RiskAssessmentVesselChecklistCrew object</param>
		/// <param name="validator">The custom validator object for this RiskAssessmentVesselChecklistCrewEntity</param>
		public RiskAssessmentVesselChecklistCrewEntity(System.String rccId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("RiskAssessmentVesselChecklistCrewEntity")
		{
			InitClassEmpty(validator, null);
			RccId = rccId;
		}
		
		/// <summary> Deserialization constructor for RiskAssessmentVesselChecklistCrewEntity</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected RiskAssessmentVesselChecklistCrewEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The deserialization constructor does not run the field initializer in a way that
			// leaves this dictionary set, so it is created again here; without it, ValidateThis
			// would fail on a deserialized instance.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// Related entities are written to the stream only in non-Fast mode, so they are read
			// back under the same condition; in Fast mode the framework restores them itself.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// The AfterSave handler is hooked up again, because event subscriptions are
					// not kept through serialization.
					_crewPersonalDetail.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentVesselChecklist = (RiskAssessmentVesselChecklistEntity)info.GetValue("_riskAssessmentVesselChecklist", typeof(RiskAssessmentVesselChecklistEntity));
				if(_riskAssessmentVesselChecklist!=null)
				{
					_riskAssessmentVesselChecklist.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after all three references are restored, so that the framework can
				// rebuild the sync between these references and the FK fields.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END					
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value. This method will find all navigator properties which are affected by the change of the value of the passed
		/// FK field and will remove the entity reference in that navigator property.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK value detaches the matching navigator, so the reference cannot point
			// at a row other than the one the new key names. Passing false for resetFKFields keeps
			// the value that was just set.
			switch((RiskAssessmentVesselChecklistCrewFieldIndex)fieldIndex)
			{
				case RiskAssessmentVesselChecklistCrewFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case RiskAssessmentVesselChecklistCrewFieldIndex.RckId:
					DesetupSyncRiskAssessmentVesselChecklist(true, false);
					break;
				case RiskAssessmentVesselChecklistCrewFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "RiskAssessmentVesselChecklist":
					this.RiskAssessmentVesselChecklist = (RiskAssessmentVesselChecklistEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldname specified maps onto. Used by fields to update the IRelation objects they are bound to
		/// in the entity instance.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relation objects</param>
		/// <returns>Filled relationcollection with the set of relation objects the field with the fieldname passed represents</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldname specified maps onto. Used by fields to update the IRelation objects they are bound to
		/// in the entity instance.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relation objects</param>
		/// <returns>Filled relationcollection with the set of relation objects the field with the fieldname passed represents</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(RiskAssessmentVesselChecklistCrewEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(RiskAssessmentVesselChecklistCrewEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "RiskAssessmentVesselChecklist":
					toReturn.Add(RiskAssessmentVesselChecklistCrewEntity.Relations.RiskAssessmentVesselChecklistEntityUsingRckId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if there are relations in the 1:n direction which are one-way (so not bidirectional) or bidirectional but not at the n-side, which failed to save currently
		/// created related entities which caused this entity not to be saved too.</summary>
		/// <param name="propertyName">Property to skip during checks for performance</param>
		/// <returns>Number of failed 1:1 or m:1 relations in which this entity participates</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way 1:n relations of its own, so the count stays zero
					// and the result comes from the base check alone.
					return (numberOfRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the passed in entity as the related entity of this entity, using the passed in fieldname to know which property to set. It will set the reference directly,
		/// not using a property. Is used by field with typeconversion. The typeconverter has to convert the raw data from the field to an entity and has to set it in the
		/// property belonging to the relation the field passed in represents. To accomplish this, it has to call this method.</summary>
		/// <remarks>
		/// <br/><b>Direct field: </b><b>Yes</b><br/><br/>
		/// - If SkipConcurrencyCheck is already Always, it will not make it Always, but will exit the method instead<br/>
		/// - It will skip the fetch anyway if the entity is new.<br/>
		/// </remarks>
		/// <param name="relatedEntity">Entity to set as related entity.</param>
		/// <param name="fieldName">Name of the field for which the IRelation implementation has to be gotten</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "RiskAssessmentVesselChecklist":
					SetupSyncRiskAssessmentVesselChecklist(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of this entity, using the passed in fieldname to find the property to unset. It will unset the reference directly, not using a property.
		/// Is used by field with typeconversion. The typeconverter has to convert the raw data from the field to an entity and has to set it in the
		/// property belonging to the relation the field passed in represents. To accomplish this, it has to call this method.</summary>
		/// <remarks>
		/// <br/><b>Direct field: </b><b>Yes</b><br/><br/>
		/// </remarks>
		/// <param name="relatedEntity">Entity to unset as related entity.</param>
		/// <param name="fieldName">Name of the field for which the IRelation implementation has to be gotten</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether to signal the related entity of an m:1 relation or 1:1 to remove itself from its collection/reference (true) or not.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Unset is called from the related side, so that side is not signalled back,
					// which would recurse; the FK field is reset so it no longer names the removed
					// entity.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "RiskAssessmentVesselChecklist":
					DesetupSyncRiskAssessmentVesselChecklist(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity (so entities this entity needs to exist) using FK fields. This means they will be saved first, before
		/// this entity is saved so the PK values these FK fields point to will exist.</summary>
		/// <returns>A list of all entities this entity currently has a relation with and which will be saved (or refetched if the current instance is deserialized) before this entity will be saved</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity (so entities which reference this entity) using FK fields. This means these entities have to be saved / refetched first, before
		/// this entity is saved/ refetched. The PK values of the entities in this collection are saved in the FK fields of this entity.</summary>
		/// <returns>A list of all entities this entity currently has a relation with and which will be saved (or refetched if the current instance is deserialized) before this entity will be saved</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// The three m:1 parents are returned so they are saved before this row; their primary
			// keys fill CrwId, RnkId and RckId.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_riskAssessmentVesselChecklist!=null)
			{
				toReturn.Add(_riskAssessmentVesselChecklist);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This means all 1:n and m:n related entities which have to be saved first as they
		/// depend on the PK of this entity, are returned.</summary>
		/// <returns>A list with references to all 1:n / m:n collections in this instance</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;

		}


		/// <summary> Gets the object data for serialization resp. Fast-serialization </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// References are dropped from the stream for entities marked for deletion, so a
				// deleted record does not carry its related graph along.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_riskAssessmentVesselChecklist", (!this.MarkedForDeletion?_riskAssessmentVesselChecklist:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all the relations of this type of entity</summary>
		/// <returns>A list with all relations of this entity type</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetAllRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			return new RelationClasses.RiskAssessmentVesselChecklistCrewRelations().GetAllRelations();
		}

	/// <summary>This property will get an IRelationPredicateBucket instance holding all relevant relation and predicate objects to fetch specific related entities into this collection
	/// based on the filter in the bucket</summary>
	/// <returns>Filled IRelationPredicateBucket instance.</returns>
	public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
	{
		global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
		// The filter matches on this entity's current FK value, so if CrwId is null the bucket
		// will match no row.
		toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwId));
		return toReturn;
	} 

	/// <summary>This property will get an IRelationPredicateBucket instance holding all relevant relation and predicate objects to fetch specific related entities into this collection
	/// based on the filter in the bucket</summary>
	/// <returns>Filled IRelationPredicateBucket instance.</returns>
	public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRank()
	{
		global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
		toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CrewRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
		return toReturn;
	} 

	/// <summary>This property will get an IRelationPredicateBucket instance holding all relevant relation and predicate objects to fetch specific related entities into this collection
	/// based on the filter in the bucket</summary>
	/// <returns>Filled IRelationPredicateBucket instance.</returns>
	public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRiskAssessmentVesselChecklist()
	{
		global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
		toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(RiskAssessmentVesselChecklistFields.RckId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RckId));
		return toReturn;
	} 

		/// <summary>Creates a new IEntityFactory2 instance, which will produce new entity objects of this type. Will always create a new factory instance, intended for implementation
		/// of GetEntityFactory() overrides in designated factory classes.</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentVesselChecklistCrewEntityFactory))  as SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2;
		}

		/// <summary>Adds the entity's member entity collections to the collectionsQueue. This is a recursive routine</summary>
		/// <param name="collectionsQueue">(Potentially empty) Queue instance which will be filled with 1:n / m:n related entity collections which have to be saved before this entity gets saved</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Performs the real get member entity collections queue using the required flags passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if at least one m:1 related entity is dirty and updated (e.g. new or modified) and not saved yet</summary>
		/// <returns>True if at least one m:1 related entity is dirty and updated but not saved yet, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for the passed requirement flags, so all 1:1 and 1:m/m:n related entities whose flags are set to true.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a list of data of all member variable entities. Only single related entities, no lists/collections.</summary>
		/// <returns>Dictionary with per member variable name the data, packed in SerializationInfo objects.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("RiskAssessmentVesselChecklist", _riskAssessmentVesselChecklist);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
				
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table, so a lookup by field name never fails for
			// a known field. This runs once, from the static constructor.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccMeetingAttended", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccSatifiedWithPrecautions", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccUpdatedSite", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccWorkInstructionUnderstood", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RckId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

				/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselChecklistCrewRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "RiskAssessmentVesselChecklistCrews", resetFKFields, new int[] { (int)RiskAssessmentVesselChecklistCrewFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing; otherwise the old reference is
			// detached first, both signalling it and clearing the FK, before the new one is
			// attached.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselChecklistCrewRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for signalling RiskAssessmentVesselChecklistCrewEntity when a property of it has changed. This property can han be a field of this entity, a field of a (sub-) type
		/// entity which is related to this entity or a property of a navigator (not collection) property. This event handler is attached to related entities in SetRelatedEntity().</summary>
		/// <param name="sender">Sender of the event, the entity which fired the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

				/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselChecklistCrewRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "RiskAssessmentVesselChecklistCrews", resetFKFields, new int[] { (int)RiskAssessmentVesselChecklistCrewFieldIndex.RnkId } );		
			_crewRank = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselChecklistCrewRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for signalling RiskAssessmentVesselChecklistCrewEntity when a property of it has changed. This property can han be a field of this entity, a field of a (sub-) type
		/// entity which is related to this entity or a property of a navigator (not collection) property. This event handler is attached to related entities in SetRelatedEntity().</summary>
		/// <param name="sender">Sender of the event, the entity which fired the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

				/// <summary> Removes the sync logic for member _riskAssessmentVesselChecklist</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentVesselChecklist(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_riskAssessmentVesselChecklist, new PropertyChangedEventHandler( OnRiskAssessmentVesselChecklistPropertyChanged ), "RiskAssessmentVesselChecklist", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselChecklistCrewRelations.RiskAssessmentVesselChecklistEntityUsingRckIdStatic, true, signalRelatedEntity, "RiskAssessmentVesselChecklistCrews", resetFKFields, new int[] { (int)RiskAssessmentVesselChecklistCrewFieldIndex.RckId } );		
			_riskAssessmentVesselChecklist = null;
		}
		
		/// <summary> setups the sync logic for member _riskAssessmentVesselChecklist</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentVesselChecklist(IEntityCore relatedEntity)
		{
			if(_riskAssessmentVesselChecklist!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentVesselChecklist(true, true);
				_riskAssessmentVesselChecklist = (RiskAssessmentVesselChecklistEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _riskAssessmentVesselChecklist, new PropertyChangedEventHandler( OnRiskAssessmentVesselChecklistPropertyChanged ), "RiskAssessmentVesselChecklist", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentVesselChecklistCrewRelations.RiskAssessmentVesselChecklistEntityUsingRckIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for signalling RiskAssessmentVesselChecklistCrewEntity when a property of it has changed. This property can han be a field of this entity, a field of a (sub-) type
		/// entity which is related to this entity or a property of a navigator (not collection) property. This event handler is attached to related entities in SetRelatedEntity().</summary>
		/// <param name="sender">Sender of the event, the entity which fired the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnRiskAssessmentVesselChecklistPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the members of this entity and sets the default values as specified in the model (if any)</summary>
		/// <param name="validator">IValidator instance to use for this entity</param>
		/// <param name="fields">Fields object to use for this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, since dependency injection and the
			// OnInitialized handler both run against this instance.
			OnInitializing();
	
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();


			OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START DerivedInit
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Custom Property Hashtable Setup
		
		/// <summary>Relations factory</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.RiskAssessmentVesselChecklistCrewRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.RiskAssessmentVesselChecklistCrewRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Currently not available for entity types.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Returns a prefetch path element which can be used to eager fetch the related entities referenced by this entity, which aren't included in the entity or
		/// are out of sync in a retrieval query.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetail 
		{
			// Index 0 is safe here because GetRelationsForField always adds exactly one relation
			// for this name.
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselChecklistCrewEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> Returns a prefetch path element which can be used to eager fetch the related entities referenced by this entity, which aren't included in the entity or
		/// are out of sync in a retrieval query.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRank 
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselChecklistCrewEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> Returns a prefetch path element which can be used to eager fetch the related entities referenced by this entity, which aren't included in the entity or
		/// are out of sync in a retrieval query.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRiskAssessmentVesselChecklist 
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentVesselChecklistEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentVesselChecklist")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselChecklistCrewEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselChecklistEntity, 0, null, null, null, null, "RiskAssessmentVesselChecklist", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets the custom properties hashtable per field.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return RiskAssessmentVesselChecklistCrewEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Currently not available for entity types.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return RiskAssessmentVesselChecklistCrewEntity.FieldsCustomProperties;}
		}
		#endregion
		

		/// <summary>The CrwId property of the Entity RiskAssessmentVesselChecklistCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentVesselChecklistCrew"."crwId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 19.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrwId
		{
			// Non-nullable columns are read with the second argument set to true, while the
			// nullable Bit columns pass false and may return null.
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.CrwId, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.CrwId, value); }
		}

		/// <summary>The RccId property of the Entity RiskAssessmentVesselChecklistCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentVesselChecklistCrew"."rccId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 19.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RccId
		{
			// RccId is the only primary key column, NVarChar of length 19. A null value on a new
			// entity lets OnBeforeEntitySave generate it.
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccId, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccId, value); }
		}

		/// <summary>The RccMeetingAttended property of the Entity RiskAssessmentVesselChecklistCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentVesselChecklistCrew"."rccMeetingAttended".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> RccMeetingAttended
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccMeetingAttended, false); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccMeetingAttended, value); }
		}

		/// <summary>The RccSatifiedWithPrecautions property of the Entity RiskAssessmentVesselChecklistCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentVesselChecklistCrew"."rccSatifiedWithPrecautions".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> RccSatifiedWithPrecautions
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccSatifiedWithPrecautions, false); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccSatifiedWithPrecautions, value); }
		}

		/// <summary>The RccUpdatedBy property of the Entity RiskAssessmentVesselChecklistCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentVesselChecklistCrew"."rccUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RccUpdatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccUpdatedBy, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccUpdatedBy, value); }
		}

		/// <summary>The RccUpdatedOn property of the Entity RiskAssessmentVesselChecklistCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentVesselChecklistCrew"."rccUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RccUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccUpdatedOn, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccUpdatedOn, value); }
		}

		/// <summary>The RccUpdatedSite property of the Entity RiskAssessmentVesselChecklistCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentVesselChecklistCrew"."rccUpdatedSite".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RccUpdatedSite
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccUpdatedSite, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccUpdatedSite, value); }
		}

		/// <summary>The RccWorkInstructionUnderstood property of the Entity RiskAssessmentVesselChecklistCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentVesselChecklistCrew"."rccWorkInstructionUnderstood".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> RccWorkInstructionUnderstood
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccWorkInstructionUnderstood, false); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RccWorkInstructionUnderstood, value); }
		}

		/// <summary>The RckId property of the Entity RiskAssessmentVesselChecklistCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentVesselChecklistCrew"."rckId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 19.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RckId
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RckId, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RckId, value); }
		}

		/// <summary>The RnkId property of the Entity RiskAssessmentVesselChecklistCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentVesselChecklistCrew"."rnkId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 19.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RnkId, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.RnkId, value); }
		}

		/// <summary>The Rowguid property of the Entity RiskAssessmentVesselChecklistCrew<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RiskAssessmentVesselChecklistCrew"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is non-nullable and is never set in this class, so it must be supplied by
			// the caller or the database before an insert succeeds.
			get { return (System.Guid)GetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RiskAssessmentVesselChecklistCrewFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				// During deserialization the sync is wired directly, without going through the
				// navigator logic that would signal the related entity and touch its collection
				// while the graph is still only partly built.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentVesselChecklistCrews", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentVesselChecklistCrews", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RiskAssessmentVesselChecklistEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual RiskAssessmentVesselChecklistEntity RiskAssessmentVesselChecklist
		{
			get { return _riskAssessmentVesselChecklist; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentVesselChecklist(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentVesselChecklistCrews", "RiskAssessmentVesselChecklist", _riskAssessmentVesselChecklist, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentVesselChecklistCrewEntity; }
		}

				/// <summary>Called at the end of the construction of this entity instance.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

            // After every successful save the entity validates itself again, so IsValidEntity and
            // the field errors reflect the state that was saved. This handler is attached once per
            // instance, in every constructor path that runs InitClassEmpty.
            AfterSave += (sender, args) =>
                {
                    ValidateThis();
                };

		}

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the flag actually flips, so repeated
                // validation with the same outcome raises no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Validates this instance.
        /// This method will always add new entries to the errors collection.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Only rules that return a non-empty message add an error; a null or empty result
            // leaves earlier errors in place, because this loop never clears them. Errors already
            // recorded therefore keep the entity invalid on later calls.
            foreach (var kvp in _validationRules)
            {
                var result = kvp.Value();
                if (!String.IsNullOrEmpty(result))
                {


                    SetEntityFieldError(kvp.Key, result,false);
                    OnPropertyChanged(kvp.Key);
                }
            }
            // Validity is judged from every recorded field error, not only those added in this
            // pass, so an error set earlier through SetRelatedEntityFieldError also makes the
            // entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        /// <summary>
        /// CreatedOn, UpdatedOn, CreatedBy, UpdatedBy Audit Field handling
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is looked up once per save and must be registered with the service
            // locator; GetCurrentUser is called again for every audit field that matches.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are found by name suffix rather than by fixed index, so any field
            // ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity
            // that means RccUpdatedBy and RccUpdatedOn.
            foreach (var fld in this.Fields.GetFieldNames())
            {

                // Created fields are written only while the entity is new, so an update never
                // overwrites the original creator or creation time.
                if (this.IsNew)
                {
                    if (fld.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the By field keeps whatever value
                        // it already had. Because RccUpdatedBy is not nullable, it must then be
                        // set by the caller.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fld].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fld.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now is used, not UTC, so stamps follow the
                        // clock of the machine that saves.
                        this.Fields[fld].CurrentValue = DateTime.Now;
                    }
                }
                if (fld.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fld].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fld.EndsWith("UpdatedOn"))
                {
                    this.Fields[fld].CurrentValue = DateTime.Now;
                }
            }
           
        }
        public bool ByPassAutoAuditing { get; set; }



        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // ByPassAutoAuditing lets a caller keep audit values it has set itself; with it on,
            // RccUpdatedBy, RccUpdatedOn and RccUpdatedSite must all be supplied by the caller.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after the audit fields are stamped, so rules see the final
            // UpdatedBy/UpdatedOn values; on failure every field error is joined into one message
            // and the save is aborted by throwing, so no insert or update happens and no key is
            // generated.
            if (!ValidateThis())
            {
                var message = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(kvp.Value);

                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
            }

            // Key generation is the last step, after validation has passed, so a record that fails
            // validation never consumes a generated key. It applies only to new entities with
            // exactly one string primary key that is still null; a key set by the caller is kept
            // as it is.
            if (this.IsNew)
            {
                //if single primary key then try to generate new value on insert
                if (this.PrimaryKeyFields.Count == 1)
                {
                    //use the standard key generator
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //check for existing value first
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator on each save of a
                            // new record, so a registration must exist at save time; the generator
                            // itself decides through IsEvraToStandardIdentifier whether this
                            // entity takes a generated key, and if it declines the key stays null.
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var newId = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Set a Field error for a related entity
        /// </summary>
        /// <param name="fieldname">Name of the field</param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Errors are added here without clearing existing ones, and raising property-changed
            // lets bound UI show the message. The error stays until it is removed elsewhere, and
            // it makes the next ValidateThis report the entity as invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>Member names of the related entity navigators.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name RiskAssessmentVesselChecklist</summary>
			public static readonly string RiskAssessmentVesselChecklist = "RiskAssessmentVesselChecklist";
		}
	}
}
