using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;
using System.Linq;
using System.Linq.Expressions;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMLandingFormDetail'.<br/><br/></summary>
	[Serializable]
	public class PPMLandingFormDetailEntity : CommonEntityBase
			{
		private EntityCollection<PPMLandingFormItemEntity> _pPMLandingFormItems;
		private EntityCollection<OrderLineEntity> _orderLinesDamagedGoodLandingItem;
		private EntityCollection<OrderLineEntity> _orderLinesIncorrectLandingItem;
		private CompanyEntity _company;
		private CompanyEntity _company1;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup1;
		private UserDetailEntity _userDetail;
		private PortEntity _port;
		private VesselEntity _vessel;
		private VesselUserEntity _vesselUser;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Custom Property Hashtable Setup

		/// <summary> Sets the entity base parameters for ODS Save</summary>
		/// <param name="vesselId">New value for the vesselId property of the entity</param>
		/// <param name="portId">New value for the portId property of the entity</param>
		public void SetEntityObjectFromODS(string vesselId, string portId)
		{
			// This prepares a new form for ODS save: status New, type OrderLanding, not deleted.
			// Setting VesId and PrtId desyncs any Vessel or Port that is already attached.
			this.VesId = vesselId;
			this.MlaIdStatus = EnumsHelper.GetKeyValue(LandingFormStatus.New);
			this.MlaIdType = EnumsHelper.GetKeyValue(LandingType.OrderLanding);
			this.LfdDeleted = false;
			this.PrtId = portId;
		}

		/// <summary>
		/// Static constructor which sets up the custom property hashtables.
		/// </summary>
		static PPMLandingFormDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		#region Class Property Declarations
		/// <summary> The custom properties for the entity-type. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		#endregion
		/// <summary>
		/// This starts empty and nothing in this class adds to it. ValidateThis therefore runs no
		/// rules of its own unless entries are added from elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules= new Dictionary<string, Func<string>>() ;

		#region Class Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PPMLandingFormDetailEntity"/> class if this class isn't inheriting.
		/// </summary>
		public PPMLandingFormDetailEntity() : base("PPMLandingFormDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMLandingFormDetailEntity(IEntityFields2 fields) : base("PPMLandingFormDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PPMLandingFormDetailEntity</param>
		public PPMLandingFormDetailEntity(IValidator validator) : base("PPMLandingFormDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="lfdId">PK value for PPMLandingFormDetail which data should be fetched into this PPMLandingFormDetail object</param>
		public PPMLandingFormDetailEntity(System.String lfdId) : base("PPMLandingFormDetailEntity")
		{
			InitClassEmpty(null, null);
			this.LfdId = lfdId;
		}

		/// <summary> CTor</summary>
		/// <param name="lfdId">PK value for PPMLandingFormDetail which data should be fetched into this PPMLandingFormDetail object</param>
		/// <param name="validator">The custom validator object for this PPMLandingFormDetailEntity</param>
		public PPMLandingFormDetailEntity(System.String lfdId, IValidator validator) : base("PPMLandingFormDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.LfdId = lfdId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMLandingFormDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run when deserialization goes through this constructor, so
			// the rules dictionary has to be recreated here.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related members are not part of the stream, so none of them are
			// read back.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pPMLandingFormItems = (EntityCollection<PPMLandingFormItemEntity>)info.GetValue("_pPMLandingFormItems", typeof(EntityCollection<PPMLandingFormItemEntity>));
				_orderLinesDamagedGoodLandingItem = (EntityCollection<OrderLineEntity>)info.GetValue("_orderLinesDamagedGoodLandingItem", typeof(EntityCollection<OrderLineEntity>));
				_orderLinesIncorrectLandingItem = (EntityCollection<OrderLineEntity>)info.GetValue("_orderLinesIncorrectLandingItem", typeof(EntityCollection<OrderLineEntity>));
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// The AfterSave handler is attached again for each related entity, because
					// event handlers are not serialized.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company1 = (CompanyEntity)info.GetValue("_company1", typeof(CompanyEntity));
				if(_company1!=null)
				{
					_company1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup1", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup1!=null)
				{
					_ppmAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The fixup has to run after all related members are restored, so that they see
				// the field info.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
					}
		#endregion


		/// <summary>Performs the desync setup when a FK field has been changed. The current related entity, if any, is unassigned.
		/// All entity references using this FK field as well as the 1:1 related entity will be marked out of sync (e.g. IsDirty will be set to true).</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PPMLandingFormDetailFieldIndex)fieldIndex)
			{
				case PPMLandingFormDetailFieldIndex.CmpIdFwdTo:
					DesetupSyncCompany(true, false);
					break;
				case PPMLandingFormDetailFieldIndex.CmpIdLandedWith:
					DesetupSyncCompany1(true, false);
					break;
				case PPMLandingFormDetailFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case PPMLandingFormDetailFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case PPMLandingFormDetailFieldIndex.MlaIdStatus:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PPMLandingFormDetailFieldIndex.MlaIdType:
					DesetupSyncPpmAttributeLookup1(true, false);
					break;
				case PPMLandingFormDetailFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				case PPMLandingFormDetailFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				// UserDetail and VesselUser share the UsrIdAckByReceievingCompany field. Changing
				// it therefore desyncs both of them.
				case PPMLandingFormDetailFieldIndex.UsrIdAckByReceievingCompany:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				case PPMLandingFormDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Company1":
					this.Company1 = (CompanyEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup1":
					this.PpmAttributeLookup1 = (PpmAttributeLookupEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "PPMLandingFormItems":
					this.PPMLandingFormItems.Add((PPMLandingFormItemEntity)entity);
					break;
				case "OrderLinesDamagedGoodLandingItem":
					this.OrderLinesDamagedGoodLandingItem.Add((OrderLineEntity)entity);
					break;
				case "OrderLinesIncorrectLandingItem":
					this.OrderLinesIncorrectLandingItem.Add((OrderLineEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for the field with the fieldname specified. If there are no relations for that field, an empty set is returned.</summary>
		/// <param name="fieldName">Fieldname to get relations for</param>
		/// <returns>Relations the field fieldName has or empty set if it doesn't have any</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdFwdTo);
					break;
				case "Company1":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdLandedWith);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdStatus);
					break;
				case "PpmAttributeLookup1":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdType);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrIdAckByReceievingCompany);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingPrtId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselUser":
					toReturn.Add(Relations.VesselUserEntityUsingUsrIdAckByReceievingCompany);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				case "PPMLandingFormItems":
					toReturn.Add(Relations.PPMLandingFormItemEntityUsingLfdId);
					break;
				case "OrderLinesDamagedGoodLandingItem":
					toReturn.Add(Relations.OrderLineEntityUsingRodDamagedGoodsLfdId);
					break;
				case "OrderLinesIncorrectLandingItem":
					toReturn.Add(Relations.OrderLineEntityUsingRodIncorrectItemsLfdId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Checks the one-way relations for the property specified.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check all of them</param>
		/// <returns>true if a one-way relation was found, false otherwise.</returns>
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
		
		/// <summary>This function sets the entity related to the enum value specified, to the referenced entity specified. </summary>
		/// <param name="relatedEntity">The entity to set the relation with</param>
		/// <param name="fieldName">Name of the referenced entity, as it is named in this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Company1":
					SetupSyncCompany1(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookup1":
					SetupSyncPpmAttributeLookup1(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "PPMLandingFormItems":
					this.PPMLandingFormItems.Add((PPMLandingFormItemEntity)relatedEntity);
					break;
				case "OrderLinesDamagedGoodLandingItem":
					this.OrderLinesDamagedGoodLandingItem.Add((OrderLineEntity)relatedEntity);
					break;
				case "OrderLinesIncorrectLandingItem":
					this.OrderLinesIncorrectLandingItem.Add((OrderLineEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>This function unsets the entity related to the enum value specified, to the referenced entity specified. </summary>
		/// <param name="relatedEntity">The entity to unset the relation with</param>
		/// <param name="fieldName">Name of the referenced entity, as it is named in this entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone entities after the entity has been disconnected</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Company1":
					DesetupSyncCompany1(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookup1":
					DesetupSyncPpmAttributeLookup1(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "PPMLandingFormItems":
					base.PerformRelatedEntityRemoval(this.PPMLandingFormItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderLinesDamagedGoodLandingItem":
					base.PerformRelatedEntityRemoval(this.OrderLinesDamagedGoodLandingItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderLinesIncorrectLandingItem":
					base.PerformRelatedEntityRemoval(this.OrderLinesIncorrectLandingItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which depend on this entity through a relation of type 1:1.</summary>
		/// <returns>List with depending entities, or an empty list if none found.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities, contained in this collection and its subcollections, which are related to this entity through a relation of type m:1 or 1:1. This means that all
		/// entities returned are entities this entity depends on. </summary>
		/// <returns>found entities or an empty list if none </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_company1!=null)
			{
				toReturn.Add(_company1);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookup1!=null)
			{
				toReturn.Add(_ppmAttributeLookup1);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselUser!=null)
			{
				toReturn.Add(_vesselUser);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>List with EntityCollections for this entity, or an empty list if not available</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PPMLandingFormItems);
			toReturn.Add(this.OrderLinesDamagedGoodLandingItem);
			toReturn.Add(this.OrderLinesIncorrectLandingItem);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null to keep the stream small. Nothing related
				// is written for an entity that is marked for deletion.
				info.AddValue("_pPMLandingFormItems", ((_pPMLandingFormItems!=null) && (_pPMLandingFormItems.Count>0) && !this.MarkedForDeletion)?_pPMLandingFormItems:null);
				info.AddValue("_orderLinesDamagedGoodLandingItem", ((_orderLinesDamagedGoodLandingItem!=null) && (_orderLinesDamagedGoodLandingItem.Count>0) && !this.MarkedForDeletion)?_orderLinesDamagedGoodLandingItem:null);
				info.AddValue("_orderLinesIncorrectLandingItem", ((_orderLinesIncorrectLandingItem!=null) && (_orderLinesIncorrectLandingItem.Count>0) && !this.MarkedForDeletion)?_orderLinesIncorrectLandingItem:null);
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_company1", (!this.MarkedForDeletion?_company1:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookup1", (!this.MarkedForDeletion?_ppmAttributeLookup1:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}
			// The base data is written last. The derived members above must match the names read
			// in the deserialization constructor.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMLandingFormDetailRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMLandingFormItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormItemFields.LfdId, null, ComparisonOperator.Equal, this.LfdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'OrderLine' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderLinesDamagedGoodLandingItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderLineFields.RodDamagedGoodsLfdId, null, ComparisonOperator.Equal, this.LfdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'OrderLine' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderLinesIncorrectLandingItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderLineFields.RodIncorrectItemsLfdId, null, ComparisonOperator.Equal, this.LfdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdFwdTo));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdLandedWith));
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

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdStatus));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrIdAckByReceievingCompany));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Port' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselUser' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrIdAckByReceievingCompany));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetailsTemp' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of the queue has to match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: items, then damaged goods, then incorrect items.
			collectionsQueue.Enqueue(this._pPMLandingFormItems);
			collectionsQueue.Enqueue(this._orderLinesDamagedGoodLandingItem);
			collectionsQueue.Enqueue(this._orderLinesIncorrectLandingItem);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._pPMLandingFormItems = (EntityCollection<PPMLandingFormItemEntity>)collectionsQueue.Dequeue();
			this._orderLinesDamagedGoodLandingItem = (EntityCollection<OrderLineEntity>)collectionsQueue.Dequeue();
			this._orderLinesIncorrectLandingItem = (EntityCollection<OrderLineEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts a collection that exists but is empty as populated.
			toReturn |= (this._pPMLandingFormItems != null);
			toReturn |= (this._orderLinesDamagedGoodLandingItem != null);
			toReturn |= (this._orderLinesIncorrectLandingItem != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each entry in requiredQueue decides whether one collection is created or left null,
			// in the same fixed order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMLandingFormItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderLineEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderLineEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("Company1", _company1);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookup1", _ppmAttributeLookup1);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("Port", _port);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselUser", _vesselUser);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("PPMLandingFormItems", _pPMLandingFormItems);
			toReturn.Add("OrderLinesDamagedGoodLandingItem", _orderLinesDamagedGoodLandingItem);
			toReturn.Add("OrderLinesIncorrectLandingItem", _orderLinesIncorrectLandingItem);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdFwdTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdLandedWith", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdAcknowledgedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdAkcnowledgementComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdCancellationDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdCancellationRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdCancelledBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdFwdToAgentName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdLandedPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdLandedWithAgentName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdLandingDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdReferenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdTotalPackages", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrIdAckByReceievingCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticPPMLandingFormDetailRelations.CompanyEntityUsingCmpIdFwdToStatic, true, signalRelatedEntity, "PPMLandingFormDetails", resetFKFields, new int[] { (int)PPMLandingFormDetailFieldIndex.CmpIdFwdTo } );
			_company = null;
		}

		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one and resets its foreign key field.
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticPPMLandingFormDetailRelations.CompanyEntityUsingCmpIdFwdToStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _company1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", StaticPPMLandingFormDetailRelations.CompanyEntityUsingCmpIdLandedWithStatic, true, signalRelatedEntity, "PpmlandingFormDetails1", resetFKFields, new int[] { (int)PPMLandingFormDetailFieldIndex.CmpIdLandedWith } );
			_company1 = null;
		}

		/// <summary> setups the sync logic for member _company1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany1(IEntityCore relatedEntity)
		{
			if(_company1!=relatedEntity)
			{
				DesetupSyncCompany1(true, true);
				_company1 = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", StaticPPMLandingFormDetailRelations.CompanyEntityUsingCmpIdLandedWithStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompany1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticPPMLandingFormDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "PPMLandingFormDetails", resetFKFields, new int[] { (int)PPMLandingFormDetailFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticPPMLandingFormDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticPPMLandingFormDetailRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "PPMLandingFormDetails", resetFKFields, new int[] { (int)PPMLandingFormDetailFieldIndex.RnkId } );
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
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticPPMLandingFormDetailRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPPMLandingFormDetailRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, signalRelatedEntity, "PPMLandingFormDetails", resetFKFields, new int[] { (int)PPMLandingFormDetailFieldIndex.MlaIdStatus } );
			_ppmAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPPMLandingFormDetailRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup1, new PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", StaticPPMLandingFormDetailRelations.PpmAttributeLookupEntityUsingMlaIdTypeStatic, true, signalRelatedEntity, "PpmlandingFormDetails1", resetFKFields, new int[] { (int)PPMLandingFormDetailFieldIndex.MlaIdType } );
			_ppmAttributeLookup1 = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup1!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookup1(true, true);
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup1, new PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", StaticPPMLandingFormDetailRelations.PpmAttributeLookupEntityUsingMlaIdTypeStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmAttributeLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticPPMLandingFormDetailRelations.UserDetailEntityUsingUsrIdAckByReceievingCompanyStatic, true, signalRelatedEntity, "PPMLandingFormDetails", resetFKFields, new int[] { (int)PPMLandingFormDetailFieldIndex.UsrIdAckByReceievingCompany } );
			_userDetail = null;
		}

		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticPPMLandingFormDetailRelations.UserDetailEntityUsingUsrIdAckByReceievingCompanyStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticPPMLandingFormDetailRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "PPMLandingFormDetails", resetFKFields, new int[] { (int)PPMLandingFormDetailFieldIndex.PrtId } );
			_port = null;
		}

		/// <summary> setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticPPMLandingFormDetailRelations.PortEntityUsingPrtIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMLandingFormDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMLandingFormDetails", resetFKFields, new int[] { (int)PPMLandingFormDetailFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMLandingFormDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticPPMLandingFormDetailRelations.VesselUserEntityUsingUsrIdAckByReceievingCompanyStatic, true, signalRelatedEntity, "PPMLandingFormDetails", resetFKFields, new int[] { (int)PPMLandingFormDetailFieldIndex.UsrIdAckByReceievingCompany } );
			_vesselUser = null;
		}

		/// <summary> setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser!=relatedEntity)
			{
				DesetupSyncVesselUser(true, true);
				_vesselUser = (VesselUserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", StaticPPMLandingFormDetailRelations.VesselUserEntityUsingUsrIdAckByReceievingCompanyStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselUserPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticPPMLandingFormDetailRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "PPMLandingFormDetails", resetFKFields, new int[] { (int)PPMLandingFormDetailFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticPPMLandingFormDetailRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailsTempPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMLandingFormDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh empty set is created, which makes this a new
			// entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PPMLandingFormDetailRelations Relations
		{
			// A new relations object is built on every access.
			get { return new PPMLandingFormDetailRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PPMLandingFormItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormItems
		{
			get { return new PrefetchPathElement2(new EntityCollection<PPMLandingFormItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormItems")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.PPMLandingFormItemEntity, 0, null, null, null, null, "PPMLandingFormItems", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderLine' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderLinesDamagedGoodLandingItem
		{
			get { return new PrefetchPathElement2(new EntityCollection<OrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderLineEntityFactory))), (IEntityRelation)GetRelationsForField("OrderLinesDamagedGoodLandingItem")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.OrderLineEntity, 0, null, null, null, null, "OrderLinesDamagedGoodLandingItem", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderLine' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderLinesIncorrectLandingItem
		{
			get { return new PrefetchPathElement2(new EntityCollection<OrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderLineEntityFactory))), (IEntityRelation)GetRelationsForField("OrderLinesIncorrectLandingItem")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.OrderLineEntity, 0, null, null, null, null, "OrderLinesIncorrectLandingItem", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company1")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.CompanyEntity, 0, null, null, null, null, "Company1", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup1")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup1", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.PortEntity, 0, null, null, null, null, "Port", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselUser' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailsTemp' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EntityType.PPMLandingFormDetailEntity, (int)EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", RelationType.ManyToOne); }
		}

		/// <summary> Gets the custom properties for this entity type. </summary>
		/// <remarks>Mainly useful for the designtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PPMLandingFormDetailEntity.CustomProperties; }
		}

		/// <summary> Gets the custom properties for the fields of this entity type. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> Gets the custom properties for the fields of this entity type. </summary>
		/// <remarks>Mainly useful for the designtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PPMLandingFormDetailEntity.FieldsCustomProperties; }
		}
		
		/// <summary> The CmpIdFwdTo property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String CmpIdFwdTo
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.CmpIdFwdTo, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.CmpIdFwdTo, value); }
		}

		/// <summary> The CmpIdLandedWith property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String CmpIdLandedWith
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.CmpIdLandedWith, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.CmpIdLandedWith, value); }
		}

		/// <summary> The CrwId property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.CrwId, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.CrwId, value); }
		}

		/// <summary> The CrwIdTp property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.CrwIdTp, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.CrwIdTp, value); }
		}

		/// <summary> The LfdAcknowledgedDate property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> LfdAcknowledgedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PPMLandingFormDetailFieldIndex.LfdAcknowledgedDate, false); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdAcknowledgedDate, value); }
		}

		/// <summary> The LfdAkcnowledgementComment property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String LfdAkcnowledgementComment
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.LfdAkcnowledgementComment, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdAkcnowledgementComment, value); }
		}

		/// <summary> The LfdCancellationDate property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> LfdCancellationDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PPMLandingFormDetailFieldIndex.LfdCancellationDate, false); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdCancellationDate, value); }
		}

		/// <summary> The LfdCancellationRemarks property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String LfdCancellationRemarks
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.LfdCancellationRemarks, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdCancellationRemarks, value); }
		}

		/// <summary> The LfdCancelledBy property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String LfdCancelledBy
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.LfdCancelledBy, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdCancelledBy, value); }
		}

		/// <summary> The LfdComment property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String LfdComment
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.LfdComment, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdComment, value); }
		}

		/// <summary> The LfdCreatedBy property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String LfdCreatedBy
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.LfdCreatedBy, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdCreatedBy, value); }
		}

		/// <summary> The LfdCreatedOn property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.DateTime LfdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMLandingFormDetailFieldIndex.LfdCreatedOn, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdCreatedOn, value); }
		}

		/// <summary> The LfdDeleted property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.Boolean LfdDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMLandingFormDetailFieldIndex.LfdDeleted, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdDeleted, value); }
		}

		/// <summary> The LfdDescription property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String LfdDescription
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.LfdDescription, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdDescription, value); }
		}

		/// <summary> The LfdFwdToAgentName property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String LfdFwdToAgentName
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.LfdFwdToAgentName, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdFwdToAgentName, value); }
		}

		/// <summary> The LfdId property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String LfdId
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.LfdId, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdId, value); }
		}

		/// <summary> The LfdLandedPosition property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String LfdLandedPosition
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.LfdLandedPosition, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdLandedPosition, value); }
		}

		/// <summary> The LfdLandedWithAgentName property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String LfdLandedWithAgentName
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.LfdLandedWithAgentName, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdLandedWithAgentName, value); }
		}

		/// <summary> The LfdLandingDate property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> LfdLandingDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PPMLandingFormDetailFieldIndex.LfdLandingDate, false); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdLandingDate, value); }
		}

		/// <summary> The LfdReferenceNumber property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String LfdReferenceNumber
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.LfdReferenceNumber, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdReferenceNumber, value); }
		}

		/// <summary> The LfdTotalPackages property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.Nullable<System.Int32> LfdTotalPackages
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PPMLandingFormDetailFieldIndex.LfdTotalPackages, false); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdTotalPackages, value); }
		}

		/// <summary> The LfdUpdatedBy property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String LfdUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.LfdUpdatedBy, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdUpdatedBy, value); }
		}

		/// <summary> The LfdUpdatedOn property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.DateTime LfdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMLandingFormDetailFieldIndex.LfdUpdatedOn, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.LfdUpdatedOn, value); }
		}

		/// <summary> The MlaIdStatus property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String MlaIdStatus
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.MlaIdStatus, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.MlaIdStatus, value); }
		}

		/// <summary> The MlaIdType property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String MlaIdType
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.MlaIdType, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.MlaIdType, value); }
		}

		/// <summary> The PosId property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.PosId, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.PosId, value); }
		}

		/// <summary> The PrtId property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.PrtId, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.PrtId, value); }
		}

		/// <summary> The RnkId property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.RnkId, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMLandingFormDetailFieldIndex.Rowguid, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> The UsrIdAckByReceievingCompany property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String UsrIdAckByReceievingCompany
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.UsrIdAckByReceievingCompany, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.UsrIdAckByReceievingCompany, value); }
		}

		/// <summary> The VesId property of the Entity PPMLandingFormDetail<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMLandingFormDetailFieldIndex.VesId, true); }
			set { SetValue((int)PPMLandingFormDetailFieldIndex.VesId, value); }
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PPMLandingFormItemEntity))]
		public virtual EntityCollection<PPMLandingFormItemEntity> PPMLandingFormItems { get { return GetOrCreateEntityCollection<PPMLandingFormItemEntity, PPMLandingFormItemEntityFactory>("PPMLandingFormDetail", true, false, ref _pPMLandingFormItems);	}}

		/// <summary> Gets the EntityCollection with the related entities of type 'OrderLineEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(OrderLineEntity))]
		public virtual EntityCollection<OrderLineEntity> OrderLinesDamagedGoodLandingItem { get { return GetOrCreateEntityCollection<OrderLineEntity, OrderLineEntityFactory>("PpmlandingFormDetailDamagedGoodLandingItem", true, false, ref _orderLinesDamagedGoodLandingItem);	}}

		/// <summary> Gets the EntityCollection with the related entities of type 'OrderLineEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(OrderLineEntity))]
		public virtual EntityCollection<OrderLineEntity> OrderLinesIncorrectLandingItem { get { return GetOrCreateEntityCollection<OrderLineEntity, OrderLineEntityFactory>("PpmlandingFormDetailIncorrectLandingItem", true, false, ref _orderLinesIncorrectLandingItem);	}}


		
		/// <summary> Gets or sets the related entity of type 'CompanyEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			// During deserialization the member is wired up directly, which avoids the navigator
			// raising change and desync logic.
			set { if(IsDeserializing) { SetupSyncCompany(value);} else {
					SetSingleRelatedEntityNavigator(value, "PPMLandingFormDetails", "Company", _company, true); } }
		}

		/// <summary> Gets or sets the related entity of type 'CompanyEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company1
		{
			get { return _company1; }
			set { if(IsDeserializing) { SetupSyncCompany1(value);} else {
					SetSingleRelatedEntityNavigator(value, "PpmlandingFormDetails1", "Company1", _company1, true); } }
		}

		/// <summary> Gets or sets the related entity of type 'CrewPersonalDetailEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set { if(IsDeserializing) { SetupSyncCrewPersonalDetail(value);} else {
					SetSingleRelatedEntityNavigator(value, "PPMLandingFormDetails", "CrewPersonalDetail", _crewPersonalDetail, true); } }
		}

		/// <summary> Gets or sets the related entity of type 'CrewRankEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set { if(IsDeserializing) { SetupSyncCrewRank(value);} else {
					SetSingleRelatedEntityNavigator(value, "PPMLandingFormDetails", "CrewRank", _crewRank, true); } }
		}

		/// <summary> Gets or sets the related entity of type 'PpmAttributeLookupEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set { if(IsDeserializing) { SetupSyncPpmAttributeLookup(value);} else {
					SetSingleRelatedEntityNavigator(value, "PPMLandingFormDetails", "PpmAttributeLookup", _ppmAttributeLookup, true); } }
		}

		/// <summary> Gets or sets the related entity of type 'PpmAttributeLookupEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup1
		{
			get { return _ppmAttributeLookup1; }
			set { if(IsDeserializing) { SetupSyncPpmAttributeLookup1(value);} else {
					SetSingleRelatedEntityNavigator(value, "PpmlandingFormDetails1", "PpmAttributeLookup1", _ppmAttributeLookup1, true); } }
		}

		/// <summary> Gets or sets the related entity of type 'UserDetailEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set { if(IsDeserializing) { SetupSyncUserDetail(value);} else {
					SetSingleRelatedEntityNavigator(value, "PPMLandingFormDetails", "UserDetail", _userDetail, true); } }
		}

		/// <summary> Gets or sets the related entity of type 'PortEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set { if(IsDeserializing) { SetupSyncPort(value);} else {
					SetSingleRelatedEntityNavigator(value, "PPMLandingFormDetails", "Port", _port, true); } }
		}

		/// <summary> Gets or sets the related entity of type 'VesselEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(IsDeserializing) { SetupSyncVessel(value);} else {
					SetSingleRelatedEntityNavigator(value, "PPMLandingFormDetails", "Vessel", _vessel, true); } }
		}

		/// <summary> Gets or sets the related entity of type 'VesselUserEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			set { if(IsDeserializing) { SetupSyncVesselUser(value);} else {
					SetSingleRelatedEntityNavigator(value, "PPMLandingFormDetails", "VesselUser", _vesselUser, true); } }
		}

		/// <summary> Gets or sets the related entity of type 'CrewPersonalDetailsTempEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set { if(IsDeserializing) { SetupSyncCrewPersonalDetailsTemp(value);} else {
					SetSingleRelatedEntityNavigator(value, "PPMLandingFormDetails", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); } }
		}
		
		/// <summary> Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating the TypeDiscriminatorValue determining the type of this entity as a number.</summary>
		/// <remarks>For designer</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormDetailEntity; }
		}
		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		public event EventHandler ValidationChanged;

		bool _isValid;
		/// <summary>
		/// This property is bound to the validation result of the entity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{

				// The event fires only when the value actually changes, so a repeated result
				// raises nothing.
				if(this._isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			//validate own rules
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				// A rule passes by returning null or an empty string. Any other text is recorded
				// as that field's error, under the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					// The property-changed event is raised so that a bound UI shows the new error
					// message next to the field.
					OnPropertyChanged(validationRule.Key);
				}
			}
			//boolean to control whether there are errors

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// This walks the fields by name suffix rather than by fixed field names. As a result, any
		/// field ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on each call through the ServiceLocator. If no
			// IContextUserService is registered, the save fails here.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are set only on a new entity. On later saves they keep the values
				// they were created with.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the created-by field unchanged. It does not clear
						// it.
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local server time, DateTime.Now, not UTC, for both created and
						// updated times.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Always update the UpdatedBy/On
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Updated fields are stamped on every save, new or existing. A null user id
					// leaves the previous value in place.
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the created and updated fields keep whatever the
			// caller put in them. This lets an import preserve its original audit values.
			if (!ByPassAutoAuditing)
			{
				// Set auditing fields
				SetAuditFields();
			}

			//validate all custom rules
			
			if (!ValidateThis())
			{
				string errorMsg = "An attempt to save invalid data was identified. Please review the following errors - ";

				//append all errors to a single string

				var fieldsErrors = new StringBuilder();

				// The exception message lists one error per line, in the order of the error
				// dictionary. When there are no per-field entries, the message holds only the
				// fixed header text.
				if (DataErrorInfoErrorsPerField != null)

					foreach (var error in DataErrorInfoErrorsPerField)
					{
						fieldsErrors.Append(Environment.NewLine);
						fieldsErrors.Append(error.Value);
					}

				// Throwing here stops the save before anything is written for this entity.
				throw new ORMEntityValidationException(errorMsg + Environment.NewLine + fieldsErrors,
					this);
			}



			// Key generation runs only after validation has passed. A new record whose validation
			// fails therefore throws before any key is made, and no generated key ends up in a
			// field that is being reported as in error.
			if (IsNew)
			{
				// generate our primary key (after calling the customer validation since this also sets the primary key field in error possibly, so we don't generate a new
				// primary key for the error field)
				if (PrimaryKeyFields.Count == 1) // otherwise PK from derived entity can be in base entity so PK not avail (will lead to new generation!)
				{
					// Only a string key can be generated here. A key of any other type is left for
					// the database or the caller to supply.
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// we only want to auto generate primary key for EvraTo.DataServices standard var char code table tables (which haven't a convenient AI PK).
						// we detect this by checking the data type of the field (will be varchar) and the name of the table.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// This is resolved only when a key is actually needed. A missing
							// registration therefore fails only for new entities whose string key
							// has not been set.
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator makes the final call on whether this entity uses the
							// standard identifier scheme. When it declines, the key stays null and
							// the save goes ahead without a key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}					
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);            
			//and notify the UI
			OnPropertyChanged(fieldname); 
		}

		#region Class Member Declarations
		/// <summary>Contains the names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Company1</summary>
			public static readonly string Company1 = "Company1";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PpmAttributeLookup1</summary>
			public static readonly string PpmAttributeLookup1 = "PpmAttributeLookup1";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name Port</summary>
			public static readonly string Port = "Port";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselUser</summary>
			public static readonly string VesselUser = "VesselUser";
			/// <summary>Member name CrewPersonalDetailsTemp</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
			/// <summary>Member name PPMLandingFormItems</summary>
			public static readonly string PPMLandingFormItems = "PPMLandingFormItems";
			/// <summary>Member name OrderLinesDamagedGoodLandingItem</summary>
			public static readonly string OrderLinesDamagedGoodLandingItem = "OrderLinesDamagedGoodLandingItem";
			/// <summary>Member name OrderLinesIncorrectLandingItem</summary>
			public static readonly string OrderLinesIncorrectLandingItem = "OrderLinesIncorrectLandingItem";
		}
		#endregion
	}
}
