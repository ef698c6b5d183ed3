using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Security;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Fleet'.<br/><br/></summary>
	[Serializable]
	public class FleetEntity : CommonEntityBase
	{
		private EntityCollection<FNFleetMessageMappingEntity> _fNFleetMessageMappings;
		private EntityCollection<FnReportDefMapFleetEntity> _fnReportDefMapFleets;
		private EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		private EntityCollection<CrewRestrictedFleetMappingEntity> _crewRestrictedFleetMappings;
		private EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity> _vesDrillCampaignVesTypeFleetMappings;
		private EntityCollection<UserDetailEntity> _userDetails;
		private EntityCollection<FleetDepartmentEntity> _fleetDepartments;
		private EntityCollection<FleetVesselEntity> _fleetVessels;
		private EntityCollection<UserFleetEntity> _userFleets;
		private EntityCollection<VesselUserEntity> _vesselUsers;
		private DepartmentEntity _department;
		private UserDetailEntity _userDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;
		public void CreateFleetDetail(Fleet fleetRequest)
		{
			FltDesc = fleetRequest.FltDesc;
			DepId = fleetRequest.DepId;
			FltType = fleetRequest.FltType;
			SitId = fleetRequest.SitId;
			FltActive = fleetRequest.FltActive;
		}
		public void SetTechnicalAndOfficeFleetDetail(FleetDetail fleetDetail, FleetType fleetType)
		{
			FltDesc = fleetDetail.FleetName;
			if (fleetType == FleetType.Technical || fleetType == FleetType.Ships)
			{
				DepId = fleetDetail.DepartmentId;
			}
			FltType = EnumsHelper.GetKeyValue(fleetType);
			SitId = fleetDetail.OfficeId;
			FltActive = fleetDetail.IsActive;
		}
		public void SetUserFleetProperties(string fleetName, bool isActive)
		{
			FltDesc = fleetName;
			FltType = EnumsHelper.GetKeyValue(FleetType.UserFleet);
			FltActive = isActive;
		}
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static FleetEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public FleetEntity():base("FleetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FleetEntity(IEntityFields2 fields):base("FleetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FleetEntity</param>
		public FleetEntity(IValidator validator):base("FleetEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fltId">PK value for Fleet which data should be fetched into this Fleet object</param>
		public FleetEntity(System.String fltId):base("FleetEntity")
		{
			InitClassEmpty(null, null);
			this.FltId = fltId;
		}

		/// <summary> CTor</summary>
		/// <param name="fltId">PK value for Fleet which data should be fetched into this Fleet object</param>
		/// <param name="validator">The custom validator object for this FleetEntity</param>
		public FleetEntity(System.String fltId, IValidator validator):base("FleetEntity")
		{
			InitClassEmpty(validator, null);
			this.FltId = fltId;
		}

		/// <summary> Protected CTor, for (de)serialization initialization. </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FleetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNFleetMessageMappings = (EntityCollection<FNFleetMessageMappingEntity>)info.GetValue("_fNFleetMessageMappings", typeof(EntityCollection<FNFleetMessageMappingEntity>));
				_fnReportDefMapFleets = (EntityCollection<FnReportDefMapFleetEntity>)info.GetValue("_fnReportDefMapFleets", typeof(EntityCollection<FnReportDefMapFleetEntity>));
				_crewPersonalDetails = (EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EntityCollection<CrewPersonalDetailEntity>));
				_crewRestrictedFleetMappings = (EntityCollection<CrewRestrictedFleetMappingEntity>)info.GetValue("_crewRestrictedFleetMappings", typeof(EntityCollection<CrewRestrictedFleetMappingEntity>));
				_vesDrillCampaignVesTypeFleetMappings = (EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>)info.GetValue("_vesDrillCampaignVesTypeFleetMappings", typeof(EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>));
				_userDetails = (EntityCollection<UserDetailEntity>)info.GetValue("_userDetails", typeof(EntityCollection<UserDetailEntity>));
				_fleetDepartments = (EntityCollection<FleetDepartmentEntity>)info.GetValue("_fleetDepartments", typeof(EntityCollection<FleetDepartmentEntity>));
				_fleetVessels = (EntityCollection<FleetVesselEntity>)info.GetValue("_fleetVessels", typeof(EntityCollection<FleetVesselEntity>));
				_userFleets = (EntityCollection<UserFleetEntity>)info.GetValue("_userFleets", typeof(EntityCollection<UserFleetEntity>));
				_vesselUsers = (EntityCollection<VesselUserEntity>)info.GetValue("_vesselUsers", typeof(EntityCollection<VesselUserEntity>));
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has changed.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FleetFieldIndex)fieldIndex)
			{
				case FleetFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case FleetFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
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
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "FNFleetMessageMappings":
					this.FNFleetMessageMappings.Add((FNFleetMessageMappingEntity)entity);
					break;
				case "FnReportDefMapFleets":
					this.FnReportDefMapFleets.Add((FnReportDefMapFleetEntity)entity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrewRestrictedFleetMappings":
					this.CrewRestrictedFleetMappings.Add((CrewRestrictedFleetMappingEntity)entity);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					this.VesDrillCampaignVesTypeFleetMappings.Add((VesDrillCampaignVesTypeFleetMappingEntity)entity);
					break;
				case "UserDetails":
					this.UserDetails.Add((UserDetailEntity)entity);
					break;
				case "FleetDepartments":
					this.FleetDepartments.Add((FleetDepartmentEntity)entity);
					break;
				case "FleetVessels":
					this.FleetVessels.Add((FleetVesselEntity)entity);
					break;
				case "UserFleets":
					this.UserFleets.Add((UserFleetEntity)entity);
					break;
				case "VesselUsers":
					this.VesselUsers.Add((VesselUserEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		
		/// <summary>Gets the relations for the field of name fieldName if it's a field with relations. If the field has no relations the 0-length collection singleton is returned.</summary>
		/// <param name="fieldName">Name of the fieldname to get the relations for.</param>
		/// <returns>RelationCollection with the relations for the field.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for the field of name fieldName if it's a field with relations. If the field has no relations the 0-length collection singleton is returned.</summary>
		/// <param name="fieldName">Name of the fieldname to get the relations for.</param>
		/// <returns>RelationCollection with the relations for the field.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrId);
					break;
				case "FNFleetMessageMappings":
					toReturn.Add(Relations.FNFleetMessageMappingEntityUsingFltId);
					break;
				case "FnReportDefMapFleets":
					toReturn.Add(Relations.FnReportDefMapFleetEntityUsingFltId);
					break;
				case "CrewPersonalDetails":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingFltId);
					break;
				case "CrewRestrictedFleetMappings":
					toReturn.Add(Relations.CrewRestrictedFleetMappingEntityUsingFltId);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					toReturn.Add(Relations.VesDrillCampaignVesTypeFleetMappingEntityUsingFltId);
					break;
				case "UserDetails":
					toReturn.Add(Relations.UserDetailEntityUsingFltId);
					break;
				case "FleetDepartments":
					toReturn.Add(Relations.FleetDepartmentEntityUsingFltId);
					break;
				case "FleetVessels":
					toReturn.Add(Relations.FleetVesselEntityUsingFltId);
					break;
				case "UserFleets":
					toReturn.Add(Relations.UserFleetEntityUsingFltId);
					break;
				case "VesselUsers":
					toReturn.Add(Relations.VesselUserEntityUsingFltId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	

		/// <summary> Checks whether this entity has one-way relations for the property specified. This entity has none of its own,
		/// so the check is left to the base class.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field for which to set the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "FNFleetMessageMappings":
					this.FNFleetMessageMappings.Add((FNFleetMessageMappingEntity)relatedEntity);
					break;
				case "FnReportDefMapFleets":
					this.FnReportDefMapFleets.Add((FnReportDefMapFleetEntity)relatedEntity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewRestrictedFleetMappings":
					this.CrewRestrictedFleetMappings.Add((CrewRestrictedFleetMappingEntity)relatedEntity);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					this.VesDrillCampaignVesTypeFleetMappings.Add((VesDrillCampaignVesTypeFleetMappingEntity)relatedEntity);
					break;
				case "UserDetails":
					this.UserDetails.Add((UserDetailEntity)relatedEntity);
					break;
				case "FleetDepartments":
					this.FleetDepartments.Add((FleetDepartmentEntity)relatedEntity);
					break;
				case "FleetVessels":
					this.FleetVessels.Add((FleetVesselEntity)relatedEntity);
					break;
				case "UserFleets":
					this.UserFleets.Add((UserFleetEntity)relatedEntity);
					break;
				case "VesselUsers":
					this.VesselUsers.Add((VesselUserEntity)relatedEntity);
					break;
			}
		}
		
		
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the property for.</param>
		/// <param name="fieldName">Name of the field for which the related entity is set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "FNFleetMessageMappings":
					base.PerformRelatedEntityRemoval(this.FNFleetMessageMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnReportDefMapFleets":
					base.PerformRelatedEntityRemoval(this.FnReportDefMapFleets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRestrictedFleetMappings":
					base.PerformRelatedEntityRemoval(this.CrewRestrictedFleetMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignVesTypeFleetMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserDetails":
					base.PerformRelatedEntityRemoval(this.UserDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FleetDepartments":
					base.PerformRelatedEntityRemoval(this.FleetDepartments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FleetVessels":
					base.PerformRelatedEntityRemoval(this.FleetVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserFleets":
					base.PerformRelatedEntityRemoval(this.UserFleets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselUsers":
					base.PerformRelatedEntityRemoval(this.VesselUsers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on through PK-FK relations with other entities.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which depend on this entity through PK-FK relations with other entities.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			return toReturn;
		}
		
		/// <summary>Gets a collection of all collections this entity instance contains.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(FNFleetMessageMappings);
			toReturn.Add(FnReportDefMapFleets);
			toReturn.Add(CrewPersonalDetails);
			toReturn.Add(CrewRestrictedFleetMappings);
			toReturn.Add(VesDrillCampaignVesTypeFleetMappings);
			toReturn.Add(UserDetails);
			toReturn.Add(FleetDepartments);
			toReturn.Add(FleetVessels);
			toReturn.Add(UserFleets);
			toReturn.Add(VesselUsers);
			return toReturn;
		}

		/// <summary>Stores the related entities and collections of this entity in the serialization info, unless fast serialization is used.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fNFleetMessageMappings", ((_fNFleetMessageMappings!=null) && (_fNFleetMessageMappings.Count>0) && !this.MarkedForDeletion)?_fNFleetMessageMappings:null);
				info.AddValue("_fnReportDefMapFleets", ((_fnReportDefMapFleets!=null) && (_fnReportDefMapFleets.Count>0) && !this.MarkedForDeletion)?_fnReportDefMapFleets:null);
				info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails!=null) && (_crewPersonalDetails.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetails:null);
				info.AddValue("_crewRestrictedFleetMappings", ((_crewRestrictedFleetMappings!=null) && (_crewRestrictedFleetMappings.Count>0) && !this.MarkedForDeletion)?_crewRestrictedFleetMappings:null);
				info.AddValue("_vesDrillCampaignVesTypeFleetMappings", ((_vesDrillCampaignVesTypeFleetMappings!=null) && (_vesDrillCampaignVesTypeFleetMappings.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignVesTypeFleetMappings:null);
				info.AddValue("_userDetails", ((_userDetails!=null) && (_userDetails.Count>0) && !this.MarkedForDeletion)?_userDetails:null);
				info.AddValue("_fleetDepartments", ((_fleetDepartments!=null) && (_fleetDepartments.Count>0) && !this.MarkedForDeletion)?_fleetDepartments:null);
				info.AddValue("_fleetVessels", ((_fleetVessels!=null) && (_fleetVessels.Count>0) && !this.MarkedForDeletion)?_fleetVessels:null);
				info.AddValue("_userFleets", ((_userFleets!=null) && (_userFleets.Count>0) && !this.MarkedForDeletion)?_userFleets:null);
				info.AddValue("_vesselUsers", ((_vesselUsers!=null) && (_vesselUsers.Count>0) && !this.MarkedForDeletion)?_vesselUsers:null);
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FleetEntity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FleetRelations().GetAllRelations();
		}

#if !CF
		/// <summary>Constructs a RelationPredicateBucket object with a predicate expression based on the foreign key of this entity and the primary key
		/// field in the filter bucket specified. It is used to construct a filter to fetch all related entities merely by supplying this entity instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFNFleetMessageMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNFleetMessageMappingFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
		/// <summary>Constructs a RelationPredicateBucket object with a predicate expression based on the foreign key of this entity and the primary key
		/// field in the filter bucket specified. It is used to construct a filter to fetch all related entities merely by supplying this entity instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFnReportDefMapFleets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnReportDefMapFleetFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
		/// <summary>Constructs a RelationPredicateBucket object with a predicate expression based on the foreign key of this entity and the primary key
		/// field in the filter bucket specified. It is used to construct a filter to fetch all related entities merely by supplying this entity instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
		/// <summary>Constructs a RelationPredicateBucket object with a predicate expression based on the foreign key of this entity and the primary key
		/// field in the filter bucket specified. It is used to construct a filter to fetch all related entities merely by supplying this entity instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRestrictedFleetMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRestrictedFleetMappingFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
		/// <summary>Constructs a RelationPredicateBucket object with a predicate expression based on the foreign key of this entity and the primary key
		/// field in the filter bucket specified. It is used to construct a filter to fetch all related entities merely by supplying this entity instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignVesTypeFleetMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignVesTypeFleetMappingFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
		/// <summary>Constructs a RelationPredicateBucket object with a predicate expression based on the foreign key of this entity and the primary key
		/// field in the filter bucket specified. It is used to construct a filter to fetch all related entities merely by supplying this entity instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
		/// <summary>Constructs a RelationPredicateBucket object with a predicate expression based on the foreign key of this entity and the primary key
		/// field in the filter bucket specified. It is used to construct a filter to fetch all related entities merely by supplying this entity instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFleetDepartments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FleetDepartmentFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
		/// <summary>Constructs a RelationPredicateBucket object with a predicate expression based on the foreign key of this entity and the primary key
		/// field in the filter bucket specified. It is used to construct a filter to fetch all related entities merely by supplying this entity instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFleetVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FleetVesselFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
		/// <summary>Constructs a RelationPredicateBucket object with a predicate expression based on the foreign key of this entity and the primary key
		/// field in the filter bucket specified. It is used to construct a filter to fetch all related entities merely by supplying this entity instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserFleets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserFleetFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
		/// <summary>Constructs a RelationPredicateBucket object with a predicate expression based on the foreign key of this entity and the primary key
		/// field in the filter bucket specified. It is used to construct a filter to fetch all related entities merely by supplying this entity instance.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUsers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}

		/// <summary>Constructs a RelationPredicateBucket object with a predicate expression based on the primary key of the related entity and the
		/// foreign key field of this entity in the filter bucket specified. It is used to construct a filter which will fetch
		/// the related entity into memory.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return bucket;
		}
		/// <summary>Constructs a RelationPredicateBucket object with a predicate expression based on the primary key of the related entity and the
		/// foreign key field of this entity in the filter bucket specified. It is used to construct a filter which will fetch
		/// the related entity into memory.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
#endif		
		/// <summary> Creates the entityfactory for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FleetEntityFactory));
		}

		/// <summary>Enqueues all member entity collections into the collectionsQueue specified for batch processing by the framework</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fNFleetMessageMappings);
			collectionsQueue.Enqueue(_fnReportDefMapFleets);
			collectionsQueue.Enqueue(_crewPersonalDetails);
			collectionsQueue.Enqueue(_crewRestrictedFleetMappings);
			collectionsQueue.Enqueue(_vesDrillCampaignVesTypeFleetMappings);
			collectionsQueue.Enqueue(_userDetails);
			collectionsQueue.Enqueue(_fleetDepartments);
			collectionsQueue.Enqueue(_fleetVessels);
			collectionsQueue.Enqueue(_userFleets);
			collectionsQueue.Enqueue(_vesselUsers);
		}

		/// <summary>Dequeues all member entity collections from the queue into the class member they're meant for</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fNFleetMessageMappings = (EntityCollection<FNFleetMessageMappingEntity>)collectionsQueue.Dequeue();
			_fnReportDefMapFleets = (EntityCollection<FnReportDefMapFleetEntity>)collectionsQueue.Dequeue();
			_crewPersonalDetails = (EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			_crewRestrictedFleetMappings = (EntityCollection<CrewRestrictedFleetMappingEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignVesTypeFleetMappings = (EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>)collectionsQueue.Dequeue();
			_userDetails = (EntityCollection<UserDetailEntity>)collectionsQueue.Dequeue();
			_fleetDepartments = (EntityCollection<FleetDepartmentEntity>)collectionsQueue.Dequeue();
			_fleetVessels = (EntityCollection<FleetVesselEntity>)collectionsQueue.Dequeue();
			_userFleets = (EntityCollection<UserFleetEntity>)collectionsQueue.Dequeue();
			_vesselUsers = (EntityCollection<VesselUserEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			bool populated=false;
			populated |= (_fNFleetMessageMappings != null);
			populated |= (_fnReportDefMapFleets != null);
			populated |= (_crewPersonalDetails != null);
			populated |= (_crewRestrictedFleetMappings != null);
			populated |= (_vesDrillCampaignVesTypeFleetMappings != null);
			populated |= (_userDetails != null);
			populated |= (_fleetDepartments != null);
			populated |= (_fleetVessels != null);
			populated |= (_userFleets != null);
			populated |= (_vesselUsers != null);
			return populated || base.HasPopulatedMemberEntityCollections();
		} 

		/// <summary>Creates the member entity collections queue for batch processing</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNFleetMessageMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNFleetMessageMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FnReportDefMapFleetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnReportDefMapFleetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewRestrictedFleetMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRestrictedFleetMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignVesTypeFleetMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FleetDepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FleetDepartmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FleetVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FleetVesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserFleetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserFleetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselUserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))) : null);
		} 

		/// <summary>Gets the data of the related entities which are in this instance. Used by clone methods.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Department", _department);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("FNFleetMessageMappings", _fNFleetMessageMappings);
			toReturn.Add("FnReportDefMapFleets", _fnReportDefMapFleets);
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			toReturn.Add("CrewRestrictedFleetMappings", _crewRestrictedFleetMappings);
			toReturn.Add("VesDrillCampaignVesTypeFleetMappings", _vesDrillCampaignVesTypeFleetMappings);
			toReturn.Add("UserDetails", _userDetails);
			toReturn.Add("FleetDepartments", _fleetDepartments);
			toReturn.Add("FleetVessels", _fleetVessels);
			toReturn.Add("UserFleets", _userFleets);
			toReturn.Add("VesselUsers", _vesselUsers);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _department</summary>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticFleetRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "Fleets", resetFKFields, new int[] { (int)FleetFieldIndex.DepId } );		
			_department = null;
		}

		/// <summary> Sets up the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", StaticFleetRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}


		/// <summary> event handler for the OnPropertyChanged event on a related entity which is referred to by a public member of this entity.<br/>It will replicate new related entity's value(s) into the fields in this entity which represent the relation.</summary>
		/// <param name="sender">Sender of the event, the related entity instance.</param>
		/// <param name="e">Plain .NET event args.</param>
		private void OnDepartmentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userDetail</summary>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticFleetRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "Fleets", resetFKFields, new int[] { (int)FleetFieldIndex.UsrId } );		
			_userDetail = null;
		}

		/// <summary> Sets up the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticFleetRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}


		/// <summary> event handler for the OnPropertyChanged event on a related entity which is referred to by a public member of this entity.<br/>It will replicate new related entity's value(s) into the fields in this entity which represent the relation.</summary>
		/// <param name="sender">Sender of the event, the related entity instance.</param>
		/// <param name="e">Plain .NET event args.</param>
		private void OnUserDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FleetEntity</param>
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

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FleetRelations Relations
		{
			get { return new FleetRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Prefetch path element for the related 'FNFleetMessageMapping' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNFleetMessageMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<FNFleetMessageMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNFleetMessageMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FNFleetMessageMappings")[0], (int)EntityType.FleetEntity, (int)EntityType.FNFleetMessageMappingEntity, 0, null, null, null, null, "FNFleetMessageMappings", RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element for the related 'FnReportDefMapFleet' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathFnReportDefMapFleets
		{
			get { return new PrefetchPathElement2(new EntityCollection<FnReportDefMapFleetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnReportDefMapFleetEntityFactory))), (IEntityRelation)GetRelationsForField("FnReportDefMapFleets")[0], (int)EntityType.FleetEntity, (int)EntityType.FnReportDefMapFleetEntity, 0, null, null, null, null, "FnReportDefMapFleets", RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element for the related 'CrewPersonalDetail' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EntityType.FleetEntity, (int)EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element for the related 'CrewRestrictedFleetMapping' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRestrictedFleetMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewRestrictedFleetMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRestrictedFleetMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRestrictedFleetMappings")[0], (int)EntityType.FleetEntity, (int)EntityType.CrewRestrictedFleetMappingEntity, 0, null, null, null, null, "CrewRestrictedFleetMappings", RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element for the related 'VesDrillCampaignVesTypeFleetMapping' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignVesTypeFleetMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignVesTypeFleetMappingEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignVesTypeFleetMappings")[0], (int)EntityType.FleetEntity, (int)EntityType.VesDrillCampaignVesTypeFleetMappingEntity, 0, null, null, null, null, "VesDrillCampaignVesTypeFleetMappings", RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element for the related 'UserDetail' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetails")[0], (int)EntityType.FleetEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetails", RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element for the related 'FleetDepartment' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathFleetDepartments
		{
			get { return new PrefetchPathElement2(new EntityCollection<FleetDepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FleetDepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("FleetDepartments")[0], (int)EntityType.FleetEntity, (int)EntityType.FleetDepartmentEntity, 0, null, null, null, null, "FleetDepartments", RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element for the related 'FleetVessel' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathFleetVessels
		{
			get { return new PrefetchPathElement2(new EntityCollection<FleetVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FleetVesselEntityFactory))), (IEntityRelation)GetRelationsForField("FleetVessels")[0], (int)EntityType.FleetEntity, (int)EntityType.FleetVesselEntity, 0, null, null, null, null, "FleetVessels", RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element for the related 'UserFleet' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserFleets
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserFleetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserFleetEntityFactory))), (IEntityRelation)GetRelationsForField("UserFleets")[0], (int)EntityType.FleetEntity, (int)EntityType.UserFleetEntity, 0, null, null, null, null, "UserFleets", RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element for the related 'VesselUser' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUsers
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselUserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUsers")[0], (int)EntityType.FleetEntity, (int)EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUsers", RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element for the related 'Department' entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EntityType.FleetEntity, (int)EntityType.DepartmentEntity, 0, null, null, null, null, "Department", RelationType.ManyToOne); }
		}

		/// <summary> Prefetch path element for the related 'UserDetail' entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EntityType.FleetEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The DepId property of the Entity Fleet</summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)FleetFieldIndex.DepId, true); }
			set	{ SetValue((int)FleetFieldIndex.DepId, value); }
		}

		/// <summary> The FltActive property of the Entity Fleet</summary>
		public virtual System.Boolean FltActive
		{
			get { return (System.Boolean)GetValue((int)FleetFieldIndex.FltActive, true); }
			set	{ SetValue((int)FleetFieldIndex.FltActive, value); }
		}

		/// <summary> The FltDesc property of the Entity Fleet</summary>
		public virtual System.String FltDesc
		{
			get { return (System.String)GetValue((int)FleetFieldIndex.FltDesc, true); }
			set	{ SetValue((int)FleetFieldIndex.FltDesc, value); }
		}

		/// <summary> The FltId property of the Entity Fleet</summary>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)FleetFieldIndex.FltId, true); }
			set	{ SetValue((int)FleetFieldIndex.FltId, value); }
		}

		/// <summary> The FltType property of the Entity Fleet</summary>
		public virtual System.String FltType
		{
			get { return (System.String)GetValue((int)FleetFieldIndex.FltType, true); }
			set	{ SetValue((int)FleetFieldIndex.FltType, value); }
		}

		/// <summary> The FltUpdatedBy property of the Entity Fleet</summary>
		public virtual System.String FltUpdatedBy
		{
			get { return (System.String)GetValue((int)FleetFieldIndex.FltUpdatedBy, true); }
			set	{ SetValue((int)FleetFieldIndex.FltUpdatedBy, value); }
		}

		/// <summary> The FltUpdatedOn property of the Entity Fleet</summary>
		public virtual System.DateTime FltUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FleetFieldIndex.FltUpdatedOn, true); }
			set	{ SetValue((int)FleetFieldIndex.FltUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity Fleet</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FleetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FleetFieldIndex.Rowguid, value); }
		}

		/// <summary> The SitId property of the Entity Fleet</summary>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)FleetFieldIndex.SitId, true); }
			set	{ SetValue((int)FleetFieldIndex.SitId, value); }
		}

		/// <summary> The UsrId property of the Entity Fleet</summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)FleetFieldIndex.UsrId, true); }
			set	{ SetValue((int)FleetFieldIndex.UsrId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FNFleetMessageMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FNFleetMessageMappingEntity))]
		public virtual EntityCollection<FNFleetMessageMappingEntity> FNFleetMessageMappings
		{
			get { return GetOrCreateEntityCollection<FNFleetMessageMappingEntity, FNFleetMessageMappingEntityFactory>("Fleet", true, false, ref _fNFleetMessageMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FnReportDefMapFleetEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FnReportDefMapFleetEntity))]
		public virtual EntityCollection<FnReportDefMapFleetEntity> FnReportDefMapFleets
		{
			get { return GetOrCreateEntityCollection<FnReportDefMapFleetEntity, FnReportDefMapFleetEntityFactory>("Fleet", true, false, ref _fnReportDefMapFleets); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewPersonalDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails
		{
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("Fleet", true, false, ref _crewPersonalDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewRestrictedFleetMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewRestrictedFleetMappingEntity))]
		public virtual EntityCollection<CrewRestrictedFleetMappingEntity> CrewRestrictedFleetMappings
		{
			get { return GetOrCreateEntityCollection<CrewRestrictedFleetMappingEntity, CrewRestrictedFleetMappingEntityFactory>("Fleet", true, false, ref _crewRestrictedFleetMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesDrillCampaignVesTypeFleetMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignVesTypeFleetMappingEntity))]
		public virtual EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity> VesDrillCampaignVesTypeFleetMappings
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignVesTypeFleetMappingEntity, VesDrillCampaignVesTypeFleetMappingEntityFactory>("Fleet", true, false, ref _vesDrillCampaignVesTypeFleetMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(UserDetailEntity))]
		public virtual EntityCollection<UserDetailEntity> UserDetails
		{
			get { return GetOrCreateEntityCollection<UserDetailEntity, UserDetailEntityFactory>("Fleet", true, false, ref _userDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FleetDepartmentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FleetDepartmentEntity))]
		public virtual EntityCollection<FleetDepartmentEntity> FleetDepartments
		{
			get { return GetOrCreateEntityCollection<FleetDepartmentEntity, FleetDepartmentEntityFactory>("Fleet", true, false, ref _fleetDepartments); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FleetVesselEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FleetVesselEntity))]
		public virtual EntityCollection<FleetVesselEntity> FleetVessels
		{
			get { return GetOrCreateEntityCollection<FleetVesselEntity, FleetVesselEntityFactory>("Fleet", true, false, ref _fleetVessels); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserFleetEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(UserFleetEntity))]
		public virtual EntityCollection<UserFleetEntity> UserFleets
		{
			get { return GetOrCreateEntityCollection<UserFleetEntity, UserFleetEntityFactory>("Fleet", true, false, ref _userFleets); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesselUserEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesselUserEntity))]
		public virtual EntityCollection<VesselUserEntity> VesselUsers
		{
			get { return GetOrCreateEntityCollection<VesselUserEntity, VesselUserEntityFactory>("Fleet", true, false, ref _vesselUsers); }
		}

		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Fleets", "Department", _department, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Fleets", "UserDetail", _userDetail, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.FleetEntity; }
		}

		#endregion

        #region Custom Validation code

        private void CreateValidationRules()
        {

            _validationRules[FleetFieldIndex.FltDesc.ToString()] = () =>
            {

                if (string.IsNullOrWhiteSpace(FltDesc))
                {
                    return "Description cannot be blank !";
                }

                return string.Empty;
            };

        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            CreateValidationRules();
        }

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {

            get
            {

                return _isValid;
            }

            set
            {

                if (this._isValid != value)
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
            foreach (var field in _validationRules)
            {
                var result = field.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(field.Key, result, false);
                    this.OnPropertyChanged(field.Key);
                }
                else
                {
                    this.SetEntityFieldError(field.Key, string.Empty, false);
                    this.OnPropertyChanged(field.Key);
                }
            }

            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return this.IsValidEntity;
        }

        private void SetAuditFields()
        {

            var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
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

            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            if (this.ValidateThis() == false)
            {
                StringBuilder sbValidation = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        sbValidation.Append(Environment.NewLine);
                        sbValidation.Append(item.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbValidation.ToString(), this);
            }

            // if it's a new entity and its a single PK field, do a lookup call to the defined service
            // to acquire the primary key and initialize the field.
            if (IsNew && PrimaryKeyFields.Count == 1)
            {
                if (PrimaryKeyFields[0].DataType == typeof(string) &&
                    PrimaryKeyFields[0].CurrentValue == null)
                {
                    var keyResolver = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                    if (keyResolver.IsEvraToStandardIdentifier(this))
                    {
                        string keyValue = keyResolver.GeneratePrimaryKey(this);

                        PrimaryKeyFields[0].CurrentValue = keyValue;
                    }

                }

            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion Custom Validation code

		/// <summary>The names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Department = "Department";
			public static readonly string UserDetail = "UserDetail";
			public static readonly string FNFleetMessageMappings = "FNFleetMessageMappings";
			public static readonly string FnReportDefMapFleets = "FnReportDefMapFleets";
			public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
			public static readonly string CrewRestrictedFleetMappings = "CrewRestrictedFleetMappings";
			public static readonly string VesDrillCampaignVesTypeFleetMappings = "VesDrillCampaignVesTypeFleetMappings";
			public static readonly string UserDetails = "UserDetails";
			public static readonly string FleetDepartments = "FleetDepartments";
			public static readonly string FleetVessels = "FleetVessels";
			public static readonly string UserFleets = "UserFleets";
			public static readonly string VesselUsers = "VesselUsers";
		}
	}
}
