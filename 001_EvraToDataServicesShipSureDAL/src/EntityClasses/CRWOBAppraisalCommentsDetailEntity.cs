using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'CRWOBAppraisalCommentsDetail'.<br/><br/>
    /// </summary>
    [global::System.Serializable]
    public partial class CRWOBAppraisalCommentsDetailEntity : CommonEntityBase
    {
        private CrewPersonalDetailEntity _crewPersonalDetail;
        private CrewRankEntity _crewRank;
        private CrewAppraisalCommentEntity _crewAppraisalComment;
        private CRWOBAppraisalEntity _cRWOBAppraisal;
        private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
        private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        // The readonly dictionary of validation rules for each property.
        private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

        /// <summary> Static CTor for setting up custom property hashtables. </summary>
        static CRWOBAppraisalCommentsDetailEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary> CTor</summary>
        public CRWOBAppraisalCommentsDetailEntity():base("CRWOBAppraisalCommentsDetailEntity")
        {
            InitClassEmpty(null, null);
        }
        
        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param> 
        public CRWOBAppraisalCommentsDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CRWOBAppraisalCommentsDetailEntity")
        {
            InitClassEmpty(null, fields);
        }
        
        /// <summary> CTor</summary>
        /// <param name="validator">The validator object for this CRWOBAppraisalCommentsDetailEntity</param>
        public CRWOBAppraisalCommentsDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CRWOBAppraisalCommentsDetailEntity")
        {
            InitClassEmpty(validator, null);
        }
        
        /// <summary> CTor</summary>
        /// <param name="cadId"></param>
        public CRWOBAppraisalCommentsDetailEntity(System.String cadId):base("CRWOBAppraisalCommentsDetailEntity")
        {
            InitClassEmpty(null, null);
            CadId = cadId;
        }
        
        /// <summary> CTor</summary>
        /// <param name="cadId"></param>
        /// <param name="validator">The validator object for this CRWOBAppraisalCommentsDetailEntity</param>
        public CRWOBAppraisalCommentsDetailEntity(System.String cadId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CRWOBAppraisalCommentsDetailEntity")
        {
            InitClassEmpty(validator, null);
            CadId = cadId;
        }
        
        /// <summary>Protected CTor for deserialization</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected CRWOBAppraisalCommentsDetailEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalComment = (CrewAppraisalCommentEntity)info.GetValue("_crewAppraisalComment", typeof(CrewAppraisalCommentEntity));
				if(_crewAppraisalComment!=null)
				{
					_crewAppraisalComment.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_cRWOBAppraisal = (CRWOBAppraisalEntity)info.GetValue("_cRWOBAppraisal", typeof(CRWOBAppraisalEntity));
				if(_cRWOBAppraisal!=null)
				{
					_cRWOBAppraisal.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This can result in one or more related entities being unset (so they can get refetched again later)</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CRWOBAppraisalCommentsDetailFieldIndex)fieldIndex)
			{
				case CRWOBAppraisalCommentsDetailFieldIndex.ActId:
					DesetupSyncCrewAppraisalComment(true, false);
					break;
				case CRWOBAppraisalCommentsDetailFieldIndex.CahId:
					DesetupSyncCRWOBAppraisal(true, false);
					break;
				case CRWOBAppraisalCommentsDetailFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CRWOBAppraisalCommentsDetailFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case CRWOBAppraisalCommentsDetailFieldIndex.RnkId:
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
		/// <remarks>Used by prefetch path logic.</remarks>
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
				case "CrewAppraisalComment":
					this.CrewAppraisalComment = (CrewAppraisalCommentEntity)entity;
					break;
				case "CRWOBAppraisal":
					this.CRWOBAppraisal = (CRWOBAppraisalEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the navigator property with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection containing the relations the navigator property with the fieldname specified has.</returns>
		/// <remarks>Only implemented for real navigator properties (e.g. for prefetch path building, entity fetching and related entity processing like <i>aware of</i>.</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CRWOBAppraisalCommentsDetailEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the navigator property with the fieldname specified. Static.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection containing the relations the navigator property with the fieldname specified has.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(CRWOBAppraisalCommentsDetailEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(CRWOBAppraisalCommentsDetailEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewAppraisalComment":
					toReturn.Add(CRWOBAppraisalCommentsDetailEntity.Relations.CrewAppraisalCommentEntityUsingActId);
					break;
				case "CRWOBAppraisal":
					toReturn.Add(CRWOBAppraisalCommentsDetailEntity.Relations.CRWOBAppraisalEntityUsingCahId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(CRWOBAppraisalCommentsDetailEntity.Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if one of the 1:1 related entity properties this entity has a reference to is actually not referenced anymore, making the back-reference to this entity obsolete. If so, it will reset the backreference property to null (if it wasn't already null).</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Related Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field where the related entity is mapped on.</param>
		/// <remarks>use with care.</remarks>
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
				case "CrewAppraisalComment":
					SetupSyncCrewAppraisalComment(relatedEntity);
					break;
				case "CRWOBAppraisal":
					SetupSyncCRWOBAppraisal(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Related Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field where the related entity is mapped on.</param>
		/// <remarks>use with care.</remarks>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewAppraisalComment":
					DesetupSyncCrewAppraisalComment(false, true);
					break;
				case "CRWOBAppraisal":
					DesetupSyncCRWOBAppraisal(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all related entities held by this entity which depend on it (so which hold an FK to this entity), not counting collections.</summary>
		/// <returns>List of IEntity2 instances.</returns>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all related entities held by this entity which this entity depends on (so the FK to them is stored in this entity).</summary>
		/// <returns>List of IEntity2 instances.</returns>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewAppraisalComment!=null)
			{
				toReturn.Add(_crewAppraisalComment);
			}
			if(_cRWOBAppraisal!=null)
			{
				toReturn.Add(_cRWOBAppraisal);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all directly referenced LLBLGen Pro collections (so not the references to single entities, but the references to collections)</summary>
		/// <returns>List of IEntityCollection2 instances</returns>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

#if !CF
		/// <summary>Serializes required variables of this instance to the info object passed.</summary>
		/// <param name="info">Serialization information object to write the serialized data to</param>
		/// <param name="context">Context information, streaming context</param>
		/// <remarks>Override of GetObjectData() to serialize members of this class as well</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewAppraisalComment", (!this.MarkedForDeletion?_crewAppraisalComment:null));
				info.AddValue("_cRWOBAppraisal", (!this.MarkedForDeletion?_cRWOBAppraisal:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}
			base.GetObjectData(info, context);
		}
#endif


		/// <summary>Gets all relations of this entity with other entities.</summary>
		/// <returns>List of the relations of this entity.</returns>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAppraisalCommentsDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a filter bucket to fetch the related entity of type 'CrewPersonalDetailEntity'.</summary>
		/// <returns>A bucket with the filter for the related entity of type 'CrewPersonalDetailEntity'.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		
		/// <summary>Creates a filter bucket to fetch the related entity of type 'CrewRankEntity'.</summary>
		/// <returns>A bucket with the filter for the related entity of type 'CrewRankEntity'.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}
		
		/// <summary>Creates a filter bucket to fetch the related entity of type 'CrewAppraisalCommentEntity'.</summary>
		/// <returns>A bucket with the filter for the related entity of type 'CrewAppraisalCommentEntity'.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisalComment()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalCommentFields.ActId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ActId));
			return bucket;
		}

		/// <summary>Creates a filter bucket to fetch the related entity of type 'CRWOBAppraisalEntity'.</summary>
		/// <returns>A bucket with the filter for the related entity of type 'CRWOBAppraisalEntity'.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCRWOBAppraisal()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalFields.CahId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CahId));
			return bucket;
		}
		
		/// <summary>Creates a filter bucket to fetch the related entity of type 'CrewPersonalDetailsTempEntity'.</summary>
		/// <returns>A bucket with the filter for the related entity of type 'CrewPersonalDetailsTempEntity'.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalCommentsDetailEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue, for recursive saving.</summary>
		/// <param name="collectionsQueue">Queue to read from when recursively saving entity.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queue, for recursive saving.</summary>
		/// <param name="collectionsQueue">Queue to write new entity collections to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Checks whether the entity has populated members for one or more member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue, for recursive fetching.</summary>
		/// <param name="collectionsQueue">Queue to write new entity collections to.</param>
		/// <param name="requiredQueue">Collection of booleans which has to be in sync with fields. Each boolean indicates if an entity collection should be loaded or only created.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Creates a dictionary with strings as keys of all related data objects to this entity instance, and the object themselves as values in the dictionary. </summary>
		/// <returns>Dictionary with the related data</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewAppraisalComment", _crewAppraisalComment);
			toReturn.Add("CRWOBAppraisal", _cRWOBAppraisal);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			_fieldsCustomProperties.Add("ActId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("CadCreatedBy", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("CadCreatedOn", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("CadDescription", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("CadId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("CadIsDeleted", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("CadUpdatedBy", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("CadUpdatedOn", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("CahId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("CrwId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("CrwIdTp", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("RnkId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("Rowguid", new global::System.Collections.Generic.Dictionary<string, string>());
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new global::System.ComponentModel.PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalCommentsDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CRWOBAppraisalCommentsDetails", resetFKFields, new int[] { (int)CRWOBAppraisalCommentsDetailFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		private void SetupSyncCrewPersonalDetail(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
            if(_crewPersonalDetail == relatedEntity)
            {
                return;
            }
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new global::System.ComponentModel.PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalCommentsDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of _crewPersonalDetail</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new global::System.ComponentModel.PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalCommentsDetailRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CRWOBAppraisalCommentsDetails", resetFKFields, new int[] { (int)CRWOBAppraisalCommentsDetailFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		private void SetupSyncCrewRank(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
            if(_crewRank == relatedEntity)
            {
                return;
            }
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewRank, new global::System.ComponentModel.PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalCommentsDetailRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of _crewRank</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnCrewRankPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewAppraisalComment</summary>
		private void DesetupSyncCrewAppraisalComment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalComment, new global::System.ComponentModel.PropertyChangedEventHandler(OnCrewAppraisalCommentPropertyChanged), "CrewAppraisalComment", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalCommentsDetailRelations.CrewAppraisalCommentEntityUsingActIdStatic, true, signalRelatedEntity, "CRWOBAppraisalCommentsDetails", resetFKFields, new int[] { (int)CRWOBAppraisalCommentsDetailFieldIndex.ActId } );
			_crewAppraisalComment = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalComment</summary>
		private void SetupSyncCrewAppraisalComment(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
            if(_crewAppraisalComment == relatedEntity)
            {
                return;
            }
			DesetupSyncCrewAppraisalComment(true, true);
			_crewAppraisalComment = (CrewAppraisalCommentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewAppraisalComment, new global::System.ComponentModel.PropertyChangedEventHandler(OnCrewAppraisalCommentPropertyChanged), "CrewAppraisalComment", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalCommentsDetailRelations.CrewAppraisalCommentEntityUsingActIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of _crewAppraisalComment</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnCrewAppraisalCommentPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _cRWOBAppraisal</summary>
		private void DesetupSyncCRWOBAppraisal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cRWOBAppraisal, new global::System.ComponentModel.PropertyChangedEventHandler(OnCRWOBAppraisalPropertyChanged), "CRWOBAppraisal", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalCommentsDetailRelations.CRWOBAppraisalEntityUsingCahIdStatic, true, signalRelatedEntity, "CRWOBAppraisalCommentsDetails", resetFKFields, new int[] { (int)CRWOBAppraisalCommentsDetailFieldIndex.CahId } );
			_cRWOBAppraisal = null;
		}
		
		/// <summary>setups the sync logic for member _cRWOBAppraisal</summary>
		private void SetupSyncCRWOBAppraisal(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
            if(_cRWOBAppraisal == relatedEntity)
            {
                return;
            }
			DesetupSyncCRWOBAppraisal(true, true);
			_cRWOBAppraisal = (CRWOBAppraisalEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _cRWOBAppraisal, new global::System.ComponentModel.PropertyChangedEventHandler(OnCRWOBAppraisalPropertyChanged), "CRWOBAppraisal", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalCommentsDetailRelations.CRWOBAppraisalEntityUsingCahIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of _cRWOBAppraisal</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnCRWOBAppraisalPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new global::System.ComponentModel.PropertyChangedEventHandler(OnCrewPersonalDetailsTempPropertyChanged), "CrewPersonalDetailsTemp", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalCommentsDetailRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "CRWOBAppraisalCommentsDetails", resetFKFields, new int[] { (int)CRWOBAppraisalCommentsDetailFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetailsTemp</summary>
		private void SetupSyncCrewPersonalDetailsTemp(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
            if(_crewPersonalDetailsTemp == relatedEntity)
            {
                return;
            }
			DesetupSyncCrewPersonalDetailsTemp(true, true);
			_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new global::System.ComponentModel.PropertyChangedEventHandler(OnCrewPersonalDetailsTempPropertyChanged), "CrewPersonalDetailsTemp", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalCommentsDetailRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of _crewPersonalDetailsTemp</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this CRWOBAppraisalCommentsDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
	
		/// <summary> Gets a new instance of the CRWOBAppraisalCommentsDetailRelations relations class which has info about all relations for this type.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAppraisalCommentsDetailRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAppraisalCommentsDetailRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Collection containing collections of custom field properties.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalCommentsDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRank")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalCommentsDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalComment' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAppraisalComment
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalCommentEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAppraisalComment")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalCommentsDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalCommentEntity, 0, null, null, null, null, "CrewAppraisalComment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAppraisal' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWOBAppraisal
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWOBAppraisal")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalCommentsDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, 0, null, null, null, null, "CRWOBAppraisal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTemp' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory))),	(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalCommentsDetailEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary> Custom properties for this type, not mapped onto a field of this entity. Is a shared variable between all instances of the same type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CRWOBAppraisalCommentsDetailEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field for this entity type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CRWOBAppraisalCommentsDetailEntity.FieldsCustomProperties;}
		}

		/// <summary>The ActId property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."ActId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ActId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.ActId, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.ActId, value); }
		}

		/// <summary>The CadCreatedBy property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."CadCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CadCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadCreatedBy, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadCreatedBy, value); }
		}

		/// <summary>The CadCreatedOn property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."CadCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CadCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadCreatedOn, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadCreatedOn, value); }
		}

		/// <summary>The CadDescription property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."CadDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Description: Description of an observation/appreciation/comments</remarks>
		public virtual System.String CadDescription
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadDescription, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadDescription, value); }
		}

		/// <summary>The CadId property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."CadId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CadId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadId, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadId, value); }
		}

		/// <summary>The CadIsDeleted property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."CadIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CadIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadIsDeleted, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadIsDeleted, value); }
		}

		/// <summary>The CadUpdatedBy property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."CadUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CadUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadUpdatedBy, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadUpdatedBy, value); }
		}

		/// <summary>The CadUpdatedOn property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."CadUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CadUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadUpdatedOn, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CadUpdatedOn, value); }
		}

		/// <summary>The CahId property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."CahId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CahId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CahId, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CahId, value); }
		}

		/// <summary>The CrwId property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CrwId, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CrwId, value); }
		}

		/// <summary>The CrwIdTp property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."CrwIdTp".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.CrwIdTp, value); }
		}

		/// <summary>The RnkId property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.RnkId, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.RnkId, value); }
		}

		/// <summary>The Rowguid property of the Entity CRWOBAppraisalCommentsDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisalCommentsDetail"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBAppraisalCommentsDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBAppraisalCommentsDetails", "CrewPersonalDetail", _crewPersonalDetail, true);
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
				if(base.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBAppraisalCommentsDetails", "CrewRank", _crewRank, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewAppraisalCommentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewAppraisalCommentEntity CrewAppraisalComment
		{
			get { return _crewAppraisalComment; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewAppraisalComment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBAppraisalCommentsDetails", "CrewAppraisalComment", _crewAppraisalComment, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAppraisalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CRWOBAppraisalEntity CRWOBAppraisal
		{
			get { return _cRWOBAppraisal; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCRWOBAppraisal(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBAppraisalCommentsDetails", "CRWOBAppraisal", _cRWOBAppraisal, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBAppraisalCommentsDetails", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true);
				}
			}
		}

		/// <summary> Gets a value indicating whether this instance is in ObjectMemberInheritance hierarchy.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating whether this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the entity type value of this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalCommentsDetailEntity; }
		}
		
		/// <summary>Called at the end of the constructor of this entity class.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
        /// Notifies subscribers when the value of IsValidEntity changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets a value indicating whether this entity is valid.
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

                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Validates this entity instance.
        /// </summary>
        /// <returns>True if the entity is valid, otherwise false.</returns>
        public bool ValidateThis()
        {
            // Run validation on each property.
            foreach (var validationRule in _validationRules)
            {
                var results = validationRule.Value();

                if (!string.IsNullOrEmpty(results))
                {
                    SetEntityFieldError(validationRule.Key, results, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Set the IsValidEntity flag.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
  
        private void SetAuditFields()
        {
            EvraTo.DataServices.Shared.Interfaces.IContextUserService contextService =
                  Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (string fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Flag to skip setting the audit fields automatically when the entity is saved
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Handle the entity validation logic before the entity is saved.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validate this entity instance.
            if (!ValidateThis())
            {
                var errorMessages = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(error.Value);
                    }
                }

                // Throw entity validation exception informing on validation errors.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                                                     $"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorMessages}",
                                                     this);
            }

            //Generating the primary key (if it needs to be)
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if ((this.PrimaryKeyFields[0].DataType == typeof(string)))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (gen.IsEvraToStandardIdentifier(this))
                            {
                                string newKey = gen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets an error on the given field and notifies that the field has changed.
        /// </summary>
        /// <param name="fieldname">Name of the field.</param>
        /// <param name="result">The error message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>Constants for the Relations names of this Entity</summary>
        public static class MemberNames
        {
            public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
            public static readonly string CrewRank = "CrewRank";
            public static readonly string CrewAppraisalComment = "CrewAppraisalComment";
            public static readonly string CRWOBAppraisal = "CRWOBAppraisal";
            public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
        }
   }
}
