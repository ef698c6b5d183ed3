using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewTravelMain'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewTravelMainEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelSegmentEntity> _crewTravelSegments;
		private CrewLineupEntity _crewLineup;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewPoolEntity _crewPool;
		private CrewServiceDetailEntity _crewServiceDetail;
		private CrewSignOffTypeEntity _crewSignOffType;
		private CurrencyEntity _currency;
		/// <summary>
		/// Rules are keyed by field name, the key under which an error is recorded. The dictionary
		/// starts empty and nothing here adds to it, so until rules are added ValidateThis checks
		/// only errors recorded elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructor

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are produced.
		/// </summary>
		static CrewTravelMainEntity()
		{
			// The tables are built once per type and shared by every instance. The inner
			// dictionaries are empty, so field lookups succeed but return no properties.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CrewTravelMainEntity():base("CrewTravelMainEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTravelMainEntity(IEntityFields2 fields):base("CrewTravelMainEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewTravelMainEntity</param>
		public CrewTravelMainEntity(IValidator validator):base("CrewTravelMainEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="triId">PK value for CrewTravelMain which data should be fetched into this CrewTravelMain object</param>
		public CrewTravelMainEntity(System.String triId):base("CrewTravelMainEntity")
		{
			InitClassEmpty(null, null);
			// Setting the primary key before a fetch lets the adapter load this row. It also stops
			// key generation on save, because the key is no longer null.
			TriId = triId;
			
			
			// __LLBLGENPRO_USER_CODE_REGION_START CTor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="triId">PK value for CrewTravelMain which data should be fetched into this CrewTravelMain object</param>
		/// <param name="validator">The custom validator object for this CrewTravelMainEntity</param>
		public CrewTravelMainEntity(System.String triId, IValidator validator):base("CrewTravelMainEntity")
		{
			InitClassEmpty(validator, null);
			TriId = triId;
			
			
			// __LLBLGENPRO_USER_CODE_REGION_START CTor2
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTravelMainEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly fields are not restored by the serializer through this constructor, so the
			// rule dictionary must be created again here or it would be null after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode these members are not written by GetObjectData, so reading them here
			// would fail. Only the base class restores state in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewTravelSegments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelSegmentEntity>)info.GetValue("_crewTravelSegments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelSegmentEntity>));
				_crewLineup = (CrewLineupEntity)info.GetValue("_crewLineup", typeof(CrewLineupEntity));
				if(_crewLineup!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription to each
					// related entity is wired again after it is read back.
					_crewLineup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					_crewPool.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewSignOffType = (CrewSignOffTypeEntity)info.GetValue("_crewSignOffType", typeof(CrewSignOffTypeEntity));
				if(_crewSignOffType!=null)
				{
					_crewSignOffType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup must run after every related member has been restored, so that the
				// framework links them to this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

				#endregion
				
		/// <summary> Performs the desync setup for a FK field change.</summary>
		/// <param name="fieldIndex">index of the field which got changed and needs setting up</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewTravelMainFieldIndex)fieldIndex)
			{
				// When a foreign key field changes, the related entity it pointed to is detached,
				// so the navigator never holds an object whose key no longer matches.
				case CrewTravelMainFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewTravelMainFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case CrewTravelMainFieldIndex.LnpId:
					DesetupSyncCrewLineup(true, false);
					break;
				case CrewTravelMainFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewTravelMainFieldIndex.SgtId:
					DesetupSyncCrewSignOffType(true, false);
					break;
				// TriTravelCluster is the foreign key to CrewPool. Its predicate compares CplId
				// with this value.
				case CrewTravelMainFieldIndex.TriTravelCluster:
					DesetupSyncCrewPool(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets a single related entity property in this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity. This is required to be a 'type compatible' entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewLineup":
					CrewLineup = (CrewLineupEntity)entity;
					break;
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewPool":
					CrewPool = (CrewPoolEntity)entity;
					break;
				case "CrewServiceDetail":
					CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewSignOffType":
					CrewSignOffType = (CrewSignOffTypeEntity)entity;
					break;
				case "Currency":
					Currency = (CurrencyEntity)entity;
					break;
				case "CrewTravelSegments":
					this.CrewTravelSegments.Add((CrewTravelSegmentEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations objects with the field parameter as the source end.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewLineup":
					toReturn.Add(Relations.CrewLineupEntityUsingLnpId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingTriTravelCluster);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "CrewSignOffType":
					toReturn.Add(Relations.CrewSignOffTypeEntityUsingSgtId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "CrewTravelSegments":
					toReturn.Add(Relations.CrewTravelSegmentEntityUsingTriId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewLineup":
					SetupSyncCrewLineup(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewSignOffType":
					SetupSyncCrewSignOffType(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "CrewTravelSegments":
					this.CrewTravelSegments.Add((CrewTravelSegmentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewLineup":
					DesetupSyncCrewLineup(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewSignOffType":
					DesetupSyncCrewSignOffType(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "CrewTravelSegments":
					this.PerformRelatedEntityRemoval(this.CrewTravelSegments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one through a foreign key, except the segments, which are
			// returned as a collection instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the parents that must be saved before this row, so their keys exist when
			// the foreign keys are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewLineup!=null)
			{
				toReturn.Add(_crewLineup);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_crewSignOffType!=null)
			{
				toReturn.Add(_crewSignOffType);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewTravelSegments);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty segment collections and every reference of an entity marked for deletion
				// are written as null, which keeps the stream small and drops links to rows being
				// deleted. After deserialization these members come back null.
				info.AddValue("_crewTravelSegments", ((_crewTravelSegments!=null) && (_crewTravelSegments.Count>0) && !this.MarkedForDeletion)?_crewTravelSegments:null);
				info.AddValue("_crewLineup", (!this.MarkedForDeletion?_crewLineup:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_crewSignOffType", (!this.MarkedForDeletion?_crewSignOffType:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
			}
			base.GetObjectData(info, context);
		}
        
		/// <summary> Gets all relations of this entity with a depth of one level. MemberOf parent relations are ignored. </summary>
		/// <returns>RelationCollection with all relations of this entity with a depth of one level</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTravelMainRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewTravelSegment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTravelSegments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTravelSegmentFields.TriId, null, ComparisonOperator.Equal, this.TriId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewLineup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewLineup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewLineupFields.LnpId, null, ComparisonOperator.Equal, this.LnpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPool' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The pool is matched on CplId against TriTravelCluster, not on a field named after
			// the pool.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.TriTravelCluster));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewServiceDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewSignOffType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewSignOffType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewSignOffTypeFields.SgtId, null, ComparisonOperator.Equal, this.SgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Currency' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;


			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriAcceptedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriAcceptedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriArrivalDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriBookingRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriCostInUsd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriDepartureDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriHasLoungeAccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriIsOkayToBoard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriNumberOfFlights", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriOfficeVisit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriReadDateUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriRejectReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriResponseStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriResponsibleForTravel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriTravelCluster", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriTravelPic", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriTravelProvider", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriTravelProviderName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriTravelRequestedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriTravelRequestedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriTravelType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriUpdatedOn", fieldHashtable);
		}
        #endregion
		#region Custom Methods

		/// <summary> Disconnects the related CrewLineupEntity from this entity. Preserves related entities</summary>
		/// <param name="signalRelatedEntity">if set to true it will notifiy the related entity that it has been disconnected</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity instead of setting them to null</param>
		private void DesetupSyncCrewLineup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewLineup, new PropertyChangedEventHandler( OnCrewLineupPropertyChanged ), "CrewLineup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelMainRelations.CrewLineupEntityUsingLnpIdStatic, true, signalRelatedEntity, "CrewTravelMains", resetFKFields, new int[] { (int)CrewTravelMainFieldIndex.LnpId } );
			_crewLineup = null;
		}

		/// <summary> setups the sync logic for member _crewLineup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		private void SetupSyncCrewLineup(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, which avoids detaching and reattaching
			// it and raising events again.
			if(_crewLineup!=relatedEntity)
			{		
				// The old entity is detached before the new one is stored, because detaching
				// clears the member field.
				DesetupSyncCrewLineup(true, true);
				_crewLineup = (CrewLineupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewLineup, new PropertyChangedEventHandler( OnCrewLineupPropertyChanged ), "CrewLineup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelMainRelations.CrewLineupEntityUsingLnpIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which operate in the reverse direction i.e. when changing a property on a child entity which impacts the parent.</summary>
		private void OnCrewLineupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Disconnects the related CrewPersonalDetailEntity from this entity. Preserves related entities</summary>
		/// <param name="signalRelatedEntity">if set to true it will notifiy the related entity that it has been disconnected</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity instead of setting them to null</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelMainRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewTravelMains", resetFKFields, new int[] { (int)CrewTravelMainFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelMainRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which operate in the reverse direction i.e. when changing a property on a child entity which impacts the parent.</summary>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Disconnects the related CrewPoolEntity from this entity. Preserves related entities</summary>
		/// <param name="signalRelatedEntity">if set to true it will notifiy the related entity that it has been disconnected</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity instead of setting them to null</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelMainRelations.CrewPoolEntityUsingTriTravelClusterStatic, true, signalRelatedEntity, "CrewTravelMains", resetFKFields, new int[] { (int)CrewTravelMainFieldIndex.TriTravelCluster } );
			_crewPool = null;
		}

		/// <summary> setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			if(_crewPool!=relatedEntity)
			{		
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelMainRelations.CrewPoolEntityUsingTriTravelClusterStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which operate in the reverse direction i.e. when changing a property on a child entity which impacts the parent.</summary>
		private void OnCrewPoolPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Disconnects the related CrewServiceDetailEntity from this entity. Preserves related entities</summary>
		/// <param name="signalRelatedEntity">if set to true it will notifiy the related entity that it has been disconnected</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity instead of setting them to null</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelMainRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewTravelMains", resetFKFields, new int[] { (int)CrewTravelMainFieldIndex.SetId } );
			_crewServiceDetail = null;
		}

		/// <summary> setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{		
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelMainRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which operate in the reverse direction i.e. when changing a property on a child entity which impacts the parent.</summary>
		private void OnCrewServiceDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Disconnects the related CrewSignOffTypeEntity from this entity. Preserves related entities</summary>
		/// <param name="signalRelatedEntity">if set to true it will notifiy the related entity that it has been disconnected</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity instead of setting them to null</param>
		private void DesetupSyncCrewSignOffType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewSignOffType, new PropertyChangedEventHandler( OnCrewSignOffTypePropertyChanged ), "CrewSignOffType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelMainRelations.CrewSignOffTypeEntityUsingSgtIdStatic, true, signalRelatedEntity, "CrewTravelMains", resetFKFields, new int[] { (int)CrewTravelMainFieldIndex.SgtId } );
			_crewSignOffType = null;
		}

		/// <summary> setups the sync logic for member _crewSignOffType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		private void SetupSyncCrewSignOffType(IEntityCore relatedEntity)
		{
			if(_crewSignOffType!=relatedEntity)
			{		
				DesetupSyncCrewSignOffType(true, true);
				_crewSignOffType = (CrewSignOffTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewSignOffType, new PropertyChangedEventHandler( OnCrewSignOffTypePropertyChanged ), "CrewSignOffType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelMainRelations.CrewSignOffTypeEntityUsingSgtIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which operate in the reverse direction i.e. when changing a property on a child entity which impacts the parent.</summary>
		private void OnCrewSignOffTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Disconnects the related CurrencyEntity from this entity. Preserves related entities</summary>
		/// <param name="signalRelatedEntity">if set to true it will notifiy the related entity that it has been disconnected</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity instead of setting them to null</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelMainRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "CrewTravelMains", resetFKFields, new int[] { (int)CrewTravelMainFieldIndex.CurId } );
			_currency = null;
		}

		/// <summary> setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTravelMainRelations.CurrencyEntityUsingCurIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which operate in the reverse direction i.e. when changing a property on a child entity which impacts the parent.</summary>
		private void OnCurrencyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelMainEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (recursive). Use only for recursive fetches. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The segment collection is enqueued after the base collections.
			// GetFromMemberEntityCollectionsQueue must dequeue in this same order.
			collectionsQueue.Enqueue(_crewTravelSegments);
		}

		/// <summary>Gets the member entity collection queues from the queue specified (recursive). Use only for recursive fetches</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewTravelSegments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelSegmentEntity>)collectionsQueue.Dequeue();
		}



		/// <summary> Determines whether there are populated member collections or referenced entities (recursive). Use only for recursive persistence framework methods.</summary>
		/// <returns>true if any of the collections is populated with data or if any of the referenced entities are not null, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists counts as populated even when it is empty, because the
			// getter creates it lazily.
			toReturn |= (_crewTravelSegments != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates new member entity collections for further members in the entity object model along with the collections queue and required queue but only if the entity collection hasn't got an
		/// assigned ContainingEntity yet each collection in the member entity collections is appointed</summary>
		/// <param name="collectionsQueue">Collections queue to put the member entity collections in</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required queue is read in the same order in which the base class filled it, so
			// the count and order of Dequeue calls here must match
			// AddToMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelSegmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelSegmentEntityFactory))) : null);
		}

		/// <summary>Creates the related data dictionary if it's not yet created and fills it with the related entities to this entity (One-to-Many and many to many only) </summary>
		/// <returns>Filled dictionary with all related entities to this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewLineup", _crewLineup);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewSignOffType", _crewSignOffType);
			toReturn.Add("Currency", _currency);
			toReturn.Add("CrewTravelSegments", _crewTravelSegments);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();

			
			OnInitClassMembersComplete();
		}
		
		/// <summary> Method which initializes the class using empty data objects. This method is automatically called from the constructor</summary>
		/// <param name="validator">The IValidator object for this CrewTravelMainEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by a caller are used as they are. Otherwise a fresh, empty field
			// set is created.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		
		/// <summary>Creates a new instance of the EntityRelations object class which represents the relations for the entity with a depth of one level.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTravelMainRelations Relations
		{
			// A new relations object is built on every access, so callers can modify what they get
			// without affecting anyone else.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTravelMainRelations(); }
		}

		/// <summary> Gets a new CrewTravelSegmentEntity object which is related to this entity with the relations specified in the path. After the fetch is executed,
		/// the property PrefetchPathElement is filled inside the returned CrewTravelSegmentEntity object. The contents of the property is the same collection object 
		/// object as the PrefetchPathElement instance which is passed as the only argument to this method. <br /><br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTravelSegments
		{
			get
			{
				// Element zero of the relation list is the single relation added for this field
				// name. A wrong name would give an empty list and an index failure.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelSegmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelSegmentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTravelSegments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelSegmentEntity, 0, null, null, null, null, "CrewTravelSegments", RelationType.OneToMany);
			}
		}

		/// <summary> Gets a new CrewLineupEntity object which is related to this entity with the relations specified in the path. After the fetch is executed,
		/// the property PrefetchPathElement is filled inside the returned CrewLineupEntity object. The contents of the property is the same collection object 
		/// object as the PrefetchPathElement instance which is passed as the only argument to this method. <br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewLineup
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewLineupEntityFactory))), (IEntityRelation)GetRelationsForField("CrewLineup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, 0, null, null, null, null, "CrewLineup", RelationType.ManyToOne);
			}
		}

		/// <summary> Gets a new CrewPersonalDetailEntity object which is related to this entity with the relations specified in the path. After the fetch is executed,
		/// the property PrefetchPathElement is filled inside the returned CrewPersonalDetailEntity object. The contents of the property is the same collection object 
		/// object as the PrefetchPathElement instance which is passed as the only argument to this method. <br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne);
			}
		}

		/// <summary> Gets a new CrewPoolEntity object which is related to this entity with the relations specified in the path. After the fetch is executed,
		/// the property PrefetchPathElement is filled inside the returned CrewPoolEntity object. The contents of the property is the same collection object 
		/// object as the PrefetchPathElement instance which is passed as the only argument to this method. <br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPool
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", RelationType.ManyToOne);
			}
		}

		/// <summary> Gets a new CrewServiceDetailEntity object which is related to this entity with the relations specified in the path. After the fetch is executed,
		/// the property PrefetchPathElement is filled inside the returned CrewServiceDetailEntity object. The contents of the property is the same collection object 
		/// object as the PrefetchPathElement instance which is passed as the only argument to this method. <br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", RelationType.ManyToOne);
			}
		}

		/// <summary> Gets a new CrewSignOffTypeEntity object which is related to this entity with the relations specified in the path. After the fetch is executed,
		/// the property PrefetchPathElement is filled inside the returned CrewSignOffTypeEntity object. The contents of the property is the same collection object 
		/// object as the PrefetchPathElement instance which is passed as the only argument to this method. <br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewSignOffType
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewSignOffTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewSignOffType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewSignOffTypeEntity, 0, null, null, null, null, "CrewSignOffType", RelationType.ManyToOne);
			}
		}

		/// <summary> Gets a new CurrencyEntity object which is related to this entity with the relations specified in the path. After the fetch is executed,
		/// the property PrefetchPathElement is filled inside the returned CurrencyEntity object. The contents of the property is the same collection object 
		/// object as the PrefetchPathElement instance which is passed as the only argument to this method. <br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The outer Dictionary has the field name as its key, the inner Dictionary the property name in the key and the property's value in the value</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The outer Dictionary has the field name as its key, the inner Dictionary the property name in the key and the property's value in the value</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The CrwId property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.CrwId, value); }
		}

		/// <summary>The CurId property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."CurId".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.CurId, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.CurId, value); }
		}

		/// <summary>The LnpId property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."LnpId".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String LnpId
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.LnpId, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.LnpId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTravelMainFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.Rowguid, value); }
		}

		/// <summary>The SetId property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."SetId".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.SetId, value); }
		}

		/// <summary>The SgtId property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."SgtId".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SgtId
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.SgtId, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.SgtId, value); }
		}

		/// <summary>The TriAcceptedBy property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriAcceptedBy".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriAcceptedBy
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriAcceptedBy, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriAcceptedBy, value); }
		}

		/// <summary>The TriAcceptedOn property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriAcceptedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> TriAcceptedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewTravelMainFieldIndex.TriAcceptedOn, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriAcceptedOn, value); }
		}

		/// <summary>The TriApprovedBy property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriApprovedBy".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriApprovedBy
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriApprovedBy, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriApprovedBy, value); }
		}

		/// <summary>The TriArrivalDate property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriArrivalDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> TriArrivalDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewTravelMainFieldIndex.TriArrivalDate, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriArrivalDate, value); }
		}

		/// <summary>The TriBookingRef property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriBookingRef".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriBookingRef
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriBookingRef, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriBookingRef, value); }
		}

		/// <summary>The TriCancelled property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean TriCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewTravelMainFieldIndex.TriCancelled, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriCancelled, value); }
		}

		/// <summary>The TriCost property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriCost".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> TriCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CrewTravelMainFieldIndex.TriCost, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriCost, value); }
		}

		/// <summary>The TriCostInUsd property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriCostInUsd".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> TriCostInUsd
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CrewTravelMainFieldIndex.TriCostInUsd, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriCostInUsd, value); }
		}

		/// <summary>The TriCreatedBy property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriCreatedBy
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriCreatedBy, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriCreatedBy, value); }
		}

		/// <summary>The TriCreatedOn property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> TriCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewTravelMainFieldIndex.TriCreatedOn, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriCreatedOn, value); }
		}

		/// <summary>The TriDepartureDate property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriDepartureDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> TriDepartureDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewTravelMainFieldIndex.TriDepartureDate, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriDepartureDate, value); }
		}

		/// <summary>The TriFrom property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriFrom".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriFrom
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriFrom, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriFrom, value); }
		}

		/// <summary>The TriHasLoungeAccess property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriHasLoungeAccess".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean TriHasLoungeAccess
		{
			get { return (System.Boolean)GetValue((int)CrewTravelMainFieldIndex.TriHasLoungeAccess, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriHasLoungeAccess, value); }
		}

		/// <summary>The TriId property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String TriId
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriId, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriId, value); }
		}

		/// <summary>The TriIsOkayToBoard property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriIsOkayToBoard".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean TriIsOkayToBoard
		{
			get { return (System.Boolean)GetValue((int)CrewTravelMainFieldIndex.TriIsOkayToBoard, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriIsOkayToBoard, value); }
		}

		/// <summary>The TriNumberOfFlights property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriNumberOfFlights".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> TriNumberOfFlights
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewTravelMainFieldIndex.TriNumberOfFlights, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriNumberOfFlights, value); }
		}

		/// <summary>The TriOfficeVisit property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriOfficeVisit".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean TriOfficeVisit
		{
			get { return (System.Boolean)GetValue((int)CrewTravelMainFieldIndex.TriOfficeVisit, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriOfficeVisit, value); }
		}

		/// <summary>The TriReadDateUtc property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriReadDateUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> TriReadDateUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewTravelMainFieldIndex.TriReadDateUtc, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriReadDateUtc, value); }
		}

		/// <summary>The TriRejectReason property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriRejectReason".<br/>Table field type characteristics (type, precision, scale, length): Text, 2147483647, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriRejectReason
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriRejectReason, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriRejectReason, value); }
		}

		/// <summary>The TriResponseStatus property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriResponseStatus".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> TriResponseStatus
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewTravelMainFieldIndex.TriResponseStatus, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriResponseStatus, value); }
		}

		/// <summary>The TriResponsibleForTravel property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriResponsibleForTravel".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriResponsibleForTravel
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriResponsibleForTravel, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriResponsibleForTravel, value); }
		}

		/// <summary>The TriStatus property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriStatus".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> TriStatus
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewTravelMainFieldIndex.TriStatus, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriStatus, value); }
		}

		/// <summary>The TriTo property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriTo".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriTo
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriTo, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriTo, value); }
		}

		/// <summary>The TriTravelCluster property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriTravelCluster".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriTravelCluster
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriTravelCluster, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriTravelCluster, value); }
		}

		/// <summary>The TriTravelPic property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriTravelPic".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriTravelPic
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriTravelPic, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriTravelPic, value); }
		}

		/// <summary>The TriTravelProvider property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriTravelProvider".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> TriTravelProvider
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewTravelMainFieldIndex.TriTravelProvider, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriTravelProvider, value); }
		}

		/// <summary>The TriTravelProviderName property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriTravelProviderName".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriTravelProviderName
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriTravelProviderName, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriTravelProviderName, value); }
		}

		/// <summary>The TriTravelRequestedBy property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriTravelRequestedBy".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriTravelRequestedBy
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriTravelRequestedBy, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriTravelRequestedBy, value); }
		}

		/// <summary>The TriTravelRequestedOn property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriTravelRequestedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> TriTravelRequestedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewTravelMainFieldIndex.TriTravelRequestedOn, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriTravelRequestedOn, value); }
		}

		/// <summary>The TriTravelType property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriTravelType".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> TriTravelType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewTravelMainFieldIndex.TriTravelType, false); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriTravelType, value); }
		}

		/// <summary>The TriUpdatedBy property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TriUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTravelMainFieldIndex.TriUpdatedBy, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriUpdatedBy, value); }
		}

		/// <summary>The TriUpdatedOn property of the Entity CrewTravelMain<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewTravelMain"."TriUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime TriUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewTravelMainFieldIndex.TriUpdatedOn, true); }
			set	{ SetValue((int)CrewTravelMainFieldIndex.TriUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewTravelSegmentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SuppressMessage("Microsoft.Design", "CA1506:AvoidExcessiveClassCoupling", Justification = "Code is Generated")]
		[TypeContainedAttribute(typeof(CrewTravelSegmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelSegmentEntity> CrewTravelSegments
		{
			// The collection is created on first access, so this getter never returns null.
			get { return GetOrCreateEntityCollection<CrewTravelSegmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelSegmentEntityFactory>("CrewTravelMain", true, false, ref _crewTravelSegments); }
		}

		/// <summary>Gets / sets related entity of type 'CrewLineupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewLineupEntity CrewLineup
		{
			get { return _crewLineup; }
			set
			{
				// During deserialization the framework's navigator logic is skipped and the member
				// is wired directly, since the other side of the relation may not yet be complete.
				if(this.IsDeserializing)
				{
					SetupSyncCrewLineup(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the reverse
					// CrewTravelMains collection and the LnpId foreign key.
					SetSingleRelatedEntityNavigator(value, "CrewTravelMains", "CrewLineup", _crewLineup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTravelMains", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get { return _crewPool; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTravelMains", "CrewPool", _crewPool, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTravelMains", "CrewServiceDetail", _crewServiceDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewSignOffTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewSignOffTypeEntity CrewSignOffType
		{
			get { return _crewSignOffType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewSignOffType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTravelMains", "CrewSignOffType", _crewSignOffType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTravelMains", "Currency", _currency, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, if the entity is in a hierarchy. </summary>
		[Browsable(false) , XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity; }
		}

				
		/// <summary>Called when the entity has been initialized.</summary>
		// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Indicator flag to say if Entity is valid
		/// </summary>
		private bool _isValid;
		
		/// <summary>
		/// Event that is raised when the validation state of the entity changes
		/// </summary>
		public event EventHandler ValidationChanged;
		

		/// <summary>
		/// Is the Entity valid, and has passed all validation checks
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of state, so setting the same value twice
				// raises it once.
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

		public bool ValidateThis()
		{
			// run against the validation rules
			foreach (var item in _validationRules)
			{
				// Each rule returns an error message, or null or empty when the value is valid.
				// Rules never clear earlier errors here, so an error that was fixed stays recorded
				// until it is cleared elsewhere.
				string validationResult = item.Value();
				if(!string.IsNullOrEmpty(validationResult))
				{
					// property has an error
					this.SetEntityFieldError(item.Key, validationResult, false);
					// Raising PropertyChanged with the field name lets bound UI pick up the new
					// error for that field.
					this.OnPropertyChanged(item.Key);
				}
				
			}
			
			// Validity is judged from all recorded per-field errors, not only from the rules just
			// run, so errors set through SetRelatedEntityFieldError also make the entity invalid.
			this.IsValidEntity = ((this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0));
			
			return this.IsValidEntity;
		}

		private void SetAuditFields ()
		{
			// The user service is resolved from the service locator on every save, so a container
			// must be configured before any save of this entity, or this line throws.
			// GetCurrentUser is called again for each matching field instead of being cached here.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldname in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so a later save leaves
				// the original creator and creation time as they were.
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field at whatever value it already held instead
						// of overwriting it with null.
						if(userService.GetCurrentUser().UserId != null) this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;	
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so values differ between
						// servers in different time zones.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, including the first one, so for a new
				// row TriUpdatedOn and TriCreatedOn carry nearly the same moment. TriUpdatedOn is
				// not nullable in the table, so this stamp is what fills it unless auditing is
				// bypassed.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if(userService.GetCurrentUser().UserId != null) this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
				
			}

		}
		
		/// <summary>
		/// Boolean to indicate if DataVersion audit info should be automatically set
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		
		/// <summary>
		/// Executed right before the Entity is saved to the database.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// always call the base class event first!
			base.OnBeforeEntitySave();
			
			// Audit fields are set before validation runs, so a validation rule sees the stamped
			// values. When ByPassAutoAuditing is true the caller must set TriUpdatedOn and the
			// other audit fields itself.
			if(!this.ByPassAutoAuditing) this.SetAuditFields();
			
			// A failed validation throws here, so no key is generated and nothing is written for
			// an invalid entity.
			if (!this.ValidateThis())
			{
				var sb = new StringBuilder();
				// Each error message is placed on its own line after the fixed header. When there
				// are no per-field errors, the exception carries only the header text.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var property in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(property.Value);
					}
				}
				// The exception carries this entity, so the caller can inspect the invalid fields.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					sb.ToString(), this);
			}

			// Keys are generated only for new entities with a single string primary key whose
			// value is still null. An empty string is not null, so it is kept as the key. A key
			// set by the caller, including one set through the TriId constructors, is never
			// replaced.
			if (this.IsNew)
			{
			   
				// Composite keys and non-string keys are left to the caller or the database.
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{

						if ((((IEntity2)this).PrimaryKeyFields[0].CurrentValue) == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its standard
							// identifier scheme. When it does not, the key stays null and the
							// insert depends on the database supplying TriId.
							if (generator.IsEvraToStandardIdentifier(((IEntity2) this)))
							{
								var primaryKey = generator.GeneratePrimaryKey(((IEntity2) this));
								((IEntity2) this).PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}

					}
				}
			}

		}
		
		/// <summary>
		/// This lets a caller attach an error from a related entity to a field of this one. Like
		/// the rule errors, it counts in ValidateThis and blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related members of this entity, for use in relation, sort and predicate expressions.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewLineup</summary>
			public static readonly string CrewLineup = "CrewLineup";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewPool</summary>
			public static readonly string CrewPool = "CrewPool";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name CrewSignOffType</summary>
			public static readonly string CrewSignOffType = "CrewSignOffType";
			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name CrewTravelSegments</summary>
			public static readonly string CrewTravelSegments = "CrewTravelSegments";
		}



		#endregion
	}
}
