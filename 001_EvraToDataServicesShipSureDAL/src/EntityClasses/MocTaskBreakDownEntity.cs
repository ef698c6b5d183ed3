using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MocTaskBreakDown'.<br/><br/></summary>
	[Serializable]
	public partial class MocTaskBreakDownEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity> _mOCEscalationTaskDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskActionEntity> _mOCTaskActions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity> _mocTaskBreakDowns;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity> _mOCTaskDocumentChecklists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity> _mOCTaskPermits;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private MocAttributeLookupEntity _mocAttributeLookup;
		private MocAttributeLookupEntity _mocAttributeLookup_;
		private MocDetailEntity _mocDetail;
		private MocTaskBreakDownEntity _mocTaskBreakDown;
		private UserDetailEntity _userDetail;
		private VesselResponsibilityTypeEntity _vesselResponsibilityType;
		private VesselUserEntity _vesselUser;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		#endregion

		public bool ByPassAutoAuditing { get; set; }
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name MocAttributeLookup</summary>
			public static readonly string MocAttributeLookup = "MocAttributeLookup";
			/// <summary>Member name MocAttributeLookup_</summary>
			public static readonly string MocAttributeLookup_ = "MocAttributeLookup_";
			/// <summary>Member name MocDetail</summary>
			public static readonly string MocDetail = "MocDetail";
			/// <summary>Member name MocTaskBreakDown</summary>
			public static readonly string MocTaskBreakDown = "MocTaskBreakDown";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name VesselResponsibilityType</summary>
			public static readonly string VesselResponsibilityType = "VesselResponsibilityType";
			/// <summary>Member name VesselUser</summary>
			public static readonly string VesselUser = "VesselUser";
			/// <summary>Member name CrewPersonalDetailsTemp</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
			/// <summary>Member name MOCEscalationTaskDetails</summary>
			public static readonly string MOCEscalationTaskDetails = "MOCEscalationTaskDetails";
			/// <summary>Member name MOCTaskActions</summary>
			public static readonly string MOCTaskActions = "MOCTaskActions";
			/// <summary>Member name MocTaskBreakDowns</summary>
			public static readonly string MocTaskBreakDowns = "MocTaskBreakDowns";
			/// <summary>Member name MOCTaskDocumentChecklists</summary>
			public static readonly string MOCTaskDocumentChecklists = "MOCTaskDocumentChecklists";
			/// <summary>Member name MOCTaskPermits</summary>
			public static readonly string MOCTaskPermits = "MOCTaskPermits";
		}

		#region Custom Property Hashtable Setup

		/// <summary>Dictionary to add custom attributes for entity fields.</summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;

		/// <summary>Dictionary with per Field a Dictionary of name->value pairs to add as attributes for that field.</summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		
		static MocTaskBreakDownEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MocTaskBreakDownEntity() : base("MocTaskBreakDownEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MocTaskBreakDownEntity(IEntityFields2 fields) : base("MocTaskBreakDownEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this MocTaskBreakDownEntity</param>
		public MocTaskBreakDownEntity(IValidator validator) : base("MocTaskBreakDownEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mtdId">PK value for MocTaskBreakDown which data should be fetched into this MocTaskBreakDown object</param>
		public MocTaskBreakDownEntity(System.String mtdId):this(mtdId, null)
		{
		}
		
		/// <summary> CTor</summary>
		/// <param name="mtdId">PK value for MocTaskBreakDown which data should be fetched into this MocTaskBreakDown object</param>
		/// <param name="validator">The custom validator object for this MocTaskBreakDownEntity</param>
		public MocTaskBreakDownEntity(System.String mtdId, IValidator validator) : base("MocTaskBreakDownEntity")
		{
			InitClassEmpty(validator, null);
			this.MtdId = mtdId;
		}
		
		/// <summary>CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected MocTaskBreakDownEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, System.Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._mOCEscalationTaskDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>)info.GetValue("_mOCEscalationTaskDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>));
				this._mOCTaskActions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskActionEntity>)info.GetValue("_mOCTaskActions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskActionEntity>));
				this._mocTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>)info.GetValue("_mocTaskBreakDowns", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>));
				this._mOCTaskDocumentChecklists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>)info.GetValue("_mOCTaskDocumentChecklists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>));
				this._mOCTaskPermits = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity>)info.GetValue("_mOCTaskPermits", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity>));
				this._crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._mocAttributeLookup = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup!=null)
				{
					_mocAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._mocAttributeLookup_ = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup_", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup_!=null)
				{
					_mocAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._mocDetail = (MocDetailEntity)info.GetValue("_mocDetail", typeof(MocDetailEntity));
				if(_mocDetail!=null)
				{
					_mocDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._mocTaskBreakDown = (MocTaskBreakDownEntity)info.GetValue("_mocTaskBreakDown", typeof(MocTaskBreakDownEntity));
				if(_mocTaskBreakDown!=null)
				{
					_mocTaskBreakDown.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselResponsibilityType = (VesselResponsibilityTypeEntity)info.GetValue("_vesselResponsibilityType", typeof(VesselResponsibilityTypeEntity));
				if(_vesselResponsibilityType!=null)
				{
					_vesselResponsibilityType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed. </summary>
		/// <param name="fieldIndex">The FK field index which is being changed.</param>
		/// <remarks>This method is called from within SetNewFieldValue, prior to actually setting the value, so IsDirty etc. doesn't reflect the new value yet.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((MocTaskBreakDownFieldIndex)fieldIndex)
			{
				case MocTaskBreakDownFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case MocTaskBreakDownFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case MocTaskBreakDownFieldIndex.MoaIdStaffType:
					DesetupSyncMocAttributeLookup(true, false);
					break;
				case MocTaskBreakDownFieldIndex.MoaIdStatus:
					DesetupSyncMocAttributeLookup_(true, false);
					break;
				case MocTaskBreakDownFieldIndex.ModId:
					DesetupSyncMocDetail(true, false);
					break;
				case MocTaskBreakDownFieldIndex.MtdIdParent:
					DesetupSyncMocTaskBreakDown(true, false);
					break;
				case MocTaskBreakDownFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case MocTaskBreakDownFieldIndex.UsrIdResponsible:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				case MocTaskBreakDownFieldIndex.VrtId:
					DesetupSyncVesselResponsibilityType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "Parent" (for example), it will set the related entity for property Parent. If property Parent points to an EntityCollection, the entity will be added to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "MocAttributeLookup":
					this.MocAttributeLookup = (MocAttributeLookupEntity)entity;
					break;
				case "MocAttributeLookup_":
					this.MocAttributeLookup_ = (MocAttributeLookupEntity)entity;
					break;
				case "MocDetail":
					this.MocDetail = (MocDetailEntity)entity;
					break;
				case "MocTaskBreakDown":
					this.MocTaskBreakDown = (MocTaskBreakDownEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselResponsibilityType":
					this.VesselResponsibilityType = (VesselResponsibilityTypeEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "MOCEscalationTaskDetails":
					this.MOCEscalationTaskDetails.Add((MOCEscalationTaskDetailEntity)entity);
					break;
				case "MOCTaskActions":
					this.MOCTaskActions.Add((MOCTaskActionEntity)entity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)entity);
					break;
				case "MOCTaskDocumentChecklists":
					this.MOCTaskDocumentChecklists.Add((MOCTaskDocumentChecklistEntity)entity);
					break;
				case "MOCTaskPermits":
					this.MOCTaskPermits.Add((MOCTaskPermitEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for a field. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations this entity has for the field passed, or an empty collection if no relations are specified for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for a field. This method is static</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations this entity has for the field passed, or an empty collection if no relations are specified for the field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(MocTaskBreakDownEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(MocTaskBreakDownEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "MocAttributeLookup":
					toReturn.Add(MocTaskBreakDownEntity.Relations.MocAttributeLookupEntityUsingMoaIdStaffType);
					break;
				case "MocAttributeLookup_":
					toReturn.Add(MocTaskBreakDownEntity.Relations.MocAttributeLookupEntityUsingMoaIdStatus);
					break;
				case "MocDetail":
					toReturn.Add(MocTaskBreakDownEntity.Relations.MocDetailEntityUsingModId);
					break;
				case "MocTaskBreakDown":
					toReturn.Add(MocTaskBreakDownEntity.Relations.MocTaskBreakDownEntityUsingMtdIdMtdIdParent);
					break;
				case "UserDetail":
					toReturn.Add(MocTaskBreakDownEntity.Relations.UserDetailEntityUsingUsrIdResponsible);
					break;
				case "VesselResponsibilityType":
					toReturn.Add(MocTaskBreakDownEntity.Relations.VesselResponsibilityTypeEntityUsingVrtId);
					break;
				case "VesselUser":
					toReturn.Add(MocTaskBreakDownEntity.Relations.VesselUserEntityUsingUsrIdResponsible);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(MocTaskBreakDownEntity.Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				case "MOCEscalationTaskDetails":
					toReturn.Add(MocTaskBreakDownEntity.Relations.MOCEscalationTaskDetailEntityUsingMtdId);
					break;
				case "MOCTaskActions":
					toReturn.Add(MocTaskBreakDownEntity.Relations.MOCTaskActionEntityUsingMtdId);
					break;
				case "MocTaskBreakDowns":
					toReturn.Add(MocTaskBreakDownEntity.Relations.MocTaskBreakDownEntityUsingMtdIdParent);
					break;
				case "MOCTaskDocumentChecklists":
					toReturn.Add(MocTaskBreakDownEntity.Relations.MOCTaskDocumentChecklistEntityUsingMtdId);
					break;
				case "MOCTaskPermits":
					toReturn.Add(MocTaskBreakDownEntity.Relations.MOCTaskPermitEntityUsingMtdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		
		/// <summary>Checks if any of the one way relations this entity has are violated. This method is useful for entity validation.</summary>
		/// <param name="propertyName">The property which change would cause the one-way relation check to be performed. If no properties are changed in the entity at this moment then empty or null string is supplied.</param>
		/// <returns>True if one way relation is violated, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which is to be updated with the PK of the entity specified. If no field is specified (empty string) the field(s) are determined runtime.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "MocAttributeLookup":
					SetupSyncMocAttributeLookup(relatedEntity);
					break;
				case "MocAttributeLookup_":
					SetupSyncMocAttributeLookup_(relatedEntity);
					break;
				case "MocDetail":
					SetupSyncMocDetail(relatedEntity);
					break;
				case "MocTaskBreakDown":
					SetupSyncMocTaskBreakDown(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VesselResponsibilityType":
					SetupSyncVesselResponsibilityType(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "MOCEscalationTaskDetails":
					this.MOCEscalationTaskDetails.Add((MOCEscalationTaskDetailEntity)relatedEntity);
					break;
				case "MOCTaskActions":
					this.MOCTaskActions.Add((MOCTaskActionEntity)relatedEntity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)relatedEntity);
					break;
				case "MOCTaskDocumentChecklists":
					this.MOCTaskDocumentChecklists.Add((MOCTaskDocumentChecklistEntity)relatedEntity);
					break;
				case "MOCTaskPermits":
					this.MOCTaskPermits.Add((MOCTaskPermitEntity)relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset the related entity of.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which isto be updated. If no field is specified (empty string) the field(s) are determined runtime.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "MocAttributeLookup":
					DesetupSyncMocAttributeLookup(false, true);
					break;
				case "MocAttributeLookup_":
					DesetupSyncMocAttributeLookup_(false, true);
					break;
				case "MocDetail":
					DesetupSyncMocDetail(false, true);
					break;
				case "MocTaskBreakDown":
					DesetupSyncMocTaskBreakDown(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselResponsibilityType":
					DesetupSyncVesselResponsibilityType(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "MOCEscalationTaskDetails":
					base.PerformRelatedEntityRemoval(this.MOCEscalationTaskDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCTaskActions":
					base.PerformRelatedEntityRemoval(this.MOCTaskActions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocTaskBreakDowns":
					base.PerformRelatedEntityRemoval(this.MocTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCTaskDocumentChecklists":
					base.PerformRelatedEntityRemoval(this.MOCTaskDocumentChecklists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCTaskPermits":
					base.PerformRelatedEntityRemoval(this.MOCTaskPermits, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depending on this entity, that is, entities which have to be saved before this entity can be saved.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depending on this entity, that is, entities which have to saved which this instance depends on.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_mocAttributeLookup!=null)
			{
				toReturn.Add(_mocAttributeLookup);
			}
			if(_mocAttributeLookup_!=null)
			{
				toReturn.Add(_mocAttributeLookup_);
			}
			if(_mocDetail!=null)
			{
				toReturn.Add(_mocDetail);
			}
			if(_mocTaskBreakDown!=null)
			{
				toReturn.Add(_mocTaskBreakDown);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_vesselResponsibilityType!=null)
			{
				toReturn.Add(_vesselResponsibilityType);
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

		/// <summary>Gets a collection of all collections relations which are the direct descendants of this entity, which have to be persisted after the entity is persisted.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(MOCEscalationTaskDetails);
			toReturn.Add(MOCTaskActions);
			toReturn.Add(MocTaskBreakDowns);
			toReturn.Add(MOCTaskDocumentChecklists);
			toReturn.Add(MOCTaskPermits);
			return toReturn;
		}

		/// <summary>Populate all relations of the entity, using the relations passed</summary>
		/// <param name="info">the serialization information</param>
		/// <param name="context">context</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_mOCEscalationTaskDetails", ((this._mOCEscalationTaskDetails!=null) && (this._mOCEscalationTaskDetails.Count>0) && !this.MarkedForDeletion)?this._mOCEscalationTaskDetails:null);
				info.AddValue("_mOCTaskActions", ((this._mOCTaskActions!=null) && (this._mOCTaskActions.Count>0) && !this.MarkedForDeletion)?this._mOCTaskActions:null);
				info.AddValue("_mocTaskBreakDowns", ((this._mocTaskBreakDowns!=null) && (this._mocTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?this._mocTaskBreakDowns:null);
				info.AddValue("_mOCTaskDocumentChecklists", ((this._mOCTaskDocumentChecklists!=null) && (this._mOCTaskDocumentChecklists.Count>0) && !this.MarkedForDeletion)?this._mOCTaskDocumentChecklists:null);
				info.AddValue("_mOCTaskPermits", ((this._mOCTaskPermits!=null) && (this._mOCTaskPermits.Count>0) && !this.MarkedForDeletion)?this._mOCTaskPermits:null);
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_mocAttributeLookup", (!this.MarkedForDeletion?_mocAttributeLookup:null));
				info.AddValue("_mocAttributeLookup_", (!this.MarkedForDeletion?_mocAttributeLookup_:null));
				info.AddValue("_mocDetail", (!this.MarkedForDeletion?_mocDetail:null));
				info.AddValue("_mocTaskBreakDown", (!this.MarkedForDeletion?_mocTaskBreakDown:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vesselResponsibilityType", (!this.MarkedForDeletion?_vesselResponsibilityType:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all entityrelation objects being used by this entity</summary>
		/// <remarks>Introduced for better testability.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MocTaskBreakDownRelations().GetAllRelations();
		}

	#region Custom Relation objects

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to MOCEscalationTaskDetail over the 1:n relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MOCEscalationTaskDetail.MtdId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMOCEscalationTaskDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MOCEscalationTaskDetailFields.MtdId, null, ComparisonOperator.Equal, this.MtdId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to MOCTaskAction over the 1:n relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MOCTaskAction.MtdId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMOCTaskActions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MOCTaskActionFields.MtdId, null, ComparisonOperator.Equal, this.MtdId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to MocTaskBreakDown over the 1:n relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MocTaskBreakDown.MtdIdParent</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDowns()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocTaskBreakDownFields.MtdIdParent, null, ComparisonOperator.Equal, this.MtdId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to MOCTaskDocumentChecklist over the 1:n relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MOCTaskDocumentChecklist.MtdId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMOCTaskDocumentChecklists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MOCTaskDocumentChecklistFields.MtdId, null, ComparisonOperator.Equal, this.MtdId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to MOCTaskPermit over the 1:n relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MOCTaskPermit.MtdId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMOCTaskPermits()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MOCTaskPermitFields.MtdId, null, ComparisonOperator.Equal, this.MtdId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to CrewPersonalDetail over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to CrewRank over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.RnkId - CrewRank.RnkId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to MocAttributeLookup over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.MoaIdStaffType - MocAttributeLookup.MoaId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaIdStaffType));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to MocAttributeLookup_ over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.MoaIdStatus - MocAttributeLookup.MoaId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaIdStatus));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to MocDetail over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.ModId - MocDetail.ModId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMocDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to MocTaskBreakDown over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.MtdIdParent - MocTaskBreakDown.MtdId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDown()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocTaskBreakDownFields.MtdId, null, ComparisonOperator.Equal, this.MtdIdParent));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to UserDetail over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.UsrIdResponsible - UserDetail.UsrId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrIdResponsible));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to VesselResponsibilityType over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.VrtId - VesselResponsibilityType.VrtId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselResponsibilityType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselResponsibilityTypeFields.VrtId, null, ComparisonOperator.Equal, this.VrtId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to VesselUser over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.UsrIdResponsible - VesselUser.UsrId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrIdResponsible));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the PredicateExpression which should be used for a relation from the entity MocTaskBreakDown to CrewPersonalDetailsTemp over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.CrwIdTp - CrewPersonalDetailsTemp.CrwIdTp</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}
	
	#endregion

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._mOCEscalationTaskDetails);
			collectionsQueue.Enqueue(this._mOCTaskActions);
			collectionsQueue.Enqueue(this._mocTaskBreakDowns);
			collectionsQueue.Enqueue(this._mOCTaskDocumentChecklists);
			collectionsQueue.Enqueue(this._mOCTaskPermits);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._mOCEscalationTaskDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>)collectionsQueue.Dequeue();
			this._mOCTaskActions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskActionEntity>)collectionsQueue.Dequeue();
			this._mocTaskBreakDowns = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>)collectionsQueue.Dequeue();
			this._mOCTaskDocumentChecklists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>)collectionsQueue.Dequeue();
			this._mOCTaskPermits = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._mOCEscalationTaskDetails != null);
			toReturn |= (this._mOCTaskActions != null);
			toReturn |= (this._mocTaskBreakDowns != null);
			toReturn |= (this._mOCTaskDocumentChecklists != null);
			toReturn |= (this._mOCTaskPermits != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MOCEscalationTaskDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalationTaskDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MOCTaskActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskActionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MOCTaskDocumentChecklistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskDocumentChecklistEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MOCTaskPermitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskPermitEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("MocAttributeLookup", _mocAttributeLookup);
			toReturn.Add("MocAttributeLookup_", _mocAttributeLookup_);
			toReturn.Add("MocDetail", _mocDetail);
			toReturn.Add("MocTaskBreakDown", _mocTaskBreakDown);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VesselResponsibilityType", _vesselResponsibilityType);
			toReturn.Add("VesselUser", _vesselUser);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("MOCEscalationTaskDetails", _mOCEscalationTaskDetails);
			toReturn.Add("MOCTaskActions", _mOCTaskActions);
			toReturn.Add("MocTaskBreakDowns", _mocTaskBreakDowns);
			toReturn.Add("MOCTaskDocumentChecklists", _mOCTaskDocumentChecklists);
			toReturn.Add("MOCTaskPermits", _mOCTaskPermits);
			return toReturn;
		}
	
		/// <summary> Gets the custom properties hashtables (one for the type specific and one for the field specific ones)</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdStaffType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdCompanyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdCompletedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdCompletionDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdCompletionDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdForename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdStartDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdStep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdSurname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdTaskOrderSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdTaskSequenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdThirdPartyRankDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrIdCompletedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrIdResponsible", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrtId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "MocTaskBreakDowns", resetFKFields, new int[] { (int)MocTaskBreakDownFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler which will be called when the related entity is changing its value (only if its a writable fetch)</summary>
		/// <param name="sender">The related entity which sends the event</param>
		/// <param name="e">The event args, which contain the event data of the event which is occasioned</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "MocTaskBreakDowns", resetFKFields, new int[] { (int)MocTaskBreakDownFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler which will be called when the related entity is changing its value (only if its a writable fetch)</summary>
		/// <param name="sender">The related entity which sends the event</param>
		/// <param name="e">The event args, which contain the event data of the event which is occasioned</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _mocAttributeLookup</summary>
		private void DesetupSyncMocAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.MocAttributeLookupEntityUsingMoaIdStaffTypeStatic, true, signalRelatedEntity, "MocTaskBreakDowns", resetFKFields, new int[] { (int)MocTaskBreakDownFieldIndex.MoaIdStaffType } );
			_mocAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _mocAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAttributeLookup(IEntityCore relatedEntity)
		{
			if(_mocAttributeLookup!=relatedEntity)
			{
				DesetupSyncMocAttributeLookup(true, true);
				_mocAttributeLookup = (MocAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.MocAttributeLookupEntityUsingMoaIdStaffTypeStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler which will be called when the related entity is changing its value (only if its a writable fetch)</summary>
		/// <param name="sender">The related entity which sends the event</param>
		/// <param name="e">The event args, which contain the event data of the event which is occasioned</param>
		private void OnMocAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _mocAttributeLookup_</summary>
		private void DesetupSyncMocAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocAttributeLookup_, new PropertyChangedEventHandler( OnMocAttributeLookup_PropertyChanged ), "MocAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.MocAttributeLookupEntityUsingMoaIdStatusStatic, true, signalRelatedEntity, "MocTaskBreakDowns_", resetFKFields, new int[] { (int)MocTaskBreakDownFieldIndex.MoaIdStatus } );
			_mocAttributeLookup_ = null;
		}
		
		/// <summary>setups the sync logic for member _mocAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_mocAttributeLookup_!=relatedEntity)
			{
				DesetupSyncMocAttributeLookup_(true, true);
				_mocAttributeLookup_ = (MocAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mocAttributeLookup_, new PropertyChangedEventHandler( OnMocAttributeLookup_PropertyChanged ), "MocAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.MocAttributeLookupEntityUsingMoaIdStatusStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler which will be called when the related entity is changing its value (only if its a writable fetch)</summary>
		/// <param name="sender">The related entity which sends the event</param>
		/// <param name="e">The event args, which contain the event data of the event which is occasioned</param>
		private void OnMocAttributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _mocDetail</summary>
		private void DesetupSyncMocDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.MocDetailEntityUsingModIdStatic, true, signalRelatedEntity, "MocTaskBreakDowns", resetFKFields, new int[] { (int)MocTaskBreakDownFieldIndex.ModId } );
			_mocDetail = null;
		}
		
		/// <summary>setups the sync logic for member _mocDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocDetail(IEntityCore relatedEntity)
		{
			if(_mocDetail!=relatedEntity)
			{
				DesetupSyncMocDetail(true, true);
				_mocDetail = (MocDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.MocDetailEntityUsingModIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler which will be called when the related entity is changing its value (only if its a writable fetch)</summary>
		/// <param name="sender">The related entity which sends the event</param>
		/// <param name="e">The event args, which contain the event data of the event which is occasioned</param>
		private void OnMocDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _mocTaskBreakDown</summary>
		private void DesetupSyncMocTaskBreakDown(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocTaskBreakDown, new PropertyChangedEventHandler( OnMocTaskBreakDownPropertyChanged ), "MocTaskBreakDown", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.MocTaskBreakDownEntityUsingMtdIdMtdIdParentStatic, true, signalRelatedEntity, "MocTaskBreakDowns", resetFKFields, new int[] { (int)MocTaskBreakDownFieldIndex.MtdIdParent } );
			_mocTaskBreakDown = null;
		}
		
		/// <summary>setups the sync logic for member _mocTaskBreakDown</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocTaskBreakDown(IEntityCore relatedEntity)
		{
			if(_mocTaskBreakDown!=relatedEntity)
			{
				DesetupSyncMocTaskBreakDown(true, true);
				_mocTaskBreakDown = (MocTaskBreakDownEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mocTaskBreakDown, new PropertyChangedEventHandler( OnMocTaskBreakDownPropertyChanged ), "MocTaskBreakDown", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.MocTaskBreakDownEntityUsingMtdIdMtdIdParentStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler which will be called when the related entity is changing its value (only if its a writable fetch)</summary>
		/// <param name="sender">The related entity which sends the event</param>
		/// <param name="e">The event args, which contain the event data of the event which is occasioned</param>
		private void OnMocTaskBreakDownPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _userDetail</summary>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.UserDetailEntityUsingUsrIdResponsibleStatic, true, signalRelatedEntity, "MocTaskBreakDowns", resetFKFields, new int[] { (int)MocTaskBreakDownFieldIndex.UsrIdResponsible } );
			_userDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.UserDetailEntityUsingUsrIdResponsibleStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler which will be called when the related entity is changing its value (only if its a writable fetch)</summary>
		/// <param name="sender">The related entity which sends the event</param>
		/// <param name="e">The event args, which contain the event data of the event which is occasioned</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesselResponsibilityType</summary>
		private void DesetupSyncVesselResponsibilityType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselResponsibilityType, new PropertyChangedEventHandler( OnVesselResponsibilityTypePropertyChanged ), "VesselResponsibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.VesselResponsibilityTypeEntityUsingVrtIdStatic, true, signalRelatedEntity, "MocTaskBreakDowns", resetFKFields, new int[] { (int)MocTaskBreakDownFieldIndex.VrtId } );
			_vesselResponsibilityType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselResponsibilityType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselResponsibilityType(IEntityCore relatedEntity)
		{
			if(_vesselResponsibilityType!=relatedEntity)
			{
				DesetupSyncVesselResponsibilityType(true, true);
				_vesselResponsibilityType = (VesselResponsibilityTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselResponsibilityType, new PropertyChangedEventHandler( OnVesselResponsibilityTypePropertyChanged ), "VesselResponsibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.VesselResponsibilityTypeEntityUsingVrtIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler which will be called when the related entity is changing its value (only if its a writable fetch)</summary>
		/// <param name="sender">The related entity which sends the event</param>
		/// <param name="e">The event args, which contain the event data of the event which is occasioned</param>
		private void OnVesselResponsibilityTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesselUser</summary>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.VesselUserEntityUsingUsrIdResponsibleStatic, true, signalRelatedEntity, "MocTaskBreakDowns", resetFKFields, new int[] { (int)MocTaskBreakDownFieldIndex.UsrIdResponsible } );
			_vesselUser = null;
		}
		
		/// <summary>setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser!=relatedEntity)
			{
				DesetupSyncVesselUser(true, true);
				_vesselUser = (VesselUserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.VesselUserEntityUsingUsrIdResponsibleStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler which will be called when the related entity is changing its value (only if its a writable fetch)</summary>
		/// <param name="sender">The related entity which sends the event</param>
		/// <param name="e">The event args, which contain the event data of the event which is occasioned</param>
		private void OnVesselUserPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "MocTaskBreakDowns", resetFKFields, new int[] { (int)MocTaskBreakDownFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocTaskBreakDownRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler which will be called when the related entity is changing its value (only if its a writable fetch)</summary>
		/// <param name="sender">The related entity which sends the event</param>
		/// <param name="e">The event args, which contain the event data of the event which is occasioned</param>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MocTaskBreakDownEntity</param>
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
		#region Collections
		/// <summary>Gets / sets the collection of MOCEscalationTaskDetailEntity objects which are related to this entity through the relation, via a fetch action.</summary>
		[TypeContained(typeof(MOCEscalationTaskDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity> MOCEscalationTaskDetails
		{
			get { return GetOrCreateEntityCollection<MOCEscalationTaskDetailEntity, MOCEscalationTaskDetailEntityFactory>("MocTaskBreakDown", true, false, ref _mOCEscalationTaskDetails); }
		}

		/// <summary>Gets / sets the collection of MOCTaskActionEntity objects which are related to this entity through the relation, via a fetch action.</summary>
		[TypeContained(typeof(MOCTaskActionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskActionEntity> MOCTaskActions
		{
			get { return GetOrCreateEntityCollection<MOCTaskActionEntity, MOCTaskActionEntityFactory>("MocTaskBreakDown", true, false, ref _mOCTaskActions); }
		}

		/// <summary>Gets / sets the collection of MocTaskBreakDownEntity objects which are related to this entity through the relation, via a fetch action.</summary>
		[TypeContained(typeof(MocTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity> MocTaskBreakDowns
		{
			get { return GetOrCreateEntityCollection<MocTaskBreakDownEntity, MocTaskBreakDownEntityFactory>("MocTaskBreakDown", true, false, ref _mocTaskBreakDowns); }
		}

		/// <summary>Gets / sets the collection of MOCTaskDocumentChecklistEntity objects which are related to this entity through the relation, via a fetch action.</summary>
		[TypeContained(typeof(MOCTaskDocumentChecklistEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity> MOCTaskDocumentChecklists
		{
			get { return GetOrCreateEntityCollection<MOCTaskDocumentChecklistEntity, MOCTaskDocumentChecklistEntityFactory>("MocTaskBreakDown", true, false, ref _mOCTaskDocumentChecklists); }
		}

		/// <summary>Gets / sets the collection of MOCTaskPermitEntity objects which are related to this entity through the relation, via a fetch action.</summary>
		[TypeContained(typeof(MOCTaskPermitEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity> MOCTaskPermits
		{
			get { return GetOrCreateEntityCollection<MOCTaskPermitEntity, MOCTaskPermitEntityFactory>("MocTaskBreakDown", true, false, ref _mOCTaskPermits); }
		}

		#endregion
		#region Relations
		/// <summary>Gets the relations collection</summary>
		public static MocTaskBreakDownRelations Relations { get { return new MocTaskBreakDownRelations(); } }
		
		/// <summary>Gets / sets related entity of type 'MOCEscalationTaskDetailEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathMOCEscalationTaskDetails
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<MOCEscalationTaskDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalationTaskDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MOCEscalationTaskDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalationTaskDetailEntity, 0, null, null, null, null, "MOCEscalationTaskDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Gets / sets related entity of type 'MOCTaskActionEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathMOCTaskActions
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<MOCTaskActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskActionEntityFactory))), (IEntityRelation)GetRelationsForField("MOCTaskActions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskActionEntity, 0, null, null, null, null, "MOCTaskActions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Gets / sets related entity of type 'MocTaskBreakDownEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathMocTaskBreakDowns
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))), (IEntityRelation)GetRelationsForField("MocTaskBreakDowns")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDowns", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Gets / sets related entity of type 'MOCTaskDocumentChecklistEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathMOCTaskDocumentChecklists
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<MOCTaskDocumentChecklistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskDocumentChecklistEntityFactory))), (IEntityRelation)GetRelationsForField("MOCTaskDocumentChecklists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskDocumentChecklistEntity, 0, null, null, null, null, "MOCTaskDocumentChecklists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Gets / sets related entity of type 'MOCTaskPermitEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathMOCTaskPermits
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<MOCTaskPermitEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCTaskPermitEntityFactory))), (IEntityRelation)GetRelationsForField("MOCTaskPermits")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCTaskPermitEntity, 0, null, null, null, null, "MOCTaskPermits", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("MocAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookup_
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("MocAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets / sets related entity of type 'MocDetailEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathMocDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MocDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets / sets related entity of type 'MocTaskBreakDownEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathMocTaskBreakDown
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))), (IEntityRelation)GetRelationsForField("MocTaskBreakDown")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDown", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets / sets related entity of type 'VesselResponsibilityTypeEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselResponsibilityType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselResponsibilityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselResponsibilityType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, 0, null, null, null, null, "VesselResponsibilityType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets / sets related entity of type 'VesselUserEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be added as prefetch action. Will replace the object already set if set before.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		#endregion
		#region Custom Properties
		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains the name-&gt;value pairs as specified in the .xml file.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion
		#region Fields

		/// <summary>Gets / sets value of the O/R field 'CrwId'.<br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.CrwId, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.CrwId, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'CrwIdTp'.<br/></summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.CrwIdTp, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'DepId'.<br/></summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.DepId, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.DepId, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MoaIdStaffType'.<br/></summary>
		public virtual System.String MoaIdStaffType
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MoaIdStaffType, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MoaIdStaffType, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MoaIdStatus'.<br/></summary>
		public virtual System.String MoaIdStatus
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MoaIdStatus, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MoaIdStatus, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'ModId'.<br/></summary>
		public virtual System.String ModId
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.ModId, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.ModId, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdComment'.<br/></summary>
		public virtual System.String MtdComment
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdComment, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdComment, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdCompanyName'.<br/></summary>
		public virtual System.String MtdCompanyName
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdCompanyName, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdCompanyName, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdCompletedOn'.<br/></summary>
		public virtual System.Nullable<System.DateTime> MtdCompletedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MocTaskBreakDownFieldIndex.MtdCompletedOn, false); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdCompletedOn, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdCompletionDateTime'.<br/></summary>
		public virtual System.Nullable<System.DateTime> MtdCompletionDateTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MocTaskBreakDownFieldIndex.MtdCompletionDateTime, false); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdCompletionDateTime, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdCompletionDescription'.<br/></summary>
		public virtual System.String MtdCompletionDescription
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdCompletionDescription, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdCompletionDescription, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdCreatedBy'.<br/></summary>
		public virtual System.String MtdCreatedBy
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdCreatedBy, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdCreatedBy, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdCreatedOn'.<br/></summary>
		public virtual System.DateTime MtdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MocTaskBreakDownFieldIndex.MtdCreatedOn, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdCreatedOn, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdDeleted'.<br/></summary>
		public virtual System.Nullable<System.Boolean> MtdDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocTaskBreakDownFieldIndex.MtdDeleted, false); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdDeleted, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdDescription'.<br/></summary>
		public virtual System.String MtdDescription
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdDescription, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdDescription, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdForename'.<br/></summary>
		public virtual System.String MtdForename
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdForename, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdForename, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdId'.<br/></summary>
		public virtual System.String MtdId
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdId, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdId, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdIdParent'.<br/></summary>
		public virtual System.String MtdIdParent
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdIdParent, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdIdParent, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdStartDateTime'.<br/></summary>
		public virtual System.Nullable<System.DateTime> MtdStartDateTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MocTaskBreakDownFieldIndex.MtdStartDateTime, false); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdStartDateTime, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdStep'.<br/></summary>
		public virtual System.String MtdStep
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdStep, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdStep, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdSurname'.<br/></summary>
		public virtual System.String MtdSurname
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdSurname, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdSurname, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdTaskOrderSequence'.<br/></summary>
		public virtual System.Nullable<System.Decimal> MtdTaskOrderSequence
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)MocTaskBreakDownFieldIndex.MtdTaskOrderSequence, false); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdTaskOrderSequence, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdTaskSequenceNumber'.<br/></summary>
		public virtual System.String MtdTaskSequenceNumber
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdTaskSequenceNumber, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdTaskSequenceNumber, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdThirdPartyRankDescription'.<br/></summary>
		public virtual System.String MtdThirdPartyRankDescription
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdThirdPartyRankDescription, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdThirdPartyRankDescription, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdUpdatedBy'.<br/></summary>
		public virtual System.String MtdUpdatedBy
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdUpdatedBy, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdUpdatedBy, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdUpdatedOn'.<br/></summary>
		public virtual System.DateTime MtdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MocTaskBreakDownFieldIndex.MtdUpdatedOn, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdUpdatedOn, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'MtdUpdatedSite'.<br/></summary>
		public virtual System.String MtdUpdatedSite
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.MtdUpdatedSite, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.MtdUpdatedSite, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'RnkId'.<br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.RnkId, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.RnkId, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'RoleId'.<br/></summary>
		public virtual System.String RoleId
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.RoleId, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.RoleId, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'Rowguid'.<br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MocTaskBreakDownFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.Rowguid, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'UsrIdCompletedBy'.<br/></summary>
		public virtual System.String UsrIdCompletedBy
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.UsrIdCompletedBy, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.UsrIdCompletedBy, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'UsrIdResponsible'.<br/></summary>
		public virtual System.String UsrIdResponsible
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.UsrIdResponsible, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.UsrIdResponsible, value); }		
		}

		/// <summary>Gets / sets value of the O/R field 'VrtId'.<br/></summary>
		public virtual System.String VrtId
		{
			get { return (System.String)GetValue((int)MocTaskBreakDownFieldIndex.VrtId, true); }
			set	{ SetValue((int)MocTaskBreakDownFieldIndex.VrtId, value); }		
		}

		#endregion
		#region Custom Entity properties
		
		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocTaskBreakDowns", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}			
		}
		

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get	{ return _crewRank; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocTaskBreakDowns", "CrewRank", _crewRank, true);
				}
			}			
		}
		

		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup
		{
			get	{ return _mocAttributeLookup; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncMocAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocTaskBreakDowns", "MocAttributeLookup", _mocAttributeLookup, true);
				}
			}			
		}
		

		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup_
		{
			get	{ return _mocAttributeLookup_; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncMocAttributeLookup_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocTaskBreakDowns_", "MocAttributeLookup_", _mocAttributeLookup_, true);
				}
			}			
		}
		

		/// <summary>Gets / sets related entity of type 'MocDetailEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual MocDetailEntity MocDetail
		{
			get	{ return _mocDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncMocDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocTaskBreakDowns", "MocDetail", _mocDetail, true);
				}
			}			
		}
		

		/// <summary>Gets / sets related entity of type 'MocTaskBreakDownEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual MocTaskBreakDownEntity MocTaskBreakDown
		{
			get	{ return _mocTaskBreakDown; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncMocTaskBreakDown(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocTaskBreakDowns", "MocTaskBreakDown", _mocTaskBreakDown, true);
				}
			}			
		}
		

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get	{ return _userDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocTaskBreakDowns", "UserDetail", _userDetail, true);
				}
			}			
		}
		

		/// <summary>Gets / sets related entity of type 'VesselResponsibilityTypeEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual VesselResponsibilityTypeEntity VesselResponsibilityType
		{
			get	{ return _vesselResponsibilityType; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVesselResponsibilityType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocTaskBreakDowns", "VesselResponsibilityType", _vesselResponsibilityType, true);
				}
			}			
		}
		

		/// <summary>Gets / sets related entity of type 'VesselUserEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get	{ return _vesselUser; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVesselUser(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocTaskBreakDowns", "VesselUser", _vesselUser, true);
				}
			}			
		}
		

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get	{ return _crewPersonalDetailsTemp; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocTaskBreakDowns", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true);
				}
			}			
		}
		

	
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets the type of the subtype indicator field. This property should only be used for relational databases as it is reset in those databases whenever the entity is saved</summary>
		protected override bool LLBLGenProIsSubType
		{
			get{ return false;}
		}

		/// <summary>Gets the entity's type of the Entity as defined in the enum EvraTo.DataServices.ShipSure.DAL.EntityType</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity; }
		}

		#endregion
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when an error occurs in validation of the instance.
		/// </summary>
		public event EventHandler ValidationChanged;
        
		private bool _isValid = false;

		/// <summary>
		/// Indicates, if this entity instance is valid, based upon performing the
		/// validation rules specified by the validators.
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

					// notify any observers of the event
					if (ValidationChanged != null ) ValidationChanged(this, EventArgs.Empty);
				}
				
			}
		}
		// Validation Rules  
    	private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();  
		/// <summary>
		/// Runs the validation rules and records an error for each failing field.
		/// </summary>
		public bool ValidateThis() 
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;

		}
        
		/// <summary>Set Audit Fields</summary>
		private void SetAuditFields()
    	{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				
				if(this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{

						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
						
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;

			}
		}
		/// <summary>
		/// Method called before the entity is save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing ) {
				SetAuditFields();
			}

			if (!this.ValidateThis())
			{
				StringBuilder errorMessage = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(item.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, errorMessage.ToString()), this);
			}

			if (this.IsNew) {
				if (PrimaryKeyFields.Count == 1) {
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String)) {
						if (this.PrimaryKeyFields[0].CurrentValue == null) {
							var _PrimaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (_PrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = _PrimaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Allows explicitly setting error messages for a related enttity
		/// </summary>
		/// 
		/// <param name="fieldname">The field name</param>
		/// <param name="result">The message to display</param>
		public void SetRelatedEntityFieldError(System.String fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

    }
}
