using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PpmJobIntervalType'.
	/// </summary>
	[Serializable]
	public class PpmJobIntervalTypeEntity : CommonEntityBase
	{
		private EntityCollection<VesDrillCampaignDetailEntity> _vesDrillCampaignDetails;
		private EntityCollection<VesDrillCampaignHistoryEntity> _vesDrillCampaignHistories;
		private EntityCollection<VesDrillCampaignMaintainerEntity> _vesDrillCampaignMaintainers;
		private EntityCollection<HotelDefectIntervalValueEntity> _hotelDefectIntervalValues;
		private EntityCollection<HotelDefectJobIntervalValueEntity> _hotelDefectJobIntervalValues;
		private EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders;
		private EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EntityCollection<PpmJobIntervalValueEntity> _ppmJobIntervalValues;
		private EntityCollection<PpmTaskIntervalValueEntity> _ppmTaskIntervalValues;
		private EntityCollection<PpmVesParticRunTimeEntity> _ppmVesParticRunTimes;
		private EntityCollection<PpmWorkOrderRescheduledEntity> _ppmWorkOrderRescheduleds;
		private EntityCollection<ScheduleTaskEntity> _scheduleTasks;
		private EntityCollection<WorkOrderEntity> _workOrders;
		private EntityCollection<PMSLibraryJobIntervalValueEntity> _pMSLibraryJobIntervalValues;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pMSLibraryScheduleTasks;
		private EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity> _pMSLibraryScheduleTaskIntervalValues;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Last result of ValidateThis; starts false until validation has run.
		/// </summary>
		private bool _isValid;
		#region Class Constructor

		static PpmJobIntervalTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		

		
		/// <summary>
		/// Field name to rule map used by ValidateThis. Each rule returns an error message, or null
		/// or empty when the field is valid. No rules are added in this class, so as shown
		/// ValidateThis only reflects errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmJobIntervalTypeRelations Relations
		{
			// A new relations object is built on every access; cache it locally when it is used in
			// a loop.
			get	{ return new PpmJobIntervalTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only available in the .NET 2.0 version or higher</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetails
		{
			// 1267 is this entity's type value, the same as LLBLGenProEntityTypeValue; the second
			// number is the related entity's type value. Both must stay in step with the generated
			// type enumeration.
			get	{ return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetails", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignHistory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignHistories
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, 0, null, null, null, null, "VesDrillCampaignHistories", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignMaintainer' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignMaintainers
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<VesDrillCampaignMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignMaintainerEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignMaintainers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, 0, null, null, null, null, "VesDrillCampaignMaintainers", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectIntervalValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectIntervalValues
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<HotelDefectIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectIntervalValueEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectIntervalValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectIntervalValueEntity, 0, null, null, null, null, "HotelDefectIntervalValues", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectJobIntervalValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectJobIntervalValues
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<HotelDefectJobIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobIntervalValueEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectJobIntervalValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobIntervalValueEntity, 0, null, null, null, null, "HotelDefectJobIntervalValues", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectReportWorkOrder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectWorkOrder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobIntervalValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalValues
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmJobIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalValueEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalValueEntity, 0, null, null, null, null, "PpmJobIntervalValues", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmTaskIntervalValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmTaskIntervalValues
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmTaskIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmTaskIntervalValueEntityFactory))), (IEntityRelation)GetRelationsForField("PpmTaskIntervalValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmTaskIntervalValueEntity, 0, null, null, null, null, "PpmTaskIntervalValues", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmVesParticRunTime' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmVesParticRunTimes
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmVesParticRunTimeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmVesParticRunTimeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmVesParticRunTimes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRunTimeEntity, 0, null, null, null, null, "PpmVesParticRunTimes", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmWorkOrderRescheduled' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderRescheduleds
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderRescheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, 0, null, null, null, null, "PpmWorkOrderRescheduleds", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduleTask' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathScheduleTasks
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTasks", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrders
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrders", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryJobIntervalValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJobIntervalValues
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PMSLibraryJobIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobIntervalValueEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJobIntervalValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobIntervalValueEntity, 0, null, null, null, null, "PMSLibraryJobIntervalValues", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTask' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTasks
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTasks", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTaskIntervalValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTaskIntervalValues
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskIntervalValueEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTaskIntervalValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskIntervalValueEntity, 0, null, null, null, null, "PMSLibraryScheduleTaskIntervalValues", RelationType.OneToMany); }
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field is registered with an empty custom property table, so lookups by these
			// field names find an entry rather than a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiCalenderBased", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiShortName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes a new instance of the <see cref="PpmJobIntervalTypeEntity"/> class.</summary>
		public PpmJobIntervalTypeEntity() : base("PpmJobIntervalTypeEntity")
		{
			// All constructors go through InitClassEmpty, so fields, validator and dependency
			// injection are set up the same way whichever overload is used.
			InitClassEmpty(null, null);
		}

        /// <summary>Initializes a new instance of the <see cref="PpmJobIntervalTypeEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as this entity's Fields property</param>
        public PpmJobIntervalTypeEntity(IEntityFields2 fields):base("PpmJobIntervalTypeEntity")				
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PpmJobIntervalTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PpmJobIntervalTypeEntity</param>
		public PpmJobIntervalTypeEntity(IValidator validator):base("PpmJobIntervalTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="PpmJobIntervalTypeEntity"/> class.</summary>
		/// <param name="pjiId">PK value for PpmJobIntervalType which data should be fetched into this PpmJobIntervalType object</param>
		public PpmJobIntervalTypeEntity(System.String pjiId):base("PpmJobIntervalTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only prepares a fetch; the other fields stay empty until the entity
			// is fetched.
			this.PjiId = pjiId;

		}

		/// <summary>Initializes a new instance of the <see cref="PpmJobIntervalTypeEntity"/> class.</summary>
		/// <param name="pjiId">PK value for PpmJobIntervalType which data should be fetched into this PpmJobIntervalType object</param>
		/// <param name="validator">The custom validator object for this PpmJobIntervalTypeEntity</param>
		public PpmJobIntervalTypeEntity(System.String pjiId, IValidator validator):base("PpmJobIntervalTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.PjiId = pjiId;

		}

		/// <summary> Private constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmJobIntervalTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization does not write the collections (see GetObjectData), so they are
			// read back only in the other modes; the field names must match those written in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{				
				this._vesDrillCampaignDetails = (EntityCollection<VesDrillCampaignDetailEntity>)info.GetValue("_vesDrillCampaignDetails", typeof(EntityCollection<VesDrillCampaignDetailEntity>));
				this._vesDrillCampaignHistories = (EntityCollection<VesDrillCampaignHistoryEntity>)info.GetValue("_vesDrillCampaignHistories", typeof(EntityCollection<VesDrillCampaignHistoryEntity>));
				this._vesDrillCampaignMaintainers = (EntityCollection<VesDrillCampaignMaintainerEntity>)info.GetValue("_vesDrillCampaignMaintainers", typeof(EntityCollection<VesDrillCampaignMaintainerEntity>));
				this._hotelDefectIntervalValues = (EntityCollection<HotelDefectIntervalValueEntity>)info.GetValue("_hotelDefectIntervalValues", typeof(EntityCollection<HotelDefectIntervalValueEntity>));
				this._hotelDefectJobIntervalValues = (EntityCollection<HotelDefectJobIntervalValueEntity>)info.GetValue("_hotelDefectJobIntervalValues", typeof(EntityCollection<HotelDefectJobIntervalValueEntity>));
				this._hotelDefectReportWorkOrders = (EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders", typeof(EntityCollection<HotelDefectReportWorkOrderEntity>));
				this._hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EntityCollection<HotelDefectWorkOrderEntity>));
				this._ppmJobIntervalValues = (EntityCollection<PpmJobIntervalValueEntity>)info.GetValue("_ppmJobIntervalValues", typeof(EntityCollection<PpmJobIntervalValueEntity>));
				this._ppmTaskIntervalValues = (EntityCollection<PpmTaskIntervalValueEntity>)info.GetValue("_ppmTaskIntervalValues", typeof(EntityCollection<PpmTaskIntervalValueEntity>));
				this._ppmVesParticRunTimes = (EntityCollection<PpmVesParticRunTimeEntity>)info.GetValue("_ppmVesParticRunTimes", typeof(EntityCollection<PpmVesParticRunTimeEntity>));
				this._ppmWorkOrderRescheduleds = (EntityCollection<PpmWorkOrderRescheduledEntity>)info.GetValue("_ppmWorkOrderRescheduleds", typeof(EntityCollection<PpmWorkOrderRescheduledEntity>));
				this._scheduleTasks = (EntityCollection<ScheduleTaskEntity>)info.GetValue("_scheduleTasks", typeof(EntityCollection<ScheduleTaskEntity>));
				this._workOrders = (EntityCollection<WorkOrderEntity>)info.GetValue("_workOrders", typeof(EntityCollection<WorkOrderEntity>));
				this._pMSLibraryJobIntervalValues = (EntityCollection<PMSLibraryJobIntervalValueEntity>)info.GetValue("_pMSLibraryJobIntervalValues", typeof(EntityCollection<PMSLibraryJobIntervalValueEntity>));
				this._pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pMSLibraryScheduleTasks", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
				this._pMSLibraryScheduleTaskIntervalValues = (EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity>)info.GetValue("_pMSLibraryScheduleTaskIntervalValues", typeof(EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity>));

				// Repairs the field and relation state after the collections are restored; it must
				// run after all collections are assigned.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names must match the MemberNames strings and the property names; an unmatched name
			// is passed on to OnSetRelatedEntityProperty, while SetRelatedEntity and
			// UnsetRelatedEntity silently ignore it.
			switch (propertyName)
			{
				case "VesDrillCampaignDetails":
					this.VesDrillCampaignDetails.Add((VesDrillCampaignDetailEntity)entity);
					break;
				case "VesDrillCampaignHistories":
					this.VesDrillCampaignHistories.Add((VesDrillCampaignHistoryEntity)entity);
					break;
				case "VesDrillCampaignMaintainers":
					this.VesDrillCampaignMaintainers.Add((VesDrillCampaignMaintainerEntity)entity);
					break;
				case "HotelDefectIntervalValues":
					this.HotelDefectIntervalValues.Add((HotelDefectIntervalValueEntity)entity);
					break;
				case "HotelDefectJobIntervalValues":
					this.HotelDefectJobIntervalValues.Add((HotelDefectJobIntervalValueEntity)entity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "PpmJobIntervalValues":
					this.PpmJobIntervalValues.Add((PpmJobIntervalValueEntity)entity);
					break;
				case "PpmTaskIntervalValues":
					this.PpmTaskIntervalValues.Add((PpmTaskIntervalValueEntity)entity);
					break;
				case "PpmVesParticRunTimes":
					this.PpmVesParticRunTimes.Add((PpmVesParticRunTimeEntity)entity);
					break;
				case "PpmWorkOrderRescheduleds":
					this.PpmWorkOrderRescheduleds.Add((PpmWorkOrderRescheduledEntity)entity);
					break;
				case "ScheduleTasks":
					this.ScheduleTasks.Add((ScheduleTaskEntity)entity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)entity);
					break;
				case "PMSLibraryJobIntervalValues":
					this.PMSLibraryJobIntervalValues.Add((PMSLibraryJobIntervalValueEntity)entity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				case "PMSLibraryScheduleTaskIntervalValues":
					this.PMSLibraryScheduleTaskIntervalValues.Add((PMSLibraryScheduleTaskIntervalValueEntity)entity);
					break;
				default:
					// Falls through to the partial hook so custom related properties can still be
					// set by prefetching.
					this.OnSetRelatedEntityProperty(propertyName,entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity to the passed in field.</summary>
		/// <remarks>Only fields which represent 1:n related entities and are joining fields for the relation to the entity type mapped by this entity type, will return a valid relation. </remarks>
		/// <returns>Empty relation collection if the passed in field doesn't map onto any related entity through a relation, or a valid RelationCollection with 1 relation object when the passed in field maps onto a 1:n or m:n related entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
		/// <summary>
		/// Maps a collection property name to its single relation; an unknown name returns an empty
		/// collection, so callers that index [0], such as the prefetch path properties, throw for a
		/// misspelt name.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesDrillCampaignDetails":
					toReturn.Add(Relations.VesDrillCampaignDetailEntityUsingPjiIdIntervalType);
					break;
				case "VesDrillCampaignHistories":
					toReturn.Add(Relations.VesDrillCampaignHistoryEntityUsingPjiIdIntervalType);
					break;
				case "VesDrillCampaignMaintainers":
					toReturn.Add(Relations.VesDrillCampaignMaintainerEntityUsingPjiIdIntervalType);
					break;
				case "HotelDefectIntervalValues":
					toReturn.Add(Relations.HotelDefectIntervalValueEntityUsingPjiId);
					break;
				case "HotelDefectJobIntervalValues":
					toReturn.Add(Relations.HotelDefectJobIntervalValueEntityUsingPjiId);
					break;
				case "HotelDefectReportWorkOrders":
					toReturn.Add(Relations.HotelDefectReportWorkOrderEntityUsingPjiIdIntervalType);
					break;
				case "HotelDefectWorkOrders":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingPjiIdDueDateIntervalType);
					break;
				case "PpmJobIntervalValues":
					toReturn.Add(Relations.PpmJobIntervalValueEntityUsingPjiId);
					break;
				case "PpmTaskIntervalValues":
					toReturn.Add(Relations.PpmTaskIntervalValueEntityUsingPjiId);
					break;
				case "PpmVesParticRunTimes":
					toReturn.Add(Relations.PpmVesParticRunTimeEntityUsingPjiId);
					break;
				case "PpmWorkOrderRescheduleds":
					toReturn.Add(Relations.PpmWorkOrderRescheduledEntityUsingPjiId);
					break;
				case "ScheduleTasks":
					toReturn.Add(Relations.ScheduleTaskEntityUsingPjiIdDueDateIntervalType);
					break;
				case "WorkOrders":
					toReturn.Add(Relations.WorkOrderEntityUsingPjiIdinterval);
					break;
				case "PMSLibraryJobIntervalValues":
					toReturn.Add(Relations.PMSLibraryJobIntervalValueEntityUsingPjiId);
					break;
				case "PMSLibraryScheduleTasks":
					toReturn.Add(Relations.PMSLibraryScheduleTaskEntityUsingPjiToleranceTypeId);
					break;
				case "PMSLibraryScheduleTaskIntervalValues":
					toReturn.Add(Relations.PMSLibraryScheduleTaskIntervalValueEntityUsingPjiId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will
		/// return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which has to be checked for a one way relation. If null, the method will return true
		/// if the entity has any single-sided relation</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity declares no one-way relations of its own, so the answer comes only from
			// the base class.
			return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
		}


		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Instance of entity that is related to this entity.</param>
		/// <param name="fieldName">Name of the related entity's field containing the FK which points to this entity's PK.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesDrillCampaignDetails":
					this.VesDrillCampaignDetails.Add((VesDrillCampaignDetailEntity)relatedEntity);
					break;
				case "VesDrillCampaignHistories":
					this.VesDrillCampaignHistories.Add((VesDrillCampaignHistoryEntity)relatedEntity);
					break;
				case "VesDrillCampaignMaintainers":
					this.VesDrillCampaignMaintainers.Add((VesDrillCampaignMaintainerEntity)relatedEntity);
					break;
				case "HotelDefectIntervalValues":
					this.HotelDefectIntervalValues.Add((HotelDefectIntervalValueEntity)relatedEntity);
					break;
				case "HotelDefectJobIntervalValues":
					this.HotelDefectJobIntervalValues.Add((HotelDefectJobIntervalValueEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders":
					this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "PpmJobIntervalValues":
					this.PpmJobIntervalValues.Add((PpmJobIntervalValueEntity)relatedEntity);
					break;
				case "PpmTaskIntervalValues":
					this.PpmTaskIntervalValues.Add((PpmTaskIntervalValueEntity)relatedEntity);
					break;
				case "PpmVesParticRunTimes":
					this.PpmVesParticRunTimes.Add((PpmVesParticRunTimeEntity)relatedEntity);
					break;
				case "PpmWorkOrderRescheduleds":
					this.PpmWorkOrderRescheduleds.Add((PpmWorkOrderRescheduledEntity)relatedEntity);
					break;
				case "ScheduleTasks":
					this.ScheduleTasks.Add((ScheduleTaskEntity)relatedEntity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)relatedEntity);
					break;
				case "PMSLibraryJobIntervalValues":
					this.PMSLibraryJobIntervalValues.Add((PMSLibraryJobIntervalValueEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTaskIntervalValues":
					this.PMSLibraryScheduleTaskIntervalValues.Add((PMSLibraryScheduleTaskIntervalValueEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="relatedEntity">Instance of entity that is related to this entity. This entity acts as the parameter for the related entity property. If set to null, the property will
		/// be set to null as well</param>
		/// <param name="fieldName">Name of the related entity's field containing the FK which points to the PK field of this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relateds of the related entity to remove the reference to the entity passed in</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesDrillCampaignDetails":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignHistories":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignMaintainers":
					base.PerformRelatedEntityRemoval(this.VesDrillCampaignMaintainers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectIntervalValues":
					base.PerformRelatedEntityRemoval(this.HotelDefectIntervalValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectJobIntervalValues":
					base.PerformRelatedEntityRemoval(this.HotelDefectJobIntervalValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectReportWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmJobIntervalValues":
					base.PerformRelatedEntityRemoval(this.PpmJobIntervalValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmTaskIntervalValues":
					base.PerformRelatedEntityRemoval(this.PpmTaskIntervalValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmVesParticRunTimes":
					base.PerformRelatedEntityRemoval(this.PpmVesParticRunTimes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmWorkOrderRescheduleds":
					base.PerformRelatedEntityRemoval(this.PpmWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ScheduleTasks":
					base.PerformRelatedEntityRemoval(this.ScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrders":
					base.PerformRelatedEntityRemoval(this.WorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryJobIntervalValues":
					base.PerformRelatedEntityRemoval(this.PMSLibraryJobIntervalValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTasks":
					base.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTaskIntervalValues":
					base.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTaskIntervalValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list with dependent related entity objects of entity objects which are mapped onto the same table as this entity. Only single references and non-circular are added.</summary>
		/// <returns>A list with dependent related entity objects of entity objects which are mapped onto the same table as this entity, can be empty</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

	
		/// <summary>Gets a list with dependent related entity objects of entity objects which are mapped onto the same table as this entity. Only single references are added.</summary>
		/// <returns>A list with dependent related entity objects of entity objects which are mapped onto the same table as this entity, can be empty</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}


		/// <summary> Gets a list with entity collections which have an 1:n relation with this entity.</summary>
		/// <returns>a list with 0 or more IEntityCollection objects which have an 1:n relation with this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(VesDrillCampaignDetails);
			toReturn.Add(VesDrillCampaignHistories);
			toReturn.Add(VesDrillCampaignMaintainers);
			toReturn.Add(HotelDefectIntervalValues);
			toReturn.Add(HotelDefectJobIntervalValues);
			toReturn.Add(HotelDefectReportWorkOrders);
			toReturn.Add(HotelDefectWorkOrders);
			toReturn.Add(PpmJobIntervalValues);
			toReturn.Add(PpmTaskIntervalValues);
			toReturn.Add(PpmVesParticRunTimes);
			toReturn.Add(PpmWorkOrderRescheduleds);
			toReturn.Add(ScheduleTasks);
			toReturn.Add(WorkOrders);
			toReturn.Add(PMSLibraryJobIntervalValues);
			toReturn.Add(PMSLibraryScheduleTasks);
			toReturn.Add(PMSLibraryScheduleTaskIntervalValues);
			return toReturn;
		}

		/// <summary>Writes the populated related collections into the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection of an entity marked for deletion, is
				// written as null, so after deserialization it is recreated lazily by its property
				// getter instead of carrying stale children.
				info.AddValue("_vesDrillCampaignDetails", ((_vesDrillCampaignDetails != null) && (_vesDrillCampaignDetails.Count > 0) && !this.MarkedForDeletion) ? _vesDrillCampaignDetails : null);
				info.AddValue("_vesDrillCampaignHistories", ((_vesDrillCampaignHistories != null) && (_vesDrillCampaignHistories.Count > 0) && !this.MarkedForDeletion) ? _vesDrillCampaignHistories : null);
				info.AddValue("_vesDrillCampaignMaintainers", ((_vesDrillCampaignMaintainers != null) && (_vesDrillCampaignMaintainers.Count > 0) && !this.MarkedForDeletion) ? _vesDrillCampaignMaintainers : null);
				info.AddValue("_hotelDefectIntervalValues", ((_hotelDefectIntervalValues != null) && (_hotelDefectIntervalValues.Count > 0) && !this.MarkedForDeletion) ? _hotelDefectIntervalValues : null);
				info.AddValue("_hotelDefectJobIntervalValues", ((_hotelDefectJobIntervalValues != null) && (_hotelDefectJobIntervalValues.Count > 0) && !this.MarkedForDeletion) ? _hotelDefectJobIntervalValues : null);
				info.AddValue("_hotelDefectReportWorkOrders", ((_hotelDefectReportWorkOrders != null) && (_hotelDefectReportWorkOrders.Count > 0) && !this.MarkedForDeletion) ? _hotelDefectReportWorkOrders : null);
				info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders != null) && (_hotelDefectWorkOrders.Count > 0) && !this.MarkedForDeletion) ? _hotelDefectWorkOrders : null);
				info.AddValue("_ppmJobIntervalValues", ((_ppmJobIntervalValues != null) && (_ppmJobIntervalValues.Count > 0) && !this.MarkedForDeletion) ? _ppmJobIntervalValues : null);
				info.AddValue("_ppmTaskIntervalValues", ((_ppmTaskIntervalValues != null) && (_ppmTaskIntervalValues.Count > 0) && !this.MarkedForDeletion) ? _ppmTaskIntervalValues : null);
				info.AddValue("_ppmVesParticRunTimes", ((_ppmVesParticRunTimes != null) && (_ppmVesParticRunTimes.Count > 0) && !this.MarkedForDeletion) ? _ppmVesParticRunTimes : null);
				info.AddValue("_ppmWorkOrderRescheduleds", ((_ppmWorkOrderRescheduleds != null) && (_ppmWorkOrderRescheduleds.Count > 0) && !this.MarkedForDeletion) ? _ppmWorkOrderRescheduleds : null);
				info.AddValue("_scheduleTasks", ((_scheduleTasks != null) && (_scheduleTasks.Count > 0) && !this.MarkedForDeletion) ? _scheduleTasks : null);
				info.AddValue("_workOrders", ((_workOrders != null) && (_workOrders.Count > 0) && !this.MarkedForDeletion) ? _workOrders : null);
				info.AddValue("_pMSLibraryJobIntervalValues", ((_pMSLibraryJobIntervalValues != null) && (_pMSLibraryJobIntervalValues.Count > 0) && !this.MarkedForDeletion) ? _pMSLibraryJobIntervalValues : null);
				info.AddValue("_pMSLibraryScheduleTasks", ((_pMSLibraryScheduleTasks != null) && (_pMSLibraryScheduleTasks.Count > 0) && !this.MarkedForDeletion) ? _pMSLibraryScheduleTasks : null);
				info.AddValue("_pMSLibraryScheduleTaskIntervalValues", ((_pMSLibraryScheduleTaskIntervalValues != null) && (_pMSLibraryScheduleTaskIntervalValues.Count > 0) && !this.MarkedForDeletion) ? _pMSLibraryScheduleTaskIntervalValues : null);
			}
			// The base data is written after the collections regardless of serialization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PpmJobIntervalTypeEntity.</summary>
		/// <returns>A list of all relations of this entity type.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmJobIntervalTypeRelations().GetAllRelations();
		}

		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Collections are enqueued in a fixed order that GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue must dequeue in exactly; adding or reordering
			// one collection means changing all three methods together.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_vesDrillCampaignDetails);
			collectionsQueue.Enqueue(_vesDrillCampaignHistories);
			collectionsQueue.Enqueue(_vesDrillCampaignMaintainers);
			collectionsQueue.Enqueue(_hotelDefectIntervalValues);
			collectionsQueue.Enqueue(_hotelDefectJobIntervalValues);
			collectionsQueue.Enqueue(_hotelDefectReportWorkOrders);
			collectionsQueue.Enqueue(_hotelDefectWorkOrders);
			collectionsQueue.Enqueue(_ppmJobIntervalValues);
			collectionsQueue.Enqueue(_ppmTaskIntervalValues);
			collectionsQueue.Enqueue(_ppmVesParticRunTimes);
			collectionsQueue.Enqueue(_ppmWorkOrderRescheduleds);
			collectionsQueue.Enqueue(_scheduleTasks);
			collectionsQueue.Enqueue(_workOrders);
			collectionsQueue.Enqueue(_pMSLibraryJobIntervalValues);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTasks);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTaskIntervalValues);
		}
		
		/// <summary> Gets the member entity collections from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues its own entries first, mirroring
			// AddToMemberEntityCollectionsQueue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesDrillCampaignDetails = (EntityCollection<VesDrillCampaignDetailEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignHistories = (EntityCollection<VesDrillCampaignHistoryEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignMaintainers = (EntityCollection<VesDrillCampaignMaintainerEntity>)collectionsQueue.Dequeue();
			_hotelDefectIntervalValues = (EntityCollection<HotelDefectIntervalValueEntity>)collectionsQueue.Dequeue();
			_hotelDefectJobIntervalValues = (EntityCollection<HotelDefectJobIntervalValueEntity>)collectionsQueue.Dequeue();
			_hotelDefectReportWorkOrders = (EntityCollection<HotelDefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			_hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)collectionsQueue.Dequeue();
			_ppmJobIntervalValues = (EntityCollection<PpmJobIntervalValueEntity>)collectionsQueue.Dequeue();
			_ppmTaskIntervalValues = (EntityCollection<PpmTaskIntervalValueEntity>)collectionsQueue.Dequeue();
			_ppmVesParticRunTimes = (EntityCollection<PpmVesParticRunTimeEntity>)collectionsQueue.Dequeue();
			_ppmWorkOrderRescheduleds = (EntityCollection<PpmWorkOrderRescheduledEntity>)collectionsQueue.Dequeue();
			_scheduleTasks = (EntityCollection<ScheduleTaskEntity>)collectionsQueue.Dequeue();
			_workOrders = (EntityCollection<WorkOrderEntity>)collectionsQueue.Dequeue();
			_pMSLibraryJobIntervalValues = (EntityCollection<PMSLibraryJobIntervalValueEntity>)collectionsQueue.Dequeue();
			_pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
			_pMSLibraryScheduleTaskIntervalValues = (EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether there are populated member entity collections in this entity, excluding related entities.</summary>
		/// <returns>true if there is one or more populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated once it has been created, even if it is empty,
			// because the check is for null only.
			bool toReturn = false;
			toReturn |= (_vesDrillCampaignDetails != null);
			toReturn |= (_vesDrillCampaignHistories != null);
			toReturn |= (_vesDrillCampaignMaintainers != null);
			toReturn |= (_hotelDefectIntervalValues != null);
			toReturn |= (_hotelDefectJobIntervalValues != null);
			toReturn |= (_hotelDefectReportWorkOrders != null);
			toReturn |= (_hotelDefectWorkOrders != null);
			toReturn |= (_ppmJobIntervalValues != null);
			toReturn |= (_ppmTaskIntervalValues != null);
			toReturn |= (_ppmVesParticRunTimes != null);
			toReturn |= (_ppmWorkOrderRescheduleds != null);
			toReturn |= (_scheduleTasks != null);
			toReturn |= (_workOrders != null);
			toReturn |= (_pMSLibraryJobIntervalValues != null);
			toReturn |= (_pMSLibraryScheduleTasks != null);
			toReturn |= (_pMSLibraryScheduleTaskIntervalValues != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One required flag is consumed per collection in the same order as
			// AddToMemberEntityCollectionsQueue; a false flag yields null, which the lazy getters
			// recreate on demand.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesDrillCampaignHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesDrillCampaignMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignMaintainerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectIntervalValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectJobIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobIntervalValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmJobIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmTaskIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmTaskIntervalValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmVesParticRunTimeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmVesParticRunTimeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryJobIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobIntervalValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskIntervalValueEntityFactory))) : null);
		}
		
		
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity for their existence. These
		/// entities will not be saved when this entity is saved.</summary>
		/// <remarks>Not available for all entities.</remarks>
		/// <returns>Hashtable with per string (name of the related entity property in the entity which referenced the other entity) a set of entities, grouped by name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesDrillCampaignDetails", _vesDrillCampaignDetails);
			toReturn.Add("VesDrillCampaignHistories", _vesDrillCampaignHistories);
			toReturn.Add("VesDrillCampaignMaintainers", _vesDrillCampaignMaintainers);
			toReturn.Add("HotelDefectIntervalValues", _hotelDefectIntervalValues);
			toReturn.Add("HotelDefectJobIntervalValues", _hotelDefectJobIntervalValues);
			toReturn.Add("HotelDefectReportWorkOrders", _hotelDefectReportWorkOrders);
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			toReturn.Add("PpmJobIntervalValues", _ppmJobIntervalValues);
			toReturn.Add("PpmTaskIntervalValues", _ppmTaskIntervalValues);
			toReturn.Add("PpmVesParticRunTimes", _ppmVesParticRunTimes);
			toReturn.Add("PpmWorkOrderRescheduleds", _ppmWorkOrderRescheduleds);
			toReturn.Add("ScheduleTasks", _scheduleTasks);
			toReturn.Add("WorkOrders", _workOrders);
			toReturn.Add("PMSLibraryJobIntervalValues", _pMSLibraryJobIntervalValues);
			toReturn.Add("PMSLibraryScheduleTasks", _pMSLibraryScheduleTasks);
			toReturn.Add("PMSLibraryScheduleTaskIntervalValues", _pMSLibraryScheduleTaskIntervalValues);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void  InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmJobIntervalTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Caller-supplied fields are used as given, without copying; otherwise a fresh field
			// set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

				/// <summary> Gets the related entities of type 'VesDrillCampaignDetails' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignDetailEntity))]
		public virtual EntityCollection<VesDrillCampaignDetailEntity> VesDrillCampaignDetails
		{
			// The collection is created on first access, so reading any of these properties makes
			// HasPopulatedMemberEntityCollections report true.
			get { return GetOrCreateEntityCollection<VesDrillCampaignDetailEntity, VesDrillCampaignDetailEntityFactory>("PpmJobIntervalType", true, false, ref _vesDrillCampaignDetails); }
		}
				/// <summary> Gets the related entities of type 'VesDrillCampaignHistories' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignHistoryEntity))]
		public virtual EntityCollection<VesDrillCampaignHistoryEntity> VesDrillCampaignHistories
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignHistoryEntity, VesDrillCampaignHistoryEntityFactory>("PpmJobIntervalType", true, false, ref _vesDrillCampaignHistories); }
		}
				/// <summary> Gets the related entities of type 'VesDrillCampaignMaintainers' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignMaintainerEntity))]
		public virtual EntityCollection<VesDrillCampaignMaintainerEntity> VesDrillCampaignMaintainers
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignMaintainerEntity, VesDrillCampaignMaintainerEntityFactory>("PpmJobIntervalType", true, false, ref _vesDrillCampaignMaintainers); }
		}
				/// <summary> Gets the related entities of type 'HotelDefectIntervalValues' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(HotelDefectIntervalValueEntity))]
		public virtual EntityCollection<HotelDefectIntervalValueEntity> HotelDefectIntervalValues
		{
			get { return GetOrCreateEntityCollection<HotelDefectIntervalValueEntity, HotelDefectIntervalValueEntityFactory>("PpmJobIntervalType", true, false, ref _hotelDefectIntervalValues); }
		}
				/// <summary> Gets the related entities of type 'HotelDefectJobIntervalValues' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(HotelDefectJobIntervalValueEntity))]
		public virtual EntityCollection<HotelDefectJobIntervalValueEntity> HotelDefectJobIntervalValues
		{
			get { return GetOrCreateEntityCollection<HotelDefectJobIntervalValueEntity, HotelDefectJobIntervalValueEntityFactory>("PpmJobIntervalType", true, false, ref _hotelDefectJobIntervalValues); }
		}
				/// <summary> Gets the related entities of type 'HotelDefectReportWorkOrders' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(HotelDefectReportWorkOrderEntity))]
		public virtual EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders
		{
			get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderEntity, HotelDefectReportWorkOrderEntityFactory>("PpmJobIntervalType", true, false, ref _hotelDefectReportWorkOrders); }
		}
				/// <summary> Gets the related entities of type 'HotelDefectWorkOrders' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderEntity))]
		public virtual EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, HotelDefectWorkOrderEntityFactory>("PpmJobIntervalType", true, false, ref _hotelDefectWorkOrders); }
		}
				/// <summary> Gets the related entities of type 'PpmJobIntervalValues' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(PpmJobIntervalValueEntity))]
		public virtual EntityCollection<PpmJobIntervalValueEntity> PpmJobIntervalValues
		{
			get { return GetOrCreateEntityCollection<PpmJobIntervalValueEntity, PpmJobIntervalValueEntityFactory>("PpmJobIntervalType", true, false, ref _ppmJobIntervalValues); }
		}
				/// <summary> Gets the related entities of type 'PpmTaskIntervalValues' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(PpmTaskIntervalValueEntity))]
		public virtual EntityCollection<PpmTaskIntervalValueEntity> PpmTaskIntervalValues
		{
			get { return GetOrCreateEntityCollection<PpmTaskIntervalValueEntity, PpmTaskIntervalValueEntityFactory>("PpmJobIntervalType", true, false, ref _ppmTaskIntervalValues); }
		}
				/// <summary> Gets the related entities of type 'PpmVesParticRunTimes' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(PpmVesParticRunTimeEntity))]
		public virtual EntityCollection<PpmVesParticRunTimeEntity> PpmVesParticRunTimes
		{
			get { return GetOrCreateEntityCollection<PpmVesParticRunTimeEntity, PpmVesParticRunTimeEntityFactory>("PpmJobIntervalType", true, false, ref _ppmVesParticRunTimes); }
		}
				/// <summary> Gets the related entities of type 'PpmWorkOrderRescheduleds' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(PpmWorkOrderRescheduledEntity))]
		public virtual EntityCollection<PpmWorkOrderRescheduledEntity> PpmWorkOrderRescheduleds
		{
			get { return GetOrCreateEntityCollection<PpmWorkOrderRescheduledEntity, PpmWorkOrderRescheduledEntityFactory>("PpmJobIntervalType", true, false, ref _ppmWorkOrderRescheduleds); }
		}
				/// <summary> Gets the related entities of type 'ScheduleTasks' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(ScheduleTaskEntity))]
		public virtual EntityCollection<ScheduleTaskEntity> ScheduleTasks
		{
			get { return GetOrCreateEntityCollection<ScheduleTaskEntity, ScheduleTaskEntityFactory>("PpmJobIntervalType", true, false, ref _scheduleTasks); }
		}
				/// <summary> Gets the related entities of type 'WorkOrders' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(WorkOrderEntity))]
		public virtual EntityCollection<WorkOrderEntity> WorkOrders
		{
			get { return GetOrCreateEntityCollection<WorkOrderEntity, WorkOrderEntityFactory>("PpmJobIntervalType", true, false, ref _workOrders); }
		}
				/// <summary> Gets the related entities of type 'PMSLibraryJobIntervalValues' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(PMSLibraryJobIntervalValueEntity))]
		public virtual EntityCollection<PMSLibraryJobIntervalValueEntity> PMSLibraryJobIntervalValues
		{
			get { return GetOrCreateEntityCollection<PMSLibraryJobIntervalValueEntity, PMSLibraryJobIntervalValueEntityFactory>("PpmJobIntervalType", true, false, ref _pMSLibraryJobIntervalValues); }
		}
				/// <summary> Gets the related entities of type 'PMSLibraryScheduleTasks' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTasks
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, PMSLibraryScheduleTaskEntityFactory>("PpmJobIntervalType", true, false, ref _pMSLibraryScheduleTasks); }
		}
				/// <summary> Gets the related entities of type 'PMSLibraryScheduleTaskIntervalValues' which are related to this entity (ManyToOne, OneToMany).
		/// </summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskIntervalValueEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskIntervalValueEntity> PMSLibraryScheduleTaskIntervalValues
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskIntervalValueEntity, PMSLibraryScheduleTaskIntervalValueEntityFactory>("PpmJobIntervalType", true, false, ref _pMSLibraryScheduleTaskIntervalValues); }
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesDrillCampaignDetails'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on the child's foreign key column equal to this PjiId; if PjiId is still
			// null, as on a new unsaved entity, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignDetailFields.PjiIdIntervalType, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesDrillCampaignHistories'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignHistoryFields.PjiIdIntervalType, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesDrillCampaignMaintainers'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignMaintainers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignMaintainerFields.PjiIdIntervalType, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectIntervalValues'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectIntervalValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectIntervalValueFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectJobIntervalValues'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectJobIntervalValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectJobIntervalValueFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectReportWorkOrders'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderFields.PjiIdIntervalType, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectWorkOrders'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.PjiIdDueDateIntervalType, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmJobIntervalValues'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalValueFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmTaskIntervalValues'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmTaskIntervalValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmTaskIntervalValueFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmVesParticRunTimes'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmVesParticRunTimes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmVesParticRunTimeFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmWorkOrderRescheduleds'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderRescheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderRescheduledFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ScheduleTasks'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.PjiIdDueDateIntervalType, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'WorkOrders'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.PjiIdinterval, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PMSLibraryJobIntervalValues'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryJobIntervalValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobIntervalValueFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PMSLibraryScheduleTasks'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This relation joins on the child's tolerance type column rather than an interval
			// type column, so these are tasks whose tolerance is of this type.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.PjiToleranceTypeId, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PMSLibraryScheduleTaskIntervalValues'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTaskIntervalValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskIntervalValueFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalTypeEntityFactory));
		}

		#region Class Property Declarations

		/// <summary> Gets the custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the FieldsCustomProperties of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the field custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The PjiCalenderBased property of the Entity PpmJobIntervalType<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PjiCalenderBased
		{
			// Read with the false flag and typed as nullable, so a database null stays null
			// instead of becoming false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmJobIntervalTypeFieldIndex.PjiCalenderBased, false); }
			set	{ SetValue((int)PpmJobIntervalTypeFieldIndex.PjiCalenderBased, value); }
		}

		/// <summary>The PjiDeleted property of the Entity PpmJobIntervalType<br/><br/></summary>
		public virtual System.Boolean PjiDeleted
		{
			// The true flag returns the type default when the field is null, so a null PjiDeleted
			// reads as false and a null PjiUpdatedOn as DateTime.MinValue.
			get { return (System.Boolean)GetValue((int)PpmJobIntervalTypeFieldIndex.PjiDeleted, true); }
			set	{ SetValue((int)PpmJobIntervalTypeFieldIndex.PjiDeleted, value); }
		}

		/// <summary>The PjiId property of the Entity PpmJobIntervalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalType"."pji_id"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50</remarks>
		public virtual System.String PjiId
		{
			// Varchar of length 50; a value generated at save time must fit in that length.
			get { return (System.String)GetValue((int)PpmJobIntervalTypeFieldIndex.PjiId, true); }
			set	{ SetValue((int)PpmJobIntervalTypeFieldIndex.PjiId, value); }
		}

		/// <summary>The PjiName property of the Entity PpmJobIntervalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalType"."pji_name"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100</remarks>
		public virtual System.String PjiName
		{
			get { return (System.String)GetValue((int)PpmJobIntervalTypeFieldIndex.PjiName, true); }
			set	{ SetValue((int)PpmJobIntervalTypeFieldIndex.PjiName, value); }
		}

		/// <summary>The PjiShortName property of the Entity PpmJobIntervalType<br/><br/></summary>
		public virtual System.String PjiShortName
		{
			get { return (System.String)GetValue((int)PpmJobIntervalTypeFieldIndex.PjiShortName, true); }
			set	{ SetValue((int)PpmJobIntervalTypeFieldIndex.PjiShortName, value); }
		}

		/// <summary>The PjiUpdatedBy property of the Entity PpmJobIntervalType<br/><br/></summary>
		public virtual System.String PjiUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmJobIntervalTypeFieldIndex.PjiUpdatedBy, true); }
			set	{ SetValue((int)PpmJobIntervalTypeFieldIndex.PjiUpdatedBy, value); }
		}

		/// <summary>The PjiUpdatedOn property of the Entity PpmJobIntervalType<br/><br/></summary>
		public virtual System.DateTime PjiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmJobIntervalTypeFieldIndex.PjiUpdatedOn, true); }
			set	{ SetValue((int)PpmJobIntervalTypeFieldIndex.PjiUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmJobIntervalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalType"."pji_rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmJobIntervalTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmJobIntervalTypeFieldIndex.Rowguid, value); }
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
		
		/// <summary>Returns the EntityType value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity; }
		}

		#endregion
		#region Custom Entity code

