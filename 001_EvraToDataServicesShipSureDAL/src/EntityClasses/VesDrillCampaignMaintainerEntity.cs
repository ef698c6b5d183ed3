using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesDrillCampaignMaintainer'.<br/><br/>
	/// Drill Campaign Maintianer<br/><br/>
	/// </summary>
	[Serializable]
	public partial class VesDrillCampaignMaintainerEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AuditDrillCampaignLogEntity> _auditDrillCampaignLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity> _aUDITDrillCampaignMaintainerLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> _vesDrillCampaignDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity> _vESDrillCampaignTreeNodeMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity> _vesDrillCampaignVesTypeFleetMappings;
		private CrewRankEntity _crewRank;
		private VesDrillCampaignLookupEntity _vesDrillCampaignLookup;
		private VesDrillCampaignLookupEntity _vesDrillCampaignLookup_;
		private VesDrillCampaignLookupEntity _vesDrillCampaignLookup__;
		private VesDrillCampaignLookupEntity _vesDrillCampaignLookup1;
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;
		private UserDetailEntity _userDetail;
		    private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Sets the Inactive field, also switching to the status Inactive if appropriate</summary>
		public void SetDrillCampaignMaintainerActiveStatus(bool isActive)
		{
			// Sets the active flag and the status together, so the two never disagree after this
			// call. Active maps to the Active status key and inactive to the Inactive key.
			this.DcdIsActive = isActive;
			// DclIdStatus is the foreign key behind VesDrillCampaignLookup_. Changing it detaches
			// a loaded status lookup that points at the old value.
			this.DclIdStatus = isActive ? 
				EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.DrillCampaignStatus.Active) :  
				EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.DrillCampaignStatus.Inactive);
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesDrillCampaignMaintainerEntity()
		{
		    // Runs once per type, before any instance exists, so the static property tables are
		    // ready when instance code reads them.
		    SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="VesDrillCampaignMaintainerEntity"/> class.</summary>
		public VesDrillCampaignMaintainerEntity():base("VesDrillCampaignMaintainerEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesDrillCampaignMaintainerEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesDrillCampaignMaintainerEntity(IEntityFields2 fields):base("VesDrillCampaignMaintainerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="VesDrillCampaignMaintainerEntity"/> class using a specific validator.</summary>
		/// <param name="validator">The custom validator object for this VesDrillCampaignMaintainerEntity</param>
		public VesDrillCampaignMaintainerEntity(IValidator validator):base("VesDrillCampaignMaintainerEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesDrillCampaignMaintainerEntity"/> class.</summary>
		/// <param name="dcdId">Primary key value to match up with exisiting entity in database.</param>
		public VesDrillCampaignMaintainerEntity(System.String dcdId):base("VesDrillCampaignMaintainerEntity")
		{
			InitClassEmpty(null, null);
			this.DcdId = dcdId;
		}


		/// <summary> Initializes a new instance of the <see cref="VesDrillCampaignMaintainerEntity"/> class using a specific validator.</summary>
		/// <param name="dcdId">Primary key value to match up with exisiting entity in database.</param>
		/// <param name="validator">The custom validator object for this VesDrillCampaignMaintainerEntity</param>
		public VesDrillCampaignMaintainerEntity(System.String dcdId, IValidator validator):base("VesDrillCampaignMaintainerEntity")
		{
			InitClassEmpty(validator, null);
			this.DcdId = dcdId;
		}


		/// <summary> Private constructor, for help during deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesDrillCampaignMaintainerEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
            // The rule dictionary is created again here because this constructor does not run
            // InitClassEmpty. Without this line, ValidateThis would iterate a null dictionary
            // after deserialization.
            _validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization, related data travels through the collections queue methods
			// instead. Reading these names would then find no values.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each name must match the key written in GetObjectData exactly. A renamed key
				// makes GetValue throw on deserialization.
				_auditDrillCampaignLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AuditDrillCampaignLogEntity>)info.GetValue("_auditDrillCampaignLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AuditDrillCampaignLogEntity>));
				_aUDITDrillCampaignMaintainerLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity>)info.GetValue("_aUDITDrillCampaignMaintainerLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity>));
				_vesDrillCampaignDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)info.GetValue("_vesDrillCampaignDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>));
				_vESDrillCampaignTreeNodeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity>)info.GetValue("_vESDrillCampaignTreeNodeMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity>));
				_vesDrillCampaignVesTypeFleetMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>)info.GetValue("_vesDrillCampaignVesTypeFleetMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>));
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				// AfterSave handlers are not serialized, so each non-null related entity is
				// subscribed again here. Without this, saving a related entity after a round trip
				// would not notify this one.
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup", typeof(VesDrillCampaignLookupEntity));
				if(_vesDrillCampaignLookup!=null)
				{
					_vesDrillCampaignLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignLookup_ = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup_", typeof(VesDrillCampaignLookupEntity));
				if(_vesDrillCampaignLookup_!=null)
				{
					_vesDrillCampaignLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignLookup__ = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup__", typeof(VesDrillCampaignLookupEntity));
				if(_vesDrillCampaignLookup__!=null)
				{
					_vesDrillCampaignLookup__.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignLookup1 = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup1", typeof(VesDrillCampaignLookupEntity));
				if(_vesDrillCampaignLookup1!=null)
				{
					_vesDrillCampaignLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(_ppmJobIntervalType!=null)
				{
					_ppmJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs last, after every member is restored, so it sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

        /// <summary>Performs the desync setup when a FK field has been changed.</summary>
        /// <param name="fieldIndex">Index of the field which was changed.</param> 
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // Each foreign-key field maps to one navigator. Category goes to
            // VesDrillCampaignLookup, Status to VesDrillCampaignLookup_, Type to
            // VesDrillCampaignLookup__, Group to VesDrillCampaignLookup1 and DcdUpdatedBy to
            // UserDetail. Changing the raw key drops the loaded related entity so it cannot keep
            // pointing at the old row.
            switch((VesDrillCampaignMaintainerFieldIndex)fieldIndex)
            {
                case VesDrillCampaignMaintainerFieldIndex.DcdUpdatedBy:
                    // The arguments signal the related entity but keep the foreign-key field,
                    // because the field already holds the new value the caller set.
                    DesetupSyncUserDetail(true, false);
                    break;
                case VesDrillCampaignMaintainerFieldIndex.DclIdCategory:
                    DesetupSyncVesDrillCampaignLookup(true, false);
                    break;
                case VesDrillCampaignMaintainerFieldIndex.DclIdGroup:
                    DesetupSyncVesDrillCampaignLookup1(true, false);
                    break;
                case VesDrillCampaignMaintainerFieldIndex.DclIdStatus:
                    DesetupSyncVesDrillCampaignLookup_(true, false);
                    break;
                case VesDrillCampaignMaintainerFieldIndex.DclIdType:
                    DesetupSyncVesDrillCampaignLookup__(true, false);
                    break;
                case VesDrillCampaignMaintainerFieldIndex.PjiIdIntervalType:
                    DesetupSyncPpmJobIntervalType(true, false);
                    break;
                case VesDrillCampaignMaintainerFieldIndex.RnkIdResponsibility:
                    DesetupSyncCrewRank(true, false);
                    break;
                default:
                    // Any other field, including DclIdScheduleBasedOn, is not a navigator key here
                    // and goes to the base class.
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			// Unlike SetRelatedEntity, single entities go through the public properties here, so
			// the navigator logic runs. Unknown names are passed to OnSetRelatedEntityProperty
			// instead of being dropped.
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "VesDrillCampaignLookup":
					this.VesDrillCampaignLookup = (VesDrillCampaignLookupEntity)entity;
					break;
				case "VesDrillCampaignLookup_":
					this.VesDrillCampaignLookup_ = (VesDrillCampaignLookupEntity)entity;
					break;
				case "VesDrillCampaignLookup__":
					this.VesDrillCampaignLookup__ = (VesDrillCampaignLookupEntity)entity;
					break;
				case "VesDrillCampaignLookup1":
					this.VesDrillCampaignLookup1 = (VesDrillCampaignLookupEntity)entity;
					break;
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "AuditDrillCampaignLogs":
					this.AuditDrillCampaignLogs.Add((AuditDrillCampaignLogEntity)entity);
					break;
				case "AUDITDrillCampaignMaintainerLogs":
					this.AUDITDrillCampaignMaintainerLogs.Add((AUDITDrillCampaignMaintainerLogEntity)entity);
					break;
				case "VesDrillCampaignDetails":
					this.VesDrillCampaignDetails.Add((VesDrillCampaignDetailEntity)entity);
					break;
				case "VESDrillCampaignTreeNodeMappings":
					this.VESDrillCampaignTreeNodeMappings.Add((VESDrillCampaignTreeNodeMappingEntity)entity);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					this.VesDrillCampaignVesTypeFleetMappings.Add((VesDrillCampaignVesTypeFleetMappingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular FK field.</summary>
		/// <param name="fieldName">Name of the FK field.</param>
		/// <returns>Hierarchy of relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular FK field.</summary>
		/// <param name="fieldName">Name of the FK field.</param>
		/// <returns>Hierarchy of relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// The names here must match the property names and the MemberNames strings. An unknown
			// name returns an empty collection, not null.
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdResponsibility);
					break;
				case "VesDrillCampaignLookup":
					toReturn.Add(Relations.VesDrillCampaignLookupEntityUsingDclIdCategory);
					break;
				case "VesDrillCampaignLookup_":
					toReturn.Add(Relations.VesDrillCampaignLookupEntityUsingDclIdStatus);
					break;
				case "VesDrillCampaignLookup__":
					toReturn.Add(Relations.VesDrillCampaignLookupEntityUsingDclIdType);
					break;
				case "VesDrillCampaignLookup1":
					toReturn.Add(Relations.VesDrillCampaignLookupEntityUsingDclIdGroup);
					break;
				case "PpmJobIntervalType":
					toReturn.Add(Relations.PpmJobIntervalTypeEntityUsingPjiIdIntervalType);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingDcdUpdatedBy);
					break;
				case "AuditDrillCampaignLogs":
					toReturn.Add(Relations.AuditDrillCampaignLogEntityUsingDcdId);
					break;
				case "AUDITDrillCampaignMaintainerLogs":
					toReturn.Add(Relations.AUDITDrillCampaignMaintainerLogEntityUsingDcdId);
					break;
				case "VesDrillCampaignDetails":
					toReturn.Add(Relations.VesDrillCampaignDetailEntityUsingDcdId);
					break;
				case "VESDrillCampaignTreeNodeMappings":
					toReturn.Add(Relations.VESDrillCampaignTreeNodeMappingEntityUsingDcdId);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					toReturn.Add(Relations.VesDrillCampaignVesTypeFleetMappingEntityUsingDcdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether this entity has the FK relations for the case when it's used in a prefetch path.</summary>
		/// <param name="propertyName">Name of the property to test.</param>
		/// <returns>true if the entity has FK relations for the field represented by the parameter</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared, so the answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			return (numberOfOneWayRelations > 0)||base.CheckOneWayRelations(propertyName);;
		}

		/// <summary>Sets the internal parameter related to this entity to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be updated.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// A single related entity is attached with full sync. A collection member is added to
			// the matching collection. Unknown names are ignored.
			switch(fieldName)
			{
				case "CrewRank":
					this.SetupSyncCrewRank(relatedEntity);
					break;
				case "VesDrillCampaignLookup":
					this.SetupSyncVesDrillCampaignLookup(relatedEntity);
					break;
				case "VesDrillCampaignLookup_":
					this.SetupSyncVesDrillCampaignLookup_(relatedEntity);
					break;
				case "VesDrillCampaignLookup__":
					this.SetupSyncVesDrillCampaignLookup__(relatedEntity);
					break;
				case "VesDrillCampaignLookup1":
					this.SetupSyncVesDrillCampaignLookup1(relatedEntity);
					break;
				case "PpmJobIntervalType":
					this.SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				case "UserDetail":
					this.SetupSyncUserDetail(relatedEntity);
					break;
				case "AuditDrillCampaignLogs":
					this.AuditDrillCampaignLogs.Add((AuditDrillCampaignLogEntity)relatedEntity);
					break;
				case "AUDITDrillCampaignMaintainerLogs":
					this.AUDITDrillCampaignMaintainerLogs.Add((AUDITDrillCampaignMaintainerLogEntity)relatedEntity);
					break;
				case "VesDrillCampaignDetails":
					this.VesDrillCampaignDetails.Add((VesDrillCampaignDetailEntity)relatedEntity);
					break;
				case "VESDrillCampaignTreeNodeMappings":
					this.VESDrillCampaignTreeNodeMappings.Add((VESDrillCampaignTreeNodeMappingEntity)relatedEntity);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					this.VesDrillCampaignVesTypeFleetMappings.Add((VesDrillCampaignVesTypeFleetMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal reference to the related entity which was earlier set with SetRelatedEntity. If the passed in relatedEntity is not found, nothing happens. </summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be updated.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removing a single related entity detaches it without signalling back, which avoids a
			// loop, and resets the matching foreign-key field.
			switch(fieldName)
			{
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "VesDrillCampaignLookup":
					DesetupSyncVesDrillCampaignLookup(false, true);
					break;
				case "VesDrillCampaignLookup_":
					DesetupSyncVesDrillCampaignLookup_(false, true);
					break;
				case "VesDrillCampaignLookup__":
					DesetupSyncVesDrillCampaignLookup__(false, true);
					break;
				case "VesDrillCampaignLookup1":
					DesetupSyncVesDrillCampaignLookup1(false, true);
					break;
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "AuditDrillCampaignLogs":
					// For the collections, the entity is removed from the list, and
					// signalRelatedEntityManyToOne decides whether that entity is told. An entity
					// not in the collection is ignored.
					this.PerformRelatedEntityRemoval(this.AuditDrillCampaignLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "AUDITDrillCampaignMaintainerLogs":
					this.PerformRelatedEntityRemoval(this.AUDITDrillCampaignMaintainerLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignDetails":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESDrillCampaignTreeNodeMappings":
					this.PerformRelatedEntityRemoval(this.VESDrillCampaignTreeNodeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignVesTypeFleetMappings":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignVesTypeFleetMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends upon, via a relation in which the other entity is the FK side. </summary>
		/// <returns>List with depending entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because this entity is never the primary-key side of a relation that
			// must be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all related entities this entity is dependent on, via a relation in which the other entity is the PK side. </summary>
		/// <returns>List with dependent entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These related entities are on the primary-key side, so they are saved before this
			// one and their keys flow into its foreign-key fields. Null navigators are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_vesDrillCampaignLookup!=null)
			{
				toReturn.Add(_vesDrillCampaignLookup);
			}
			if(_vesDrillCampaignLookup_!=null)
			{
				toReturn.Add(_vesDrillCampaignLookup_);
			}
			if(_vesDrillCampaignLookup__!=null)
			{
				toReturn.Add(_vesDrillCampaignLookup__);
			}
			if(_vesDrillCampaignLookup1!=null)
			{
				toReturn.Add(_vesDrillCampaignLookup1);
			}
			if(_ppmJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobIntervalType);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties instead of the fields creates any missing collection, so the
			// list never holds nulls.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(AuditDrillCampaignLogs);
			toReturn.Add(AUDITDrillCampaignMaintainerLogs);
			toReturn.Add(VesDrillCampaignDetails);
			toReturn.Add(VESDrillCampaignTreeNodeMappings);
			toReturn.Add(VesDrillCampaignVesTypeFleetMappings);

			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// The write side must produce the same names and order as the deserialization
			// constructor reads.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, to keep the stream small. After a round
				// trip the field is null, and the property getter creates a fresh collection on
				// first use.
				info.AddValue("_auditDrillCampaignLogs", ((_auditDrillCampaignLogs!=null) && (_auditDrillCampaignLogs.Count>0) && !this.MarkedForDeletion)?_auditDrillCampaignLogs:null);
				info.AddValue("_aUDITDrillCampaignMaintainerLogs", ((_aUDITDrillCampaignMaintainerLogs!=null) && (_aUDITDrillCampaignMaintainerLogs.Count>0) && !this.MarkedForDeletion)?_aUDITDrillCampaignMaintainerLogs:null);
				info.AddValue("_vesDrillCampaignDetails", ((_vesDrillCampaignDetails!=null) && (_vesDrillCampaignDetails.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignDetails:null);
				info.AddValue("_vESDrillCampaignTreeNodeMappings", ((_vESDrillCampaignTreeNodeMappings!=null) && (_vESDrillCampaignTreeNodeMappings.Count>0) && !this.MarkedForDeletion)?_vESDrillCampaignTreeNodeMappings:null);
				info.AddValue("_vesDrillCampaignVesTypeFleetMappings", ((_vesDrillCampaignVesTypeFleetMappings!=null) && (_vesDrillCampaignVesTypeFleetMappings.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignVesTypeFleetMappings:null);
				// An entity marked for deletion serializes without its related entities, so a
				// deleted entity does not drag its graph along.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_vesDrillCampaignLookup", (!this.MarkedForDeletion?_vesDrillCampaignLookup:null));
				info.AddValue("_vesDrillCampaignLookup_", (!this.MarkedForDeletion?_vesDrillCampaignLookup_:null));
				info.AddValue("_vesDrillCampaignLookup__", (!this.MarkedForDeletion?_vesDrillCampaignLookup__:null));
				info.AddValue("_vesDrillCampaignLookup1", (!this.MarkedForDeletion?_vesDrillCampaignLookup1:null));
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
			}
			// Base data is written last, after the members here, whatever the serialization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the VesDrillCampaignMaintainerEntity type</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesDrillCampaignMaintainerRelations().GetAllRelations();
		}

		/// <summary> Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name "VesDrillCampaignMaintainers" is the navigator on the related side that
			// this entity is removed from. The index array lists the foreign-key field to reset
			// when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.CrewRankEntityUsingRnkIdResponsibilityStatic, true, signalRelatedEntity, "VesDrillCampaignMaintainers", resetFKFields, new int[] { (int)VesDrillCampaignMaintainerFieldIndex.RnkIdResponsibility } );
			// The field is cleared after detaching, so the getter returns null from here on.
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Setting the entity already held is a no-op. This avoids unsubscribing and then
			// resubscribing the same handlers.
			if(_crewRank!=relatedEntity)
			{		
				// The old entity is detached first, with its foreign key reset and the other side
				// signalled, so it stops tracking this entity before the new one is attached.
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				// The empty array means no property change on the related entity is mirrored into
				// a field here.
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.CrewRankEntityUsingRnkIdResponsibilityStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling _crewRank that properties have changed</summary>
		/// <param name="sender">the sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			// No property of the related rank is mirrored, so every change falls through to
			// default.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesDrillCampaignLookup</summary>
		private void DesetupSyncVesDrillCampaignLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.VesDrillCampaignLookupEntityUsingDclIdCategoryStatic, true, signalRelatedEntity, "VesDrillCampaignMaintainers", resetFKFields, new int[] { (int)VesDrillCampaignMaintainerFieldIndex.DclIdCategory } );
			_vesDrillCampaignLookup = null;
		}

		/// <summary> setups the sync logic for member _vesDrillCampaignLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignLookup(IEntityCore relatedEntity)
		{
			if(_vesDrillCampaignLookup!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignLookup(true, true);
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.VesDrillCampaignLookupEntityUsingDclIdCategoryStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling _vesDrillCampaignLookup that properties have changed</summary>
		/// <param name="sender">the sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesDrillCampaignLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesDrillCampaignLookup_</summary>
		private void DesetupSyncVesDrillCampaignLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator is "VesDrillCampaignMaintainers_", not the plain name, because
			// the status relation is one of four relations to the same lookup type. Each relation
			// has its own reverse collection.
			base.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup_, new PropertyChangedEventHandler( OnVesDrillCampaignLookup_PropertyChanged ), "VesDrillCampaignLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.VesDrillCampaignLookupEntityUsingDclIdStatusStatic, true, signalRelatedEntity, "VesDrillCampaignMaintainers_", resetFKFields, new int[] { (int)VesDrillCampaignMaintainerFieldIndex.DclIdStatus } );
			_vesDrillCampaignLookup_ = null;
		}

		/// <summary> setups the sync logic for member _vesDrillCampaignLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignLookup_(IEntityCore relatedEntity)
		{
			if(_vesDrillCampaignLookup_!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignLookup_(true, true);
				_vesDrillCampaignLookup_ = (VesDrillCampaignLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup_, new PropertyChangedEventHandler( OnVesDrillCampaignLookup_PropertyChanged ), "VesDrillCampaignLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.VesDrillCampaignLookupEntityUsingDclIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling _vesDrillCampaignLookup_ that properties have changed</summary>
		/// <param name="sender">the sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesDrillCampaignLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesDrillCampaignLookup__</summary>
		private void DesetupSyncVesDrillCampaignLookup__(bool signalRelatedEntity, bool resetFKFields)
		{
			// The type relation uses the reverse navigator "VesDrillCampaignMaintainers__".
			base.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup__, new PropertyChangedEventHandler( OnVesDrillCampaignLookup__PropertyChanged ), "VesDrillCampaignLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.VesDrillCampaignLookupEntityUsingDclIdTypeStatic, true, signalRelatedEntity, "VesDrillCampaignMaintainers__", resetFKFields, new int[] { (int)VesDrillCampaignMaintainerFieldIndex.DclIdType } );
			_vesDrillCampaignLookup__ = null;
		}

		/// <summary> setups the sync logic for member _vesDrillCampaignLookup__</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignLookup__(IEntityCore relatedEntity)
		{
			if(_vesDrillCampaignLookup__!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignLookup__(true, true);
				_vesDrillCampaignLookup__ = (VesDrillCampaignLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup__, new PropertyChangedEventHandler( OnVesDrillCampaignLookup__PropertyChanged ), "VesDrillCampaignLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.VesDrillCampaignLookupEntityUsingDclIdTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling _vesDrillCampaignLookup__ that properties have changed</summary>
		/// <param name="sender">the sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesDrillCampaignLookup__PropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesDrillCampaignLookup1</summary>
		private void DesetupSyncVesDrillCampaignLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The group relation uses the reverse navigator "VesDrillCampaignMaintainers1".
			base.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup1, new PropertyChangedEventHandler( OnVesDrillCampaignLookup1PropertyChanged ), "VesDrillCampaignLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.VesDrillCampaignLookupEntityUsingDclIdGroupStatic, true, signalRelatedEntity, "VesDrillCampaignMaintainers1", resetFKFields, new int[] { (int)VesDrillCampaignMaintainerFieldIndex.DclIdGroup } );
			_vesDrillCampaignLookup1 = null;
		}

		/// <summary> setups the sync logic for member _vesDrillCampaignLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignLookup1(IEntityCore relatedEntity)
		{
			if(_vesDrillCampaignLookup1!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignLookup1(true, true);
				_vesDrillCampaignLookup1 = (VesDrillCampaignLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup1, new PropertyChangedEventHandler( OnVesDrillCampaignLookup1PropertyChanged ), "VesDrillCampaignLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.VesDrillCampaignLookupEntityUsingDclIdGroupStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling _vesDrillCampaignLookup1 that properties have changed</summary>
		/// <param name="sender">the sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesDrillCampaignLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmJobIntervalType</summary>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.PpmJobIntervalTypeEntityUsingPjiIdIntervalTypeStatic, true, signalRelatedEntity, "VesDrillCampaignMaintainers", resetFKFields, new int[] { (int)VesDrillCampaignMaintainerFieldIndex.PjiIdIntervalType } );
			_ppmJobIntervalType = null;
		}

		/// <summary> setups the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			if(_ppmJobIntervalType!=relatedEntity)
			{		
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.PpmJobIntervalTypeEntityUsingPjiIdIntervalTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event handler for signalling _ppmJobIntervalType that properties have changed</summary>
		/// <param name="sender">the sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPpmJobIntervalTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

        /// <summary>Creates the entity factory for this type</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignMaintainerEntityFactory));
        }

        /// <summary> Adds the member entity collections to the collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // The base class enqueues its collections first. The five collections here follow in a
            // fixed order that GetFromMemberEntityCollectionsQueue and
            // CreateMemberEntityCollectionsQueue must repeat. Reordering any one of the three
            // methods assigns collections to the wrong fields.
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            collectionsQueue.Enqueue(_auditDrillCampaignLogs);
            collectionsQueue.Enqueue(_aUDITDrillCampaignMaintainerLogs);
            collectionsQueue.Enqueue(_vesDrillCampaignDetails);
            collectionsQueue.Enqueue(_vESDrillCampaignTreeNodeMappings);
            collectionsQueue.Enqueue(_vesDrillCampaignVesTypeFleetMappings);
        }

        /// <summary> Gets the member entity collections from the collections queue. Is used during the deserialization process.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // The base class dequeues first, matching the base-first enqueue order.
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // A null entry comes back as null, meaning the collection was not present when
            // serialized.
            _auditDrillCampaignLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AuditDrillCampaignLogEntity>)collectionsQueue.Dequeue();
            _aUDITDrillCampaignMaintainerLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity>)collectionsQueue.Dequeue();
            _vesDrillCampaignDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)collectionsQueue.Dequeue();
            _vESDrillCampaignTreeNodeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity>)collectionsQueue.Dequeue();
            _vesDrillCampaignVesTypeFleetMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>)collectionsQueue.Dequeue();
        }

        /// <summary> Determines whether this entity has its member collections populated with entities. Is used in conjunction with the PrefetchPath system</summary>
        /// <returns>True if the entity has populated entity collections as member variables, false otherwise</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            // A collection counts as populated as soon as it exists, even when it holds no
            // entities.
            bool toReturn = false;
            toReturn |= _auditDrillCampaignLogs != null;
            toReturn |= _aUDITDrillCampaignMaintainerLogs != null;
            toReturn |= _vesDrillCampaignDetails != null;
            toReturn |= _vESDrillCampaignTreeNodeMappings != null;
            toReturn |= _vesDrillCampaignVesTypeFleetMappings != null;
            // The base class is consulted only when none of the collections here exists.
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary> Creates the member entity collections queue, creating a collection for each entry in the required queue which is set.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The queue telling which collections are required.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            // Each required flag is consumed in the same order as the enqueue. A false flag puts
            // null in that slot so positions still line up.
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AuditDrillCampaignLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AuditDrillCampaignLogEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AUDITDrillCampaignMaintainerLogEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESDrillCampaignTreeNodeMappingEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignVesTypeFleetMappingEntityFactory))) : null);
        }

        /// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
        /// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            // Every name is added even when its value is null, so consumers always see all twelve
            // keys.
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("CrewRank", _crewRank);
            toReturn.Add("VesDrillCampaignLookup", _vesDrillCampaignLookup);
            toReturn.Add("VesDrillCampaignLookup_", _vesDrillCampaignLookup_);
            toReturn.Add("VesDrillCampaignLookup__", _vesDrillCampaignLookup__);
            toReturn.Add("VesDrillCampaignLookup1", _vesDrillCampaignLookup1);
            toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
            toReturn.Add("UserDetail", _userDetail);
            toReturn.Add("AuditDrillCampaignLogs", _auditDrillCampaignLogs);
            toReturn.Add("AUDITDrillCampaignMaintainerLogs", _aUDITDrillCampaignMaintainerLogs);
            toReturn.Add("VesDrillCampaignDetails", _vesDrillCampaignDetails);
            toReturn.Add("VESDrillCampaignTreeNodeMappings", _vESDrillCampaignTreeNodeMappings);
            toReturn.Add("VesDrillCampaignVesTypeFleetMappings", _vesDrillCampaignVesTypeFleetMappings);
            return toReturn;
        }

		/// <summary> Removes the sync logic for member _userDetail</summary>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The updated-by relation uses the reverse navigator
			// "VesDrillCampaignMaintainersUpdatedBy". The relation is keyed on DcdUpdatedBy, not
			// DcdCreatedBy.
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.UserDetailEntityUsingDcdUpdatedByStatic, true, signalRelatedEntity, "VesDrillCampaignMaintainersUpdatedBy", resetFKFields, new int[] { (int)VesDrillCampaignMaintainerFieldIndex.DcdUpdatedBy } );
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
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignMaintainerRelations.UserDetailEntityUsingDcdUpdatedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling _userDetail that properties have changed</summary>
		/// <param name="sender">the sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesDrillCampaignMaintainerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. The hooks bracket setup, fields exist before the validator is
			// set, and members are injected after both.
			OnInitializing();
			// When no field set is passed in, a fresh empty set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

        #region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // No entity-level custom properties are defined, so this dictionary stays empty.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            // Each field gets its own empty dictionary. Lookups by any of the field names listed
            // here succeed, while an unlisted name throws KeyNotFoundException.
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdActivatedDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdCampaignRefNo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdDayOfInterval", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdDescription", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdDueDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdIntervalValue", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdIsActive", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdIsCritical", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdIsDefault", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdIsDueDateSetByOffice", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdIsRecurringOnMonthLastDay", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdIsStanding", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdPurpose", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdRefNo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdSummary", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdTitle", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DcdUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DclIdCategory", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DclIdGroup", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DclIdScheduleBasedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DclIdStatus", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DclIdType", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PjiIdIntervalType", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RnkIdResponsibility", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
        #endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so overrides of that hook can
			// use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

        #region Custom Entity relation getters

        /// <summary>Gets an instance for the a VesDrillCampaignMaintainerRelations relations container </summary>
        public static VesDrillCampaignMaintainerRelations Relations
        {
            // A new container is built on every access, so callers should not rely on reference
            // equality between two reads.
            get { return new VesDrillCampaignMaintainerRelations(); }
        }

        #endregion

        #region Custom Prefetch path getters

        /// <summary>Creates a new PrefetchPath element which fetches by following the relation the entity has with 'AuditDrillCampaignLog' for related elements. </summary>
        public static IPrefetchPathElement2 PrefetchPathAuditDrillCampaignLogs
        {
            get
            {
                // Index 0 assumes GetRelationsForField returns one relation for this name. An
                // empty result would throw here.
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AuditDrillCampaignLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AuditDrillCampaignLogEntityFactory))),
                    (IEntityRelation)GetRelationsForField("AuditDrillCampaignLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AuditDrillCampaignLogEntity, 0, null, null, null, null, "AuditDrillCampaignLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }

        /// <summary>Creates a new PrefetchPath element which fetches by following the relation the entity has with 'AUDITDrillCampaignMaintainerLog' for related elements. </summary>
        public static IPrefetchPathElement2 PrefetchPathAUDITDrillCampaignMaintainerLogs
        {
            get
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AUDITDrillCampaignMaintainerLogEntityFactory))),
                    (IEntityRelation)GetRelationsForField("AUDITDrillCampaignMaintainerLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AUDITDrillCampaignMaintainerLogEntity, 0, null, null, null, null, "AUDITDrillCampaignMaintainerLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }

        /// <summary>Creates a new PrefetchPath element which fetches by following the relation the entity has with 'VesDrillCampaignDetail' for related elements. </summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetails
        {
            get
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory))),
                    (IEntityRelation)GetRelationsForField("VesDrillCampaignDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }

        /// <summary>Creates a new PrefetchPath element which fetches by following the relation the entity has with 'VESDrillCampaignTreeNodeMapping' for related elements. </summary>
        public static IPrefetchPathElement2 PrefetchPathVESDrillCampaignTreeNodeMappings
        {
            get
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESDrillCampaignTreeNodeMappingEntityFactory))),
                    (IEntityRelation)GetRelationsForField("VESDrillCampaignTreeNodeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDrillCampaignTreeNodeMappingEntity, 0, null, null, null, null, "VESDrillCampaignTreeNodeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }

        /// <summary>Creates a new PrefetchPath element which fetches by following the relation the entity has with 'VesDrillCampaignVesTypeFleetMapping' for related elements. </summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignVesTypeFleetMappings
        {
            get
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignVesTypeFleetMappingEntityFactory))),
                    (IEntityRelation)GetRelationsForField("VesDrillCampaignVesTypeFleetMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignVesTypeFleetMappingEntity, 0, null, null, null, null, "VesDrillCampaignVesTypeFleetMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }

        /// <summary>Creates a new PrefetchPath element which fetches by following the relation the entity has with 'CrewRank' for one-on-one related elements. </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewRank
        {
            get
            {
                // The single-entity paths use the non-generic collection as the container, filled
                // by the factory passed in.
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))),
                    (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
            }
        }

        /// <summary>Creates a new PrefetchPath element which fetches by following the relation the entity has with 'VesDrillCampaignLookup' for one-on-one related elements. </summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup
        {
            get
            {
                // Four lookup paths use the same entity type. Only the relation and the property
                // name tell category, status, type and group apart.
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignLookupEntityFactory))),
                    (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
            }
        }

        /// <summary>Creates a new PrefetchPath element which fetches by following the relation the entity has with 'VesDrillCampaignLookup_' for one-on-one related elements. </summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup_
        {
            get
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignLookupEntityFactory))),
                    (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
            }
        }

        /// <summary>Creates a new PrefetchPath element which fetches by following the relation the entity has with 'VesDrillCampaignLookup__' for one-on-one related elements. </summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup__
        {
            get
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignLookupEntityFactory))),
                    (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
            }
        }

        /// <summary>Creates a new PrefetchPath element which fetches by following the relation the entity has with 'VesDrillCampaignLookup1' for one-on-one related elements. </summary>
        public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup1
        {
            get
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignLookupEntityFactory))),
                    (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
            }
        }

        /// <summary>Creates a new PrefetchPath element which fetches by following the relation the entity has with 'PpmJobIntervalType' for one-on-one related elements. </summary>
        public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
        {
            get
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobIntervalTypeEntityFactory))),
                    (IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
            }
        }

        /// <summary>Creates a new PrefetchPath element which fetches by following the relation the entity has with 'UserDetail' for one-on-one related elements. </summary>
        public static IPrefetchPathElement2 PrefetchPathUserDetail
        {
            get
            {
                return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory))),
                    (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
            }
        }

        #endregion

        #region Custom Entity static properties for Custom Properties and Field Custom properties
        /// <summary>Returns the full name for this entity, which is important for the DAO to find back persistence info for this entity.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            // This is the shared static table from the static constructor. Changes made through it
            // affect every instance.
            get { return _customProperties;}
        }

        /// <summary>Stores all custom properties at the entity level </summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesDrillCampaignMaintainerEntity.CustomProperties;}
		}
 
		/// <summary>Stores all the field custom properties for all the entity fields separated by field name. </summary>
 		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Stores all the field custom properties for all the entity fields separated by field name. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesDrillCampaignMaintainerEntity.FieldsCustomProperties;}
		}

        #endregion

		#region Custom Entity properties
		/// <summary>Gets or sets the DcdActivatedDate field. </summary>
		public virtual Nullable<System.DateTime> DcdActivatedDate
		{
			// The false flag marks this nullable field as one that may return null. Fields read
			// with true return their type's default instead.
			get { return (Nullable<System.DateTime>)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdActivatedDate, false); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdActivatedDate, value); }
		}

		/// <summary>Gets or sets the DcdCampaignRefNo field. </summary>
		public virtual System.String DcdCampaignRefNo
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdCampaignRefNo, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdCampaignRefNo, value); }
		}

		/// <summary>Gets or sets the DcdCreatedBy field. </summary>
		public virtual System.String DcdCreatedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdCreatedBy, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdCreatedBy, value); }
		}

		/// <summary>Gets or sets the DcdCreatedOn field. </summary>
		public virtual System.DateTime DcdCreatedOn
		{
			// This is a non-nullable DateTime. SetAuditFields fills it on insert, so a new entity
			// saved with auditing bypassed keeps whatever value it holds.
			get { return (System.DateTime)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdCreatedOn, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdCreatedOn, value); }
		}

		/// <summary>Gets or sets the DcdDayOfInterval field. </summary>
		public virtual Nullable<System.Int32> DcdDayOfInterval
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdDayOfInterval, false); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdDayOfInterval, value); }
		}

		/// <summary>Gets or sets the DcdDeleted field. </summary>
		public virtual System.Boolean DcdDeleted
		{
			// A non-nullable flag. An unset value reads as false.
			get { return (System.Boolean)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdDeleted, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdDeleted, value); }
		}

		/// <summary>Gets or sets the DcdDescription field. </summary>
		public virtual System.String DcdDescription
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdDescription, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdDescription, value); }
		}

		/// <summary>Gets or sets the DcdDueDate field. </summary>
		public virtual Nullable<System.DateTime> DcdDueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdDueDate, false); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdDueDate, value); }
		}

		/// <summary>Gets or sets the DcdId field. </summary>
		public virtual System.String DcdId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdId, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdId, value); }
		}

		/// <summary>Gets or sets the DcdIntervalValue field. </summary>
		public virtual Nullable<System.Int32> DcdIntervalValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIntervalValue, false); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIntervalValue, value); }
		}

		/// <summary>Gets or sets the DcdIsActive field. </summary>
		public virtual Nullable<System.Boolean> DcdIsActive
		{
			// Nullable, so there are three states. SetDrillCampaignMaintainerActiveStatus only
			// ever writes true or false.
			get { return (Nullable<System.Boolean>)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIsActive, false); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIsActive, value); }
		}

		/// <summary>Gets or sets the DcdIsCritical field. </summary>
		public virtual Nullable<System.Boolean> DcdIsCritical
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIsCritical, false); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIsCritical, value); }
		}

		/// <summary>Gets or sets the DcdIsDefault field. </summary>
		public virtual Nullable<System.Boolean> DcdIsDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIsDefault, false); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIsDefault, value); }
		}

		/// <summary>Gets or sets the DcdIsDueDateSetByOffice field. </summary>
		public virtual Nullable<System.Boolean> DcdIsDueDateSetByOffice
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIsDueDateSetByOffice, false); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIsDueDateSetByOffice, value); }
		}

		/// <summary>Gets or sets the DcdIsRecurringOnMonthLastDay field. </summary>
		public virtual Nullable<System.Boolean> DcdIsRecurringOnMonthLastDay
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIsRecurringOnMonthLastDay, false); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIsRecurringOnMonthLastDay, value); }
		}

		/// <summary>Gets or sets the DcdIsStanding field. </summary>
		public virtual Nullable<System.Boolean> DcdIsStanding
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIsStanding, false); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdIsStanding, value); }
		}

		/// <summary>Gets or sets the DcdPurpose field. </summary>
		public virtual System.String DcdPurpose
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdPurpose, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdPurpose, value); }
		}

		/// <summary>Gets or sets the DcdRefNo field. </summary>
		public virtual Nullable<System.Int32> DcdRefNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdRefNo, false); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdRefNo, value); }
		}

		/// <summary>Gets or sets the DcdSummary field. </summary>
		public virtual System.String DcdSummary
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdSummary, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdSummary, value); }
		}

		/// <summary>Gets or sets the DcdTitle field. </summary>
		public virtual System.String DcdTitle
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdTitle, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdTitle, value); }
		}

		/// <summary>Gets or sets the DcdUpdatedBy field. </summary>
		public virtual System.String DcdUpdatedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdUpdatedBy, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdUpdatedBy, value); }
		}

		/// <summary>Gets or sets the DcdUpdatedOn field. </summary>
		public virtual System.DateTime DcdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdUpdatedOn, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DcdUpdatedOn, value); }
		}

		/// <summary>Gets or sets the DclIdCategory field. </summary>
		public virtual System.String DclIdCategory
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DclIdCategory, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DclIdCategory, value); }
		}

		/// <summary>Gets or sets the DclIdGroup field. </summary>
		public virtual System.String DclIdGroup
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DclIdGroup, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DclIdGroup, value); }
		}

		/// <summary>Gets or sets the DclIdScheduleBasedOn field. </summary>
		public virtual System.String DclIdScheduleBasedOn
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DclIdScheduleBasedOn, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DclIdScheduleBasedOn, value); }
		}

		/// <summary>Gets or sets the DclIdStatus field. </summary>
		public virtual System.String DclIdStatus
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DclIdStatus, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DclIdStatus, value); }
		}

		/// <summary>Gets or sets the DclIdType field. </summary>
		public virtual System.String DclIdType
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.DclIdType, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.DclIdType, value); }
		}

		/// <summary>Gets or sets the PjiIdIntervalType field. </summary>
		public virtual System.String PjiIdIntervalType
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.PjiIdIntervalType, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.PjiIdIntervalType, value); }
		}

		/// <summary>Gets or sets the RnkIdResponsibility field. </summary>
		public virtual System.String RnkIdResponsibility
		{
			get { return (System.String)GetValue((int)VesDrillCampaignMaintainerFieldIndex.RnkIdResponsibility, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.RnkIdResponsibility, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			// A non-nullable Guid. An unset value reads as Guid.Empty.
			get { return (System.Guid)GetValue((int)VesDrillCampaignMaintainerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesDrillCampaignMaintainerFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the collection of related entities poiting to this entity via a FK defined in the related entities. This relation supports deleting related entities through the collection (Relation type 'OneToMany')</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AuditDrillCampaignLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AuditDrillCampaignLogEntity> AuditDrillCampaignLogs
				    {
			// The first read creates the collection and links it back through the
			// "VesDrillCampaignMaintainer" navigator, so entities added to it get this entity as
			// their parent.
			get { return GetOrCreateEntityCollection<AuditDrillCampaignLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AuditDrillCampaignLogEntityFactory>("VesDrillCampaignMaintainer", true, false, ref _auditDrillCampaignLogs); }
		}

		/// <summary>Gets the collection of related entities poiting to this entity via a FK defined in the related entities. This relation supports deleting related entities through the collection (Relation type 'OneToMany')</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AUDITDrillCampaignMaintainerLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity> AUDITDrillCampaignMaintainerLogs
		{
			get { return GetOrCreateEntityCollection<AUDITDrillCampaignMaintainerLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AUDITDrillCampaignMaintainerLogEntityFactory>("VesDrillCampaignMaintainer", true, false, ref _aUDITDrillCampaignMaintainerLogs); }
		}

		/// <summary>Gets the collection of related entities poiting to this entity via a FK defined in the related entities. This relation supports deleting related entities through the collection (Relation type 'OneToMany')</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesDrillCampaignDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> VesDrillCampaignDetails
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory>("VesDrillCampaignMaintainer", true, false, ref _vesDrillCampaignDetails); }
		}

		/// <summary>Gets the collection of related entities poiting to this entity via a FK defined in the related entities. This relation supports deleting related entities through the collection (Relation type 'OneToMany')</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VESDrillCampaignTreeNodeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity> VESDrillCampaignTreeNodeMappings
		{
			get { return GetOrCreateEntityCollection<VESDrillCampaignTreeNodeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESDrillCampaignTreeNodeMappingEntityFactory>("VesDrillCampaignMaintainer", true, false, ref _vESDrillCampaignTreeNodeMappings); }
		}

		/// <summary>Gets the collection of related entities poiting to this entity via a FK defined in the related entities. This relation supports deleting related entities through the collection (Relation type 'OneToMany')</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesDrillCampaignVesTypeFleetMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity> VesDrillCampaignVesTypeFleetMappings
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignVesTypeFleetMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignVesTypeFleetMappingEntityFactory>("VesDrillCampaignMaintainer", true, false, ref _vesDrillCampaignVesTypeFleetMappings); }
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If not set, the property is null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}
			set
			{
				// During deserialization, sync is set up directly, because the navigator logic
				// would touch the other side while the graph is still incomplete.
				if(base.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					// The navigator updates both sides, this reference and the rank's reverse
					// collection. It also sets RnkIdResponsibility from the rank.
					base.SetSingleRelatedEntityNavigator(value, "VesDrillCampaignMaintainers", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has to be set using a fetch action earlier. If not set, the property is null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup
		{
			get
			{
				return _vesDrillCampaignLookup;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesDrillCampaignLookup(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesDrillCampaignMaintainers", "VesDrillCampaignLookup", _vesDrillCampaignLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has to be set using a fetch action earlier. If not set, the property is null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup_
		{
			get
			{
				return _vesDrillCampaignLookup_;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesDrillCampaignLookup_(value);
				}
				else
				{
					// Uses the status-specific reverse navigator, matching
					// DesetupSyncVesDrillCampaignLookup_.
					base.SetSingleRelatedEntityNavigator(value, "VesDrillCampaignMaintainers_", "VesDrillCampaignLookup_", _vesDrillCampaignLookup_, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has to be set using a fetch action earlier. If not set, the property is null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup__
		{
			get
			{
				return _vesDrillCampaignLookup__;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesDrillCampaignLookup__(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesDrillCampaignMaintainers__", "VesDrillCampaignLookup__", _vesDrillCampaignLookup__, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has to be set using a fetch action earlier. If not set, the property is null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup1
		{
			get
			{
				return _vesDrillCampaignLookup1;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesDrillCampaignLookup1(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesDrillCampaignMaintainers1", "VesDrillCampaignLookup1", _vesDrillCampaignLookup1, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which has to be set using a fetch action earlier. If not set, the property is null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get
			{
				return _ppmJobIntervalType;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesDrillCampaignMaintainers", "PpmJobIntervalType", _ppmJobIntervalType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If not set, the property is null.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get
			{
				return _userDetail;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					// Assigning a user here also sets DcdUpdatedBy. The next audited save
					// overwrites that field with the context user when one is available.
					base.SetSingleRelatedEntityNavigator(value, "VesDrillCampaignMaintainersUpdatedBy", "UserDetail", _userDetail, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is a part of. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => 
			SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;

		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType => 
			false;

		/// <summary>The EntityType this entity represents. Setting will be ignored.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			// A fixed type value, so setting it has no effect.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity; } 
		}

		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>Sets the audit fields, validates the entity and generates a missing string primary key before the entity is saved.</summary>
        protected override void OnBeforeEntitySave()
        {
			// The base hook runs first, so anything it changes is in place before auditing and
			// validation.
			base.OnBeforeEntitySave();
           
            // When ByPassAutoAuditing is true, the created and updated fields keep whatever the
            // caller put in them. Validation and key generation still run.
            if(!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            
            #region Set primary key value

            // Validation runs after the audit fields are filled, so any rule that checks
            // DcdCreatedBy, DcdUpdatedOn and similar fields sees the values about to be saved.
            if(!ValidateThis())
            {
                    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                    // DataErrorInfoErrorsPerField may be null when no error was ever recorded. The
                    // message then ends after the header line.
                    if (base.DataErrorInfoErrorsPerField != null)
                    {
                        foreach (System.Collections.Generic.KeyValuePair<string, string> error in base.DataErrorInfoErrorsPerField)
                        {
                            stringBuilder.Append(System.Environment.NewLine);
                            stringBuilder.Append(error.Value);
                        }
                    }
                    // The save is aborted by this exception. Its message lists every field error,
                    // each on its own line, and the entity goes with it so callers can inspect the
                    // field errors.
                    throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + stringBuilder.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary-key field, and
            // only when that field is a string and still null. A composite key, a non-string key,
            // or a key the caller already set is left as it is. This step runs after validation,
            // so validation rules see the entity before it has a generated key.
            if (IsNew && PrimaryKeyFields.Count == 1)
            {
                var primaryField = PrimaryKeyFields[0];
                if (primaryField.DataType == typeof(string) && primaryField.CurrentValue == null)
                {
                    // The generator is resolved through the service locator on every save that
                    // gets this far, so a container must be configured before the first insert of
                    // a new entity. Without one, the locator throws here and the save never
                    // happens.
                    var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                    // The generator decides whether this entity follows the standard identifier
                    // scheme. If it answers false, the key stays null and the insert goes ahead
                    // without a value from this method.
                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                    {
                        var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                        // The key is written to CurrentValue of the primary-key field itself, so
                        // DcdId reads the generated value from this point on.
                        primaryField.CurrentValue = key;
                    }
                }
            }

            #endregion
        }

        public event EventHandler ValidationChanged;
        /// <summary>
        /// The flag starts false, so IsValidEntity reports invalid until ValidateThis has run once.
        /// </summary>
        private bool _isValid = false;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the flag actually flips, not on every
                // validation.
                if(_isValid != value)
                {
                    _isValid = value;
                    if(ValidationChanged != null)
                    {
                        ValidationChanged.Invoke(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Rules are keyed by field name, so each field has at most one rule. Registering a second
        /// rule under the same name replaces or rejects it, depending on how it is added.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        public bool ValidateThis()
        {
            // With no rules registered, the loop does nothing and the result depends only on
            // errors already recorded.
            foreach (KeyValuePair<string, Func<string>> validator in _validationRules)
            {
                string result = validator.Value();
                // A rule signals success with a null or empty string. Any other text becomes the
                // error for the field named by the rule's key.
                if(!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(validator.Key, result, false);
                    // Raising PropertyChanged for the field lets bound views re-read the new
                    // error.
                    this.OnPropertyChanged(validator.Key);
                }
            }

            // Validity is judged from all recorded field errors, not just the rules run above. An
            // error set earlier through SetRelatedEntityFieldError or SetEntityFieldError also
            // makes the entity invalid. This method never clears errors.
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Audit fields are found by name suffix, not by fixed field index. Any field whose name
        /// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. On this entity, that
        /// means DcdCreatedBy, DcdCreatedOn, DcdUpdatedBy and DcdUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator. A missing registration makes
            // every audited save throw here.
            var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Created fields are written only for a new entity, so an update never overwrites
                // who created the row or when.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field unchanged instead of clearing it, so a
                        // value set by the caller survives.
                        if (contextUser.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. Every save stamps the time
                        // anew, even when a caller set a value.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                // Updated fields are written on every audited save, new or existing. A new row
                // therefore gets matching created and updated values.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUser.GetCurrentUser().UserId != null)
                    {
                        // Setting DcdUpdatedBy changes a foreign-key field. Through
                        // PerformDesyncSetupFKFieldChange, that detaches any loaded UserDetail
                        // whose key no longer matches.
                        Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Defaults to false, so auditing is on unless a caller turns it off for this instance.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>Sets an error on the given field and signals the change of that field.</summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Marks the field in error without raising validation rules. The error counts at the
            // next ValidateThis and blocks the save.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #region Class Property Declarations


        			
			
			/// <summary>An array of all entity MemberNames </summary>
			public static class MemberNames
			{					/// <summary>Static CLS compliant getter for propertyname CrewRank</summary>
				/// <summary>
				/// These strings must equal the names used in the relation switches and
				/// GetRelatedData. A mismatch silently falls to the default branch there.
				/// </summary>
				public static readonly string CrewRank = @"CrewRank";				/// <summary>Static CLS compliant getter for propertyname VesDrillCampaignLookup</summary>
				public static readonly string VesDrillCampaignLookup = @"VesDrillCampaignLookup";				/// <summary>Static CLS compliant getter for propertyname VesDrillCampaignLookup_</summary>
				public static readonly string VesDrillCampaignLookup_ = @"VesDrillCampaignLookup_";				/// <summary>Static CLS compliant getter for propertyname VesDrillCampaignLookup__</summary>
				public static readonly string VesDrillCampaignLookup__ = @"VesDrillCampaignLookup__";				/// <summary>Static CLS compliant getter for propertyname VesDrillCampaignLookup1</summary>
				public static readonly string VesDrillCampaignLookup1 = @"VesDrillCampaignLookup1";				/// <summary>Static CLS compliant getter for propertyname PpmJobIntervalType</summary>
				public static readonly string PpmJobIntervalType = @"PpmJobIntervalType";				/// <summary>Static CLS compliant getter for propertyname UserDetail</summary>
				public static readonly string UserDetail = @"UserDetail";				/// <summary>Static CLS compliant getter for propertyname AuditDrillCampaignLogs</summary>
				public static readonly string AuditDrillCampaignLogs = @"AuditDrillCampaignLogs";				/// <summary>Static CLS compliant getter for propertyname AUDITDrillCampaignMaintainerLogs</summary>
				public static readonly string AUDITDrillCampaignMaintainerLogs = @"AUDITDrillCampaignMaintainerLogs";				/// <summary>Static CLS compliant getter for propertyname VesDrillCampaignDetails</summary>
				public static readonly string VesDrillCampaignDetails = @"VesDrillCampaignDetails";				/// <summary>Static CLS compliant getter for propertyname VESDrillCampaignTreeNodeMappings</summary>
				public static readonly string VESDrillCampaignTreeNodeMappings = @"VESDrillCampaignTreeNodeMappings";				/// <summary>Static CLS compliant getter for propertyname VesDrillCampaignVesTypeFleetMappings</summary>
				public static readonly string VesDrillCampaignVesTypeFleetMappings = @"VesDrillCampaignVesTypeFleetMappings";		}
		
		#endregion
		
		#region RelationSet specific code

		/// <summary> Returns the IRelationPredicateBucket object to be used as a predicate collection related to the RelationInfo specified </summary>
		/// <returns>Full IRelationPredicateBucket object for the relation VesDrillCampaignMaintainerEntity <-> AuditDrillCampaignLogEntity.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoAuditDrillCampaignLogs() 
		{
			var bucket = new RelationPredicateBucket();
			// Matches on DcdId as it is now. For a new entity whose key has not yet been
			// generated, that value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AuditDrillCampaignLogFields.DcdId, null, ComparisonOperator.Equal, DcdId));
			return bucket;
		}
		/// <summary> Returns the IRelationPredicateBucket object to be used as a predicate collection related to the RelationInfo specified </summary>
		/// <returns>Full IRelationPredicateBucket object for the relation VesDrillCampaignMaintainerEntity <-> AUDITDrillCampaignMaintainerLogEntity.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoAUDITDrillCampaignMaintainerLogs() 
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AUDITDrillCampaignMaintainerLogFields.DcdId, null, ComparisonOperator.Equal, DcdId));
			return bucket;
		}
		/// <summary> Returns the IRelationPredicateBucket object to be used as a predicate collection related to the RelationInfo specified </summary>
		/// <returns>Full IRelationPredicateBucket object for the relation VesDrillCampaignMaintainerEntity <-> VesDrillCampaignDetailEntity.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetails() 
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignDetailFields.DcdId, null, ComparisonOperator.Equal, DcdId));
			return bucket;
		}
		/// <summary> Returns the IRelationPredicateBucket object to be used as a predicate collection related to the RelationInfo specified </summary>
		/// <returns>Full IRelationPredicateBucket object for the relation VesDrillCampaignMaintainerEntity <-> VESDrillCampaignTreeNodeMappingEntity.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoVESDrillCampaignTreeNodeMappings() 
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDrillCampaignTreeNodeMappingFields.DcdId, null, ComparisonOperator.Equal, DcdId));
			return bucket;
		}
		/// <summary> Returns the IRelationPredicateBucket object to be used as a predicate collection related to the RelationInfo specified </summary>
		/// <returns>Full IRelationPredicateBucket object for the relation VesDrillCampaignMaintainerEntity <-> VesDrillCampaignVesTypeFleetMappingEntity.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignVesTypeFleetMappings() 
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignVesTypeFleetMappingFields.DcdId, null, ComparisonOperator.Equal, DcdId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are needed to fetch entities of type CrewRankEntity related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			var bucket = new RelationPredicateBucket();
			// Compares the rank key with RnkIdResponsibility. When that field is null, the
			// predicate holds a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdResponsibility));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are needed to fetch entities of type VesDrillCampaignLookupEntity related to this entity using the relation 'FK_VesDrillCampaignMaintainer_VesDrillCampaignLookup_DclIdCategory'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup()
		{
			var bucket = new RelationPredicateBucket();
			// The category lookup is fetched through DclIdCategory. The status, type and group
			// buckets below differ only in which field they compare.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdCategory));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are needed to fetch entities of type VesDrillCampaignLookupEntity related to this entity using the relation 'FK_VesDrillCampaignMaintainer_VesDrillCampaignLookup_DclIdStatus'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup_()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdStatus));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are needed to fetch entities of type VesDrillCampaignLookupEntity related to this entity using the relation 'FK_VesDrillCampaignMaintainer_VesDrillCampaignLookup_DclIdType'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup__()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdType));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are needed to fetch entities of type VesDrillCampaignLookupEntity related to this entity using the relation 'FK_VesDrillCampaignMaintainer_VesDrillCampaignLookup_DclIdGroup'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup1()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdGroup));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are needed to fetch entities of type PpmJobIntervalTypeEntity related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiIdIntervalType));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relations which are needed to fetch entities of type UserDetailEntity related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			var bucket = new RelationPredicateBucket();
			// The user is matched on DcdUpdatedBy, the same key that the UserDetail navigator
			// uses.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.DcdUpdatedBy));
			return bucket;
		}

		#endregion
	}
}
