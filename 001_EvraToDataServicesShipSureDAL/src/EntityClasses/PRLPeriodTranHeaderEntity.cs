using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PRLPeriodTranHeader'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PRLPeriodTranHeaderEntity : CommonEntityBase
	{
		private EntityCollection<PrlPeriodAccumulatorEntity> _prlPeriodAccumulators;
		private EntityCollection<PRLPeriodCrewAllowanceDetailEntity> _pRLPeriodCrewAllowanceDetails;
		private EntityCollection<PRLPeriodInputEntity> _pRLPeriodInputs;
		private EntityCollection<PrlPeriodTimeSheetEntity> _prlPeriodTimeSheets;
		private EntityCollection<PRLPeriodTran2Entity> _pRLPeriodTran2s;
		private CrewContractDetailEntity _crewContractDetail;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private PRLAttributeLookupEntity _pRLAttributeLookup;
		private PRLPeriodEntity _pRLPeriod;
		private PRLPeriodHeaderEntity _pRLPeriodHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region ValidationFramework

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		#endregion

		/// <summary>
		/// All names of relations to other entities, as they are defined in the PRLPeriodTranHeader Entity. This can be used for convenience purposes
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewContractDetail</summary>
			public static readonly string CrewContractDetail = "CrewContractDetail";		
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";		
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";		
			/// <summary>Member name PRLAttributeLookup</summary>
			public static readonly string PRLAttributeLookup = "PRLAttributeLookup";		
			/// <summary>Member name PRLPeriod</summary>
			public static readonly string PRLPeriod = "PRLPeriod";		
			/// <summary>Member name PRLPeriodHeader</summary>
			public static readonly string PRLPeriodHeader = "PRLPeriodHeader";		
			/// <summary>Member name PrlPeriodAccumulators</summary>
			public static readonly string PrlPeriodAccumulators = "PrlPeriodAccumulators";		
			/// <summary>Member name PRLPeriodCrewAllowanceDetails</summary>
			public static readonly string PRLPeriodCrewAllowanceDetails = "PRLPeriodCrewAllowanceDetails";		
			/// <summary>Member name PRLPeriodInputs</summary>
			public static readonly string PRLPeriodInputs = "PRLPeriodInputs";		
			/// <summary>Member name PrlPeriodTimeSheets</summary>
			public static readonly string PrlPeriodTimeSheets = "PrlPeriodTimeSheets";		
			/// <summary>Member name PRLPeriodTran2s</summary>
			public static readonly string PRLPeriodTran2s = "PRLPeriodTran2s";			
		}
		
		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static PRLPeriodTranHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public PRLPeriodTranHeaderEntity():base("PRLPeriodTranHeaderEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPeriodTranHeaderEntity(IEntityFields2 fields):base("PRLPeriodTranHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLPeriodTranHeaderEntity</param>
		public PRLPeriodTranHeaderEntity(IValidator validator):base("PRLPeriodTranHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="ppcId">PK value for PRLPeriodTranHeader which data should be fetched into this PRLPeriodTranHeader object</param>
		public PRLPeriodTranHeaderEntity(System.String ppcId):base("PRLPeriodTranHeaderEntity")
		{
			InitClassEmpty(null, null);
			// Sets only the key. Fetching the row's data is left to the caller's adapter.
			this.PpcId = ppcId;
		}

		/// <summary> CTor</summary>
		/// <param name="ppcId">PK value for PRLPeriodTranHeader which data should be fetched into this PRLPeriodTranHeader object</param>
		/// <param name="validator">The custom validator object for this PRLPeriodTranHeaderEntity</param>
		public PRLPeriodTranHeaderEntity(System.String ppcId, IValidator validator):base("PRLPeriodTranHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.PpcId = ppcId;
		}
								
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLPeriodTranHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run on this deserialisation path, so the rule dictionary
			// is created again here to keep ValidateThis from meeting a null.
			_validationRules = new Dictionary<string, Func<string>>();

			// Under Fast serialisation optimisation the related graph travels by another route, so
			// these per-member values are neither written nor read. This check must match the one
			// in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._prlPeriodAccumulators = (EntityCollection<PrlPeriodAccumulatorEntity>)info.GetValue("_prlPeriodAccumulators", typeof(EntityCollection<PrlPeriodAccumulatorEntity>));
				this._pRLPeriodCrewAllowanceDetails = (EntityCollection<PRLPeriodCrewAllowanceDetailEntity>)info.GetValue("_pRLPeriodCrewAllowanceDetails", typeof(EntityCollection<PRLPeriodCrewAllowanceDetailEntity>));
				this._pRLPeriodInputs = (EntityCollection<PRLPeriodInputEntity>)info.GetValue("_pRLPeriodInputs", typeof(EntityCollection<PRLPeriodInputEntity>));
				this._prlPeriodTimeSheets = (EntityCollection<PrlPeriodTimeSheetEntity>)info.GetValue("_prlPeriodTimeSheets", typeof(EntityCollection<PrlPeriodTimeSheetEntity>));
				this._pRLPeriodTran2s = (EntityCollection<PRLPeriodTran2Entity>)info.GetValue("_pRLPeriodTran2s", typeof(EntityCollection<PRLPeriodTran2Entity>));
				this._crewContractDetail = (CrewContractDetailEntity)info.GetValue("_crewContractDetail", typeof(CrewContractDetailEntity));
				if(this._crewContractDetail!=null)
				{
					// Reattaches the AfterSave handlers, because GetObjectData does not serialise
					// event handlers and they would be lost otherwise.
					this._crewContractDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(this._crewPersonalDetail!=null)
				{
					this._crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(this._crewServiceDetail!=null)
				{
					this._crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pRLAttributeLookup = (PRLAttributeLookupEntity)info.GetValue("_pRLAttributeLookup", typeof(PRLAttributeLookupEntity));
				if(this._pRLAttributeLookup!=null)
				{
					this._pRLAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pRLPeriod = (PRLPeriodEntity)info.GetValue("_pRLPeriod", typeof(PRLPeriodEntity));
				if(this._pRLPeriod!=null)
				{
					this._pRLPeriod.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pRLPeriodHeader = (PRLPeriodHeaderEntity)info.GetValue("_pRLPeriodHeader", typeof(PRLPeriodHeaderEntity));
				if(this._pRLPeriodHeader!=null)
				{
					this._pRLPeriodHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after every member is restored, so SetRelatedEntityProperty can
				// rebuild the navigator links from complete data.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been modified. Is called from within PerformDesyncSetupFKSetup.
		/// This method will look up all related entities based on their entity relationships with the fieldIndex passed in, as well as their 
		/// referenced relationships and will break these relations.
		/// </summary>
		/// <param name="fieldIndex">The index of the field which triggered this call.</param>
		/// <remarks> PerformDesyncSetupFKFieldChange is called after a value of the entity has been changed. It should desync the current_
		/// object reference it might hold because of the FK change. Example: Order.CustomerId has been changed, _customer now points to an incorrect
		/// Customer instance.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field drops the cached related entity that the old value pointed to.
			// The related side is signalled, but the FK field just set is not reset.
			switch((PRLPeriodTranHeaderFieldIndex)fieldIndex)
			{
				case PRLPeriodTranHeaderFieldIndex.CcdId:
					DesetupSyncCrewContractDetail(true, false);
					break;
				case PRLPeriodTranHeaderFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				// PalIdStatus is the FK to PRLAttributeLookup through that lookup's PalId.
				case PRLPeriodTranHeaderFieldIndex.PalIdStatus:
					DesetupSyncPRLAttributeLookup(true, false);
					break;
				case PRLPeriodTranHeaderFieldIndex.PayId:
					DesetupSyncPRLPeriod(true, false);
					break;
				case PRLPeriodTranHeaderFieldIndex.PphId:
					DesetupSyncPRLPeriodHeader(true, false);
					break;
				// SetId is the FK for CrewServiceDetail, not for a set-type entity.
				case PRLPeriodTranHeaderFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Is called from within FixupDeserialization. Should reset all properties to point to the right object after deserialization.</summary>
		/// <param name="propertyName">Name of the property which references the object it should point to.</param>
		/// <param name="entity">Instance of object it should point to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContractDetail":
					this.CrewContractDetail = (CrewContractDetailEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "PRLAttributeLookup":
					this.PRLAttributeLookup = (PRLAttributeLookupEntity)entity;
					break;
				case "PRLPeriod":
					this.PRLPeriod = (PRLPeriodEntity)entity;
					break;
				case "PRLPeriodHeader":
					this.PRLPeriodHeader = (PRLPeriodHeaderEntity)entity;
					break;
				case "PrlPeriodAccumulators":
					this.PrlPeriodAccumulators.Add((PrlPeriodAccumulatorEntity)entity);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PRLPeriodCrewAllowanceDetails.Add((PRLPeriodCrewAllowanceDetailEntity)entity);
					break;
				case "PRLPeriodInputs":
					this.PRLPeriodInputs.Add((PRLPeriodInputEntity)entity);
					break;
				case "PrlPeriodTimeSheets":
					this.PrlPeriodTimeSheets.Add((PrlPeriodTimeSheetEntity)entity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for a field of the type IsFieldOfType(..) is called on. Is called by IsFieldOfType(..)</summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <returns>
		/// Relation collection the field is contained in, or an empty relation collection if no relation is applicable to field.
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		
		/// <summary>
		/// Returns an empty collection for unknown names. The PrefetchPath properties index element
		/// 0, so a misspelt name there throws.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContractDetail":
					toReturn.Add(Relations.CrewContractDetailEntityUsingCcdId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "PRLAttributeLookup":
					toReturn.Add(Relations.PRLAttributeLookupEntityUsingPalIdStatus);
					break;
				case "PRLPeriod":
					toReturn.Add(Relations.PRLPeriodEntityUsingPayId);
					break;
				case "PRLPeriodHeader":
					toReturn.Add(Relations.PRLPeriodHeaderEntityUsingPphId);
					break;
				case "PrlPeriodAccumulators":
					toReturn.Add(Relations.PrlPeriodAccumulatorEntityUsingPpcId);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					toReturn.Add(Relations.PRLPeriodCrewAllowanceDetailEntityUsingPpcId);
					break;
				case "PRLPeriodInputs":
					toReturn.Add(Relations.PRLPeriodInputEntityUsingPpcId);
					break;
				case "PrlPeriodTimeSheets":
					toReturn.Add(Relations.PrlPeriodTimeSheetEntityUsingPpcId);
					break;
				case "PRLPeriodTran2s":
					toReturn.Add(Relations.PRLPeriodTran2EntityUsingPpcId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Check one way relations (other entities which have a direct relation to us), to make sure they are cleaned up if we're deleted.</summary>
		/// <param name="propertyName">Propertyname which could have changed, which could impact the one way relations check (check all if null)</param>
		/// <returns>true if a field was updated, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			
			switch(propertyName)
			{
				default:
					break;
			}
			
			if(base.CheckOneWayRelations(propertyName))
			{
				return true;
			}
			return false;
		}

		/// <summary> Sets the related entity property to the entity specified. If the relation is a 1:1 relation, and the entity is assigned 
		/// with an entity other than the current related entities, the current related entities are dereferenced.
		/// For 1:n relations the passed in entity is added to the collection. Unknown field names are ignored.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity which represents the entity to set as the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContractDetail":
					SetupSyncCrewContractDetail(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "PRLAttributeLookup":
					SetupSyncPRLAttributeLookup(relatedEntity);
					break;
				case "PRLPeriod":
					SetupSyncPRLPeriod(relatedEntity);
					break;
				case "PRLPeriodHeader":
					SetupSyncPRLPeriodHeader(relatedEntity);
					break;
				case "PrlPeriodAccumulators":
					this.PrlPeriodAccumulators.Add((PrlPeriodAccumulatorEntity)relatedEntity);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PRLPeriodCrewAllowanceDetails.Add((PRLPeriodCrewAllowanceDetailEntity)relatedEntity);
					break;
				case "PRLPeriodInputs":
					this.PRLPeriodInputs.Add((PRLPeriodInputEntity)relatedEntity);
					break;
				case "PrlPeriodTimeSheets":
					this.PrlPeriodTimeSheets.Add((PrlPeriodTimeSheetEntity)relatedEntity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity reference to the entity passed in. This method looks up the field to act on based on the passed in field name</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity which represents the entity to unset as the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notifiy the m:1 side of the relationship between the related entity and this entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContractDetail":
					DesetupSyncCrewContractDetail(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "PRLAttributeLookup":
					DesetupSyncPRLAttributeLookup(false, true);
					break;
				case "PRLPeriod":
					DesetupSyncPRLPeriod(false, true);
					break;
				case "PRLPeriodHeader":
					DesetupSyncPRLPeriodHeader(false, true);
					break;
				case "PrlPeriodAccumulators":
					base.PerformRelatedEntityRemoval(this.PrlPeriodAccumulators, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					base.PerformRelatedEntityRemoval(this.PRLPeriodCrewAllowanceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodInputs":
					base.PerformRelatedEntityRemoval(this.PRLPeriodInputs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPeriodTimeSheets":
					base.PerformRelatedEntityRemoval(this.PrlPeriodTimeSheets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTran2s":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTran2s, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the list of depending related entities. This entity returns an empty list.</summary>
		/// <seealso cref="GetDependentRelatedEntities"/>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of the single related entities currently referenced by this entity.</summary>
		/// <seealso cref="GetDependingRelatedEntities"/>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewContractDetail!=null)
			{
				toReturn.Add(_crewContractDetail);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_pRLAttributeLookup!=null)
			{
				toReturn.Add(_pRLAttributeLookup);
			}
			if(_pRLPeriod!=null)
			{
				toReturn.Add(_pRLPeriod);
			}
			if(_pRLPeriodHeader!=null)
			{
				toReturn.Add(_pRLPeriodHeader);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all EntityCollections stored in this entity.</summary>
		/// <returns>List with references to all member EntityCollections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PrlPeriodAccumulators);
			toReturn.Add(this.PRLPeriodCrewAllowanceDetails);
			toReturn.Add(this.PRLPeriodInputs);
			toReturn.Add(this.PrlPeriodTimeSheets);
			toReturn.Add(this.PRLPeriodTran2s);

			return toReturn;
		}

		/// <summary>
		/// ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes all fields of this entity 
		/// and any entities which are directly or indirectly related to this entity. May be used in a more shallow way, ie
		/// only serialize the fields of this entity, of this entity and its directly related entities or of this entity and all entities which are directly or
		/// indirectly related.<br/><br/>
		/// <i>Notes for inheritance</i>: Derived classes should implement GetObjectData() as follows:
		/// - call the base classes' GetObjectData() implementation first
		/// - call Serialize() for all member entity collections so they serialize as well.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and every related entity of an entity marked for deletion,
				// are written as null. This keeps the serialised graph smaller and stops deleted
				// rows from dragging their relations along.
				info.AddValue("_prlPeriodAccumulators", ((this._prlPeriodAccumulators!=null) && (this._prlPeriodAccumulators.Count>0) && !this.MarkedForDeletion)?this._prlPeriodAccumulators:null);
				info.AddValue("_pRLPeriodCrewAllowanceDetails", ((this._pRLPeriodCrewAllowanceDetails!=null) && (this._pRLPeriodCrewAllowanceDetails.Count>0) && !this.MarkedForDeletion)?this._pRLPeriodCrewAllowanceDetails:null);
				info.AddValue("_pRLPeriodInputs", ((this._pRLPeriodInputs!=null) && (this._pRLPeriodInputs.Count>0) && !this.MarkedForDeletion)?this._pRLPeriodInputs:null);
				info.AddValue("_prlPeriodTimeSheets", ((this._prlPeriodTimeSheets!=null) && (this._prlPeriodTimeSheets.Count>0) && !this.MarkedForDeletion)?this._prlPeriodTimeSheets:null);
				info.AddValue("_pRLPeriodTran2s", ((this._pRLPeriodTran2s!=null) && (this._pRLPeriodTran2s.Count>0) && !this.MarkedForDeletion)?this._pRLPeriodTran2s:null);
				info.AddValue("_crewContractDetail", (!this.MarkedForDeletion?this._crewContractDetail:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?this._crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?this._crewServiceDetail:null));
				info.AddValue("_pRLAttributeLookup", (!this.MarkedForDeletion?this._pRLAttributeLookup:null));
				info.AddValue("_pRLPeriod", (!this.MarkedForDeletion?this._pRLPeriod:null));
				info.AddValue("_pRLPeriodHeader", (!this.MarkedForDeletion?this._pRLPeriodHeader:null));
			}
			// The base class is called last, after the members, matching the order the
			// deserialisation constructor reads them back.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the available relations.</summary>
		/// <returns>List of available relations for this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPeriodTranHeaderRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket to fetch the related entities of type 'PrlPeriodAccumulator' of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodAccumulators()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodAccumulatorFields.PpcId, null, ComparisonOperator.Equal, this.PpcId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket to fetch the related entities of type 'PRLPeriodCrewAllowanceDetail' of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodCrewAllowanceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodCrewAllowanceDetailFields.PpcId, null, ComparisonOperator.Equal, this.PpcId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket to fetch the related entities of type 'PRLPeriodInput' of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodInputs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodInputFields.PpcId, null, ComparisonOperator.Equal, this.PpcId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket to fetch the related entities of type 'PrlPeriodTimeSheet' of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodTimeSheets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodTimeSheetFields.PpcId, null, ComparisonOperator.Equal, this.PpcId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket to fetch the related entities of type 'PRLPeriodTran2' of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTran2s()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTran2Fields.PpcId, null, ComparisonOperator.Equal, this.PpcId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket to fetch the related entity of type 'CrewContractDetail' of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractDetailFields.CcdId, null, ComparisonOperator.Equal, this.CcdId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket to fetch the related entity of type 'CrewPersonalDetail' of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket to fetch the related entity of type 'CrewServiceDetail' of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket to fetch the related entity of type 'PRLAttributeLookup' of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLAttributeLookupFields.PalId, null, ComparisonOperator.Equal, this.PalIdStatus));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket to fetch the related entity of type 'PRLPeriod' of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriod()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodFields.PayId, null, ComparisonOperator.Equal, this.PayId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket to fetch the related entity of type 'PRLPeriodHeader' of this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodHeaderFields.PphId, null, ComparisonOperator.Equal, this.PphId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The queue is ordered base first and then these five collections in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or the casts will fail or the collections will be swapped.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._prlPeriodAccumulators);
			collectionsQueue.Enqueue(this._pRLPeriodCrewAllowanceDetails);
			collectionsQueue.Enqueue(this._pRLPeriodInputs);
			collectionsQueue.Enqueue(this._prlPeriodTimeSheets);
			collectionsQueue.Enqueue(this._pRLPeriodTran2s);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._prlPeriodAccumulators = (EntityCollection<PrlPeriodAccumulatorEntity>) collectionsQueue.Dequeue();
			this._pRLPeriodCrewAllowanceDetails = (EntityCollection<PRLPeriodCrewAllowanceDetailEntity>) collectionsQueue.Dequeue();
			this._pRLPeriodInputs = (EntityCollection<PRLPeriodInputEntity>) collectionsQueue.Dequeue();
			this._prlPeriodTimeSheets = (EntityCollection<PrlPeriodTimeSheetEntity>) collectionsQueue.Dequeue();
			this._pRLPeriodTran2s = (EntityCollection<PRLPeriodTran2Entity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._prlPeriodAccumulators != null);
			toReturn |=(this._pRLPeriodCrewAllowanceDetails != null);
			toReturn |=(this._pRLPeriodInputs != null);
			toReturn |=(this._prlPeriodTimeSheets != null);
			toReturn |=(this._pRLPeriodTran2s != null);
			// Returns true if any collection exists, even an empty one. The base class is asked
			// only when all five are null.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides whether a collection is created or left
			// null. One flag is consumed per collection, in the same order as above.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPeriodAccumulatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodAccumulatorEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodCrewAllowanceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowanceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodInputEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPeriodTimeSheetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimeSheetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, directly related to this entity instance.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContractDetail", _crewContractDetail);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("PRLAttributeLookup", _pRLAttributeLookup);
			toReturn.Add("PRLPeriod", _pRLPeriod);
			toReturn.Add("PRLPeriodHeader", _pRLPeriodHeader);
			toReturn.Add("PrlPeriodAccumulators", _prlPeriodAccumulators);
			toReturn.Add("PRLPeriodCrewAllowanceDetails", _pRLPeriodCrewAllowanceDetails);
			toReturn.Add("PRLPeriodInputs", _pRLPeriodInputs);
			toReturn.Add("PrlPeriodTimeSheets", _prlPeriodTimeSheets);
			toReturn.Add("PRLPeriodTran2s", _pRLPeriodTran2s);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcBasicPay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcEstContractedEarnings", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcIsApprovedAllowance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcIsApprovedDataValidation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcIsApprovedTimesheet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcIsExcluded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcIsExtraCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcIsLeaver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcPayslipPassword", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcPayslipVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcRollOverBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcTransactionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _crewContractDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewContractDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewContractDetail, new PropertyChangedEventHandler( OnCrewContractDetailPropertyChanged ), "CrewContractDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranHeaderRelations.CrewContractDetailEntityUsingCcdIdStatic, true, signalRelatedEntity, "PRLPeriodTranHeaders", resetFKFields, new int[] { (int)PRLPeriodTranHeaderFieldIndex.CcdId } );
			_crewContractDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewContractDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type CrewContractDetailEntity</param>
		private void SetupSyncCrewContractDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check, desync would clear
			// the FK and then resync it.
			if(_crewContractDetail==relatedEntity)
			{
				return;
			}		
			// Signals the old related entity and resets the CcdId FK before the new one is
			// attached. The same pattern holds for the other single relations.
			DesetupSyncCrewContractDetail(true, true);
			_crewContractDetail = (CrewContractDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewContractDetail, new PropertyChangedEventHandler( OnCrewContractDetailPropertyChanged ), "CrewContractDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranHeaderRelations.CrewContractDetailEntityUsingCcdIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagated by a Related Entity</summary>
		/// <param name="sender">The sender, the related entity who fired the event</param>
		/// <param name="e">Property changed arguments</param>
		private void OnCrewContractDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranHeaderRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "PRLPeriodTranHeaders", resetFKFields, new int[] { (int)PRLPeriodTranHeaderFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type CrewPersonalDetailEntity</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranHeaderRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagated by a Related Entity</summary>
		/// <param name="sender">The sender, the related entity who fired the event</param>
		/// <param name="e">Property changed arguments</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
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
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranHeaderRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "PRLPeriodTranHeaders", resetFKFields, new int[] { (int)PRLPeriodTranHeaderFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type CrewServiceDetailEntity</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewServiceDetail(true, true);
			_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranHeaderRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagated by a Related Entity</summary>
		/// <param name="sender">The sender, the related entity who fired the event</param>
		/// <param name="e">Property changed arguments</param>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranHeaderRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, signalRelatedEntity, "PRLPeriodTranHeaders", resetFKFields, new int[] { (int)PRLPeriodTranHeaderFieldIndex.PalIdStatus } );
			_pRLAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type PRLAttributeLookupEntity</param>
		private void SetupSyncPRLAttributeLookup(IEntityCore relatedEntity)
		{
			if(_pRLAttributeLookup==relatedEntity)
			{
				return;
			}		
			DesetupSyncPRLAttributeLookup(true, true);
			_pRLAttributeLookup = (PRLAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranHeaderRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagated by a Related Entity</summary>
		/// <param name="sender">The sender, the related entity who fired the event</param>
		/// <param name="e">Property changed arguments</param>
		private void OnPRLAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pRLPeriod</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriod(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLPeriod, new PropertyChangedEventHandler( OnPRLPeriodPropertyChanged ), "PRLPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranHeaderRelations.PRLPeriodEntityUsingPayIdStatic, true, signalRelatedEntity, "PRLPeriodTranHeaders", resetFKFields, new int[] { (int)PRLPeriodTranHeaderFieldIndex.PayId } );
			_pRLPeriod = null;
		}
		
		/// <summary>setups the sync logic for member _pRLPeriod</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type PRLPeriodEntity</param>
		private void SetupSyncPRLPeriod(IEntityCore relatedEntity)
		{
			if(_pRLPeriod==relatedEntity)
			{
				return;
			}		
			DesetupSyncPRLPeriod(true, true);
			_pRLPeriod = (PRLPeriodEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pRLPeriod, new PropertyChangedEventHandler( OnPRLPeriodPropertyChanged ), "PRLPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranHeaderRelations.PRLPeriodEntityUsingPayIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagated by a Related Entity</summary>
		/// <param name="sender">The sender, the related entity who fired the event</param>
		/// <param name="e">Property changed arguments</param>
		private void OnPRLPeriodPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pRLPeriodHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriodHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLPeriodHeader, new PropertyChangedEventHandler( OnPRLPeriodHeaderPropertyChanged ), "PRLPeriodHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranHeaderRelations.PRLPeriodHeaderEntityUsingPphIdStatic, true, signalRelatedEntity, "PRLPeriodTranHeaders", resetFKFields, new int[] { (int)PRLPeriodTranHeaderFieldIndex.PphId } );
			_pRLPeriodHeader = null;
		}
		
		/// <summary>setups the sync logic for member _pRLPeriodHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type PRLPeriodHeaderEntity</param>
		private void SetupSyncPRLPeriodHeader(IEntityCore relatedEntity)
		{
			if(_pRLPeriodHeader==relatedEntity)
			{
				return;
			}		
			DesetupSyncPRLPeriodHeader(true, true);
			_pRLPeriodHeader = (PRLPeriodHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pRLPeriodHeader, new PropertyChangedEventHandler( OnPRLPeriodHeaderPropertyChanged ), "PRLPeriodHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranHeaderRelations.PRLPeriodHeaderEntityUsingPphIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagated by a Related Entity</summary>
		/// <param name="sender">The sender, the related entity who fired the event</param>
		/// <param name="e">Property changed arguments</param>
		private void OnPRLPeriodHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the current instance</summary>
		/// <param name="validator">The validator object for this PRLPeriodTranHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PRLPeriodTranHeaderRelations Relations
		{
			// Returns a new relations object on every access.
			get { return new PRLPeriodTranHeaderRelations(); }
		}

		#region Custom Property Hashtable Setup
		/// <summary> Property for retrieving the custom properties via a collection. (propertyname - value, e.g. IsNatural - true)</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlPeriodAccumulators'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodAccumulators
		{
			get { return new PrefetchPathElement2(new EntityCollection<PrlPeriodAccumulatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodAccumulatorEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPeriodAccumulators")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodAccumulatorEntity, 0, null, null, null, null, "PrlPeriodAccumulators", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriodCrewAllowanceDetails'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodCrewAllowanceDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLPeriodCrewAllowanceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowanceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodCrewAllowanceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, 0, null, null, null, null, "PRLPeriodCrewAllowanceDetails", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriodInputs'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodInputs
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLPeriodInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodInputEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodInputs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodInputEntity, 0, null, null, null, null, "PRLPeriodInputs", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlPeriodTimeSheets'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodTimeSheets
		{
			get { return new PrefetchPathElement2(new EntityCollection<PrlPeriodTimeSheetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimeSheetEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPeriodTimeSheets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetEntity, 0, null, null, null, null, "PrlPeriodTimeSheets", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriodTran2s'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTran2s
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTran2s")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, 0, null, null, null, null, "PRLPeriodTran2s", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewContractDetail'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewContractDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetail", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLAttributeLookup'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PRLAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, 0, null, null, null, null, "PRLAttributeLookup", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriod'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriod
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriod")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, 0, null, null, null, null, "PRLPeriod", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLPeriodHeader'</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodHeader
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodHeaderEntity, 0, null, null, null, null, "PRLPeriodHeader", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}

		/// <summary>Property for the CustomProperties of related type. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLPeriodTranHeaderEntity.CustomProperties;}
		}
		#region Custom Property Hashtable Setup
		/// <summary> Property for retrieving the fields custom properties via a collection. (fieldname, propertyname - value, e.g. CompanyName.IsNatural - true)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion

		

		/// <summary>Property for the FieldsCustomProperties of the related entity of type PRLPeriodTranHeaderEntity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLPeriodTranHeaderEntity.FieldsCustomProperties;}
		}

		/// <summary>The CcdId property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.String CcdId
		{ 
			// Fields fetched with the true flag are cast directly. The value-type ones,
			// PpcCancelled, PpcCreatedOn, PpcIsExtraCrew, PpcUpdatedOn and Rowguid, would throw on
			// a null current value.
			get { return (System.String)GetValue((int)PRLPeriodTranHeaderFieldIndex.CcdId, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.CcdId, value);}
		}
		/// <summary>The CrwId property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.String CrwId
		{ 
			get { return (System.String)GetValue((int)PRLPeriodTranHeaderFieldIndex.CrwId, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.CrwId, value);}
		}
		/// <summary>The PalIdStatus property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.String PalIdStatus
		{ 
			get { return (System.String)GetValue((int)PRLPeriodTranHeaderFieldIndex.PalIdStatus, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PalIdStatus, value);}
		}
		/// <summary>The PayId property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.String PayId
		{ 
			get { return (System.String)GetValue((int)PRLPeriodTranHeaderFieldIndex.PayId, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PayId, value);}
		}
		/// <summary>The PpcBasicPay property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual Nullable<System.Decimal> PpcBasicPay
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcBasicPay, false); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcBasicPay, value);}
		}
		/// <summary>The PpcCancelled property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.Boolean PpcCancelled
		{ 
			get { return (System.Boolean)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcCancelled, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcCancelled, value);}
		}
		/// <summary>The PpcCreatedBy property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.String PpcCreatedBy
		{ 
			get { return (System.String)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcCreatedBy, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcCreatedBy, value);}
		}
		/// <summary>The PpcCreatedOn property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.DateTime PpcCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcCreatedOn, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcCreatedOn, value);}
		}
		/// <summary>The PpcEstContractedEarnings property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual Nullable<System.Decimal> PpcEstContractedEarnings
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcEstContractedEarnings, false); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcEstContractedEarnings, value);}
		}
		/// <summary>The PpcId property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.String PpcId
		{ 
			get { return (System.String)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcId, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcId, value);}
		}
		/// <summary>The PpcIsApprovedAllowance property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual Nullable<System.Boolean> PpcIsApprovedAllowance
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcIsApprovedAllowance, false); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcIsApprovedAllowance, value);}
		}
		/// <summary>The PpcIsApprovedDataValidation property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual Nullable<System.Boolean> PpcIsApprovedDataValidation
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcIsApprovedDataValidation, false); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcIsApprovedDataValidation, value);}
		}
		/// <summary>The PpcIsApprovedTimesheet property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual Nullable<System.Boolean> PpcIsApprovedTimesheet
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcIsApprovedTimesheet, false); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcIsApprovedTimesheet, value);}
		}
		/// <summary>The PpcIsExcluded property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual Nullable<System.Boolean> PpcIsExcluded
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcIsExcluded, false); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcIsExcluded, value);}
		}
		/// <summary>The PpcIsExtraCrew property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.Boolean PpcIsExtraCrew
		{ 
			get { return (System.Boolean)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcIsExtraCrew, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcIsExtraCrew, value);}
		}
		/// <summary>The PpcIsLeaver property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual Nullable<System.Boolean> PpcIsLeaver
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcIsLeaver, false); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcIsLeaver, value);}
		}
		/// <summary>The PpcPayslipPassword property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.String PpcPayslipPassword
		{ 
			get { return (System.String)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcPayslipPassword, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcPayslipPassword, value);}
		}
		/// <summary>The PpcPayslipVersion property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual Nullable<System.Int32> PpcPayslipVersion
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcPayslipVersion, false); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcPayslipVersion, value);}
		}
		/// <summary>The PpcRemark property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.String PpcRemark
		{ 
			get { return (System.String)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcRemark, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcRemark, value);}
		}
		/// <summary>The PpcRollOverBalance property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual Nullable<System.Decimal> PpcRollOverBalance
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcRollOverBalance, false); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcRollOverBalance, value);}
		}
		/// <summary>The PpcTransactionDate property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual Nullable<System.DateTime> PpcTransactionDate
		{ 
			get { return (Nullable<System.DateTime>)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcTransactionDate, false); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcTransactionDate, value);}
		}
		/// <summary>The PpcUpdatedBy property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.String PpcUpdatedBy
		{ 
			get { return (System.String)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcUpdatedBy, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcUpdatedBy, value);}
		}
		/// <summary>The PpcUpdatedOn property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.DateTime PpcUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)PRLPeriodTranHeaderFieldIndex.PpcUpdatedOn, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PpcUpdatedOn, value);}
		}
		/// <summary>The PphId property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.String PphId
		{ 
			get { return (System.String)GetValue((int)PRLPeriodTranHeaderFieldIndex.PphId, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.PphId, value);}
		}
		/// <summary>The Rowguid property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)PRLPeriodTranHeaderFieldIndex.Rowguid, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.Rowguid, value);}
		}
		/// <summary>The SetId property of the Entity PRLPeriodTranHeader<br/><br/></summary>
		public virtual System.String SetId
		{ 
			get { return (System.String)GetValue((int)PRLPeriodTranHeaderFieldIndex.SetId, true); }
			set { SetValue((int)PRLPeriodTranHeaderFieldIndex.SetId, value);}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrlPeriodAccumulatorEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrlPeriodAccumulatorEntity))]
		public virtual EntityCollection<PrlPeriodAccumulatorEntity> PrlPeriodAccumulators
		{
			// Created lazily on first access. Until then the backing field stays null, and
			// serialisation writes it as null.
			get { return GetOrCreateEntityCollection<PrlPeriodAccumulatorEntity, PrlPeriodAccumulatorEntityFactory>("PRLPeriodTranHeader", true, false, ref _prlPeriodAccumulators); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLPeriodCrewAllowanceDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLPeriodCrewAllowanceDetailEntity))]
		public virtual EntityCollection<PRLPeriodCrewAllowanceDetailEntity> PRLPeriodCrewAllowanceDetails
		{
			get { return GetOrCreateEntityCollection<PRLPeriodCrewAllowanceDetailEntity, PRLPeriodCrewAllowanceDetailEntityFactory>("PRLPeriodTranHeader", true, false, ref _pRLPeriodCrewAllowanceDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLPeriodInputEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLPeriodInputEntity))]
		public virtual EntityCollection<PRLPeriodInputEntity> PRLPeriodInputs
		{
			get { return GetOrCreateEntityCollection<PRLPeriodInputEntity, PRLPeriodInputEntityFactory>("PRLPeriodTranHeader", true, false, ref _pRLPeriodInputs); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrlPeriodTimeSheetEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrlPeriodTimeSheetEntity))]
		public virtual EntityCollection<PrlPeriodTimeSheetEntity> PrlPeriodTimeSheets
		{
			get { return GetOrCreateEntityCollection<PrlPeriodTimeSheetEntity, PrlPeriodTimeSheetEntityFactory>("PRLPeriodTranHeader", true, false, ref _prlPeriodTimeSheets); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLPeriodTran2Entity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLPeriodTran2Entity))]
		public virtual EntityCollection<PRLPeriodTran2Entity> PRLPeriodTran2s
		{
			get { return GetOrCreateEntityCollection<PRLPeriodTran2Entity, PRLPeriodTran2EntityFactory>("PRLPeriodTranHeader", true, false, ref _pRLPeriodTran2s); }
		}

		/// <summary>Gets / sets related entity of type 'CrewContractDetailEntity'. This instance must be persisted by the caller. This property is for convenience purposes only. It is not a 'property' of this entity in the database.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewContractDetailEntity CrewContractDetail
		{
			get
			{
				return _crewContractDetail;
			}
			set
			{
				// During deserialisation the link is wired directly. Going through the navigator
				// would signal back into a graph that is only partly rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncCrewContractDetail(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranHeaders", "CrewContractDetail", _crewContractDetail, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity'. This instance must be persisted by the caller. This property is for convenience purposes only. It is not a 'property' of this entity in the database.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranHeaders", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity'. This instance must be persisted by the caller. This property is for convenience purposes only. It is not a 'property' of this entity in the database.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get
			{
				return _crewServiceDetail;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranHeaders", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PRLAttributeLookupEntity'. This instance must be persisted by the caller. This property is for convenience purposes only. It is not a 'property' of this entity in the database.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLAttributeLookupEntity PRLAttributeLookup
		{
			get
			{
				return _pRLAttributeLookup;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPRLAttributeLookup(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranHeaders", "PRLAttributeLookup", _pRLAttributeLookup, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PRLPeriodEntity'. This instance must be persisted by the caller. This property is for convenience purposes only. It is not a 'property' of this entity in the database.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLPeriodEntity PRLPeriod
		{
			get
			{
				return _pRLPeriod;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPRLPeriod(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranHeaders", "PRLPeriod", _pRLPeriod, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PRLPeriodHeaderEntity'. This instance must be persisted by the caller. This property is for convenience purposes only. It is not a 'property' of this entity in the database.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLPeriodHeaderEntity PRLPeriodHeader
		{
			get
			{
				return _pRLPeriodHeader;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPRLPeriodHeader(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranHeaders", "PRLPeriodHeader", _pRLPeriodHeader, true); 
				}
			}
		}

		#endregion
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
		  get { return InheritanceHierarchyType.None;}
		}

		protected override bool LLBLGenProIsSubType
		{
		  get { return false;}
		}
		/// <summary>Gets the type of the hierarchy this entity instance is a part of, ifany.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity; }
		}

		#region Included Code
		protected override void OnInitialized()
		{
		  base.OnInitialized();
		}
		#region ValidationFramework

		public event EventHandler ValidationChanged;
		/// <summary>
		/// Starts false. It becomes true only once ValidateThis has run, so a new entity reports
		/// itself invalid until it is validated.
		/// </summary>
		bool _isValid;
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every rule in _validationRules and records each non-empty result as an error on
		/// that field, raising PropertyChanged so bound views refresh. Rules that pass do not clear
		/// older errors, so validity reflects all recorded errors and not just the rules run here.
		/// With no rules registered, the result depends only on errors already present.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string,Func<string>> validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Setting IsValidEntity raises ValidationChanged only when the value actually flips.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}
		#endregion  
		
		#region Audit Fields

		/// <summary>
		/// Method to determine if Audit Fields will be Set automatically or not
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set;}
		
		/// <summary>
		/// Fills every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn,
		/// matched by suffix so no field names are hard-coded. With this entity that means
		/// PpcCreatedBy, PpcCreatedOn, PpcUpdatedBy and PpcUpdatedOn. The Created pair is set only
		/// while IsNew. The Updated pair is set on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every save, so a container with no
			// IContextUserService registration makes the save throw here before validation runs.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (var field in this.Fields.GetFieldNames())
			{
				// Set CreatedBy and CreatedOn only for new entities
				// This ensures that these values wont be modified every time entity is loaded from database
				if (IsNew)
				{
					if(field.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId, the CreatedBy value is left as
						// it was rather than overwritten with null. The same rule applies to
						// UpdatedBy below.
						if(contextUserService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					
					if(field.EndsWith("CreatedOn"))
					{
						// Uses local time from DateTime.Now, not UTC, so stored timestamps depend
						// on the server's time zone.
						this.Fields[field].CurrentValue = System.DateTime.Now;
					}
				}
				// UpdatedBy and UpdatedOn
				if(field.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
					
				if(field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		#endregion


		/// <summary>
		/// At the current stage, this override method performs three functions. 
		/// 1. It determines if Audit Fields will be Set automatically or not (based on the value you 
		/// have specified for ByPassAutoAuditing property.
		/// 2. Perform Model Validation and returns the validation error to the caller. 
		/// 3. Generates its own primary key field values.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here. Audit fields are filled before validation so that rules on the
			// audit columns see the final values. Key generation comes last, so an invalid entity
			// never takes a generated key.
			base.OnBeforeEntitySave();

			// Find the current user service implementation and perform audit if required
			if(!ByPassAutoAuditing)
				SetAuditFields();
			// ValidateThis records rule failures as field errors. Any field error then blocks the
			// save, including errors set earlier through SetRelatedEntityFieldError.
			if(!this.ValidateThis())
			{   
				StringBuilder sb = new StringBuilder();
			
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded. In that
				// case the exception message carries only the fixed text.
				if (this.DataErrorInfoErrorsPerField != null) {
					foreach (KeyValuePair<string, string> errorMessage in this.DataErrorInfoErrorsPerField) { 
						sb.Append(Environment.NewLine); 
						sb.Append(errorMessage.Value);
					} 
				}
				
				// Each field error goes on its own line after the fixed prefix. With two errors
				// the message is the prefix, then a newline, then a newline and error 1, then a
				// newline and error 2.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Check if this entity is new and perform ID Generation
			if (this.IsNew)
			{
				// Keys are generated only for a single-field string key that is still null. A key
				// already supplied by the caller, for example through the ppcId constructor, is
				// kept as it is.
				if (this.PrimaryKeyFields.Count == 1) // Just do ID-Generation for Single-field PKs to avoid duplicates
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Primary Key Generation 
							// Lookup primary key generator in DIContainer
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Determine if current entity has EvraTo standard identifier
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string identifier = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against a field from outside the entity. That error then makes the next
		/// ValidateThis return false and blocks OnBeforeEntitySave.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
