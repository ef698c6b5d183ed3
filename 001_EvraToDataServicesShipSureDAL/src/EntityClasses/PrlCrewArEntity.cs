using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'PrlCrewAr'.<br/><br/></summary>
	[Serializable]
	public class PrlCrewArEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private PRLAttributeLookupEntity _pRLAttributeLookup;
		private PRLClientEntity _pRLClient;
		private PRLClientEntity _prlclient1;
		private PRLPeriodEntity _pRLPeriod;
		private PRLPeriodEntity _prlperiod1;
		private PRLPeriodTran2Entity _pRLPeriodTran2;
		private UserDetailEntity _userDetail;
		private VesselEntity _vessel;
		private VesselEntity _vessel1;
		private VesselUserEntity _vesselUser;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static PrlCrewArEntity()
		{
			// The static dictionaries are filled once, before any instance can read
			// CustomProperties.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public PrlCrewArEntity():base("PrlCrewArEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Data Binding or other GUI based scenarios</remarks> 
		public PrlCrewArEntity(IEntityFields2 fields):base("PrlCrewArEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlCrewArEntity</param>
		public PrlCrewArEntity(IValidator validator):base("PrlCrewArEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="pcaId">PK value for PrlCrewAr which data should be fetched into this PrlCrewAr object</param>
		public PrlCrewArEntity(System.String pcaId):base("PrlCrewArEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the fields already exist. This marks the key
			// to fetch by, but fetches nothing itself.
			this.PcaId = pcaId;
		}

		/// <summary> CTor</summary>
		/// <param name="pcaId">PK value for PrlCrewAr which data should be fetched into this PrlCrewAr object</param>
		/// <param name="validator">The custom validator object for this PrlCrewArEntity</param>
		public PrlCrewArEntity(System.String pcaId, IValidator validator):base("PrlCrewArEntity")
		{
			InitClassEmpty(validator, null);
			this.PcaId = pcaId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlCrewArEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor skips the field initializer, so the rule dictionary
			// has to be created again here.
			_validationRules = new Dictionary<string, Func<string>>();
			// The related entities are read back only when they were written. This check must
			// match the one in GetObjectData, or the keys will be missing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// The subscriptions to AfterSave do not survive serialization, so each
					// restored related entity is hooked up again.
					_crewPersonalDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_pRLAttributeLookup = (PRLAttributeLookupEntity)info.GetValue("_pRLAttributeLookup", typeof(PRLAttributeLookupEntity));
				if(_pRLAttributeLookup!=null)
				{
					_pRLAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_pRLClient = (PRLClientEntity)info.GetValue("_pRLClient", typeof(PRLClientEntity));
				if(_pRLClient!=null)
				{
					_pRLClient.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_prlclient1 = (PRLClientEntity)info.GetValue("_prlclient1", typeof(PRLClientEntity));
				if(_prlclient1!=null)
				{
					_prlclient1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriod = (PRLPeriodEntity)info.GetValue("_pRLPeriod", typeof(PRLPeriodEntity));
				if(_pRLPeriod!=null)
				{
					_pRLPeriod.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_prlperiod1 = (PRLPeriodEntity)info.GetValue("_prlperiod1", typeof(PRLPeriodEntity));
				if(_prlperiod1!=null)
				{
					_prlperiod1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriodTran2 = (PRLPeriodTran2Entity)info.GetValue("_pRLPeriodTran2", typeof(PRLPeriodTran2Entity));
				if(_pRLPeriodTran2!=null)
				{
					_pRLPeriodTran2.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel1 = (VesselEntity)info.GetValue("_vessel1", typeof(VesselEntity));
				if(_vessel1!=null)
				{
					_vessel1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				// The fixup runs only after all related entities are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		
		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A raw foreign key assignment drops the matching navigator, because the loaded entity
			// may no longer match the key. The FK fields themselves are not reset, since the
			// caller has just set them.
			switch((PrlCrewArFieldIndex)fieldIndex)
			{
				case PrlCrewArFieldIndex.CliId:
					DesetupSyncPRLClient(true, false);
					break;
				case PrlCrewArFieldIndex.CliIdRecovery:
					DesetupSyncPrlclient1(true, false);
					break;
				// ConfirmedUsrId backs two navigators, UserDetail and VesselUser. Changing it has
				// to release both.
				case PrlCrewArFieldIndex.ConfirmedUsrId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				case PrlCrewArFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case PrlCrewArFieldIndex.PalIdStatus:
					DesetupSyncPRLAttributeLookup(true, false);
					break;
				case PrlCrewArFieldIndex.PayId:
					DesetupSyncPRLPeriod(true, false);
					break;
				case PrlCrewArFieldIndex.PayIdRecovery:
					DesetupSyncPrlperiod1(true, false);
					break;
				case PrlCrewArFieldIndex.PpoId:
					DesetupSyncPRLPeriodTran2(true, false);
					break;
				case PrlCrewArFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case PrlCrewArFieldIndex.VesIdRecovery:
					DesetupSyncVessel1(true, false);
					break;
				// Fields that are not foreign keys fall through to the base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// These names must match GetRelationsForField, GetRelatedData and MemberNames.
			// Prefetch results are routed by these strings.
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "PRLAttributeLookup":
					this.PRLAttributeLookup = (PRLAttributeLookupEntity)entity;
					break;
				case "PRLClient":
					this.PRLClient = (PRLClientEntity)entity;
					break;
				case "Prlclient1":
					this.Prlclient1 = (PRLClientEntity)entity;
					break;
				case "PRLPeriod":
					this.PRLPeriod = (PRLPeriodEntity)entity;
					break;
				case "Prlperiod1":
					this.Prlperiod1 = (PRLPeriodEntity)entity;
					break;
				case "PRLPeriodTran2":
					this.PRLPeriodTran2 = (PRLPeriodTran2Entity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "Vessel1":
					this.Vessel1 = (VesselEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				default:
					// Names not listed here go to the partial hook, so extension code can handle
					// extra navigators.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a relatedEntity of the passed in type. </summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a relatedEntity of the passed in type. This method is used by inheriting objects to obtain the relation collection for that related entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A RelationCollection with the relations of this entity to the relatedEntity.</returns>
		/// <remarks>If the field name is unknown, an empty collection is returned.</remarks>
		internal new static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name gives an empty collection. The PrefetchPath properties index
			// element zero, so they would throw for a name that is not listed.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Each navigator maps to exactly one relation, so element zero is always the
					// one wanted.
					toReturn.Add(PrlCrewArEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "PRLAttributeLookup":
					toReturn.Add(PrlCrewArEntity.Relations.PRLAttributeLookupEntityUsingPalIdStatus);
					break;
				case "PRLClient":
					toReturn.Add(PrlCrewArEntity.Relations.PRLClientEntityUsingCliId);
					break;
				case "Prlclient1":
					toReturn.Add(PrlCrewArEntity.Relations.PRLClientEntityUsingCliIdRecovery);
					break;
				case "PRLPeriod":
					toReturn.Add(PrlCrewArEntity.Relations.PRLPeriodEntityUsingPayId);
					break;
				case "Prlperiod1":
					toReturn.Add(PrlCrewArEntity.Relations.PRLPeriodEntityUsingPayIdRecovery);
					break;
				case "PRLPeriodTran2":
					toReturn.Add(PrlCrewArEntity.Relations.PRLPeriodTran2EntityUsingPpoId);
					break;
				case "UserDetail":
					toReturn.Add(PrlCrewArEntity.Relations.UserDetailEntityUsingConfirmedUsrId);
					break;
				case "Vessel":
					toReturn.Add(PrlCrewArEntity.Relations.VesselEntityUsingVesId);
					break;
				case "Vessel1":
					toReturn.Add(PrlCrewArEntity.Relations.VesselEntityUsingVesIdRecovery);
					break;
				case "VesselUser":
					toReturn.Add(PrlCrewArEntity.Relations.VesselUserEntityUsingConfirmedUsrId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there are one way relations for the property, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
		}

		/// <summary>Sets the related entity to the property 'relatedEntity'. If the relation is a 1:1 relation, the collection returned will be the related collection, otherwise it will be the member collection referenced by the property 'fieldName'</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "PRLAttributeLookup":
					SetupSyncPRLAttributeLookup(relatedEntity);
					break;
				case "PRLClient":
					SetupSyncPRLClient(relatedEntity);
					break;
				case "Prlclient1":
					SetupSyncPrlclient1(relatedEntity);
					break;
				case "PRLPeriod":
					SetupSyncPRLPeriod(relatedEntity);
					break;
				case "Prlperiod1":
					SetupSyncPrlperiod1(relatedEntity);
					break;
				case "PRLPeriodTran2":
					SetupSyncPRLPeriodTran2(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "Vessel1":
					SetupSyncVessel1(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property 'fieldName'. If the relation is a 1:1 or N:1 relation, the property 'relatedEntity' is set to null.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Unsetting from the other side resets the FK but does not signal back.
					// Signalling back would make the two sides call each other again.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "PRLAttributeLookup":
					DesetupSyncPRLAttributeLookup(false, true);
					break;
				case "PRLClient":
					DesetupSyncPRLClient(false, true);
					break;
				case "Prlclient1":
					DesetupSyncPrlclient1(false, true);
					break;
				case "PRLPeriod":
					DesetupSyncPRLPeriod(false, true);
					break;
				case "Prlperiod1":
					DesetupSyncPrlperiod1(false, true);
					break;
				case "PRLPeriodTran2":
					DesetupSyncPRLPeriodTran2(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "Vessel1":
					DesetupSyncVessel1(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Retrieves the related entities which are depending on this entity, which means entities from which this entity is referenced.</summary>
		/// <returns>List with all depending on related entities. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing references this entity, so no depending entities exist.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Retrieves a List with all the related entities this entity depends on, which are entities referenced by this entity.</summary>
		/// <returns>a list of all entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every referenced entity that is loaded is returned, so it can be saved before this
			// record and its key is available for the FK.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_pRLAttributeLookup!=null)
			{
				toReturn.Add(_pRLAttributeLookup);
			}
			if(_pRLClient!=null)
			{
				toReturn.Add(_pRLClient);
			}
			if(_prlclient1!=null)
			{
				toReturn.Add(_prlclient1);
			}
			if(_pRLPeriod!=null)
			{
				toReturn.Add(_pRLPeriod);
			}
			if(_prlperiod1!=null)
			{
				toReturn.Add(_prlperiod1);
			}
			if(_pRLPeriodTran2!=null)
			{
				toReturn.Add(_pRLPeriodTran2);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vessel1!=null)
			{
				toReturn.Add(_vessel1);
			}
			if(_vesselUser!=null)
			{
				toReturn.Add(_vesselUser);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list of all member entity collections; empty for this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no collection navigators, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// Serializes this entity into the SerializationInfo, including the related entities unless marked for deletion
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The keys written here must match the names read in the deserialization constructor.
			// Renaming one side breaks the round trip.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted record does not carry its graph along.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_pRLAttributeLookup", (!this.MarkedForDeletion?_pRLAttributeLookup:null));
				info.AddValue("_pRLClient", (!this.MarkedForDeletion?_pRLClient:null));
				info.AddValue("_prlclient1", (!this.MarkedForDeletion?_prlclient1:null));
				info.AddValue("_pRLPeriod", (!this.MarkedForDeletion?_pRLPeriod:null));
				info.AddValue("_prlperiod1", (!this.MarkedForDeletion?_prlperiod1:null));
				info.AddValue("_pRLPeriodTran2", (!this.MarkedForDeletion?_pRLPeriodTran2:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vessel1", (!this.MarkedForDeletion?_vessel1:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity with other entity types, not taking into account their subtypes, for example for TargetPerEntityType entity types.</summary>
		/// <returns>Collection with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlCrewArRelations().GetAllRelations();
		}
		
		/// <summary>Gets the relation info for the specified CrewPersonalDetail. </summary>
		/// <remarks>Used internally by Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter takes the FK value on this record. A null FK produces a filter that
			// compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return toReturn;
		}

		/// <summary>Gets the relation info for the specified PRLAttributeLookup. </summary>
		/// <remarks>Used internally by Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PRLAttributeLookupFields.PalId, null, ComparisonOperator.Equal, this.PalIdStatus));
			return toReturn;
		}

		/// <summary>Gets the relation info for the specified PRLClient. </summary>
		/// <remarks>Used internally by Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClient()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientFields.CliId, null, ComparisonOperator.Equal, this.CliId));
			return toReturn;
		}

		/// <summary>Gets the relation info for the specified PRLClient. </summary>
		/// <remarks>Used internally by Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPrlclient1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Prlclient1 filters on CliIdRecovery, not CliId. This is what separates it from
			// PRLClient.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientFields.CliId, null, ComparisonOperator.Equal, this.CliIdRecovery));
			return toReturn;
		}

		/// <summary>Gets the relation info for the specified PRLPeriod. </summary>
		/// <remarks>Used internally by Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriod()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodFields.PayId, null, ComparisonOperator.Equal, this.PayId));
			return toReturn;
		}

		/// <summary>Gets the relation info for the specified PRLPeriod. </summary>
		/// <remarks>Used internally by Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPrlperiod1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Prlperiod1 filters on PayIdRecovery, not PayId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodFields.PayId, null, ComparisonOperator.Equal, this.PayIdRecovery));
			return toReturn;
		}

		/// <summary>Gets the relation info for the specified PRLPeriodTran2. </summary>
		/// <remarks>Used internally by Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTran2()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTran2Fields.PpoId, null, ComparisonOperator.Equal, this.PpoId));
			return toReturn;
		}

		/// <summary>Gets the relation info for the specified UserDetail. </summary>
		/// <remarks>Used internally by Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.ConfirmedUsrId));
			return toReturn;
		}

		/// <summary>Gets the relation info for the specified Vessel. </summary>
		/// <remarks>Used internally by Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}

		/// <summary>Gets the relation info for the specified Vessel. </summary>
		/// <remarks>Used internally by Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Vessel1 filters on VesIdRecovery, not VesId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesIdRecovery));
			return toReturn;
		}

		/// <summary>Gets the relation info for the specified VesselUser. </summary>
		/// <remarks>Used internally by Prefetch Path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// VesselUser and UserDetail both filter on ConfirmedUsrId, each against its own
			// table's UsrId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.ConfirmedUsrId));
			return toReturn;
		}
		
		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlCrewArEntityFactory));
		}

		/// <summary>Creates the entity collections queue needed for a fetch request to related entities of this entity</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the related entity's collection from the collections queue, specified by the protected member's name.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are members which aren't set and which are not lazy loaded. If so, it returns true, otherwise false. The members checked are the ones needed to perform a save action.</summary>
		/// <returns>true if items are missing which have to be fetched, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections needed as targets for one or more of the passed in types</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue with bool which tell the method if the collection has to collection or it has to make sure that's it's not empty</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by the name of the navigator they're mapped onto.</summary>
		/// <returns>Dictionary with the related entities per navigator name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every navigator key is always present, with null for the ones not loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("PRLAttributeLookup", _pRLAttributeLookup);
			toReturn.Add("PRLClient", _pRLClient);
			toReturn.Add("Prlclient1", _prlclient1);
			toReturn.Add("PRLPeriod", _pRLPeriod);
			toReturn.Add("Prlperiod1", _prlperiod1);
			toReturn.Add("PRLPeriodTran2", _pRLPeriodTran2);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("Vessel1", _vessel1);
			toReturn.Add("VesselUser", _vesselUser);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets its own empty dictionary, so lookups by field name never
			// miss. Add an entry here for each new field.
			_fieldsCustomProperties.Add("Amount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliIdRecovery", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ConfirmedUsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdRecovery", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayIdRecovery", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaDateOfInsert", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIdRecovery", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The member is set to null only after the base call, because the base still needs the
			// old reference to unsubscribe the handler.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticPrlCrewArRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "PrlCrewArs", resetFKFields, new int[] { (int)PrlCrewArFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Entity to setup sync logic with</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set does nothing. Without this check the code
			// would unhook it and reset the FK before hooking the same entity up again.
			if(_crewPersonalDetail!=relatedEntity)
			{
				// The old entity is released first, with its FK reset and the other side notified.
				// Then the new one is hooked up.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticPrlCrewArRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in members.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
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
			base.PerformDesetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", StaticPrlCrewArRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, signalRelatedEntity, "PrlCrewArs", resetFKFields, new int[] { (int)PrlCrewArFieldIndex.PalIdStatus } );
			_pRLAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="relatedEntity">Entity to setup sync logic with</param>
		private void SetupSyncPRLAttributeLookup(IEntityCore relatedEntity)
		{
			if(_pRLAttributeLookup!=relatedEntity)
			{
				DesetupSyncPRLAttributeLookup(true, true);
				_pRLAttributeLookup = (PRLAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", StaticPrlCrewArRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in members.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPRLAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _pRLClient</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLClient(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", StaticPrlCrewArRelations.PRLClientEntityUsingCliIdStatic, true, signalRelatedEntity, "PrlCrewArs", resetFKFields, new int[] { (int)PrlCrewArFieldIndex.CliId } );
			_pRLClient = null;
		}
		
		/// <summary>setups the sync logic for member _pRLClient</summary>
		/// <param name="relatedEntity">Entity to setup sync logic with</param>
		private void SetupSyncPRLClient(IEntityCore relatedEntity)
		{
			if(_pRLClient!=relatedEntity)
			{
				DesetupSyncPRLClient(true, true);
				_pRLClient = (PRLClientEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", StaticPrlCrewArRelations.PRLClientEntityUsingCliIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in members.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPRLClientPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _prlclient1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrlclient1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The recovery navigators use the PrlCrewArs1 collection on the other side, not
			// PrlCrewArs. This keeps the two associations to the same table apart.
			base.PerformDesetupSyncRelatedEntity( _prlclient1, new PropertyChangedEventHandler( OnPrlclient1PropertyChanged ), "Prlclient1", StaticPrlCrewArRelations.PRLClientEntityUsingCliIdRecoveryStatic, true, signalRelatedEntity, "PrlCrewArs1", resetFKFields, new int[] { (int)PrlCrewArFieldIndex.CliIdRecovery } );
			_prlclient1 = null;
		}
		
		/// <summary>setups the sync logic for member _prlclient1</summary>
		/// <param name="relatedEntity">Entity to setup sync logic with</param>
		private void SetupSyncPrlclient1(IEntityCore relatedEntity)
		{
			if(_prlclient1!=relatedEntity)
			{
				DesetupSyncPrlclient1(true, true);
				_prlclient1 = (PRLClientEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _prlclient1, new PropertyChangedEventHandler( OnPrlclient1PropertyChanged ), "Prlclient1", StaticPrlCrewArRelations.PRLClientEntityUsingCliIdRecoveryStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in members.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPrlclient1PropertyChanged( object sender, PropertyChangedEventArgs e )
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
			base.PerformDesetupSyncRelatedEntity( _pRLPeriod, new PropertyChangedEventHandler( OnPRLPeriodPropertyChanged ), "PRLPeriod", StaticPrlCrewArRelations.PRLPeriodEntityUsingPayIdStatic, true, signalRelatedEntity, "PrlCrewArs", resetFKFields, new int[] { (int)PrlCrewArFieldIndex.PayId } );
			_pRLPeriod = null;
		}
		
		/// <summary>setups the sync logic for member _pRLPeriod</summary>
		/// <param name="relatedEntity">Entity to setup sync logic with</param>
		private void SetupSyncPRLPeriod(IEntityCore relatedEntity)
		{
			if(_pRLPeriod!=relatedEntity)
			{
				DesetupSyncPRLPeriod(true, true);
				_pRLPeriod = (PRLPeriodEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLPeriod, new PropertyChangedEventHandler( OnPRLPeriodPropertyChanged ), "PRLPeriod", StaticPrlCrewArRelations.PRLPeriodEntityUsingPayIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in members.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPRLPeriodPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _prlperiod1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrlperiod1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _prlperiod1, new PropertyChangedEventHandler( OnPrlperiod1PropertyChanged ), "Prlperiod1", StaticPrlCrewArRelations.PRLPeriodEntityUsingPayIdRecoveryStatic, true, signalRelatedEntity, "PrlCrewArs1", resetFKFields, new int[] { (int)PrlCrewArFieldIndex.PayIdRecovery } );
			_prlperiod1 = null;
		}
		
		/// <summary>setups the sync logic for member _prlperiod1</summary>
		/// <param name="relatedEntity">Entity to setup sync logic with</param>
		private void SetupSyncPrlperiod1(IEntityCore relatedEntity)
		{
			if(_prlperiod1!=relatedEntity)
			{
				DesetupSyncPrlperiod1(true, true);
				_prlperiod1 = (PRLPeriodEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _prlperiod1, new PropertyChangedEventHandler( OnPrlperiod1PropertyChanged ), "Prlperiod1", StaticPrlCrewArRelations.PRLPeriodEntityUsingPayIdRecoveryStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in members.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPrlperiod1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _pRLPeriodTran2</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriodTran2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLPeriodTran2, new PropertyChangedEventHandler( OnPRLPeriodTran2PropertyChanged ), "PRLPeriodTran2", StaticPrlCrewArRelations.PRLPeriodTran2EntityUsingPpoIdStatic, true, signalRelatedEntity, "PrlCrewArs", resetFKFields, new int[] { (int)PrlCrewArFieldIndex.PpoId } );
			_pRLPeriodTran2 = null;
		}
		
		/// <summary>setups the sync logic for member _pRLPeriodTran2</summary>
		/// <param name="relatedEntity">Entity to setup sync logic with</param>
		private void SetupSyncPRLPeriodTran2(IEntityCore relatedEntity)
		{
			if(_pRLPeriodTran2!=relatedEntity)
			{
				DesetupSyncPRLPeriodTran2(true, true);
				_pRLPeriodTran2 = (PRLPeriodTran2Entity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLPeriodTran2, new PropertyChangedEventHandler( OnPRLPeriodTran2PropertyChanged ), "PRLPeriodTran2", StaticPrlCrewArRelations.PRLPeriodTran2EntityUsingPpoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in members.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPRLPeriodTran2PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticPrlCrewArRelations.UserDetailEntityUsingConfirmedUsrIdStatic, true, signalRelatedEntity, "PrlCrewArs", resetFKFields, new int[] { (int)PrlCrewArFieldIndex.ConfirmedUsrId } );
			_userDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Entity to setup sync logic with</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticPrlCrewArRelations.UserDetailEntityUsingConfirmedUsrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in members.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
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
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPrlCrewArRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PrlCrewArs", resetFKFields, new int[] { (int)PrlCrewArFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Entity to setup sync logic with</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPrlCrewArRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in members.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel1, new PropertyChangedEventHandler( OnVessel1PropertyChanged ), "Vessel1", StaticPrlCrewArRelations.VesselEntityUsingVesIdRecoveryStatic, true, signalRelatedEntity, "PrlCrewArs1", resetFKFields, new int[] { (int)PrlCrewArFieldIndex.VesIdRecovery } );
			_vessel1 = null;
		}
		
		/// <summary>setups the sync logic for member _vessel1</summary>
		/// <param name="relatedEntity">Entity to setup sync logic with</param>
		private void SetupSyncVessel1(IEntityCore relatedEntity)
		{
			if(_vessel1!=relatedEntity)
			{
				DesetupSyncVessel1(true, true);
				_vessel1 = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel1, new PropertyChangedEventHandler( OnVessel1PropertyChanged ), "Vessel1", StaticPrlCrewArRelations.VesselEntityUsingVesIdRecoveryStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in members.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVessel1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticPrlCrewArRelations.VesselUserEntityUsingConfirmedUsrIdStatic, true, signalRelatedEntity, "PrlCrewArs", resetFKFields, new int[] { (int)PrlCrewArFieldIndex.ConfirmedUsrId } );
			_vesselUser = null;
		}
		
		/// <summary>setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Entity to setup sync logic with</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser!=relatedEntity)
			{
				DesetupSyncVesselUser(true, true);
				_vesselUser = (VesselUserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticPrlCrewArRelations.VesselUserEntityUsingConfirmedUsrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in members.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselUserPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. New fields are created only when none are passed.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after the fields and validator are set, so injected
			// members can use them.
			InitClassMembers();
			OnInitialized();
		}


		/// <summary> Gets type info object based on the root entity. (PrlCrewAr)</summary>
		public static RelationClasses.PrlCrewArRelations Relations { get { return new RelationClasses.PrlCrewArRelations(); } }




		/// <summary> The CustomProperties for this entity type. The container is empty if this entity doesn't have any CustomProperties</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		/// <summary> Gets the collection of entities related to this entity using a relation of the ActualType.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> Gets the collection of entities related to this entity using a relation of the ActualType.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PRLAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, 0, null, null, null, null, "PRLAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> Gets the collection of entities related to this entity using a relation of the ActualType.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClient { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> Gets the collection of entities related to this entity using a relation of the ActualType.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlclient1 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))), (IEntityRelation)GetRelationsForField("Prlclient1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "Prlclient1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> Gets the collection of entities related to this entity using a relation of the ActualType.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriod { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriod")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, 0, null, null, null, null, "PRLPeriod", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> Gets the collection of entities related to this entity using a relation of the ActualType.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlperiod1 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("Prlperiod1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, 0, null, null, null, null, "Prlperiod1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> Gets the collection of entities related to this entity using a relation of the ActualType.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTran2 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTran2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, 0, null, null, null, null, "PRLPeriodTran2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> Gets the collection of entities related to this entity using a relation of the ActualType.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> Gets the collection of entities related to this entity using a relation of the ActualType.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> Gets the collection of entities related to this entity using a relation of the ActualType.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel1 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary> Gets the collection of entities related to this entity using a relation of the ActualType.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}
		/// <summary>The CustomProperties for this entity</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>The FieldsCustomProperties for all fields of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		/// <summary>The FieldsCustomProperties for the fields of this entity type, which are the sum of the inherited fields plus the fields of this entity.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType	{ get { return FieldsCustomProperties; } }
		/// <summary> Representation of nullable property Amount</summary>
		public virtual System.Nullable<System.Decimal> Amount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlCrewArFieldIndex.Amount, false); }
			set	{ SetValue((int)PrlCrewArFieldIndex.Amount, value); }
		}
		/// <summary> Representation of nullable property CliId</summary>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.CliId, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.CliId, value); }
		}
		/// <summary> Representation of nullable property CliIdRecovery</summary>
		public virtual System.String CliIdRecovery
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.CliIdRecovery, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.CliIdRecovery, value); }
		}
		/// <summary> Representation of nullable property ConfirmedUsrId</summary>
		public virtual System.String ConfirmedUsrId
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.ConfirmedUsrId, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.ConfirmedUsrId, value); }
		}
		/// <summary> Representation of nullable property CrwId</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.CrwId, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.CrwId, value); }
		}
		/// <summary> Representation of nullable property CurId</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.CurId, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.CurId, value); }
		}
		/// <summary> Representation of nullable property CurIdRecovery</summary>
		public virtual System.String CurIdRecovery
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.CurIdRecovery, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.CurIdRecovery, value); }
		}
		/// <summary> Representation of nullable property PalIdStatus</summary>
		public virtual System.String PalIdStatus
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.PalIdStatus, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.PalIdStatus, value); }
		}
		/// <summary> Representation of nullable property PayId</summary>
		public virtual System.String PayId
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.PayId, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.PayId, value); }
		}
		/// <summary> Representation of nullable property PayIdRecovery</summary>
		public virtual System.String PayIdRecovery
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.PayIdRecovery, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.PayIdRecovery, value); }
		}
		/// <summary> Representation of nullable property PcaCancelled</summary>
		public virtual System.Nullable<System.Boolean> PcaCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PrlCrewArFieldIndex.PcaCancelled, false); }
			set	{ SetValue((int)PrlCrewArFieldIndex.PcaCancelled, value); }
		}
		/// <summary> Representation of nullable property PcaCreatedBy</summary>
		public virtual System.String PcaCreatedBy
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.PcaCreatedBy, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.PcaCreatedBy, value); }
		}
		/// <summary> Representation of property PcaCreatedOn</summary>
		public virtual System.DateTime PcaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlCrewArFieldIndex.PcaCreatedOn, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.PcaCreatedOn, value); }
		}
		/// <summary> Representation of nullable property PcaDateOfInsert</summary>
		public virtual System.Nullable<System.DateTime> PcaDateOfInsert
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlCrewArFieldIndex.PcaDateOfInsert, false); }
			set	{ SetValue((int)PrlCrewArFieldIndex.PcaDateOfInsert, value); }
		}
		/// <summary> Representation of property PcaId</summary>
		public virtual System.String PcaId
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.PcaId, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.PcaId, value); }
		}
		/// <summary> Representation of nullable property PcaUpdatedBy</summary>
		public virtual System.String PcaUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.PcaUpdatedBy, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.PcaUpdatedBy, value); }
		}
		/// <summary> Representation of property PcaUpdatedOn</summary>
		public virtual System.DateTime PcaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlCrewArFieldIndex.PcaUpdatedOn, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.PcaUpdatedOn, value); }
		}
		/// <summary> Representation of nullable property PpoId</summary>
		public virtual System.String PpoId
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.PpoId, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.PpoId, value); }
		}
		/// <summary> Representation of property Rowguid</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlCrewArFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.Rowguid, value); }
		}
		/// <summary> Representation of nullable property VesId</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.VesId, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.VesId, value); }
		}
		/// <summary> Representation of nullable property VesIdRecovery</summary>
		public virtual System.String VesIdRecovery
		{
			get { return (System.String)GetValue((int)PrlCrewArFieldIndex.VesIdRecovery, true); }
			set	{ SetValue((int)PrlCrewArFieldIndex.VesIdRecovery, value); }
		}




		
		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.CrewPersonalDetail - CrewPersonalDetail.PrlCrewArs'</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			// During deserialization the setter wires the member directly. This avoids the usual
			// navigator logic, which would notify the other side and change FK fields while the
			// graph is only partly built.
			set { if(IsDeserializing) { SetupSyncCrewPersonalDetail(value);} else {
				SetSingleRelatedEntityNavigator(value, "PrlCrewArs", "CrewPersonalDetail", _crewPersonalDetail, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.PRLAttributeLookup - PRLAttributeLookup.PrlCrewArs'</summary>
		[Browsable(false)]
		public virtual PRLAttributeLookupEntity PRLAttributeLookup
		{
			get { return _pRLAttributeLookup; }
			set { if(IsDeserializing) { SetupSyncPRLAttributeLookup(value);} else {
				SetSingleRelatedEntityNavigator(value, "PrlCrewArs", "PRLAttributeLookup", _pRLAttributeLookup, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.PRLClient - PRLClient.PrlCrewArs'</summary>
		[Browsable(false)]
		public virtual PRLClientEntity PRLClient
		{
			get { return _pRLClient; }
			set { if(IsDeserializing) { SetupSyncPRLClient(value);} else {
				SetSingleRelatedEntityNavigator(value, "PrlCrewArs", "PRLClient", _pRLClient, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.Prlclient1 - PRLClient.PrlCrewArs1'</summary>
		[Browsable(false)]
		public virtual PRLClientEntity Prlclient1
		{
			get { return _prlclient1; }
			set { if(IsDeserializing) { SetupSyncPrlclient1(value);} else {
				SetSingleRelatedEntityNavigator(value, "PrlCrewArs1", "Prlclient1", _prlclient1, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.PRLPeriod - PRLPeriod.PrlCrewArs'</summary>
		[Browsable(false)]
		public virtual PRLPeriodEntity PRLPeriod
		{
			get { return _pRLPeriod; }
			set { if(IsDeserializing) { SetupSyncPRLPeriod(value);} else {
				SetSingleRelatedEntityNavigator(value, "PrlCrewArs", "PRLPeriod", _pRLPeriod, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.Prlperiod1 - PRLPeriod.PrlCrewArs1'</summary>
		[Browsable(false)]
		public virtual PRLPeriodEntity Prlperiod1
		{
			get { return _prlperiod1; }
			set { if(IsDeserializing) { SetupSyncPrlperiod1(value);} else {
				SetSingleRelatedEntityNavigator(value, "PrlCrewArs1", "Prlperiod1", _prlperiod1, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.PRLPeriodTran2 - PRLPeriodTran2.PrlCrewArs'</summary>
		[Browsable(false)]
		public virtual PRLPeriodTran2Entity PRLPeriodTran2
		{
			get { return _pRLPeriodTran2; }
			set { if(IsDeserializing) { SetupSyncPRLPeriodTran2(value);} else {
				SetSingleRelatedEntityNavigator(value, "PrlCrewArs", "PRLPeriodTran2", _pRLPeriodTran2, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.UserDetail - UserDetail.PrlCrewArs'</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set { if(IsDeserializing) { SetupSyncUserDetail(value);} else {
				SetSingleRelatedEntityNavigator(value, "PrlCrewArs", "UserDetail", _userDetail, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.Vessel - Vessel.PrlCrewArs'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(IsDeserializing) { SetupSyncVessel(value);} else {
				SetSingleRelatedEntityNavigator(value, "PrlCrewArs", "Vessel", _vessel, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.Vessel1 - Vessel.PrlCrewArs1'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel1
		{
			get { return _vessel1; }
			set { if(IsDeserializing) { SetupSyncVessel1(value);} else {
				SetSingleRelatedEntityNavigator(value, "PrlCrewArs1", "Vessel1", _vessel1, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PrlCrewAr.VesselUser - VesselUser.PrlCrewArs'</summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			set { if(IsDeserializing) { SetupSyncVesselUser(value);} else {
				SetSingleRelatedEntityNavigator(value, "PrlCrewArs", "VesselUser", _vesselUser, true); }}
		}
		
		/// <summary> Holds the names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name PRLAttributeLookup</summary>
			public static readonly string PRLAttributeLookup = "PRLAttributeLookup";
			/// <summary>Member name PRLClient</summary>
			public static readonly string PRLClient = "PRLClient";
			/// <summary>Member name Prlclient1</summary>
			public static readonly string Prlclient1 = "Prlclient1";
			/// <summary>Member name PRLPeriod</summary>
			public static readonly string PRLPeriod = "PRLPeriod";
			/// <summary>Member name Prlperiod1</summary>
			public static readonly string Prlperiod1 = "Prlperiod1";
			/// <summary>Member name PRLPeriodTran2</summary>
			public static readonly string PRLPeriodTran2 = "PRLPeriodTran2";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name Vessel1</summary>
			public static readonly string Vessel1 = "Vessel1";
			/// <summary>Member name VesselUser</summary>
			public static readonly string VesselUser = "VesselUser";
		}
		
		#region Included Code
		#region Included Code
		
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		
		/// <summary> Used for properly tracking of in-memory entity inheritance. Only applicable for entities not in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary> Returns the type of this entity as an integer. Should only be used for low-level inspection purposes.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity; } }

		#region ValidationSimpleWithDataErrorInfo
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		#endregion ValidationSimpleWithDataErrorInfo

		#region Entity Validation
		/// <summary>The event which is fired whenever the validity of this entity changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Is there an error on this object?</summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// ValidationChanged fires only when validity actually flips. Setting the same
				// value again raises nothing.
				if (this._isValid != value)
				{
					this._isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Checks if the entity is still valid based on rules.
		/// </summary>
		public bool ValidateThis()
		{
			//check rules
			foreach (var rule in this._validationRules)
			{
				//if there is an error report it.
				var res = rule.Value();
				// Only rules that return an error are recorded. An empty or null result leaves any
				// earlier error on that field in place, because nothing here clears errors.
				if (!string.IsNullOrEmpty(res))
				{
					// Raising the property change lets bound controls show the new error at once.
					this.SetEntityFieldError(rule.Key, res, false);
					//make sure that the OnPropertyChanged is called to refresh the control
					OnPropertyChanged(rule.Key);
				}
			}
			//Now update the IsValid
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null
									 || this.DataErrorInfoErrorsPerField.Count == 0;

			// Validity depends on every recorded field error, not only on the rules run here. An
			// error set through SetRelatedEntityFieldError also makes the entity invalid.
			return this.IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields such as UserID and LastModified
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A save
			// therefore needs the locator to be configured with an IContextUserService.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are found by the ending of the field name, not by a fixed list. Any
			// field added later whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is
			// stamped the same way.
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				// The Created fields are written only on the first insert. Later saves leave them
				// alone.
				if (IsNew) // create events only on new creation
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps its earlier value
						// instead of being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldname].CurrentValue =
								contextUserService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Every stamped field gets its
						// own call, so CreatedOn and UpdatedOn can differ by a few ticks.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				// The Updated fields are stamped on every save, inserts included. On a new row the
				// Created and Updated fields therefore start out almost equal.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue =
							contextUserService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

	    /// <summary>
	    /// A per-instance switch, false by default. While it is false, every save stamps the audit
	    /// fields.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook, run in this order: stamp the audit fields, validate, then generate a missing
		/// key. Auditing comes before validation so that rules see the stamped values. Validation
		/// comes before key generation so that a rejected entity never uses up a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Callers that set ByPassAutoAuditing to true keep whatever audit values they put on
			// the entity. No user or timestamp is written for them.
			if (ByPassAutoAuditing == false)
				SetAuditFields();

			//last second validation
			if (!ValidateThis())
			{
				// Each field error goes on its own line after the fixed message. When
				// DataErrorInfoErrorsPerField is null, the exception carries only the fixed
				// message.
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(entry.Value);
					}
				}
				// Throwing here stops the save, so no row is written while any field error is
				// recorded.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
													   Environment.NewLine + errors, this);
			}
			// A key is generated only for a new entity with exactly one primary key field. That
			// field must be a string and still be null. An empty string counts as assigned and is
			// kept.
			if (this.IsNew)
			{

				// Assign the primary key value only if it wasn't assigned yet
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
						    var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						    // The generator decides whether this entity uses generated
						    // identifiers. When it refuses, the key stays null and the save goes
						    // on with it.
						    if (generator.IsEvraToStandardIdentifier(this))
						    {
						        string newId = generator.GeneratePrimaryKey(this);
						        // The generated value is written straight into the primary key
						        // field. For a row that already exists the key never changes.
						        this.PrimaryKeyFields[0].CurrentValue = newId;
						    }
						}
					}
				}

			}
		}

		#endregion
		 /// <summary>
		 /// Records an error for a field from outside this entity, such as a check on a related
		 /// entity. It then raises the property change so bindings refresh. ValidateThis and the
		 /// save hook both count this error.
		 /// </summary>
		 public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			 this.SetEntityFieldError(fieldname, result, false);
			 OnPropertyChanged(fieldname);
		}
		#endregion
		#endregion
		
	}
}