/// <summary>
/// Property names as constants for use in prefetch and relation calls; each must equal the property
/// name and the case labels in the switch methods above.
/// </summary>
public static class MemberNames
{
	public static readonly String VesDrillCampaignDetails = "VesDrillCampaignDetails";
	public static readonly String VesDrillCampaignHistories = "VesDrillCampaignHistories";
	public static readonly String VesDrillCampaignMaintainers = "VesDrillCampaignMaintainers";
	public static readonly String HotelDefectIntervalValues = "HotelDefectIntervalValues";
	public static readonly String HotelDefectJobIntervalValues = "HotelDefectJobIntervalValues";
	public static readonly String HotelDefectReportWorkOrders = "HotelDefectReportWorkOrders";
	public static readonly String HotelDefectWorkOrders = "HotelDefectWorkOrders";
	public static readonly String PpmJobIntervalValues = "PpmJobIntervalValues";
	public static readonly String PpmTaskIntervalValues = "PpmTaskIntervalValues";
	public static readonly String PpmVesParticRunTimes = "PpmVesParticRunTimes";
	public static readonly String PpmWorkOrderRescheduleds = "PpmWorkOrderRescheduleds";
	public static readonly String ScheduleTasks = "ScheduleTasks";
	public static readonly String WorkOrders = "WorkOrders";
	public static readonly String PMSLibraryJobIntervalValues = "PMSLibraryJobIntervalValues";
	public static readonly String PMSLibraryScheduleTasks = "PMSLibraryScheduleTasks";
	public static readonly String PMSLibraryScheduleTaskIntervalValues = "PMSLibraryScheduleTaskIntervalValues";
}


