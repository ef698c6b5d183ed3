using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Linq;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrwRequirementCandidate'.<br/><br/></summary>
	[Serializable]
	public class CrwRequirementCandidateEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRequirementEntity _crewRequirement;
		private CrewServiceDetailEntity _crewServiceDetail;
		private CrewVesselListEntity _crewVesselList;
		private CrwRequirementStatusEntity _crwRequirementStatu;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CrwRequirementCandidateEntity"/> class.
		/// </summary>
		public CrwRequirementCandidateEntity():base("CrwRequirementCandidateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for merging existing entities.</remarks>
		public CrwRequirementCandidateEntity(IEntityFields2 fields):base("CrwRequirementCandidateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwRequirementCandidateEntity</param>
		public CrwRequirementCandidateEntity(IValidator validator):base("CrwRequirementCandidateEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="rccId">PK value for CrwRequirementCandidate which data should be fetched into this CrwRequirementCandidate object</param>
		public CrwRequirementCandidateEntity(System.String rccId):base("CrwRequirementCandidateEntity")
		{
			InitClassEmpty(null, null);
			this.RccId = rccId;
		}

		/// <summary> CTor</summary>
		/// <param name="rccId">PK value for CrwRequirementCandidate which data should be fetched into this CrwRequirementCandidate object</param>
		/// <param name="validator">The custom validator object for this CrwRequirementCandidateEntity</param>
		public CrwRequirementCandidateEntity(System.String rccId, IValidator validator):base("CrwRequirementCandidateEntity")
		{
			InitClassEmpty(validator, null);
			this.RccId = rccId;
		}
		
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwRequirementCandidateEntity(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			// The rule set starts empty after deserialization; rules are not carried through
			// serialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not read from the info object here. The base
			// class restores them through the member-entity queue methods instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These keys must match the names written in GetObjectData exactly, or GetValue
				// throws during deserialization.
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// The AfterSave handler is reattached because event subscriptions are not
					// carried over by this serialization path.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRequirement = (CrewRequirementEntity)info.GetValue("_crewRequirement", typeof(CrewRequirementEntity));
				if(_crewRequirement!=null)
				{
					_crewRequirement.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if(_crewVesselList!=null)
				{
					_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwRequirementStatu = (CrwRequirementStatusEntity)info.GetValue("_crwRequirementStatu", typeof(CrwRequirementStatusEntity));
				if(_crwRequirementStatu!=null)
				{
					_crwRequirementStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after every related member has been restored, so the base class
				// sees the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	
		#endregion

		#region Entity Specific Code
		
		
		#endregion
		
		#region Custom Entity code

		/// <summary>
		/// When a foreign-key field is changed directly, the matching related entity is detached
		/// and that side is signalled. The FK fields are not reset, because resetting them would
		/// undo the value just assigned.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
	    {
	        switch((CrwRequirementCandidateFieldIndex)fieldIndex)
	        {
	            // Each FK field maps to exactly one navigator: CrwId to CrewPersonalDetail, ReqId
	            // to CrewRequirement, RrjId to CrwRequirementStatu, SetId to CrewServiceDetail and
	            // SvlId to CrewVesselList.
	            case CrwRequirementCandidateFieldIndex.CrwId:
	                DesetupSyncCrewPersonalDetail(true, false);
	                break;
	            case CrwRequirementCandidateFieldIndex.ReqId:
	                DesetupSyncCrewRequirement(true, false);
	                break;
	            case CrwRequirementCandidateFieldIndex.RrjId:
	                DesetupSyncCrwRequirementStatu(true, false);
	                break;
	            case CrwRequirementCandidateFieldIndex.SetId:
	                DesetupSyncCrewServiceDetail(true, false);
	                break;
	            case CrwRequirementCandidateFieldIndex.SvlId:
	                DesetupSyncCrewVesselList(true, false);
	                break;
	            default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
	        }
	    }
	
	    protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
	        switch(propertyName)
	        {
	            // The names must match the strings in MemberNames and GetRelatedData. An unknown
	            // name falls through to OnSetRelatedEntityProperty.
	            case "CrewPersonalDetail":
	                this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
	                break;
	            case "CrewRequirement":
	                this.CrewRequirement = (CrewRequirementEntity)entity;
	                break;
	            case "CrewServiceDetail":
	                this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
	                break;
	            case "CrewVesselList":
	                this.CrewVesselList = (CrewVesselListEntity)entity;
	                break;
	            case "CrwRequirementStatu":
	                this.CrwRequirementStatu = (CrwRequirementStatusEntity)entity;
	                break;
	            default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
	        }
		}

	    protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
		    return GetRelationsForField(fieldName);
		}

	    /// <summary>
	    /// Every known name adds exactly one relation. The PrefetchPath properties rely on that
	    /// when they read index 0. An unknown name returns an empty collection.
	    /// </summary>
	    internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
            switch(fieldName)
	        {
	            case "CrewPersonalDetail":
	                toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
	                break;
	            case "CrewRequirement":
	                toReturn.Add(Relations.CrewRequirementEntityUsingReqId);
	                break;
	            case "CrewServiceDetail":
	                toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
	                break;
	            case "CrewVesselList":
	                toReturn.Add(Relations.CrewVesselListEntityUsingSvlId);
	                break;
	            case "CrwRequirementStatu":
	                toReturn.Add(Relations.CrwRequirementStatusEntityUsingRrjId);
	                break;
	            default:
	                break;
	        }
			return toReturn;
		}

	    protected override bool CheckOneWayRelations(string propertyName)
		{
		    switch(propertyName)
		    {
		        default:
		            break;
		    }
		    return base.CheckOneWayRelations(propertyName);
		}

	    protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		    switch(fieldName)
		    {
		        case "CrewPersonalDetail":
		            SetupSyncCrewPersonalDetail(relatedEntity);
		            break;
		        case "CrewRequirement":
		            SetupSyncCrewRequirement(relatedEntity);
		            break;
		        case "CrewServiceDetail":
		            SetupSyncCrewServiceDetail(relatedEntity);
		            break;
		        case "CrewVesselList":
		            SetupSyncCrewVesselList(relatedEntity);
		            break;
		        case "CrwRequirementStatu":
		            SetupSyncCrwRequirementStatu(relatedEntity);
		            break;
		        default:
		            break;
		    }
		}

	    /// <summary>
	    /// This is called when the other side removes the link. The FK field is reset here, but the
	    /// other side is not signalled back, because it started the unset.
	    /// </summary>
	    protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		    switch(fieldName)
		    {
		        case "CrewPersonalDetail":
		            DesetupSyncCrewPersonalDetail(false, true);
		            break;
		        case "CrewRequirement":
		            DesetupSyncCrewRequirement(false, true);
		            break;
		        case "CrewServiceDetail":
		            DesetupSyncCrewServiceDetail(false, true);
		            break;
		        case "CrewVesselList":
		            DesetupSyncCrewVesselList(false, true);
		            break;
		        case "CrwRequirementStatu":
		            DesetupSyncCrwRequirementStatu(false, true);
		            break;
		        default:
		            break;
		    }
		}

	    /// <summary>
	    /// Nothing depends on this entity through a relation it holds, so the list is always empty.
	    /// </summary>
	    protected override List<IEntity2> GetDependingRelatedEntities()
		{
		    var toReturn = new List<IEntity2>();
		    return toReturn;
		}

	    /// <summary>
	    /// Only the related entities that are currently set are returned. They are on the
	    /// primary-key side of this entity's foreign keys, so a recursive save handles them before
	    /// this one.
	    /// </summary>
	    protected override List<IEntity2> GetDependentRelatedEntities()
		{
		    var toReturn = new List<IEntity2>();
		    if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
		    if(_crewRequirement!=null)
			{
				toReturn.Add(_crewRequirement);
			}
		    if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
		    if(_crewVesselList!=null)
			{
				toReturn.Add(_crewVesselList);
			}
		    if(_crwRequirementStatu!=null)
			{
				toReturn.Add(_crwRequirementStatu);
			}
		    return toReturn;
		}


	    
	    /// <summary>Gets all related data objects, by their name</summary>
	    /// <returns>Dictionary with per name of the related data object (member name) the related data object, or an empty collection if no related entities are available.</returns>
	    protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
		    // This entity holds no collection navigators, so the list is always empty.
		    var toReturn = new List<IEntityCollection2>();
		    return toReturn;
		}



		/// <summary>Performs the serialization process for optimization type Fast</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context"></param>
		/// <remarks>Is only called when Optimization type setting for .NET Serialization is set to Fast</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// serialize all member fields
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null. Its graph
				// is therefore not carried along with the deletion.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRequirement", (!this.MarkedForDeletion?_crewRequirement:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
				info.AddValue("_crwRequirementStatu", (!this.MarkedForDeletion?_crwRequirementStatu:null));

			}
			base.GetObjectData(info, context);
		}
				


		/// <summary> Gets a list with all relations of the current entity type.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwRequirementCandidateRelations().GetAllRelations();
		}


	
		/// <summary> Gets an IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

	
		/// <summary> Gets an IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequirement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRequirementFields.ReqId, null, ComparisonOperator.Equal, this.ReqId));
			return bucket;
		}

	
		/// <summary> Gets an IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

	
		/// <summary> Gets an IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

	
		/// <summary> Gets an IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwRequirementStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwRequirementStatusFields.RrjId, null, ComparisonOperator.Equal, this.RrjId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance for creating instances of this entity.</summary>
		/// <returns>A factory object which can create new instances of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwRequirementCandidateEntityFactory));
		}

        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

		protected override bool	HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
        protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }




		/// <summary>Gets all related data objects, by their name</summary>
        /// <returns>Dictionary with per name of the related data object (member name) the related data object, or an empty collection if no related entities are available.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            // The keys match the navigator property names used in SetRelatedEntityProperty. A null
            // value means that no related entity is set.
            var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRequirement", _crewRequirement);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("CrwRequirementStatu", _crwRequirementStatu);
            return toReturn;
        }


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs while the entity is being built, before OnInitialized is
			// called.
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrwRequirementCandidateEntity()
		{
			// The static constructor builds the custom-property dictionaries once per type. All
			// instances share them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
            // The type-level and per-field custom-property dictionaries are all left empty; each
            // field only gets a placeholder entry.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one entry per mapped field name. Adding a field without an entry here
			// leaves FieldsCustomProperties without a key for it.
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccConfirmedby", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccConfirmedon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccPfReqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccProfileComplete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccReasonNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccRejectionReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccReviewHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccSuppliedby", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccSuppliedon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccSuppliedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrjId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwRequirementCandidateRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrwRequirementCandidates", resetFKFields, new int[] { (int)CrwRequirementCandidateFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the instance already held returns early. Otherwise the desync below would
			// reset the FK field and drop the handlers for an unchanged link.
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}		
			// The old link is torn down, signalling its entity and resetting CrwId, before the new
			// entity is stored. PerformSetupSyncRelatedEntity then copies the new entity's key
			// into the FK field.
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwRequirementCandidateRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property change events of member _crewPersonalDetail</summary>
		// ReSharper disable InconsistentNaming
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}		

		/// <summary>Removes the sync logic for member _crewRequirement</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRequirement(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewRequirement, new PropertyChangedEventHandler( OnCrewRequirementPropertyChanged ), "CrewRequirement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwRequirementCandidateRelations.CrewRequirementEntityUsingReqIdStatic, true, signalRelatedEntity, "CrwRequirementCandidates", resetFKFields, new int[] { (int)CrwRequirementCandidateFieldIndex.ReqId } );		
			_crewRequirement = null;
		}
		
		/// <summary> setups the sync logic for member _crewRequirement</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRequirement(IEntityCore relatedEntity)
		{
			if(_crewRequirement==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewRequirement(true, true);
			_crewRequirement = (CrewRequirementEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewRequirement, new PropertyChangedEventHandler( OnCrewRequirementPropertyChanged ), "CrewRequirement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwRequirementCandidateRelations.CrewRequirementEntityUsingReqIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property change events of member _crewRequirement</summary>
		// ReSharper disable InconsistentNaming
		private void OnCrewRequirementPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}		

		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwRequirementCandidateRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrwRequirementCandidates", resetFKFields, new int[] { (int)CrwRequirementCandidateFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewServiceDetail(true, true);
			_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwRequirementCandidateRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property change events of member _crewServiceDetail</summary>
		// ReSharper disable InconsistentNaming
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}		

		/// <summary>Removes the sync logic for member _crewVesselList</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwRequirementCandidateRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CrwRequirementCandidates", resetFKFields, new int[] { (int)CrwRequirementCandidateFieldIndex.SvlId } );		
			_crewVesselList = null;
		}
		
		/// <summary> setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			if(_crewVesselList==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewVesselList(true, true);
			_crewVesselList = (CrewVesselListEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwRequirementCandidateRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property change events of member _crewVesselList</summary>
		// ReSharper disable InconsistentNaming
		private void OnCrewVesselListPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}		

		/// <summary>Removes the sync logic for member _crwRequirementStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwRequirementStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crwRequirementStatu, new PropertyChangedEventHandler( OnCrwRequirementStatuPropertyChanged ), "CrwRequirementStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwRequirementCandidateRelations.CrwRequirementStatusEntityUsingRrjIdStatic, true, signalRelatedEntity, "CrwRequirementCandidates", resetFKFields, new int[] { (int)CrwRequirementCandidateFieldIndex.RrjId } );		
			_crwRequirementStatu = null;
		}
		
		/// <summary> setups the sync logic for member _crwRequirementStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwRequirementStatu(IEntityCore relatedEntity)
		{
			if(_crwRequirementStatu==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrwRequirementStatu(true, true);
			_crwRequirementStatu = (CrwRequirementStatusEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crwRequirementStatu, new PropertyChangedEventHandler( OnCrwRequirementStatuPropertyChanged ), "CrwRequirementStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwRequirementCandidateRelations.CrwRequirementStatusEntityUsingRrjIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Event handler for property change events of member _crwRequirementStatu</summary>
		// ReSharper disable InconsistentNaming
		private void OnCrwRequirementStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}		




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwRequirementCandidateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before the validator and before dependency injection, so
			// injected members and validator hooks see initialized fields.
			OnInitializing();

			// Passed-in fields are used as they are, to merge an existing entity. Otherwise a
			// fresh, empty set is created.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrwRequirementCandidateRelations Relations
		{
			// A new relations object is created on every access, so callers should not compare
			// instances.
			get	{ return new CrwRequirementCandidateRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}



		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// The [0] index requires GetRelationsForField to return exactly one relation for this
			// name. An empty collection would throw here.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementCandidateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRequirement' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRequirement
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequirement")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementCandidateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementCandidateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewVesselList' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementCandidateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwRequirementStatu' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwRequirementStatu
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwRequirementStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrwRequirementStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementCandidateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementStatusEntity, 0, null, null, null, null, "CrwRequirementStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}



		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The returned Hashtable is readonly. XmlSerialization is specifically implemented to prevent serialization of this property.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the passed fieldindex in this entity type</summary>
		/// <remarks>The returned Hashtable is readonly. XmlSerialization is specifically implemented to prevent serialization of this property.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the passed fieldindex in this entity type</summary>
		/// <remarks>The returned Hashtable is readonly. XmlSerialization is specifically implemented to prevent serialization of this property.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CrwId property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwId
		{
			// Passing true returns the type's default when the column is null. For example, a null
			// RccCancelled reads as false and a null string stays null.
			get { return (System.String)GetValue((int)CrwRequirementCandidateFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.CrwId, value); }
		}

		/// <summary>The RccCancelled property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean RccCancelled
		{
			get { return (System.Boolean)GetValue((int)CrwRequirementCandidateFieldIndex.RccCancelled, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccCancelled, value); }
		}

		/// <summary>The RccConfirmedby property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccConfirmedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RccConfirmedby
		{
			get { return (System.String)GetValue((int)CrwRequirementCandidateFieldIndex.RccConfirmedby, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccConfirmedby, value); }
		}

		/// <summary>The RccConfirmedon property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccConfirmedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> RccConfirmedon
		{
			// Passing false keeps a database null as null for the nullable types.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwRequirementCandidateFieldIndex.RccConfirmedon, false); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccConfirmedon, value); }
		}

		/// <summary>The RccCreatedBy property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RccCreatedBy
		{
			get { return (System.String)GetValue((int)CrwRequirementCandidateFieldIndex.RccCreatedBy, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccCreatedBy, value); }
		}

		/// <summary>The RccCreatedOn property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RccCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwRequirementCandidateFieldIndex.RccCreatedOn, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccCreatedOn, value); }
		}

		/// <summary>The RccId property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RccId
		{
			get { return (System.String)GetValue((int)CrwRequirementCandidateFieldIndex.RccId, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccId, value); }
		}

		/// <summary>The RccNotes property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccNotes".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RccNotes
		{
			get { return (System.String)GetValue((int)CrwRequirementCandidateFieldIndex.RccNotes, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccNotes, value); }
		}

		/// <summary>The RccPfReqId property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccPfReqId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> RccPfReqId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwRequirementCandidateFieldIndex.RccPfReqId, false); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccPfReqId, value); }
		}

		/// <summary>The RccProfileComplete property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccProfileComplete".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> RccProfileComplete
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwRequirementCandidateFieldIndex.RccProfileComplete, false); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccProfileComplete, value); }
		}

		/// <summary>The RccReasonNotes property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccReasonNotes".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RccReasonNotes
		{
			get { return (System.String)GetValue((int)CrwRequirementCandidateFieldIndex.RccReasonNotes, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccReasonNotes, value); }
		}

		/// <summary>The RccRejectionReason property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccRejectionReason".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> RccRejectionReason
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwRequirementCandidateFieldIndex.RccRejectionReason, false); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccRejectionReason, value); }
		}

		/// <summary>The RccReviewHours property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccReviewHours".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 4, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> RccReviewHours
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwRequirementCandidateFieldIndex.RccReviewHours, false); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccReviewHours, value); }
		}

		/// <summary>The RccSuppliedby property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccSuppliedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RccSuppliedby
		{
			get { return (System.String)GetValue((int)CrwRequirementCandidateFieldIndex.RccSuppliedby, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccSuppliedby, value); }
		}

		/// <summary>The RccSuppliedon property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccSuppliedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> RccSuppliedon
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwRequirementCandidateFieldIndex.RccSuppliedon, false); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccSuppliedon, value); }
		}

		/// <summary>The RccSuppliedOnUtc property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccSuppliedOnUTC".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> RccSuppliedOnUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwRequirementCandidateFieldIndex.RccSuppliedOnUtc, false); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccSuppliedOnUtc, value); }
		}

		/// <summary>The RccUpdatedBy property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RccUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwRequirementCandidateFieldIndex.RccUpdatedBy, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccUpdatedBy, value); }
		}

		/// <summary>The RccUpdatedOn property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RccUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RccUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwRequirementCandidateFieldIndex.RccUpdatedOn, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RccUpdatedOn, value); }
		}

		/// <summary>The ReqId property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."ReqId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ReqId
		{
			get { return (System.String)GetValue((int)CrwRequirementCandidateFieldIndex.ReqId, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.ReqId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false; Default value: newid()</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwRequirementCandidateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.Rowguid, value); }
		}

		/// <summary>The RrjId property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."RrjId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RrjId
		{
			get { return (System.String)GetValue((int)CrwRequirementCandidateFieldIndex.RrjId, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.RrjId, value); }
		}

		/// <summary>The SetId property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."SetId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrwRequirementCandidateFieldIndex.SetId, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.SetId, value); }
		}

		/// <summary>The SvlId property of the Entity CrwRequirementCandidate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwRequirementCandidate"."SvlId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CrwRequirementCandidateFieldIndex.SvlId, true); }
			set	{ SetValue((int)CrwRequirementCandidateFieldIndex.SvlId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			// During deserialization the sync is set up directly, so the navigator logic does not
			// signal a back-reference collection that may not be restored yet.
			set { if(IsDeserializing) { SetupSyncCrewPersonalDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CrwRequirementCandidates", "CrewPersonalDetail", _crewPersonalDetail, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CrewRequirementEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRequirementEntity CrewRequirement
		{
			get { return _crewRequirement; }
			set { if(IsDeserializing) { SetupSyncCrewRequirement(value); } else { SetSingleRelatedEntityNavigator(value, "CrwRequirementCandidates", "CrewRequirement", _crewRequirement, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set { if(IsDeserializing) { SetupSyncCrewServiceDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CrwRequirementCandidates", "CrewServiceDetail", _crewServiceDetail, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CrewVesselListEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get { return _crewVesselList; }
			set { if(IsDeserializing) { SetupSyncCrewVesselList(value); } else { SetSingleRelatedEntityNavigator(value, "CrwRequirementCandidates", "CrewVesselList", _crewVesselList, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CrwRequirementStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrwRequirementStatusEntity CrwRequirementStatu
		{
			get { return _crwRequirementStatu; }
			set { if(IsDeserializing) { SetupSyncCrwRequirementStatu(value); } else { SetSingleRelatedEntityNavigator(value, "CrwRequirementCandidates", "CrwRequirementStatu", _crwRequirementStatu, true); } }
		}



        /// <summary> Gets the InheritanceHierarchyType for this entity and its complete sub-type hierarchy. </summary>
        /// <remarks> Sub type entities have to override this property to get the correct value, as it returns there by default InheritanceHierarchyType.None</remarks>
        /// <return> The InheritanceHierarchyType value for this entity and its sub-types or InheritanceHierarchyType.None in case there is no hierarchy. </return>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
        /// <summary> Determines whether this entity is a subtype or not. </summary>
        /// <remarks> Sub type entities have to override this property and return true.</remarks>
        /// <return> true if this entity is a subtype, false otherwise.</return>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementCandidateEntity; } }
		
		#endregion
		
		
		#region Included code

		#endregion

		/// <summary>
		/// Partial Method invoked after the entity's initialisation.
		/// </summary>
        protected override void OnInitialized()
		{
            base.OnInitialized();
		}

		/// <summary>
		/// The validity flag starts as false and becomes true only through ValidateThis or an
		/// explicit assignment.
		/// </summary>
		private bool _isValid;
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Holds the Validation status of this Entity.
		/// </summary>
		/// <remarks>
		/// Returns true if this object has passed all the validation rules of this entity.
		/// Also returns false by default. Only returns true if the entity
		/// has been validated by calling the ValidateThis method.
		/// </remarks>
		/// <value>
		/// True when the entity has been validated successfully, false otherwise.
		/// </value>
		public bool IsValidEntity
		{
			// Reading the flag does not run validation. It reports the outcome of the most recent
			// ValidateThis call or assignment.
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips, so repeated
				// validations with the same outcome raise no event.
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
		///  Validates this entity based on the validation rules that have been registered for this entity.
		/// </summary>
		/// <returns>True if this entity is valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. A rule's key must
			// be a field name, because the error is attached to that field and a property change
			// is raised for it.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared. An error from an earlier run, or
					// one set through SetRelatedEntityFieldError, stays until something else
					// removes it.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all field errors stored on the entity, not only those found
			// in this run. Both a null and an empty error collection count as valid, so an entity
			// with no rules and no stored errors is valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}


        /// <summary>
        /// Audit fields are found by name suffix rather than by fixed field index. Here
        /// RccCreatedBy, RccCreatedOn, RccUpdatedBy and RccUpdatedOn match. RccConfirmedby,
        /// RccSuppliedby and RccSuppliedon do not, because EndsWith is case-sensitive.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on each save, so a locator
            // must be configured before any entity is saved.
            var _contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Creation fields are stamped only while the entity is new, so later saves never
                // change who created the row or when.
                if (this.IsNew)
                {
                    // When the current user has no UserId, the existing CreatedBy value is left
                    // untouched instead of being cleared.
                    if (fieldName.EndsWith("CreatedBy") && _contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now records local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                
                // Update fields are stamped on every save, including the first. A new row
                // therefore gets matching Created and Updated values, apart from the small gap
                // between the two DateTime.Now calls.
                if (fieldName.EndsWith("UpdatedBy") && _contextUserService.GetCurrentUser().UserId != null)
                {
                    this.Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary> 
        /// Specifies if AutoAuditing is by passed for the current data operation.
        /// </summary>
        /// <remarks>
        /// When true AutoAuditing is by passed.
        /// When false AutoAuditing for creation and updation is executed.
        /// The default value is false.
        /// This property has to be reset to false prior to every data operation. Therefore before doing a save or delete this property has to be reset to false.
        /// In spite of the next save or delete the property again has to be set true.
        /// </remarks>

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Method invoked before the entity gets Persisted to the Datasource
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Audit stamping runs before validation so that rules see the stamped CreatedBy,
            // CreatedOn, UpdatedBy and UpdatedOn values. Setting ByPassAutoAuditing skips only the
            // stamping; validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation stops the save by throwing. Nothing after this point, including
            // key generation, runs for invalid data.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();

                // The error dictionary can be null, which gives a message with an empty error
                // list.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var ruleViolated in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(ruleViolated.Value);
                    }
                }
                // The message lists every stored field error on its own line. For example, two
                // errors "A" and "B" give the fixed text, a line break, then "A" and "B", each
                // preceded by a line break.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
                                                       "Please review the following errors - " + Environment.NewLine
                                                       + sb, this);
            }

            // Key generation runs only after auditing and validation have passed, so validation
            // rules must not depend on RccId being set on a new entity. A key is generated only
            // when the entity is new, has exactly one primary-key field, that field is a string,
            // and it is still null. A caller-supplied RccId, for example through the rccId
            // constructors, is never overwritten.
            if (IsNew)
            {
                //Only applies when the table has a single PK column
                if (this.PrimaryKeyFields.Count == 1)
                {
                    //Assert that the PK is of type String
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //Assert that Current value is null
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            //Use IPrimaryKeyGenerator service
                            var pkgenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. When it declines, RccId stays null and the save
                            // continues without a generated key.
                            if (pkgenerator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedid = pkgenerator.GeneratePrimaryKey(this);
                                // The generated value is written straight into the primary-key
                                // field. This happens inside OnBeforeEntitySave, so the key is
                                // already in place when the insert is issued.
                                PrimaryKeyFields[0].CurrentValue = generatedid;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Allows exposed methods in entities to alert the uesr interface that there are validation errors.
        /// </summary>
        /// <param name="fieldname">The field name for the error</param>
        /// <param name="result">The error as a string</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Storing the error does not update IsValidEntity. The flag changes only on the next
            // ValidateThis call, which OnBeforeEntitySave makes before every save.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// These strings must match the navigator names used in the switch statements and in
        /// GetRelatedData.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
            public static readonly string CrewRequirement = "CrewRequirement";
            public static readonly string CrewServiceDetail = "CrewServiceDetail";
            public static readonly string CrewVesselList = "CrewVesselList";
            public static readonly string CrwRequirementStatu = "CrwRequirementStatu";
        }
    }
}
