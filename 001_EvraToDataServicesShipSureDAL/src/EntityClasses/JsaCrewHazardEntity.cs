using System;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'JsaCrewHazard'.<br/><br/>
	/// </summary>
	[Serializable]
	public class JsaCrewHazardEntity : CommonEntityBase
	{
		private JsaCrewListEntity _jsaCrewList;
		private JsaHazardEntity _jsaHazard;
		private RAGenHazardAnswerTypeEntity _rAGenHazardAnswerType;
		private RiskAssessmentRiskTypesEntity _riskAssessmentRiskType, _riskAssessmentRiskType1;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the <see cref="JsaCrewHazardEntity"/> class.</summary>
		static JsaCrewHazardEntity()
		{
			// The custom property tables are built once per type. Every field name gets an empty
			// dictionary, so lookups by field name always find an entry.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public JsaCrewHazardEntity() : base("JsaCrewHazardEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsaCrewHazardEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("JsaCrewHazardEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this JsaCrewHazardEntity</param>
		public JsaCrewHazardEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("JsaCrewHazardEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="jchId">PK value for JsaCrewHazard which data should be fetched into this JsaCrewHazard object</param>
		public JsaCrewHazardEntity(System.String jchId) : base("JsaCrewHazardEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only after initialization, because the fields must exist before
			// SetValue can store it.
			this.JchId = jchId;
		}

		/// <summary> CTor</summary>
		/// <param name="jchId">PK value for JsaCrewHazard which data should be fetched into this JsaCrewHazard object</param>
		/// <param name="validator">The custom validator object for this JsaCrewHazardEntity</param>
		public JsaCrewHazardEntity(System.String jchId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("JsaCrewHazardEntity")
		{
			InitClassEmpty(validator, null);
			this.JchId = jchId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected JsaCrewHazardEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the related entities are not read here, because
			// the base class handles the payload. The entity names used here must match the names
			// written in GetObjectData.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_jsaCrewList = (JsaCrewListEntity)info.GetValue("_jsaCrewList", typeof(JsaCrewListEntity));
				if(_jsaCrewList!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription is restored
					// for each related entity that comes back non-null.
					_jsaCrewList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_jsaHazard = (JsaHazardEntity)info.GetValue("_jsaHazard", typeof(JsaHazardEntity));
				if(_jsaHazard!=null)
				{
					_jsaHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_rAGenHazardAnswerType = (RAGenHazardAnswerTypeEntity)info.GetValue("_rAGenHazardAnswerType", typeof(RAGenHazardAnswerTypeEntity));
				if(_rAGenHazardAnswerType!=null)
				{
					_rAGenHazardAnswerType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentRiskType = (RiskAssessmentRiskTypesEntity)info.GetValue("_riskAssessmentRiskType", typeof(RiskAssessmentRiskTypesEntity));
				if(_riskAssessmentRiskType!=null)
				{
					_riskAssessmentRiskType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentRiskType1 = (RiskAssessmentRiskTypesEntity)info.GetValue("_riskAssessmentRiskType1", typeof(RiskAssessmentRiskTypesEntity));
				if(_riskAssessmentRiskType1!=null)
				{
					_riskAssessmentRiskType1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs after all related entities are restored, so the field info it uses
				// sees the complete object.
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the related object it pointed to. This stops the
			// navigator from disagreeing with the key. JchLikelihood maps to
			// RiskAssessmentRiskType and JchSeverity maps to RiskAssessmentRiskType1.
			switch((JsaCrewHazardFieldIndex)fieldIndex)
			{
				case JsaCrewHazardFieldIndex.JahId:
					// The arguments differ from UnsetRelatedEntity: here the related side is
					// signalled, and the foreign key field that just changed is left alone.
					DesetupSyncJsaHazard(true, false);
					break;
				case JsaCrewHazardFieldIndex.JchLikelihood:
					DesetupSyncRiskAssessmentRiskType(true, false);
					break;
				case JsaCrewHazardFieldIndex.JchSeverity:
					DesetupSyncRiskAssessmentRiskType1(true, false);
					break;
				case JsaCrewHazardFieldIndex.JclId:
					DesetupSyncJsaCrewList(true, false);
					break;
				case JsaCrewHazardFieldIndex.RhtId:
					DesetupSyncRAGenHazardAnswerType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Names not listed here are passed on to OnSetRelatedEntityProperty unchanged.
			switch(propertyName)
			{
				case "JsaCrewList":
					this.JsaCrewList = (JsaCrewListEntity)entity;
					break;
				case "JsaHazard":
					this.JsaHazard = (JsaHazardEntity)entity;
					break;
				case "RAGenHazardAnswerType":
					this.RAGenHazardAnswerType = (RAGenHazardAnswerTypeEntity)entity;
					break;
				case "RiskAssessmentRiskType":
					this.RiskAssessmentRiskType = (RiskAssessmentRiskTypesEntity)entity;
					break;
				case "RiskAssessmentRiskType1":
					this.RiskAssessmentRiskType1 = (RiskAssessmentRiskTypesEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "JsaCrewList":
					toReturn.Add(Relations.JsaCrewListEntityUsingJclId);
					break;
				case "JsaHazard":
					toReturn.Add(Relations.JsaHazardEntityUsingJahId);
					break;
				case "RAGenHazardAnswerType":
					toReturn.Add(Relations.RAGenHazardAnswerTypeEntityUsingRhtId);
					break;
				case "RiskAssessmentRiskType":
					toReturn.Add(Relations.RiskAssessmentRiskTypesEntityUsingJchLikelihood);
					break;
				case "RiskAssessmentRiskType1":
					toReturn.Add(Relations.RiskAssessmentRiskTypesEntityUsingJchSeverity);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own; with a null name the answer comes
			// only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaCrewList":
					SetupSyncJsaCrewList(relatedEntity);
					break;
				case "JsaHazard":
					SetupSyncJsaHazard(relatedEntity);
					break;
				case "RAGenHazardAnswerType":
					SetupSyncRAGenHazardAnswerType(relatedEntity);
					break;
				case "RiskAssessmentRiskType":
					SetupSyncRiskAssessmentRiskType(relatedEntity);
					break;
				case "RiskAssessmentRiskType1":
					SetupSyncRiskAssessmentRiskType1(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaCrewList":
					// When called from the related side, that side is not signalled again, which
					// avoids a loop. The foreign key field is reset instead.
					DesetupSyncJsaCrewList(false, true);
					break;
				case "JsaHazard":
					DesetupSyncJsaHazard(false, true);
					break;
				case "RAGenHazardAnswerType":
					DesetupSyncRAGenHazardAnswerType(false, true);
					break;
				case "RiskAssessmentRiskType":
					DesetupSyncRiskAssessmentRiskType(false, true);
					break;
				case "RiskAssessmentRiskType1":
					DesetupSyncRiskAssessmentRiskType1(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing holds a foreign key to this entity, so no related entity needs saving after
			// it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// All five related entities are on the primary key side, so a recursive save writes
			// them before this record and copies their keys into its foreign key fields.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_jsaCrewList!=null)
			{
				toReturn.Add(_jsaCrewList);
			}
			if(_jsaHazard!=null)
			{
				toReturn.Add(_jsaHazard);
			}
			if(_rAGenHazardAnswerType!=null)
			{
				toReturn.Add(_rAGenHazardAnswerType);
			}
			if(_riskAssessmentRiskType!=null)
			{
				toReturn.Add(_riskAssessmentRiskType);
			}
			if(_riskAssessmentRiskType1!=null)
			{
				toReturn.Add(_riskAssessmentRiskType1);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities. This
				// keeps a deleted record from carrying a referenced graph across the wire.
				info.AddValue("_jsaCrewList", (!this.MarkedForDeletion?_jsaCrewList:null));
				info.AddValue("_jsaHazard", (!this.MarkedForDeletion?_jsaHazard:null));
				info.AddValue("_rAGenHazardAnswerType", (!this.MarkedForDeletion?_rAGenHazardAnswerType:null));
				info.AddValue("_riskAssessmentRiskType", (!this.MarkedForDeletion?_riskAssessmentRiskType:null));
				info.AddValue("_riskAssessmentRiskType1", (!this.MarkedForDeletion?_riskAssessmentRiskType1:null));
			}
			// The base class serializes the fields after the related entities, whether or not they
			// were written.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.JsaCrewHazardRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'JsaCrewList' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoJsaCrewList()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The fetch filter uses the current JclId value. With an unset key it filters on null
			// and finds no crew list.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaCrewListFields.JclId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.JclId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'JsaHazard' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoJsaHazard()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaHazardFields.JahId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.JahId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'RAGenHazardAnswerType' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRAGenHazardAnswerType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardAnswerTypeFields.RhtId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RhtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'RiskAssessmentRiskTypes' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRiskAssessmentRiskType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The likelihood and severity links both match RiskAssessmentRiskTypes on RatId, using
			// different foreign key fields of this entity.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.JchLikelihood));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'RiskAssessmentRiskTypes' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRiskAssessmentRiskType1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This uses the severity value, not the likelihood value, against the same RatId
			// column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.JchSeverity));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewHazardEntityFactory));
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
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Unset relations are still listed, with a null value, so every relation name is
			// always present.
			toReturn.Add("JsaCrewList", _jsaCrewList);
			toReturn.Add("JsaHazard", _jsaHazard);
			toReturn.Add("RAGenHazardAnswerType", _rAGenHazardAnswerType);
			toReturn.Add("RiskAssessmentRiskType", _riskAssessmentRiskType);
			toReturn.Add("RiskAssessmentRiskType1", _riskAssessmentRiskType1);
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
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// The keys here must match the entity's field names, or lookups for that field fail.
			_fieldsCustomProperties.Add("JahId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JchComment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JchCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JchCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JchDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JchId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JchLikelihood", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JchSeverity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JchUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JchUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("JclId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _jsaCrewList</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaCrewList(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaCrewList, new System.ComponentModel.PropertyChangedEventHandler( OnJsaCrewListPropertyChanged ), "JsaCrewList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewHazardRelations.JsaCrewListEntityUsingJclIdStatic, true, signalRelatedEntity, "JsaCrewHazards", resetFKFields, new int[] { (int)JsaCrewHazardFieldIndex.JclId } );
			_jsaCrewList = null;
		}

		/// <summary> setups the sync logic for member _jsaCrewList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaCrewList(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Re-assigning the same instance does nothing, so existing sync and foreign key values
			// are not torn down and rebuilt.
			if(_jsaCrewList!=relatedEntity)
			{
				// The previous related entity is detached, and the foreign key reset, before the
				// new one is attached. This keeps a single entity from being referenced twice.
				DesetupSyncJsaCrewList(true, true);
				_jsaCrewList = (JsaCrewListEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jsaCrewList, new System.ComponentModel.PropertyChangedEventHandler( OnJsaCrewListPropertyChanged ), "JsaCrewList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewHazardRelations.JsaCrewListEntityUsingJclIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnJsaCrewListPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _jsaHazard</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaHazard, new System.ComponentModel.PropertyChangedEventHandler( OnJsaHazardPropertyChanged ), "JsaHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewHazardRelations.JsaHazardEntityUsingJahIdStatic, true, signalRelatedEntity, "JsaCrewHazards", resetFKFields, new int[] { (int)JsaCrewHazardFieldIndex.JahId } );
			_jsaHazard = null;
		}

		/// <summary> setups the sync logic for member _jsaHazard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaHazard(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_jsaHazard!=relatedEntity)
			{
				DesetupSyncJsaHazard(true, true);
				_jsaHazard = (JsaHazardEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jsaHazard, new System.ComponentModel.PropertyChangedEventHandler( OnJsaHazardPropertyChanged ), "JsaHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewHazardRelations.JsaHazardEntityUsingJahIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnJsaHazardPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _rAGenHazardAnswerType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRAGenHazardAnswerType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _rAGenHazardAnswerType, new System.ComponentModel.PropertyChangedEventHandler( OnRAGenHazardAnswerTypePropertyChanged ), "RAGenHazardAnswerType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewHazardRelations.RAGenHazardAnswerTypeEntityUsingRhtIdStatic, true, signalRelatedEntity, "JsaCrewHazards", resetFKFields, new int[] { (int)JsaCrewHazardFieldIndex.RhtId } );
			_rAGenHazardAnswerType = null;
		}

		/// <summary> setups the sync logic for member _rAGenHazardAnswerType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRAGenHazardAnswerType(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_rAGenHazardAnswerType!=relatedEntity)
			{
				DesetupSyncRAGenHazardAnswerType(true, true);
				_rAGenHazardAnswerType = (RAGenHazardAnswerTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _rAGenHazardAnswerType, new System.ComponentModel.PropertyChangedEventHandler( OnRAGenHazardAnswerTypePropertyChanged ), "RAGenHazardAnswerType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewHazardRelations.RAGenHazardAnswerTypeEntityUsingRhtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRAGenHazardAnswerTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _riskAssessmentRiskType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentRiskType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentRiskType, new System.ComponentModel.PropertyChangedEventHandler( OnRiskAssessmentRiskTypePropertyChanged ), "RiskAssessmentRiskType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewHazardRelations.RiskAssessmentRiskTypesEntityUsingJchLikelihoodStatic, true, signalRelatedEntity, "JsaCrewHazards", resetFKFields, new int[] { (int)JsaCrewHazardFieldIndex.JchLikelihood } );
			_riskAssessmentRiskType = null;
		}

		/// <summary> setups the sync logic for member _riskAssessmentRiskType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentRiskType(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_riskAssessmentRiskType!=relatedEntity)
			{
				DesetupSyncRiskAssessmentRiskType(true, true);
				_riskAssessmentRiskType = (RiskAssessmentRiskTypesEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentRiskType, new System.ComponentModel.PropertyChangedEventHandler( OnRiskAssessmentRiskTypePropertyChanged ), "RiskAssessmentRiskType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewHazardRelations.RiskAssessmentRiskTypesEntityUsingJchLikelihoodStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRiskAssessmentRiskTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _riskAssessmentRiskType1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRiskAssessmentRiskType1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The severity link uses the reverse navigator name JsaCrewHazards1. Both risk-type
			// links point at the same entity type, so the two reverse collections must stay
			// distinct.
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentRiskType1, new System.ComponentModel.PropertyChangedEventHandler( OnRiskAssessmentRiskType1PropertyChanged ), "RiskAssessmentRiskType1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewHazardRelations.RiskAssessmentRiskTypesEntityUsingJchSeverityStatic, true, signalRelatedEntity, "JsaCrewHazards1", resetFKFields, new int[] { (int)JsaCrewHazardFieldIndex.JchSeverity } );
			_riskAssessmentRiskType1 = null;
		}

		/// <summary> setups the sync logic for member _riskAssessmentRiskType1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentRiskType1(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_riskAssessmentRiskType1!=relatedEntity)
			{
				DesetupSyncRiskAssessmentRiskType1(true, true);
				_riskAssessmentRiskType1 = (RiskAssessmentRiskTypesEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentRiskType1, new System.ComponentModel.PropertyChangedEventHandler( OnRiskAssessmentRiskType1PropertyChanged ), "RiskAssessmentRiskType1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaCrewHazardRelations.RiskAssessmentRiskTypesEntityUsingJchSeverityStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRiskAssessmentRiskType1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JsaCrewHazardEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as given; otherwise a fresh empty field set
			// is created.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.JsaCrewHazardRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.JsaCrewHazardRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>For future use</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as part of a eager fetch for related JsaCrewList entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaCrewList { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewListEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("JsaCrewList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, 0, null, null, null, null, "JsaCrewList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as part of a eager fetch for related JsaHazard entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaHazard { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaHazardEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("JsaHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, 0, null, null, null, null, "JsaHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as part of a eager fetch for related RAGenHazardAnswerType entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRAGenHazardAnswerType { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RAGenHazardAnswerTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("RAGenHazardAnswerType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardAnswerTypeEntity, 0, null, null, null, null, "RAGenHazardAnswerType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as part of a eager fetch for related RiskAssessmentRiskType entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRiskAssessmentRiskType { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentRiskTypesEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("RiskAssessmentRiskType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, 0, null, null, null, null, "RiskAssessmentRiskType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations to be prefetched as part of a eager fetch for related RiskAssessmentRiskType1 entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRiskAssessmentRiskType1 { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentRiskTypesEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("RiskAssessmentRiskType1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewHazardEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentRiskTypesEntity, 0, null, null, null, null, "RiskAssessmentRiskType1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>For future use</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary with name-value pairs. </summary>
		/// <remarks>For future use</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname (key) a dictionary with name-value pairs. </summary>
		/// <remarks>For future use</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary> The JahId property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."JahId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JahId
		{
			get { return (System.String)GetValue((int)JsaCrewHazardFieldIndex.JahId, true); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.JahId, value); }
		}

		/// <summary> The JchComment property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."JchComment".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String JchComment
		{
			get { return (System.String)GetValue((int)JsaCrewHazardFieldIndex.JchComment, true); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.JchComment, value); }
		}

		/// <summary> The JchCreatedBy property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."JchCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JchCreatedBy
		{
			get { return (System.String)GetValue((int)JsaCrewHazardFieldIndex.JchCreatedBy, true); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.JchCreatedBy, value); }
		}

		/// <summary> The JchCreatedOn property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."JchCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime JchCreatedOn
		{
			get { return (System.DateTime)GetValue((int)JsaCrewHazardFieldIndex.JchCreatedOn, true); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.JchCreatedOn, value); }
		}

		/// <summary> The JchDeleted property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."JchDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Nullable<System.Boolean> JchDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)JsaCrewHazardFieldIndex.JchDeleted, false); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.JchDeleted, value); }
		}

		/// <summary> The JchId property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."JchId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String JchId
		{
			get { return (System.String)GetValue((int)JsaCrewHazardFieldIndex.JchId, true); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.JchId, value); }
		}

		/// <summary> The JchLikelihood property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."JchLikelihood".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JchLikelihood
		{
			get { return (System.String)GetValue((int)JsaCrewHazardFieldIndex.JchLikelihood, true); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.JchLikelihood, value); }
		}

		/// <summary> The JchSeverity property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."JchSeverity".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JchSeverity
		{
			get { return (System.String)GetValue((int)JsaCrewHazardFieldIndex.JchSeverity, true); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.JchSeverity, value); }
		}

		/// <summary> The JchUpdatedBy property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."JchUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JchUpdatedBy
		{
			get { return (System.String)GetValue((int)JsaCrewHazardFieldIndex.JchUpdatedBy, true); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.JchUpdatedBy, value); }
		}

		/// <summary> The JchUpdatedOn property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."JchUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime JchUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)JsaCrewHazardFieldIndex.JchUpdatedOn, true); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.JchUpdatedOn, value); }
		}

		/// <summary> The JclId property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."JclId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String JclId
		{
			get { return (System.String)GetValue((int)JsaCrewHazardFieldIndex.JclId, true); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.JclId, value); }
		}

		/// <summary> The RhtId property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."RhtId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RhtId
		{
			get { return (System.String)GetValue((int)JsaCrewHazardFieldIndex.RhtId, true); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.RhtId, value); }
		}

		/// <summary> The Rowguid property of the Entity JsaCrewHazard<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaCrewHazard"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JsaCrewHazardFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsaCrewHazardFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets related entity of type 'JsaCrewListEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual JsaCrewListEntity JsaCrewList
		{
			get { return _jsaCrewList; }
			// During deserialization the sync is set up directly, without the navigator logic.
			// That logic would otherwise signal the related side and touch foreign keys while the
			// graph is only half rebuilt.
			set { if(base.IsDeserializing) { SetupSyncJsaCrewList(value); } else { SetSingleRelatedEntityNavigator(value, "JsaCrewHazards", "JsaCrewList", _jsaCrewList, true); } }
		}
		/// <summary> Gets / sets related entity of type 'JsaHazardEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual JsaHazardEntity JsaHazard
		{
			get { return _jsaHazard; }
			set { if(base.IsDeserializing) { SetupSyncJsaHazard(value); } else { SetSingleRelatedEntityNavigator(value, "JsaCrewHazards", "JsaHazard", _jsaHazard, true); } }
		}

		/// <summary> Gets / sets related entity of type 'RAGenHazardAnswerTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RAGenHazardAnswerTypeEntity RAGenHazardAnswerType
		{
			get { return _rAGenHazardAnswerType; }
			set { if(base.IsDeserializing) { SetupSyncRAGenHazardAnswerType(value); } else { SetSingleRelatedEntityNavigator(value, "JsaCrewHazards", "RAGenHazardAnswerType", _rAGenHazardAnswerType, true); } }
		}

		/// <summary> Gets / sets related entity of type 'RiskAssessmentRiskTypesEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RiskAssessmentRiskTypesEntity RiskAssessmentRiskType
		{
			get { return _riskAssessmentRiskType; }
			set { if(base.IsDeserializing) { SetupSyncRiskAssessmentRiskType(value); } else { SetSingleRelatedEntityNavigator(value, "JsaCrewHazards", "RiskAssessmentRiskType", _riskAssessmentRiskType, true); } }
		}

		/// <summary> Gets / sets related entity of type 'RiskAssessmentRiskTypesEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RiskAssessmentRiskTypesEntity RiskAssessmentRiskType1
		{
			get { return _riskAssessmentRiskType1; }
			// This navigator uses JsaCrewHazards1 on the related side, matching the severity sync
			// above. The other four use JsaCrewHazards.
			set { if(base.IsDeserializing) { SetupSyncRiskAssessmentRiskType1(value); } else { SetSingleRelatedEntityNavigator(value, "JsaCrewHazards1", "RiskAssessmentRiskType1", _riskAssessmentRiskType1, true); } }
		}



		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary> EntityType property. </summary>
		/// <remarks>This property is used in relation to re-targeting of generated code. This property can be 
		/// used for various runtime purposes, so it is recommended to use this in your code instead of .GetType().<br/><b>Note:</b> Getting this property is not recommended during set-up of the entity, as the factory for the entity is 
		/// not yet determined. See the .ctor code of this entity for an example how to retrieve this type during object construction.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewHazardEntity; } }

        protected override void OnInitialized()
        {
            // Only base initialization runs here; the validation rule table starts empty for every
            // instance.
            base.OnInitialized();
        }

        /// <summary>
        /// Validation rules are keyed by field name and are evaluated in the dictionary's
        /// enumeration order.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
        private bool _isValid;
        public event System.EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                // ValidationChanged fires only when the flag actually flips, so repeated
                // validations with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            // Each rule is keyed by a field name. A null or empty result means the rule passed;
            // any other text becomes that field's error.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (! string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    // Raising property changed for the field lets bound views pick up the new
                    // error text.
                    OnPropertyChanged(rule.Key);
                }
            }

            // The entity counts as valid only when no field error is recorded at all. Errors set
            // earlier, including through SetRelatedEntityFieldError, make it invalid even if every
            // rule in this pass returned nothing.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        /// <summary>
        /// Audit fields are found by name suffix, not by field index. Any field whose name ends in
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped; on this entity that means
        /// JchCreatedBy, JchCreatedOn, JchUpdatedBy and JchUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved on every save that audits. A missing registration in
            // the service locator therefore fails the save before validation runs.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert. Updated fields are stamped on every
                // save, including the first insert, so a new record gets both pairs.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves CreatedBy unchanged. The column is not nullable,
                        // so in that case the value must already have been set some other way.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // This uses local server time, not UTC. CreatedOn and UpdatedOn read the
                        // clock separately, so on insert they can differ by a few ticks.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }

                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a null user id leaves the previous UpdatedBy in place
                    // rather than clearing it.
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the created and updated fields keep whatever the
            // caller put in them. This lets imported or replayed data preserve its original audit
            // values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs before a key is generated, so validation rules see a null JchId on a
            // new record. A failed validation throws, so no key is generated and nothing is
            // written.
            if (!ValidateThis())
            {
                var errorMessage = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(item.Value);
                    }
                }

                // Throwing here aborts the save. The message lists every recorded field error,
                // each on its own line after the fixed heading.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
            }

            //Set primary Key for new 
            if (IsNew)
            {
                // The standard key is assigned only when all four conditions hold: the record is
                // new, the primary key is a single field, that field is a string, and it is still
                // null. A caller that sets JchId itself keeps its own value.
                if (this.PrimaryKeyFields.Count == 1)//Single field primary key
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeydsvc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it answers false, JchId stays null, and the
                            // insert proceeds without a generated key.
                            if (primaryKeydsvc.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = primaryKeydsvc.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This records an error against a field from outside the entity, for example a check on a
        /// related record. It also raises change notification for the field. The error then counts
        /// toward IsValidEntity on the next validation.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        public static class MemberNames
        {

            /// <summary>
            /// These strings must match the property names used in SetRelatedEntityProperty and
            /// GetRelationsForField. Renaming a navigator requires renaming the matching constant.
            /// </summary>
            public static readonly string JsaCrewList = "JsaCrewList";

            public static readonly string JsaHazard = "JsaHazard";

            public static readonly string RAGenHazardAnswerType = "RAGenHazardAnswerType";

            public static readonly string RiskAssessmentRiskType = "RiskAssessmentRiskType";

            public static readonly string RiskAssessmentRiskType1 = "RiskAssessmentRiskType1";
        }
    }
}