public event EventHandler ValidationChanged;
/// <summary>
/// Raises ValidationChanged only when the value actually flips, so repeated validations with the
/// same outcome do not fire the event.
/// </summary>
public bool IsValidEntity 
{
	get { return _isValid;}
	set
	{
		if (_isValid != value)
		{
			_isValid = value;
			if (ValidationChanged != null)
			{
				ValidationChanged(this,EventArgs.Empty);
			}
		}
	}
}

/// <summary>
/// Runs every registered rule; a non-empty message is recorded as that field's error and raises a
/// change notification so bound UI refreshes. A rule returning null or an empty string does not
/// clear an earlier error on its field.
/// </summary>
public bool ValidateThis()
{
	foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
	{
		string result = rule.Value();
		if (!String.IsNullOrEmpty(result))
		{
			SetEntityFieldError(rule.Key, result, false);
			OnPropertyChanged(rule.Key);
		}
	}
	// Validity is derived from the whole error table, so errors set elsewhere also make the entity
	// invalid; a null table counts as valid.
	IsValidEntity = DataErrorInfoErrorsPerField == null ||
											 DataErrorInfoErrorsPerField.Count == 0;
	return IsValidEntity; 
}



		#region Auditing

		/// <summary>
		/// Stamps every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn,
		/// matching by suffix so the same code serves any entity's prefix. For this entity only
		/// PjiUpdatedBy and PjiUpdatedOn match; it has no created fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a locator
			// with no registration for IContextUserService makes the save throw here.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only for new entities, so an update keeps the
				// original creator and creation time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value unchanged rather than blanking
						// it.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC; the created and updated stamps
					// of one save may differ by the time the loop takes.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on both insert and update.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;

			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips all audit stamping, and the caller's values for the
		/// audit fields are saved as set.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion


		/// <summary>
		/// Save hook order matters: audit fields are stamped before validation so rules see the
		/// final UpdatedBy/UpdatedOn values, and the key is generated only after validation passes,
		/// so an invalid entity never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
		{
			SetAuditFields();
		}
			// Any field error recorded on the entity, whether from a rule here or set earlier
			// through SetRelatedEntityFieldError, fails the save, because ValidateThis judges
			// validity by the whole error table and not only by the rules it just ran.
			if (!ValidateThis())
      {
        // Each field error becomes one line of the exception message; with no error table the
        // message carries only the fixed lead text.
        var errorMessageBuilder = new StringBuilder();
        if (DataErrorInfoErrorsPerField != null)
        {
          foreach (KeyValuePair<string, string> errorDetail in DataErrorInfoErrorsPerField)
          {
            errorMessageBuilder.Append(Environment.NewLine);
            errorMessageBuilder.Append(errorDetail.Value);
          }
        }
        // Throwing here aborts the save before any key is generated, so a rejected new entity
        // keeps a null key and can be retried after the errors are corrected.
        throw new ORMEntityValidationException(
						"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessageBuilder,
            this);
      }
      // if this is a new entity, and if the current primary key field is of datatype string,
      // call the IPrimaryKeyGenerator to see whether we need to set a UniqueIsentifier on the field.
			if (IsNew)
			{
				// A key is generated only for a single string key column; composite or non-string
				// keys are left to the caller or the database.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// A key already set by the caller is kept, so callers may supply their own
						// identifier and generation never overwrites it.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
																																	.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it applies; if it declines,
							// the key stays null and the insert proceeds with that null value.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var value = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Records an error against a field from outside this entity and notifies binding; the
		/// error then makes the next save fail in OnBeforeEntitySave.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion



	}
}
