using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewLineup'.<br/><br/></summary>
	[Serializable]
	public class CrewLineupEntity : CommonEntityBase
	{
		private EntityCollection<CloudEntityScannedForCrewEntity> _cloudEntityScannedForCrews;
		private EntityCollection<CrewServiceDetailEntity> _crewServiceDetailJoiner;
		private EntityCollection<CrewServiceDetailEntity> _crewServiceDetailLeaver;
		private EntityCollection<CrewTravelMainEntity> _crewTravelMains;
		private AirportCodeEntity _airportCode;
		private CompanyEntity _company;
		private UserDetailEntity _userDetail;
		private UserDetailEntity _userDetailOwner;
		private PortEntity _port;
		private PoslistEntity _poslist;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Sets the default values for a crew lineup.
		/// </summary>
		public void SetDefaultValuesForCrewLineup ()
		{
			LnpActive = true;
		}

		/// <summary>
		/// Marks the crew lineup as inactive and records the completion date.
		/// </summary>
		public void DeactivateCrewLineup ()
		{
			LnpActive = false;
			LnpCompletedOn = DateTime.Now;
		} 

		#region Class Constructors
		static CrewLineupEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewLineupEntity():base("CrewLineupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public CrewLineupEntity(IEntityFields2 fields):base("CrewLineupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewLineupEntity</param>
		public CrewLineupEntity(IValidator validator):base("CrewLineupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="lnpId">PK value for CrewLineup which data should be fetched into this CrewLineup object</param>
		public CrewLineupEntity(System.String lnpId):base("CrewLineupEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only identifies the row for a later fetch; the entity is still new
			// until data is loaded.
			this.LnpId = lnpId;
		}

		/// <summary> CTor</summary>
		/// <param name="lnpId">PK value for CrewLineup which data should be fetched into this CrewLineup object</param>
		/// <param name="validator">The custom validator object for this CrewLineupEntity</param>
		public CrewLineupEntity(System.String lnpId, IValidator validator):base("CrewLineupEntity")
		{
			InitClassEmpty(validator, null);
			this.LnpId = lnpId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewLineupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips InitClassEmpty, so the rule set is created here.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// Under Fast serialization the related entities and collections are not written or
			// read here, so a fast-deserialized entity comes back without its navigators.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cloudEntityScannedForCrews = (EntityCollection<CloudEntityScannedForCrewEntity>)info.GetValue("_cloudEntityScannedForCrews", typeof(EntityCollection<CloudEntityScannedForCrewEntity>));
				_crewServiceDetailJoiner = (EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetailJoiner", typeof(EntityCollection<CrewServiceDetailEntity>));
				_crewServiceDetailLeaver = (EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetailLeaver", typeof(EntityCollection<CrewServiceDetailEntity>));
				_crewTravelMains = (EntityCollection<CrewTravelMainEntity>)info.GetValue("_crewTravelMains", typeof(EntityCollection<CrewTravelMainEntity>));
				_airportCode = (AirportCodeEntity)info.GetValue("_airportCode", typeof(AirportCodeEntity));
				// Each restored related entity gets an AfterSave handler again, since event
				// subscriptions are not carried through serialization.
				if(_airportCode!=null)
				{
					_airportCode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailOwner = (UserDetailEntity)info.GetValue("_userDetailOwner", typeof(UserDetailEntity));
				if(_userDetailOwner!=null)
				{
					_userDetailOwner.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_poslist = (PoslistEntity)info.GetValue("_poslist", typeof(PoslistEntity));
				if(_poslist!=null)
				{
					_poslist.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must follow restoring all members so the framework fixes up the graph with every
				// reference in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewLineupFieldIndex)fieldIndex)
			{
				// Changing a foreign key field directly detaches the matching related entity
				// without clearing the field just set (resetFKFields false) and notifies that
				// entity.
				case CrewLineupFieldIndex.AicId:
					DesetupSyncAirportCode(true, false);
					break;
				case CrewLineupFieldIndex.LnpAgent:
					DesetupSyncCompany(true, false);
					break;
				case CrewLineupFieldIndex.LnpCreatedBy:
					DesetupSyncUserDetail(true, false);
					break;
				case CrewLineupFieldIndex.LnpOwner:
					DesetupSyncUserDetailOwner(true, false);
					break;
				// PosId alone feeds the composite Poslist key; the vessel stays attached.
				case CrewLineupFieldIndex.PosId:
					DesetupSyncPoslist(true, false);
					break;
				case CrewLineupFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				// VesId is part of both the Vessel key and the composite Poslist key (PosId plus
				// VesId), so changing it must detach both related entities.
				case CrewLineupFieldIndex.VesId:
					DesetupSyncPoslist(true, false);
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AirportCode":
					this.AirportCode = (AirportCodeEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "UserDetailOwner":
					this.UserDetailOwner = (UserDetailEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Poslist":
					this.Poslist = (PoslistEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CloudEntityScannedForCrews":
					this.CloudEntityScannedForCrews.Add((CloudEntityScannedForCrewEntity)entity);
					break;
				case "CrewServiceDetailJoiner":
					this.CrewServiceDetailJoiner.Add((CrewServiceDetailEntity)entity);
					break;
				case "CrewServiceDetailLeaver":
					this.CrewServiceDetailLeaver.Add((CrewServiceDetailEntity)entity);
					break;
				case "CrewTravelMains":
					this.CrewTravelMains.Add((CrewTravelMainEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the passed in field name. Will perform a local find.</summary>
		/// <param name="fieldName">A fieldname.</param>
		/// <returns>Related RelationCollection object for the field with the passed in fieldName. If passed in fieldName is null, returns an empty relation collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Returns one relation per known navigator name and an empty collection otherwise;
		/// prefetch paths index [0] on the result, so an unknown name there would throw.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AirportCode":
					toReturn.Add(Relations.AirportCodeEntityUsingAicId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingLnpAgent);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingLnpCreatedBy);
					break;
				case "UserDetailOwner":
					toReturn.Add(Relations.UserDetailEntityUsingLnpOwner);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingPrtId);
					break;
				case "Poslist":
					// The Poslist relation joins on two fields, PosId and VesId.
					toReturn.Add(Relations.PoslistEntityUsingPosIdVesId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "CloudEntityScannedForCrews":
					toReturn.Add(Relations.CloudEntityScannedForCrewEntityUsingLnpId);
					break;
				case "CrewServiceDetailJoiner":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingLnpIdJoiner);
					break;
				case "CrewServiceDetailLeaver":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingLnpIdLeaver);
					break;
				case "CrewTravelMains":
					toReturn.Add(Relations.CrewTravelMainEntityUsingLnpId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Verifies the related entities which are marked as dirty for processing related to one-way (1:1/m:1) relationships. It will make the relationships
		/// in the object graph consistent by setting the fields of the related entities related to the relation of this entity.</summary>
		/// <param name="propertyName">Name of the property which is changed and is related to this entity or one of its subtypes,
		/// which hold the relationship. If null, it means that the change which triggered this call can occur on any relation.</param>
		/// <returns>true if the check was performed, false otherwise. The check is not performed when the related entity fields are switched, e.g.
		/// Customer C1 has Order O1, and then, Customer C2 gets Order O1, which means that C2 now has Order O1 and C1 doesn't. In that case, this routine returns
		/// false as it's not necessary to follow the relation from Customer C1 to Order O1, because that relation was set from Customer C2 to Order O1.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDependentRelatedEntities = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfDependentRelatedEntities > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field which holds the foreign key to the related entity from this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AirportCode":
					SetupSyncAirportCode(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "UserDetailOwner":
					SetupSyncUserDetailOwner(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Poslist":
					SetupSyncPoslist(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CloudEntityScannedForCrews":
					this.CloudEntityScannedForCrews.Add((CloudEntityScannedForCrewEntity)relatedEntity);
					break;
				case "CrewServiceDetailJoiner":
					this.CrewServiceDetailJoiner.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "CrewServiceDetailLeaver":
					this.CrewServiceDetailLeaver.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "CrewTravelMains":
					this.CrewTravelMains.Add((CrewTravelMainEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Used by data binding.</remarks>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field which holds the foreign key to the related entity from this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the many-to-one partner entity of the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AirportCode":
					DesetupSyncAirportCode(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "UserDetailOwner":
					DesetupSyncUserDetailOwner(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Poslist":
					DesetupSyncPoslist(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CloudEntityScannedForCrews":
					base.PerformRelatedEntityRemoval(this.CloudEntityScannedForCrews, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetailJoiner":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetailJoiner, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetailLeaver":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetailLeaver, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTravelMains":
					base.PerformRelatedEntityRemoval(this.CrewTravelMains, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets the dependent related entities, which means all entities which have to be saved after save for this entity.</summary>
		/// <returns>List with all dependent related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the dependent related entities, which means all entities which have to be saved before a save for this entity can proceed.</summary>
		/// <returns>List with all dependent related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_airportCode != null)
			{
				toReturn.Add(_airportCode);
			}
			if(_company != null)
			{
				toReturn.Add(_company);
			}
			if(_userDetail != null)
			{
				toReturn.Add(_userDetail);
			}
			if(_userDetailOwner != null)
			{
				toReturn.Add(_userDetailOwner);
			}
			if(_port != null)
			{
				toReturn.Add(_port);
			}
			if(_poslist != null)
			{
				toReturn.Add(_poslist);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets the member entity collections.</summary>
		/// <returns>List with all the member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CloudEntityScannedForCrews);
			toReturn.Add(this.CrewServiceDetailJoiner);
			toReturn.Add(this.CrewServiceDetailLeaver);
			toReturn.Add(this.CrewTravelMains);
			return toReturn;
		}

		/// <summary>Gets the object data for serialization. Do not call this method, it's used by the 
		/// .NET serialization mechanism of entities.</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must mirror the deserialization constructor: the same names and the same
			// Fast-mode condition, or reading will fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and anything on an entity marked for deletion are written as
				// null, so they come back null and are recreated lazily on access.
				info.AddValue("_cloudEntityScannedForCrews", ((_cloudEntityScannedForCrews!=null) && (_cloudEntityScannedForCrews.Count>0) && !this.MarkedForDeletion)?_cloudEntityScannedForCrews:null);
				info.AddValue("_crewServiceDetailJoiner", ((_crewServiceDetailJoiner!=null) && (_crewServiceDetailJoiner.Count>0) && !this.MarkedForDeletion)?_crewServiceDetailJoiner:null);
				info.AddValue("_crewServiceDetailLeaver", ((_crewServiceDetailLeaver!=null) && (_crewServiceDetailLeaver.Count>0) && !this.MarkedForDeletion)?_crewServiceDetailLeaver:null);
				info.AddValue("_crewTravelMains", ((_crewTravelMains!=null) && (_crewTravelMains.Count>0) && !this.MarkedForDeletion)?_crewTravelMains:null);
				info.AddValue("_airportCode", (!this.MarkedForDeletion?_airportCode:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_userDetailOwner", (!this.MarkedForDeletion?_userDetailOwner:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_poslist", (!this.MarkedForDeletion?_poslist:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all the relation objects for all the relations of this entity, including the ones defined in inheritance hierarchies</summary>
		/// <returns>A List of relation objects, containing all of them.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewLineupRelations().GetAllRelations();
		}

		/// <summary>Gets the related entities of type 'CloudEntityScannedForCrewEntity' to this entity using a relation of type '1:n'</summary>
		/// <returns>'IRelationPredicateBucket' instance which can be used to query for entities.</returns>
		/// <remarks>For query-ing the entities related to this entity using the colleciton returned by this method, use the GeneralDaoClass.FetchEntityCollection method.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCloudEntityScannedForCrews()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CloudEntityScannedForCrewFields.LnpId, null, ComparisonOperator.Equal, this.LnpId));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'CrewServiceDetailEntity' to this entity using a relation of type '1:n'</summary>
		/// <returns>'IRelationPredicateBucket' instance which can be used to query for entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetailJoiner()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.LnpIdJoiner, null, ComparisonOperator.Equal, this.LnpId));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'CrewServiceDetailEntity' to this entity using a relation of type '1:n'</summary>
		/// <returns>'IRelationPredicateBucket' instance which can be used to query for entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetailLeaver()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.LnpIdLeaver, null, ComparisonOperator.Equal, this.LnpId));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'CrewTravelMainEntity' to this entity using a relation of type '1:n'</summary>
		/// <returns>'IRelationPredicateBucket' instance which can be used to query for entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTravelMains()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTravelMainFields.LnpId, null, ComparisonOperator.Equal, this.LnpId));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'AirportCodeEntity' to this entity using a relation of type 'm:1'</summary>
		/// <returns>'IRelationPredicateBucket' instance which can be used to query for the entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAirportCode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AirportCodeFields.AicId, null, ComparisonOperator.Equal, this.AicId));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'CompanyEntity' to this entity using a relation of type 'm:1'</summary>
		/// <returns>'IRelationPredicateBucket' instance which can be used to query for the entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.LnpAgent));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'UserDetailEntity' to this entity using a relation of type 'm:1'</summary>
		/// <returns>'IRelationPredicateBucket' instance which can be used to query for the entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.LnpCreatedBy));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'UserDetailEntity' to this entity using a relation of type 'm:1'</summary>
		/// <returns>'IRelationPredicateBucket' instance which can be used to query for the entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetailOwner()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.LnpOwner));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'PortEntity' to this entity using a relation of type 'm:1'</summary>
		/// <returns>'IRelationPredicateBucket' instance which can be used to query for the entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'PoslistEntity' to this entity using a relation of type 'm:1'</summary>
		/// <returns>'IRelationPredicateBucket' instance which can be used to query for the entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoslist()
		{
			// Both PosId and VesId must match; with either unset the predicate compares to null
			// and finds nothing.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PoslistFields.PosId, null, ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PoslistFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the related entity of type 'VesselEntity' to this entity using a relation of type 'm:1'</summary>
		/// <returns>'IRelationPredicateBucket' instance which can be used to query for the entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewLineupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_cloudEntityScannedForCrews);
			collectionsQueue.Enqueue(_crewServiceDetailJoiner);
			collectionsQueue.Enqueue(_crewServiceDetailLeaver);
			collectionsQueue.Enqueue(_crewTravelMains);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_cloudEntityScannedForCrews = (EntityCollection<CloudEntityScannedForCrewEntity>) collectionsQueue.Dequeue();
			_crewServiceDetailJoiner = (EntityCollection<CrewServiceDetailEntity>) collectionsQueue.Dequeue();
			_crewServiceDetailLeaver = (EntityCollection<CrewServiceDetailEntity>) collectionsQueue.Dequeue();
			_crewTravelMains = (EntityCollection<CrewTravelMainEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(_cloudEntityScannedForCrews != null);
			toReturn |=(_crewServiceDetailJoiner != null);
			toReturn |=(_crewServiceDetailLeaver != null);
			toReturn |=(_crewTravelMains != null);
			// Any non-null collection counts as populated, even an empty one.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is taken per collection in the same order; a false flag leaves
			// that slot null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CloudEntityScannedForCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedForCrewEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTravelMainEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTravelMainEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, by performing a fetch on demand for all not already loaded properties</summary>
		/// <returns>Dictionary with per name of the related property the related entity (-collection) fetched</returns>
		/// <remarks>This method can be used when there is no more knowledge about what properties are not already fetched and the related data to this element is required.
		/// This method will fetch all not already loaded properties.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Returns the loaded members as they stand; null entries mean not loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AirportCode", _airportCode);
			toReturn.Add("Company", _company);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("UserDetailOwner", _userDetailOwner);
			toReturn.Add("Port", _port);
			toReturn.Add("Poslist", _poslist);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CloudEntityScannedForCrews", _cloudEntityScannedForCrews);
			toReturn.Add("CrewServiceDetailJoiner", _crewServiceDetailJoiner);
			toReturn.Add("CrewServiceDetailLeaver", _crewServiceDetailLeaver);
			toReturn.Add("CrewTravelMains", _crewTravelMains);
			return toReturn;
		}
		

		/// <summary> Initializes all class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpAgent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpCallDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpCompletedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpDeparture", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpOwner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _airportCode</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAirportCode(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_airportCode, new PropertyChangedEventHandler(OnAirportCodePropertyChanged), "AirportCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.AirportCodeEntityUsingAicIdStatic, true, signalRelatedEntity, "CrewLineups", resetFKFields, new int[] { (int)CrewLineupFieldIndex.AicId } );		
			_airportCode = null;
		}
		
		/// <summary> setups the sync logic for member _airportCode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAirportCode(IEntityCore relatedEntity)
		{
			if(_airportCode!=relatedEntity)
			{		
				DesetupSyncAirportCode(true, true);
				_airportCode = (AirportCodeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _airportCode, new PropertyChangedEventHandler( OnAirportCodePropertyChanged ), "AirportCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.AirportCodeEntityUsingAicIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This will handle the updating of
		/// any Foreign Key fields and Primary Key field which are related to the related entity's primary key field and foreign key field(s) of the relation this entity
		/// has with the related entity. This handler is installed on related entities after a related entity was assigned to 'this' entity using a setter or the
		/// Add method on a related collection</summary>
		/// <remarks>This method is called in the thread of the PropertyChanged subscriber which calls into this object's property's setter code, which in the
		/// generated code is the SetNewFieldValue() call placed behind the property</remarks>
		/// <param name="sender">The sender of the event, in our case a related entity.</param>
		/// <param name="e">Event specific arguments.</param>
		private void OnAirportCodePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.CompanyEntityUsingLnpAgentStatic, true, signalRelatedEntity, "CrewLineup", resetFKFields, new int[] { (int)CrewLineupFieldIndex.LnpAgent } );		
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.CompanyEntityUsingLnpAgentStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This will handle the updating of
		/// any Foreign Key fields and Primary Key field which are related to the related entity's primary key field and foreign key field(s) of the relation this entity
		/// has with the related entity. This handler is installed on related entities after a related entity was assigned to 'this' entity using a setter or the
		/// Add method on a related collection</summary>
		/// <remarks>This method is called in the thread of the PropertyChanged subscriber which calls into this object's property's setter code, which in the
		/// generated code is the SetNewFieldValue() call placed behind the property</remarks>
		/// <param name="sender">The sender of the event, in our case a related entity.</param>
		/// <param name="e">Event specific arguments.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.UserDetailEntityUsingLnpCreatedByStatic, true, signalRelatedEntity, "CrewLineup", resetFKFields, new int[] { (int)CrewLineupFieldIndex.LnpCreatedBy } );		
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
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.UserDetailEntityUsingLnpCreatedByStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This will handle the updating of
		/// any Foreign Key fields and Primary Key field which are related to the related entity's primary key field and foreign key field(s) of the relation this entity
		/// has with the related entity. This handler is installed on related entities after a related entity was assigned to 'this' entity using a setter or the
		/// Add method on a related collection</summary>
		/// <remarks>This method is called in the thread of the PropertyChanged subscriber which calls into this object's property's setter code, which in the
		/// generated code is the SetNewFieldValue() call placed behind the property</remarks>
		/// <param name="sender">The sender of the event, in our case a related entity.</param>
		/// <param name="e">Event specific arguments.</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetailOwner</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailOwner(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_userDetailOwner, new PropertyChangedEventHandler(OnUserDetailOwnerPropertyChanged), "UserDetailOwner", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.UserDetailEntityUsingLnpOwnerStatic, true, signalRelatedEntity, "CrewLineupOwner", resetFKFields, new int[] { (int)CrewLineupFieldIndex.LnpOwner } );		
			_userDetailOwner = null;
		}
		
		/// <summary> setups the sync logic for member _userDetailOwner</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailOwner(IEntityCore relatedEntity)
		{
			if(_userDetailOwner!=relatedEntity)
			{		
				DesetupSyncUserDetailOwner(true, true);
				_userDetailOwner = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetailOwner, new PropertyChangedEventHandler( OnUserDetailOwnerPropertyChanged ), "UserDetailOwner", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.UserDetailEntityUsingLnpOwnerStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This will handle the updating of
		/// any Foreign Key fields and Primary Key field which are related to the related entity's primary key field and foreign key field(s) of the relation this entity
		/// has with the related entity. This handler is installed on related entities after a related entity was assigned to 'this' entity using a setter or the
		/// Add method on a related collection</summary>
		/// <remarks>This method is called in the thread of the PropertyChanged subscriber which calls into this object's property's setter code, which in the
		/// generated code is the SetNewFieldValue() call placed behind the property</remarks>
		/// <param name="sender">The sender of the event, in our case a related entity.</param>
		/// <param name="e">Event specific arguments.</param>
		private void OnUserDetailOwnerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_port, new PropertyChangedEventHandler(OnPortPropertyChanged), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "CrwLineUps", resetFKFields, new int[] { (int)CrewLineupFieldIndex.PrtId } );		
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
				base.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.PortEntityUsingPrtIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This will handle the updating of
		/// any Foreign Key fields and Primary Key field which are related to the related entity's primary key field and foreign key field(s) of the relation this entity
		/// has with the related entity. This handler is installed on related entities after a related entity was assigned to 'this' entity using a setter or the
		/// Add method on a related collection</summary>
		/// <remarks>This method is called in the thread of the PropertyChanged subscriber which calls into this object's property's setter code, which in the
		/// generated code is the SetNewFieldValue() call placed behind the property</remarks>
		/// <param name="sender">The sender of the event, in our case a related entity.</param>
		/// <param name="e">Event specific arguments.</param>
		private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _poslist</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPoslist(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets both PosId and VesId when asked, because the Poslist key spans both.
			base.PerformDesetupSyncRelatedEntity(_poslist, new PropertyChangedEventHandler(OnPoslistPropertyChanged), "Poslist", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.PoslistEntityUsingPosIdVesIdStatic, true, signalRelatedEntity, "CrewLineUp", resetFKFields, new int[] { (int)CrewLineupFieldIndex.PosId, (int)CrewLineupFieldIndex.VesId } );		
			_poslist = null;
		}
		
		/// <summary> setups the sync logic for member _poslist</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPoslist(IEntityCore relatedEntity)
		{
			if(_poslist!=relatedEntity)
			{		
				DesetupSyncPoslist(true, true);
				_poslist = (PoslistEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _poslist, new PropertyChangedEventHandler( OnPoslistPropertyChanged ), "Poslist", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.PoslistEntityUsingPosIdVesIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This will handle the updating of
		/// any Foreign Key fields and Primary Key field which are related to the related entity's primary key field and foreign key field(s) of the relation this entity
		/// has with the related entity. This handler is installed on related entities after a related entity was assigned to 'this' entity using a setter or the
		/// Add method on a related collection</summary>
		/// <remarks>This method is called in the thread of the PropertyChanged subscriber which calls into this object's property's setter code, which in the
		/// generated code is the SetNewFieldValue() call placed behind the property</remarks>
		/// <param name="sender">The sender of the event, in our case a related entity.</param>
		/// <param name="e">Event specific arguments.</param>
		private void OnPoslistPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrwLineUps", resetFKFields, new int[] { (int)CrewLineupFieldIndex.VesId } );		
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
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewLineupRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This will handle the updating of
		/// any Foreign Key fields and Primary Key field which are related to the related entity's primary key field and foreign key field(s) of the relation this entity
		/// has with the related entity. This handler is installed on related entities after a related entity was assigned to 'this' entity using a setter or the
		/// Add method on a related collection</summary>
		/// <remarks>This method is called in the thread of the PropertyChanged subscriber which calls into this object's property's setter code, which in the
		/// generated code is the SetNewFieldValue() call placed behind the property</remarks>
		/// <param name="sender">The sender of the event, in our case a related entity.</param>
		/// <param name="e">Event specific arguments.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewLineupEntity which will be associated with the entity after this call</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static CrewLineupRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new CrewLineupRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CloudEntityScannedForCrew' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCloudEntityScannedForCrews
		{
			get { return new PrefetchPathElement2(new EntityCollection<CloudEntityScannedForCrewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedForCrewEntityFactory))), (IEntityRelation)GetRelationsForField("CloudEntityScannedForCrews")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedForCrewEntity, 0, null, null, null, null, "CloudEntityScannedForCrews", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetailJoiner
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetailJoiner")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetailJoiner", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetailLeaver
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetailLeaver")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetailLeaver", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTravelMain' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewTravelMains
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewTravelMainEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTravelMainEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTravelMains")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity, 0, null, null, null, null, "CrewTravelMains", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AirportCode' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAirportCode
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AirportCodeEntityFactory))), (IEntityRelation)GetRelationsForField("AirportCode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AirportCodeEntity, 0, null, null, null, null, "AirportCode", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetailOwner
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetailOwner")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailOwner", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Poslist' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPoslist
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PoslistEntityFactory))), (IEntityRelation)GetRelationsForField("Poslist")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "Poslist", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}

		/// <summary>gets the custom properties of this entity type</summary>
		/// <remarks>Mainly used by the DataBinding Extenders</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>gets the fields custom properties of this entity type</summary>
		/// <remarks>Mainly used by the DataBinding Extenders</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>gets the fields custom properties of this entity type</summary>
		/// <remarks>Mainly used by the DataBinding Extenders</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }



		/// <summary>The Airport code of the joiner</summary>
		public virtual System.String AicId
		{
			get { return (System.String)GetValue((int)CrewLineupFieldIndex.AicId, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.AicId, value); }
		}

		/// <summary>Active when crew lineup is currently in process</summary>
		public virtual System.Boolean LnpActive
		{
			get { return (System.Boolean)GetValue((int)CrewLineupFieldIndex.LnpActive, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpActive, value); }
		}

		/// <summary>Lineup agent's identifier</summary>
		public virtual System.String LnpAgent
		{
			get { return (System.String)GetValue((int)CrewLineupFieldIndex.LnpAgent, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpAgent, value); }
		}

		/// <summary>Date when agent or company is called</summary>
		public virtual System.Nullable<System.DateTime> LnpCallDate
		{
			// Nullable date; no other field depends on it.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewLineupFieldIndex.LnpCallDate, false); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpCallDate, value); }
		}

		/// <summary>Set if lineup has been cancelled</summary>
		public virtual System.Boolean LnpCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewLineupFieldIndex.LnpCancelled, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpCancelled, value); }
		}

		/// <summary>Date on which currently in progress crew lineup is activated or inactivated</summary>
		public virtual System.Nullable<System.DateTime> LnpCompletedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewLineupFieldIndex.LnpCompletedOn, false); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpCompletedOn, value); }
		}

		/// <summary>User Identifier</summary>
		public virtual System.String LnpCreatedBy
		{
			get { return (System.String)GetValue((int)CrewLineupFieldIndex.LnpCreatedBy, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpCreatedBy, value); }
		}

		/// <summary>Record creation date</summary>
		public virtual System.DateTime LnpCreatedOn
		{
			// Typed as non-nullable DateTime, so reading it before it is set or fetched gives
			// whatever the field default yields.
			get { return (System.DateTime)GetValue((int)CrewLineupFieldIndex.LnpCreatedOn, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpCreatedOn, value); }
		}

		/// <summary>Crew lineup date (Estimated departure)</summary>
		public virtual System.Nullable<System.DateTime> LnpDeparture
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewLineupFieldIndex.LnpDeparture, false); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpDeparture, value); }
		}

		/// <summary>Lineup description name which automatically gets generated by crew lineup</summary>
		public virtual System.String LnpDesc
		{
			get { return (System.String)GetValue((int)CrewLineupFieldIndex.LnpDesc, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpDesc, value); }
		}

		/// <summary>Lineup ID</summary>
		public virtual System.String LnpId
		{
			get { return (System.String)GetValue((int)CrewLineupFieldIndex.LnpId, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpId, value); }
		}

		/// <summary>Notes </summary>
		public virtual System.String LnpNotes
		{
			get { return (System.String)GetValue((int)CrewLineupFieldIndex.LnpNotes, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpNotes, value); }
		}

		/// <summary>owner of the Crew Lineup</summary>
		public virtual System.String LnpOwner
		{
			get { return (System.String)GetValue((int)CrewLineupFieldIndex.LnpOwner, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpOwner, value); }
		}

		/// <summary>User Identifier</summary>
		public virtual System.String LnpUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewLineupFieldIndex.LnpUpdatedBy, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpUpdatedBy, value); }
		}

		/// <summary>Record updation date</summary>
		public virtual System.DateTime LnpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewLineupFieldIndex.LnpUpdatedOn, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.LnpUpdatedOn, value); }
		}

		/// <summary>Position ID of the vessel</summary>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)CrewLineupFieldIndex.PosId, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.PosId, value); }
		}

		/// <summary>Port ID</summary>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)CrewLineupFieldIndex.PrtId, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.PrtId, value); }
		}

		/// <summary>Column for Replication</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewLineupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.Rowguid, value); }
		}

		/// <summary>ID of the vessel</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewLineupFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewLineupFieldIndex.VesId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CloudEntityScannedForCrewEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContained(typeof(CloudEntityScannedForCrewEntity))]
		public virtual EntityCollection<CloudEntityScannedForCrewEntity> CloudEntityScannedForCrews
		{
			// Created lazily on first access; reading the property therefore makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<CloudEntityScannedForCrewEntity, CloudEntityScannedForCrewEntityFactory>("CrewLineup", true, false, ref _cloudEntityScannedForCrews);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewServiceDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContained(typeof(CrewServiceDetailEntity))]
		public virtual EntityCollection<CrewServiceDetailEntity> CrewServiceDetailJoiner
		{
			// Joiner and Leaver hold the same entity type but use separate foreign keys,
			// LnpIdJoiner and LnpIdLeaver.
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("CrewLineupJoiner", true, false, ref _crewServiceDetailJoiner);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewServiceDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContained(typeof(CrewServiceDetailEntity))]
		public virtual EntityCollection<CrewServiceDetailEntity> CrewServiceDetailLeaver
		{
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("CrewLineupLeaver", true, false, ref _crewServiceDetailLeaver);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewTravelMainEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContained(typeof(CrewTravelMainEntity))]
		public virtual EntityCollection<CrewTravelMainEntity> CrewTravelMains
		{
			get { return GetOrCreateEntityCollection<CrewTravelMainEntity, CrewTravelMainEntityFactory>("CrewLineup", true, false, ref _crewTravelMains);	}
		}

		/// <summary> Gets / sets related entity of type 'AirportCodeEntity' which has to be handled<br/><br/></summary>
		[Browsable(false)]
		public virtual AirportCodeEntity AirportCode
		{
			get { return _airportCode; }
			// During deserialization the navigator is wired directly to avoid the usual two-way
			// notification against a half-built graph.
			set { if(this.IsDeserializing) { SetupSyncAirportCode(value);} else {SetSingleRelatedEntityNavigator(value, "CrewLineups", "AirportCode", _airportCode, true); }}
		}
		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be handled<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set { if(this.IsDeserializing) { SetupSyncCompany(value);} else {SetSingleRelatedEntityNavigator(value, "CrewLineup", "Company", _company, true); }}
		}
		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be handled<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set { if(this.IsDeserializing) { SetupSyncUserDetail(value);} else {SetSingleRelatedEntityNavigator(value, "CrewLineup", "UserDetail", _userDetail, true); }}
		}
		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be handled<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetailOwner
		{
			get { return _userDetailOwner; }
			set { if(this.IsDeserializing) { SetupSyncUserDetailOwner(value);} else {SetSingleRelatedEntityNavigator(value, "CrewLineupOwner", "UserDetailOwner", _userDetailOwner, true); }}
		}
		/// <summary> Gets / sets related entity of type 'PortEntity' which has to be handled<br/><br/></summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set { if(this.IsDeserializing) { SetupSyncPort(value);} else {SetSingleRelatedEntityNavigator(value, "CrwLineUps", "Port", _port, true); }}
		}
		/// <summary> Gets / sets related entity of type 'PoslistEntity' which has to be handled<br/><br/></summary>
		[Browsable(false)]
		public virtual PoslistEntity Poslist
		{
			get { return _poslist; }
			set { if(this.IsDeserializing) { SetupSyncPoslist(value);} else {SetSingleRelatedEntityNavigator(value, "CrewLineUp", "Poslist", _poslist, true); }}
		}
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be handled<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else {SetSingleRelatedEntityNavigator(value, "CrwLineUps", "Vessel", _vessel, true); }}
		}
		/// <summary>Determines wheter the entity is in the hierarchy as the type which is passed in. Can be used like: IsInHierarchyOf.CustomerEntity.
		/// Is used in lambda's in queries for hierarchy selects.</summary>
		/// <returns>InheritanceHierarchyType.None, if not in a hierarchy, otherwise, it returns the inheritance hierarchy it defines. </returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None; } 
		}
		/// <summary>Determines wheter the entity is a subtype in an inheritance hierarchy or not</summary>
		/// <returns>true if it is subtype in an inheritance hierarchy, false otherwise.</returns>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false; } 
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupEntity; } 
		}

		/// <summary>
		/// Rules are keyed by the field index name, which also serves as the field name passed to
		/// SetEntityFieldError. Each rule returns an empty string when the field passes;
		/// whitespace-only values fail the same as null or empty.
		/// </summary>
		private void CreateValidationRules()
		{            	
			_validationRules[CrewLineupFieldIndex.VesId.ToString()] = () =>
            {
            	      var message = string.Empty;
            	      if (string.IsNullOrWhiteSpace(VesId))
            	          message = "Vessel name cannot be blank";

            	      return message;
            };
			_validationRules[CrewLineupFieldIndex.LnpOwner.ToString()] = () =>
            {
            	      var message = string.Empty;
            	      if (string.IsNullOrWhiteSpace(LnpOwner))
            	          message = "Owner name cannot be blank";

            	      return message;
            };
			_validationRules[CrewLineupFieldIndex.LnpDesc.ToString()] = () =>
            {
            	      var message = string.Empty;
            	      if (string.IsNullOrWhiteSpace(LnpDesc))
            	          message = "Description cannot be blank";

            	      return message;
            };
		}

		/// <summary>
		/// Rules are built after base initialisation; every constructor path reaches this through
		/// InitClassEmpty, and the deserialization constructor builds the rules itself.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			CreateValidationRules();
		}

		bool _isValid;
		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually flips, not on every assignment.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every rule and records a field error for each non-empty message. Fields whose rule
		/// now passes have their error cleared.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var message = item.Value.Invoke();
				if (!string.IsNullOrEmpty(message))
				{
					this.SetEntityFieldError(item.Key, message, false);
					// Raises change notification for the field so bound UI picks up the new error
					// text.
					OnPropertyChanged(item.Key);
				}
				else
				{
					this.SetEntityFieldError(item.Key, string.Empty, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity is decided by all stored field errors, including those added through
			// SetRelatedEntityFieldError, not just the rules run above.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		/// <summary>
		/// Stamps audit fields by name suffix across every field of the entity: "CreatedBy" and
		/// "CreatedOn" only while the entity is new, "UpdatedBy" and "UpdatedOn" on every save.
		/// With this entity's fields that means LnpCreatedBy, LnpCreatedOn, LnpUpdatedBy and
		/// LnpUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on each save, so a context user service must be
			// registered before any save, or resolution fails.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null current user id leaves the existing value in place rather than
						// clearing it; the user is fetched again for the assignment.
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time, not UTC; the same clock is used for LnpCompletedOn in
						// DeactivateCrewLineup.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook order: base first, then audit stamping, then validation, then key assignment.
		/// Audit runs before validation, so stamped fields are in place when rules run; the key is
		/// only generated after validation passes, so an invalid entity never receives a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			//always first
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all created/updated stamping, so the caller must
			// fill LnpCreatedBy, LnpCreatedOn, LnpUpdatedBy and LnpUpdatedOn itself.
			if (!ByPassAutoAuditing)
				SetAuditFields();


			// validation ensures data is valid at entity level
			if (!ValidateThis())
			{
				var message = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(item.Value);
					}
				}

				// Any field error stops the save by throwing; the message lists every stored field
				// error, one per line, not only the ones found by the rules in this class.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
			}


			//new primary key for new items
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						//check if not already set
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; when it says no, the key stays null and the save
							// proceeds with whatever the database does with it.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}

			}


		}

		/// <summary>
		/// Lets outside code attach an error to a field; that error makes the next ValidateThis,
		/// and therefore the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names meta data class. Used for passing member names to the various framework methods which take these in string form.</summary>
		public static class MemberNames
		{
			/// <summary>Member name AirportCode</summary>
			public static readonly string AirportCode = "AirportCode";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name UserDetailOwner</summary>
			public static readonly string UserDetailOwner = "UserDetailOwner";
			/// <summary>Member name Port</summary>
			public static readonly string Port = "Port";
			/// <summary>Member name Poslist</summary>
			public static readonly string Poslist = "Poslist";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name CloudEntityScannedForCrews</summary>
			public static readonly string CloudEntityScannedForCrews = "CloudEntityScannedForCrews";
			/// <summary>Member name CrewServiceDetailJoiner</summary>
			public static readonly string CrewServiceDetailJoiner = "CrewServiceDetailJoiner";
			/// <summary>Member name CrewServiceDetailLeaver</summary>
			public static readonly string CrewServiceDetailLeaver = "CrewServiceDetailLeaver";
			/// <summary>Member name CrewTravelMains</summary>
			public static readonly string CrewTravelMains = "CrewTravelMains";
		}
	}
}
