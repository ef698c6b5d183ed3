using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OilGradeType'.<br/><br/></summary>
	[Serializable]
	public class OilGradeTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity>	_ppmCbmOilGradeParameters;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>	_ppmscheduleTaskExtraInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>	_ppmworkOrderHistoryExtraInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>	_workOrderHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>	_pMSLibraryScheduleTasks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity>	_ppmworkOrderHistoryCbmdetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>	_posBunkers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>	_vessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>	_vessels1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>	_vesselPerformanceTrials;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>	_vesselPerformanceTrials_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>	_vesselTankLubeOils;
		private MeasurementunitEntity _measurementunit;
		private PosAttributeLookupEntity _posAttributeLookup;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		/// <summary>
		/// The custom property tables are built once per type and shared by all instances.
		/// </summary>
		static OilGradeTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="OilGradeTypeEntity"/> class.</summary>
		public OilGradeTypeEntity():base("OilGradeTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="OilGradeTypeEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OilGradeTypeEntity(IEntityFields2 fields):base("OilGradeTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="OilGradeTypeEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this OilGradeTypeEntity</param>
		public OilGradeTypeEntity(IValidator validator):base("OilGradeTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="OilGradeTypeEntity"/> class.</summary>
		/// <param name="grdId">PK value for OilGradeType which data should be fetched into this OilGradeType object</param>
		public OilGradeTypeEntity(System.String grdId):base("OilGradeTypeEntity")
		{
			InitClassEmpty(null, null);
			this.GrdId = grdId;
		}

		/// <summary> Initializes a new instance of the <see cref="OilGradeTypeEntity"/> class.</summary>
		/// <param name="grdId">PK value for OilGradeType which data should be fetched into this OilGradeType object</param>
		/// <param name="validator">The custom validator object for this OilGradeTypeEntity</param>
		public OilGradeTypeEntity(System.String grdId, IValidator validator):base("OilGradeTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.GrdId = grdId;
		}

		/// <summary> Protected constructor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OilGradeTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is not part of the serialized state, so it is recreated empty
			// after deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// The keys read here must match those written in GetObjectData. With Fast optimization
			// neither side touches the related members and the base class handles them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmCbmOilGradeParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity>)info.GetValue("_ppmCbmOilGradeParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity>));
				_ppmscheduleTaskExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>)info.GetValue("_ppmscheduleTaskExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>));
				_ppmworkOrderHistoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)info.GetValue("_ppmworkOrderHistoryExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>));
				_workOrderHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>)info.GetValue("_workOrderHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>));
				_pMSLibraryScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pMSLibraryScheduleTasks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>));
				_ppmworkOrderHistoryCbmdetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity>)info.GetValue("_ppmworkOrderHistoryCbmdetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity>));
				_posBunkers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>)info.GetValue("_posBunkers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>));
				_vessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_vessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				_vessels1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_vessels1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				_vesselPerformanceTrials = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>)info.GetValue("_vesselPerformanceTrials", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>));
				_vesselPerformanceTrials_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>)info.GetValue("_vesselPerformanceTrials_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>));
				_vesselTankLubeOils = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>)info.GetValue("_vesselTankLubeOils", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>));
				_measurementunit = (MeasurementunitEntity)info.GetValue("_measurementunit", typeof(MeasurementunitEntity));
				// Deserialized related entities have their AfterSave events re-subscribed, because
				// event subscriptions are not restored by deserialization.
				if(_measurementunit!=null)
				{
					_measurementunit.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Re-links the deserialized graph once all members are assigned, so it must stay
				// last.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity, so the navigator
			// cannot disagree with the new key value. The flags signal the old related entity but
			// do not reset the field that just changed.
			switch((OilGradeTypeFieldIndex)fieldIndex)
			{
				case OilGradeTypeFieldIndex.MunId:
					DesetupSyncMeasurementunit(true, false);
					break;
				case OilGradeTypeFieldIndex.PlkIdRobType:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case OilGradeTypeFieldIndex.VlkIdLubOilType:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Measurementunit":
					this.Measurementunit = (MeasurementunitEntity)entity;
					break;
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "PpmCbmOilGradeParameters":
					this.PpmCbmOilGradeParameters.Add((PpmCbmOilGradeParameterEntity)entity);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PpmscheduleTaskExtraInfos.Add((PpmscheduleTaskExtraInfoEntity)entity);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					this.PpmworkOrderHistoryExtraInfos.Add((PpmworkOrderHistoryExtraInfoEntity)entity);
					break;
				case "WorkOrderHistories":
					this.WorkOrderHistories.Add((WorkOrderHistoryEntity)entity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				case "PpmworkOrderHistoryCbmdetails":
					this.PpmworkOrderHistoryCbmdetails.Add((PpmworkOrderHistoryCbmdetailEntity)entity);
					break;
				case "PosBunkers":
					this.PosBunkers.Add((PosBunkerEntity)entity);
					break;
				case "Vessels":
					this.Vessels.Add((VesselEntity)entity);
					break;
				case "Vessels1":
					this.Vessels1.Add((VesselEntity)entity);
					break;
				case "VesselPerformanceTrials":
					this.VesselPerformanceTrials.Add((VesselPerformanceTrialEntity)entity);
					break;
				case "VesselPerformanceTrials_":
					this.VesselPerformanceTrials_.Add((VesselPerformanceTrialEntity)entity);
					break;
				case "VesselTankLubeOils":
					this.VesselTankLubeOils.Add((VesselTankLubeOilEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Measurementunit":
					toReturn.Add(OilGradeTypeEntity.Relations.MeasurementunitEntityUsingMunId);
					break;
				case "PosAttributeLookup":
					toReturn.Add(OilGradeTypeEntity.Relations.PosAttributeLookupEntityUsingPlkIdRobType);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(OilGradeTypeEntity.Relations.VesselAttributeLookupEntityUsingVlkIdLubOilType);
					break;
				case "PpmCbmOilGradeParameters":
					toReturn.Add(OilGradeTypeEntity.Relations.PpmCbmOilGradeParameterEntityUsingGrdId);
					break;
				case "PpmscheduleTaskExtraInfos":
					toReturn.Add(OilGradeTypeEntity.Relations.PpmscheduleTaskExtraInfoEntityUsingGrdId);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					toReturn.Add(OilGradeTypeEntity.Relations.PpmworkOrderHistoryExtraInfoEntityUsingGrdId);
					break;
				case "WorkOrderHistories":
					toReturn.Add(OilGradeTypeEntity.Relations.WorkOrderHistoryEntityUsingGrdId);
					break;
				case "PMSLibraryScheduleTasks":
					toReturn.Add(OilGradeTypeEntity.Relations.PMSLibraryScheduleTaskEntityUsingGrdId);
					break;
				case "PpmworkOrderHistoryCbmdetails":
					toReturn.Add(OilGradeTypeEntity.Relations.PpmworkOrderHistoryCbmdetailEntityUsingGrdId);
					break;
				case "PosBunkers":
					toReturn.Add(OilGradeTypeEntity.Relations.PosBunkerEntityUsingGrdId);
					break;
				case "Vessels":
					// Vessels and Vessels1 both point to VesselEntity but through different
					// foreign keys, VesDgConsump and VesMeConsump. Keep the navigator names
					// matched to the right relation.
					toReturn.Add(OilGradeTypeEntity.Relations.VesselEntityUsingVesDgConsump);
					break;
				case "Vessels1":
					toReturn.Add(OilGradeTypeEntity.Relations.VesselEntityUsingVesMeConsump);
					break;
				case "VesselPerformanceTrials":
					// Likewise, VesselPerformanceTrials uses GrdIdCoGrade and
					// VesselPerformanceTrials_ uses GrdIdFoGrade.
					toReturn.Add(OilGradeTypeEntity.Relations.VesselPerformanceTrialEntityUsingGrdIdCoGrade);
					break;
				case "VesselPerformanceTrials_":
					toReturn.Add(OilGradeTypeEntity.Relations.VesselPerformanceTrialEntityUsingGrdIdFoGrade);
					break;
				case "VesselTankLubeOils":
					toReturn.Add(OilGradeTypeEntity.Relations.VesselTankLubeOilEntityUsingGrdId);
					break;
				// An unknown field name returns an empty collection. The prefetch properties index
				// element 0, so they would throw for a name not listed here.
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks all one way relations of this entity for dependencies. Used prior to save and during delete operations, in an attempt to consume all exceptions
		/// during the save/delete operation.</summary>
		/// <param name="propertyName">Name of the referenced object to check.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDependentEntities = 0; 
			switch(propertyName)
			{
				case null:
					// With a null name the count is always zero here, so the answer comes entirely
					// from the base class.
					return (numberOfDependentEntities > 0) || base.CheckOneWayRelations(null); //the base class knows all systemwide 1:n relations, which are also valid for this entity.
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Base behavior for setting an entity related to this entity, using a single property. entity is set to newValue</summary>
		/// <param name="relatedEntity">IEntityCore to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the entity-property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Measurementunit":
					SetupSyncMeasurementunit(relatedEntity);
					break;
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "PpmCbmOilGradeParameters":
					this.PpmCbmOilGradeParameters.Add((PpmCbmOilGradeParameterEntity)relatedEntity);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PpmscheduleTaskExtraInfos.Add((PpmscheduleTaskExtraInfoEntity)relatedEntity);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					this.PpmworkOrderHistoryExtraInfos.Add((PpmworkOrderHistoryExtraInfoEntity)relatedEntity);
					break;
				case "WorkOrderHistories":
					this.WorkOrderHistories.Add((WorkOrderHistoryEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "PpmworkOrderHistoryCbmdetails":
					this.PpmworkOrderHistoryCbmdetails.Add((PpmworkOrderHistoryCbmdetailEntity)relatedEntity);
					break;
				case "PosBunkers":
					this.PosBunkers.Add((PosBunkerEntity)relatedEntity);
					break;
				case "Vessels":
					this.Vessels.Add((VesselEntity)relatedEntity);
					break;
				case "Vessels1":
					this.Vessels1.Add((VesselEntity)relatedEntity);
					break;
				case "VesselPerformanceTrials":
					this.VesselPerformanceTrials.Add((VesselPerformanceTrialEntity)relatedEntity);
					break;
				case "VesselPerformanceTrials_":
					this.VesselPerformanceTrials_.Add((VesselPerformanceTrialEntity)relatedEntity);
					break;
				case "VesselTankLubeOils":
					this.VesselTankLubeOils.Add((VesselTankLubeOilEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity referenced by the field name specified.</summary>
		/// <param name="relatedEntity">IEntityCore to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field (and the entityproperty) to unset. </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Measurementunit":
					// Unlike a key change, unsetting through the navigator also resets the key
					// field to null.
					DesetupSyncMeasurementunit(false, true);
					break;
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "PpmCbmOilGradeParameters":
					base.PerformRelatedEntityRemoval(this.PpmCbmOilGradeParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmscheduleTaskExtraInfos":
					base.PerformRelatedEntityRemoval(this.PpmscheduleTaskExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					base.PerformRelatedEntityRemoval(this.PpmworkOrderHistoryExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrderHistories":
					base.PerformRelatedEntityRemoval(this.WorkOrderHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTasks":
					base.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmworkOrderHistoryCbmdetails":
					base.PerformRelatedEntityRemoval(this.PpmworkOrderHistoryCbmdetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosBunkers":
					base.PerformRelatedEntityRemoval(this.PosBunkers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vessels":
					base.PerformRelatedEntityRemoval(this.Vessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vessels1":
					base.PerformRelatedEntityRemoval(this.Vessels1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrials":
					base.PerformRelatedEntityRemoval(this.VesselPerformanceTrials, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrials_":
					base.PerformRelatedEntityRemoval(this.VesselPerformanceTrials_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankLubeOils":
					base.PerformRelatedEntityRemoval(this.VesselTankLubeOils, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all single related entities which depend on this instance and have to be saved after it.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No one-to-one or many-to-one entity depends on this one, so nothing is forced to be
			// saved after it from here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all single related entities this instance depends on, which have to be saved before it.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Related entities that are referenced through this entity's foreign keys must be
			// saved first, so that their keys exist when this row is written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_measurementunit!=null)
			{
				toReturn.Add(_measurementunit);
			}
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this instance. Used for recursive graph traversal (e.g. Save, Fetch)</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PpmCbmOilGradeParameters);
			toReturn.Add(this.PpmscheduleTaskExtraInfos);
			toReturn.Add(this.PpmworkOrderHistoryExtraInfos);
			toReturn.Add(this.WorkOrderHistories);
			toReturn.Add(this.PMSLibraryScheduleTasks);
			toReturn.Add(this.PpmworkOrderHistoryCbmdetails);
			toReturn.Add(this.PosBunkers);
			toReturn.Add(this.Vessels);
			toReturn.Add(this.Vessels1);
			toReturn.Add(this.VesselPerformanceTrials);
			toReturn.Add(this.VesselPerformanceTrials_);
			toReturn.Add(this.VesselTankLubeOils);
			return toReturn;
		}

		/// <summary>Serializes the members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and every related member of an entity marked for deletion,
				// are written as null. These members come back null after deserialization and are
				// recreated lazily by their getters.
				info.AddValue("_ppmCbmOilGradeParameters", ((_ppmCbmOilGradeParameters!=null) && (_ppmCbmOilGradeParameters.Count>0) && !this.MarkedForDeletion)?_ppmCbmOilGradeParameters:null);
				info.AddValue("_ppmscheduleTaskExtraInfos", ((_ppmscheduleTaskExtraInfos!=null) && (_ppmscheduleTaskExtraInfos.Count>0) && !this.MarkedForDeletion)?_ppmscheduleTaskExtraInfos:null);
				info.AddValue("_ppmworkOrderHistoryExtraInfos", ((_ppmworkOrderHistoryExtraInfos!=null) && (_ppmworkOrderHistoryExtraInfos.Count>0) && !this.MarkedForDeletion)?_ppmworkOrderHistoryExtraInfos:null);
				info.AddValue("_workOrderHistories", ((_workOrderHistories!=null) && (_workOrderHistories.Count>0) && !this.MarkedForDeletion)?_workOrderHistories:null);
				info.AddValue("_pMSLibraryScheduleTasks", ((_pMSLibraryScheduleTasks!=null) && (_pMSLibraryScheduleTasks.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTasks:null);
				info.AddValue("_ppmworkOrderHistoryCbmdetails", ((_ppmworkOrderHistoryCbmdetails!=null) && (_ppmworkOrderHistoryCbmdetails.Count>0) && !this.MarkedForDeletion)?_ppmworkOrderHistoryCbmdetails:null);
				info.AddValue("_posBunkers", ((_posBunkers!=null) && (_posBunkers.Count>0) && !this.MarkedForDeletion)?_posBunkers:null);
				info.AddValue("_vessels", ((_vessels!=null) && (_vessels.Count>0) && !this.MarkedForDeletion)?_vessels:null);
				info.AddValue("_vessels1", ((_vessels1!=null) && (_vessels1.Count>0) && !this.MarkedForDeletion)?_vessels1:null);
				info.AddValue("_vesselPerformanceTrials", ((_vesselPerformanceTrials!=null) && (_vesselPerformanceTrials.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrials:null);
				info.AddValue("_vesselPerformanceTrials_", ((_vesselPerformanceTrials_!=null) && (_vesselPerformanceTrials_.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrials_:null);
				info.AddValue("_vesselTankLubeOils", ((_vesselTankLubeOils!=null) && (_vesselTankLubeOils.Count>0) && !this.MarkedForDeletion)?_vesselTankLubeOils:null);
				info.AddValue("_measurementunit", (!this.MarkedForDeletion?_measurementunit:null));
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the OilGradeTypeEntity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new OilGradeTypeRelations().GetAllRelations();
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entities of type 'PpmCbmOilGradeParameter' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmCbmOilGradeParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// If GrdId is still null, as for a new unsaved entity, the filter compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmOilGradeParameterFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entities of type 'PpmscheduleTaskExtraInfo' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmscheduleTaskExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmscheduleTaskExtraInfoFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entities of type 'PpmworkOrderHistoryExtraInfo' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmworkOrderHistoryExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryExtraInfoFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entities of type 'WorkOrderHistory' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkOrderHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entities of type 'PMSLibraryScheduleTask' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entities of type 'PpmworkOrderHistoryCbmdetail' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmworkOrderHistoryCbmdetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryCbmdetailFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entities of type 'PosBunker' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosBunkers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosBunkerFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entities of type 'Vessel' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares the vessel's VesDgConsump column to this GrdId, so it returns
			// vessels using this grade for that column only.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesDgConsump, null, ComparisonOperator.Equal, this.GrdId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entities of type 'Vessel' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessels1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesMeConsump, null, ComparisonOperator.Equal, this.GrdId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entities of type 'VesselPerformanceTrial' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselPerformanceTrials()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.GrdIdCoGrade, null, ComparisonOperator.Equal, this.GrdId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entities of type 'VesselPerformanceTrial' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselPerformanceTrials_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.GrdIdFoGrade, null, ComparisonOperator.Equal, this.GrdId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entities of type 'VesselTankLubeOil' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselTankLubeOils()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTankLubeOilFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entity of type 'Measurementunit' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMeasurementunit()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, null, ComparisonOperator.Equal, this.MunId));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entity of type 'PosAttributeLookup' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdRobType));

			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdLubOilType));

			return bucket;
		}
		
		/// <summary>Creates the entity factory instance related to the entity represented by this instance.</summary>
		/// <returns>The Entity factory for the entity related to this instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OilGradeTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections queue with all the filled entity collection members, so they get saved as well.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue. The base class goes first in all three.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_ppmCbmOilGradeParameters);
			collectionsQueue.Enqueue(_ppmscheduleTaskExtraInfos);
			collectionsQueue.Enqueue(_ppmworkOrderHistoryExtraInfos);
			collectionsQueue.Enqueue(_workOrderHistories);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTasks);
			collectionsQueue.Enqueue(_ppmworkOrderHistoryCbmdetails);
			collectionsQueue.Enqueue(_posBunkers);
			collectionsQueue.Enqueue(_vessels);
			collectionsQueue.Enqueue(_vessels1);
			collectionsQueue.Enqueue(_vesselPerformanceTrials);
			collectionsQueue.Enqueue(_vesselPerformanceTrials_);
			collectionsQueue.Enqueue(_vesselTankLubeOils);
		}

		/// <summary>Gets the member entity collections queue from the queue, for saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Fields are assigned by queue position, so reordering any one of the three queue
			// methods would put collections into the wrong fields or fail the cast.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_ppmCbmOilGradeParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity>)collectionsQueue.Dequeue();
			_ppmscheduleTaskExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>)collectionsQueue.Dequeue();
			_ppmworkOrderHistoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)collectionsQueue.Dequeue();
			_workOrderHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>)collectionsQueue.Dequeue();
			_pMSLibraryScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
			_ppmworkOrderHistoryCbmdetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity>)collectionsQueue.Dequeue();
			_posBunkers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>)collectionsQueue.Dequeue();
			_vessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
			_vessels1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrials = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>)collectionsQueue.Dequeue();
			_vesselPerformanceTrials_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>)collectionsQueue.Dequeue();
			_vesselTankLubeOils = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated any of its own member entity collections.</summary>
		/// <returns>true if at least one member entity collection is instantiated, otherwise the result of the base class.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it is empty.
			toReturn |= (_ppmCbmOilGradeParameters != null);
			toReturn |= (_ppmscheduleTaskExtraInfos != null);
			toReturn |= (_ppmworkOrderHistoryExtraInfos != null);
			toReturn |= (_workOrderHistories != null);
			toReturn |= (_pMSLibraryScheduleTasks != null);
			toReturn |= (_ppmworkOrderHistoryCbmdetails != null);
			toReturn |= (_posBunkers != null);
			toReturn |= (_vessels != null);
			toReturn |= (_vessels1 != null);
			toReturn |= (_vesselPerformanceTrials != null);
			toReturn |= (_vesselPerformanceTrials_ != null);
			toReturn |= (_vesselTankLubeOils != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue, creating only the collections which are required.</summary>
		/// <param name="collectionsQueue">The collections queue.</param><param name="requiredQueue">Contains the value whether or not a collection has to be populated.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each requiredQueue flag is consumed in the same order as the collections. A
			// collection that is not required is queued as null to keep positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmOilGradeParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmscheduleTaskExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryCbmdetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPerformanceTrialEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPerformanceTrialEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankLubeOilEntityFactory))) : null);
		}
		
		/// <summary>Creates the related data of this entity into a Dictionary, with one item per related property. Useful for obtaining sets of related data without hard-coding
		/// the related fields / properties for those related sets. Intended for usage with RelatedData property.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string,object>();
			toReturn.Add("Measurementunit", _measurementunit);
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("PpmCbmOilGradeParameters", _ppmCbmOilGradeParameters);
			toReturn.Add("PpmscheduleTaskExtraInfos", _ppmscheduleTaskExtraInfos);
			toReturn.Add("PpmworkOrderHistoryExtraInfos", _ppmworkOrderHistoryExtraInfos);
			toReturn.Add("WorkOrderHistories", _workOrderHistories);
			toReturn.Add("PMSLibraryScheduleTasks", _pMSLibraryScheduleTasks);
			toReturn.Add("PpmworkOrderHistoryCbmdetails", _ppmworkOrderHistoryCbmdetails);
			toReturn.Add("PosBunkers", _posBunkers);
			toReturn.Add("Vessels", _vessels);
			toReturn.Add("Vessels1", _vessels1);
			toReturn.Add("VesselPerformanceTrials", _vesselPerformanceTrials);
			toReturn.Add("VesselPerformanceTrials_", _vesselPerformanceTrials_);
			toReturn.Add("VesselTankLubeOils", _vesselTankLubeOils);
			return toReturn;
		}
		
				/// <summary>Performs any required dependency injection using the available IOC/ServiceLocator Container, 
		/// requiring dependencies to be available otherwise dependency injection will fail.</summary>
		private void InitClassMembers()
		{
   			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdFuelCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdIsHighSulphur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdIsOtherType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdSpec", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObrandId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Oilgradeid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdRobType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalIdCo2EmmissionFactor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdLubOilType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdStatus", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _measurementunit</summary>
		private void DesetupSyncMeasurementunit(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _measurementunit, new PropertyChangedEventHandler( OnMeasurementunitPropertyChanged ), "Measurementunit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOilGradeTypeRelations.MeasurementunitEntityUsingMunIdStatic, true, signalRelatedEntity, "OilGradeTypes", resetFKFields, new int[] { (int)OilGradeTypeFieldIndex.MunId } );
			_measurementunit = null;
		}
		
		/// <summary>setups the sync logic for member _measurementunit</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMeasurementunit(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, which avoids repeated detach and attach
			// cycles and duplicate event handlers.
			if(_measurementunit!=relatedEntity)
			{		
				// The old entity is detached first, which also resets MunId, before the new one is
				// attached and its key is synced back into MunId.
				DesetupSyncMeasurementunit(true, true);
				_measurementunit = (MeasurementunitEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _measurementunit, new PropertyChangedEventHandler( OnMeasurementunitPropertyChanged ), "Measurementunit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOilGradeTypeRelations.MeasurementunitEntityUsingMunIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which occurs when properties are changed in a related Entity. Used to signal when the PK of a sub-Entity changes.</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event data</param>
		private void OnMeasurementunitPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		
		/// <summary>Removes the sync logic for member _posAttributeLookup</summary>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOilGradeTypeRelations.PosAttributeLookupEntityUsingPlkIdRobTypeStatic, true, signalRelatedEntity, "OilGradeTypes", resetFKFields, new int[] { (int)OilGradeTypeFieldIndex.PlkIdRobType } );
			_posAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOilGradeTypeRelations.PosAttributeLookupEntityUsingPlkIdRobTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which occurs when properties are changed in a related Entity. Used to signal when the PK of a sub-Entity changes.</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event data</param>
		private void OnPosAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		
		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOilGradeTypeRelations.VesselAttributeLookupEntityUsingVlkIdLubOilTypeStatic, true, signalRelatedEntity, "OilGradeTypes", resetFKFields, new int[] { (int)OilGradeTypeFieldIndex.VlkIdLubOilType } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOilGradeTypeRelations.VesselAttributeLookupEntityUsingVlkIdLubOilTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which occurs when properties are changed in a related Entity. Used to signal when the PK of a sub-Entity changes.</summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event data</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this OilGradeTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh field set is created before the
			// validator and the members are initialised.
			this.Fields = fields ?? CreateFields();

			Validator = validator;
			// Dependency injection happens after Fields and Validator are set, so injected code
			// can read them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static OilGradeTypeRelations Relations
		{
			// A new relations object is built on every access, so cache it in tight loops.
			get	{ return new OilGradeTypeRelations(); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmOilGradeParameterEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmOilGradeParameters
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmOilGradeParameterEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmOilGradeParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmOilGradeParameterEntity, 0, null, null, null, null, "PpmCbmOilGradeParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmscheduleTaskExtraInfoEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmscheduleTaskExtraInfos
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmscheduleTaskExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("PpmscheduleTaskExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, 0, null, null, null, null, "PpmscheduleTaskExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmworkOrderHistoryExtraInfoEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmworkOrderHistoryExtraInfos
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("PpmworkOrderHistoryExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, 0, null, null, null, null, "PpmworkOrderHistoryExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkOrderHistoryEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistories
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTasks
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmworkOrderHistoryCbmdetailEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmworkOrderHistoryCbmdetails
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryCbmdetailEntityFactory))), (IEntityRelation)GetRelationsForField("PpmworkOrderHistoryCbmdetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryCbmdetailEntity, 0, null, null, null, null, "PpmworkOrderHistoryCbmdetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosBunkerEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathPosBunkers
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory))), (IEntityRelation)GetRelationsForField("PosBunkers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosBunkerEntity, 0, null, null, null, null, "PosBunkers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathVessels
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathVessels1
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessels1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessels1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrials
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPerformanceTrialEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrials")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, 0, null, null, null, null, "VesselPerformanceTrials", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselPerformanceTrialEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrials_
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPerformanceTrialEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrials_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialEntity, 0, null, null, null, null, "VesselPerformanceTrials_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankLubeOilEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTankLubeOils
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankLubeOilEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTankLubeOils")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankLubeOilEntity, 0, null, null, null, null, "VesselTankLubeOils", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.MeasurementunitEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathMeasurementunit
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MeasurementunitEntityFactory))), (IEntityRelation)GetRelationsForField("Measurementunit")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MeasurementunitEntity, 0, null, null, null, null, "Measurementunit", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosAttributeLookupEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, which sets the path with the <see cref="EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselAttributeLookupEntity"/> relation, with subpath has type as specific type </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The CustomProperties for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return OilGradeTypeEntity.CustomProperties;}}

		/// <summary>The FieldsCustomProperties for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The FieldsCustomProperties for this entity </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return OilGradeTypeEntity.FieldsCustomProperties;} }




		/// <summary>The CmpId property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)OilGradeTypeFieldIndex.CmpId, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.CmpId, value); }
		}
		/// <summary>The GrdFuelCategory property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.String GrdFuelCategory
		{
			get { return (System.String)GetValue((int)OilGradeTypeFieldIndex.GrdFuelCategory, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.GrdFuelCategory, value); }
		}
		/// <summary>The GrdId property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.String GrdId
		{
			get { return (System.String)GetValue((int)OilGradeTypeFieldIndex.GrdId, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.GrdId, value); }
		}
		/// <summary>The GrdIsHighSulphur property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> GrdIsHighSulphur
		{
			// The false flag returns null for an unset value instead of a default, which matches
			// the nullable type.
			get { return (System.Nullable<System.Boolean>)GetValue((int)OilGradeTypeFieldIndex.GrdIsHighSulphur, false); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.GrdIsHighSulphur, value); }
		}
		/// <summary>The GrdIsOtherType property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> GrdIsOtherType
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)OilGradeTypeFieldIndex.GrdIsOtherType, false); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.GrdIsOtherType, value); }
		}
		/// <summary>The GrdSpec property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.String GrdSpec
		{
			get { return (System.String)GetValue((int)OilGradeTypeFieldIndex.GrdSpec, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.GrdSpec, value); }
		}
		/// <summary>The GrdType property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.String GrdType
		{
			get { return (System.String)GetValue((int)OilGradeTypeFieldIndex.GrdType, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.GrdType, value); }
		}
		/// <summary>The GrdUpdatedBy property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.String GrdUpdatedBy
		{
			get { return (System.String)GetValue((int)OilGradeTypeFieldIndex.GrdUpdatedBy, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.GrdUpdatedBy, value); }
		}
		/// <summary>The GrdUpdatedOn property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.DateTime GrdUpdatedOn
		{
			// The getter casts to a non-nullable DateTime, so reading this field while it holds
			// null would throw.
			get { return (System.DateTime)GetValue((int)OilGradeTypeFieldIndex.GrdUpdatedOn, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.GrdUpdatedOn, value); }
		}
		/// <summary>The MunId property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.String MunId
		{
			get { return (System.String)GetValue((int)OilGradeTypeFieldIndex.MunId, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.MunId, value); }
		}
		/// <summary>The ObrandId property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.Nullable<System.Int32> ObrandId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)OilGradeTypeFieldIndex.ObrandId, false); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.ObrandId, value); }
		}
		/// <summary>The Oilgradeid property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.Nullable<System.Int32> Oilgradeid
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)OilGradeTypeFieldIndex.Oilgradeid, false); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.Oilgradeid, value); }
		}
		/// <summary>The PlkIdRobType property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.String PlkIdRobType
		{
			get { return (System.String)GetValue((int)OilGradeTypeFieldIndex.PlkIdRobType, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.PlkIdRobType, value); }
		}
		/// <summary>The Rowguid property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OilGradeTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.Rowguid, value); }
		}
		/// <summary>The SalIdCo2EmmissionFactor property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.String SalIdCo2EmmissionFactor
		{
			get { return (System.String)GetValue((int)OilGradeTypeFieldIndex.SalIdCo2EmmissionFactor, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.SalIdCo2EmmissionFactor, value); }
		}
		/// <summary>The VlkIdLubOilType property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.String VlkIdLubOilType
		{
			get { return (System.String)GetValue((int)OilGradeTypeFieldIndex.VlkIdLubOilType, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.VlkIdLubOilType, value); }
		}
		/// <summary>The VlkIdStatus property of the Entity OilGradeType<br/><br/></summary>
		public virtual System.String VlkIdStatus
		{
			get { return (System.String)GetValue((int)OilGradeTypeFieldIndex.VlkIdStatus, true); }
			set	{ SetValue((int)OilGradeTypeFieldIndex.VlkIdStatus, value); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PpmCbmOilGradeParameterEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmCbmOilGradeParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity> PpmCbmOilGradeParameters
		{
			get	{ return GetOrCreateEntityCollection<PpmCbmOilGradeParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmOilGradeParameterEntityFactory>("OilGradeType", true, false, ref _ppmCbmOilGradeParameters); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PpmscheduleTaskExtraInfoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmscheduleTaskExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity> PpmscheduleTaskExtraInfos
		{
			get	{ return GetOrCreateEntityCollection<PpmscheduleTaskExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmscheduleTaskExtraInfoEntityFactory>("OilGradeType", true, false, ref _ppmscheduleTaskExtraInfos); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PpmworkOrderHistoryExtraInfoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmworkOrderHistoryExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity> PpmworkOrderHistoryExtraInfos
		{
			get	{ return GetOrCreateEntityCollection<PpmworkOrderHistoryExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory>("OilGradeType", true, false, ref _ppmworkOrderHistoryExtraInfos); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'WorkOrderHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(WorkOrderHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity> WorkOrderHistories
		{
			get	{ return GetOrCreateEntityCollection<WorkOrderHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryEntityFactory>("OilGradeType", true, false, ref _workOrderHistories); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryScheduleTaskEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTasks
		{
			get	{ return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory>("OilGradeType", true, false, ref _pMSLibraryScheduleTasks); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PpmworkOrderHistoryCbmdetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmworkOrderHistoryCbmdetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity> PpmworkOrderHistoryCbmdetails
		{
			get	{ return GetOrCreateEntityCollection<PpmworkOrderHistoryCbmdetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryCbmdetailEntityFactory>("OilGradeType", true, false, ref _ppmworkOrderHistoryCbmdetails); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PosBunkerEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosBunkerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity> PosBunkers
		{
			get	{ return GetOrCreateEntityCollection<PosBunkerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory>("OilGradeType", true, false, ref _posBunkers); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesselEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> Vessels
		{
			get	{ return GetOrCreateEntityCollection<VesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory>("OilGradeType", true, false, ref _vessels); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesselEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> Vessels1
		{
			// The navigator names OilGradeType1 and OilGradeType_ identify the reverse side of the
			// second relation to the same target type, so they must match the names on
			// VesselEntity and VesselPerformanceTrialEntity.
			get	{ return GetOrCreateEntityCollection<VesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory>("OilGradeType1", true, false, ref _vessels1); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesselPerformanceTrialEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselPerformanceTrialEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity> VesselPerformanceTrials
		{
			get	{ return GetOrCreateEntityCollection<VesselPerformanceTrialEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPerformanceTrialEntityFactory>("OilGradeType", true, false, ref _vesselPerformanceTrials); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesselPerformanceTrialEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselPerformanceTrialEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity> VesselPerformanceTrials_
		{
			get	{ return GetOrCreateEntityCollection<VesselPerformanceTrialEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPerformanceTrialEntityFactory>("OilGradeType_", true, false, ref _vesselPerformanceTrials_); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'VesselTankLubeOilEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselTankLubeOilEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity> VesselTankLubeOils
		{
			get	{ return GetOrCreateEntityCollection<VesselTankLubeOilEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankLubeOilEntityFactory>("OilGradeType", true, false, ref _vesselTankLubeOils); }
		}
		/// <summary>Gets / sets related entity of type 'MeasurementunitEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MeasurementunitEntity Measurementunit
		{
			get { return _measurementunit; }
			set
			{
				// During deserialization the sync is wired directly, because the other side of the
				// relation may not be fully restored yet for the navigator logic.
				if(this.IsDeserializing)
				{
					SetupSyncMeasurementunit(value);
				}
				else
				{
					// Outside deserialization this also updates the OilGradeTypes collection on
					// the related entity, keeping both sides of the relation consistent.
					SetSingleRelatedEntityNavigator(value, "OilGradeTypes", "Measurementunit", _measurementunit, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OilGradeTypes", "PosAttributeLookup", _posAttributeLookup, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OilGradeTypes", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype, which has a supertype.</summary>
		protected override bool LLBLGenProIsSubType {	get { return false; } }

		/// <summary>Returns the EntityType value of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity; } }
		/// <summary>Method called from the constructor after all members and relationship facilities have been correctly initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}

		#region Custom Code
		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets a value indicating whether this instance is valid entity.</summary>
		/// <value>
		///     <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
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

		private bool _isValid;

		/// <summary>Validates the this.</summary>
		/// <returns>Returns true if validation was successful otherwise false</returns>
		public bool ValidateThis()
		{
			// Every rule is evaluated, and its message is stored against the field name used as
			// its key. A null or empty message means that rule passed.
			foreach (var z in this._validationRules)
			{
				var errorMsg = z.Value();
				if (!string.IsNullOrEmpty(errorMsg))
				{
					// Field errors set by earlier calls, including those from
					// SetRelatedEntityFieldError, are not cleared here and still count toward the
					// result below.
					this.SetEntityFieldError(z.Key, errorMsg, false);
					// Raising PropertyChanged lets bound UI controls refresh their error display
					// for this field.
					this.OnPropertyChanged(z.Key);
				}
			}
			// Validity depends on the whole error store, not only on the rules run above. Any
			// leftover field error keeps the entity invalid.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}


		#region Methods

		/// <summary>Sets the audit fields.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. Saving
			// therefore fails if no IContextUserService is registered.
			var c = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, not by exact name. Any field ending in the audit
			// suffixes is stamped, for example GrdUpdatedBy and GrdUpdatedOn.
			foreach (var f in this.Fields.GetFieldNames())
			{
				// CreatedBy and CreatedOn are stamped only on insert, so later updates keep the
				// original creator and creation time.
				if (this.IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing value of the By field is
						// left untouched instead of being cleared to null.
						if (c.GetCurrentUser().UserId != null)
						{
							this.Fields[f].CurrentValue = c.GetCurrentUser().UserId;
						}
					}

					if (f.EndsWith("CreatedOn"))
					{
						// This uses local server time (DateTime.Now), not UTC.
						this.Fields[f].CurrentValue = System.DateTime.Now;
					}
				}

				// UpdatedBy and UpdatedOn are stamped on every save, whether the entity is new or
				// existing.
				if (f.EndsWith("UpdatedBy"))
				{
					if (c.GetCurrentUser().UserId != null)
					{
						this.Fields[f].CurrentValue = c.GetCurrentUser().UserId;
					}
				}

				if (f.EndsWith("UpdatedOn"))
				{
					this.Fields[f].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets a value indicating whether [by pass automatic auditing].</summary>
		/// <value>
		///     <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called right before entity save.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set auto Audit data - UpdatedBy,UpdatedOn,CreatedBy,CreatedOn
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}
			// Validation runs after the audit stamp, so rules see the final UpdatedBy and
			// UpdatedOn values. It runs before key generation, so an invalid new entity throws
			// before a primary key is ever requested.
			if (!this.ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var s in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(s.Value);
					}
				}

				// Throwing here aborts the save of this entity. The message lists every stored
				// field error, each on its own line, and passes this entity so callers can inspect
				// it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
			}

			// A primary key is generated only for a new entity whose single key field is a string
			// and is still null. A key set by the caller, such as through the grdId constructor,
			// is kept as is.
			if (this.IsNew)
			{
				// Composite keys are never generated here. They must be set by the caller before
				// saving.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// generate PK

							var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and is left to
							// the save itself.
							if (pkGen.IsEvraToStandardIdentifier (this))
							{
							    string newPk = pkGen.GeneratePrimaryKey (this);
								 this.PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets the related entity field error.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error stays attached until it is cleared elsewhere, so a later ValidateThis, and
			// therefore the save, will fail while it remains.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion methods
		#endregion
		/// <summary>Contains the static member names of this entity - properties, fieldnames, etc.</summary>
		public static partial class MemberNames
        {
 			/// <summary>Member name Measurementunit.</summary>
			public static readonly string Measurementunit = "Measurementunit";

 			/// <summary>Member name PosAttributeLookup.</summary>
			public static readonly string PosAttributeLookup = "PosAttributeLookup";

 			/// <summary>Member name VesselAttributeLookup.</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";

			/// <summary>Member name PpmCbmOilGradeParameters.</summary>
			public static readonly string PpmCbmOilGradeParameters = "PpmCbmOilGradeParameters";

			/// <summary>Member name PpmscheduleTaskExtraInfos.</summary>
			public static readonly string PpmscheduleTaskExtraInfos = "PpmscheduleTaskExtraInfos";

			/// <summary>Member name PpmworkOrderHistoryExtraInfos.</summary>
			public static readonly string PpmworkOrderHistoryExtraInfos = "PpmworkOrderHistoryExtraInfos";

			/// <summary>Member name WorkOrderHistories.</summary>
			public static readonly string WorkOrderHistories = "WorkOrderHistories";

			/// <summary>Member name PMSLibraryScheduleTasks.</summary>
			public static readonly string PMSLibraryScheduleTasks = "PMSLibraryScheduleTasks";

			/// <summary>Member name PpmworkOrderHistoryCbmdetails.</summary>
			public static readonly string PpmworkOrderHistoryCbmdetails = "PpmworkOrderHistoryCbmdetails";

			/// <summary>Member name PosBunkers.</summary>
			public static readonly string PosBunkers = "PosBunkers";

			/// <summary>Member name Vessels.</summary>
			public static readonly string Vessels = "Vessels";

			/// <summary>Member name Vessels1.</summary>
			public static readonly string Vessels1 = "Vessels1";

			/// <summary>Member name VesselPerformanceTrials.</summary>
			public static readonly string VesselPerformanceTrials = "VesselPerformanceTrials";

			/// <summary>Member name VesselPerformanceTrials_.</summary>
			public static readonly string VesselPerformanceTrials_ = "VesselPerformanceTrials_";

			/// <summary>Member name VesselTankLubeOils.</summary>
			public static readonly string VesselTankLubeOils = "VesselTankLubeOils";

        }
	}
}
