using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;





namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PpmHseVesTaskRisk'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PpmHseVesTaskRiskEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private PpmHseTypeEntity _ppmHseTypeImpact;
		private PpmHseTypeEntity _ppmHseTypeLikelehood;
		private ScheduleTaskEntity _scheduleTask;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private static Dictionary<string, string>  _customProperties;
		private static Dictionary<string, Dictionary<string, string>>  _fieldsCustomProperties;
		
		/// <summary>
		/// Builds the shared custom property tables once per type, before any instance exists;
		/// every instance reads the same dictionaries.
		/// </summary>
		static PpmHseVesTaskRiskEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor. This entity has no writable properties for extra information (like ProjectDataEntity), other constructors like the parameterless constructor are not present. </summary>
		public PpmHseVesTaskRiskEntity() : base("PpmHseVesTaskRiskEntity")
		{
			// No validator and no preset fields: the entity starts new and empty.
			InitClassEmpty(null, null);
		}
		
				/// <summary>CTor</summary>
		/// <param name="fields">Fields object. May not be null.</param>
		public PpmHseVesTaskRiskEntity(IEntityFields2 fields) : base("PpmHseVesTaskRiskEntity")
		{
			InitClassEmpty(null, fields);
		}
		
				/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PpmHseVesTaskRiskEntity</param>
		public PpmHseVesTaskRiskEntity(IValidator validator) : base("PpmHseVesTaskRiskEntity")
		{
			InitClassEmpty(validator, null);
		}
		
				/// <summary>CTor</summary>
		/// <param name="hsvId">PK value for PpmHseVesTaskRisk which data should be fetched into this PpmHseVesTaskRisk object</param>
		public PpmHseVesTaskRiskEntity(System.String hsvId) : base("PpmHseVesTaskRiskEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills the field; data is not fetched until an adapter fetches
			// into this object.
			this.HsvId = hsvId;
		}
		
				/// <summary>CTor</summary>
		/// <param name="hsvId">PK value for PpmHseVesTaskRisk which data should be fetched into this PpmHseVesTaskRisk object</param>
		/// <param name="validator">The custom validator object for this PpmHseVesTaskRiskEntity</param>
		public PpmHseVesTaskRiskEntity(System.String hsvId, IValidator validator) : base("PpmHseVesTaskRiskEntity")
		{
			InitClassEmpty(validator, null);
			this.HsvId = hsvId;
		}
		
		

		#region Class Property Declarations
		/// <summary> Return a new instance of PpmHseVesTaskRiskRelations object.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmHseVesTaskRiskRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmHseVesTaskRiskRelations(); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entity of type 'CrewRank', using the relation specified by the navigator property 'CrewRank'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				// Index 0 is safe because GetRelationsForField returns exactly one relation for
				// each of these five names; for any other name the collection is empty and this
				// would throw.
				return new PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseVesTaskRiskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entity of type 'PpmHseType', using the relation specified by the navigator property 'PpmHseTypeImpact'</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmHseTypeImpact
		{
			get
			{
				return new PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmHseTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("PpmHseTypeImpact")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseVesTaskRiskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseTypeEntity, 0, null, null, null, null, "PpmHseTypeImpact", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entity of type 'PpmHseType', using the relation specified by the navigator property 'PpmHseTypeLikelehood'</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmHseTypeLikelehood
		{
			get
			{
				return new PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmHseTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("PpmHseTypeLikelehood")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseVesTaskRiskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseTypeEntity, 0, null, null, null, null, "PpmHseTypeLikelehood", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entity of type 'ScheduleTask', using the relation specified by the navigator property 'ScheduleTask'</summary>
		public static IPrefetchPathElement2 PrefetchPathScheduleTask
		{
			get
			{
				return new PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory)))), (IEntityRelation)GetRelationsForField("ScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseVesTaskRiskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entity of type 'VesselAttributeLookup', using the relation specified by the navigator property 'VesselAttributeLookup'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseVesTaskRiskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

					/// <summary> The HsvAction property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_ACTION".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 500.<br/></remarks>
		public virtual System.String HsvAction
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvAction, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvAction, value); }
		}
					/// <summary> The HsvChEng property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_CH_ENG".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 15.<br/></remarks>
		public virtual System.String HsvChEng
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvChEng, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvChEng, value); }
		}
					/// <summary> The HsvDate property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_DATE".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Property type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.DateTime> HsvDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvDate, false); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvDate, value); }
		}
					/// <summary> The HsvDelBy property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_DEL_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 40.<br/></remarks>
		public virtual System.String HsvDelBy
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvDelBy, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvDelBy, value); }
		}
					/// <summary> The HsvDelDate property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_DEL_DATE".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Property type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.DateTime> HsvDelDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvDelDate, false); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvDelDate, value); }
		}
					/// <summary> The HsvDeleted property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_DELETED".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Property type characteristics (type, precision, scale, length): Boolean, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.Boolean> HsvDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvDeleted, false); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvDeleted, value); }
		}
					/// <summary> The HsvHazard property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_HAZARD".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 500.<br/></remarks>
		public virtual System.String HsvHazard
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvHazard, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvHazard, value); }
		}
					/// <summary> The HsvId property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/>
		/// Current field is a PrimaryKey Property<br/></remarks>
		public virtual System.String HsvId
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvId, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvId, value); }
		}
					/// <summary> The HsvImpact property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_IMPACT".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/></remarks>
		public virtual System.String HsvImpact
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvImpact, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvImpact, value); }
		}
					/// <summary> The HsvLikelehood property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_LIKELEHOOD".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/></remarks>
		public virtual System.String HsvLikelehood
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvLikelehood, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvLikelehood, value); }
		}
					/// <summary> The HsvMaster property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_MASTER".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/></remarks>
		public virtual System.String HsvMaster
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvMaster, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvMaster, value); }
		}
					/// <summary> The HsvNo property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_NO".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Property type characteristics (type, precision, scale, length): Int32, 10, 0, 0.<br/></remarks>
		public virtual Nullable<System.Int32> HsvNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvNo, false); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvNo, value); }
		}
					/// <summary> The HsvResp property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_RESP".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 500.<br/></remarks>
		public virtual System.String HsvResp
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvResp, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvResp, value); }
		}
					/// <summary> The HsvTaskName property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_TASK_NAME".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 500.<br/></remarks>
		public virtual System.String HsvTaskName
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvTaskName, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvTaskName, value); }
		}
					/// <summary> The HsvUpdatedBy property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_UPDATED_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 40.<br/></remarks>
		public virtual System.String HsvUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvUpdatedBy, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvUpdatedBy, value); }
		}
					/// <summary> The HsvUpdatedOn property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."HSV_UPDATED_ON".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Property type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.DateTime> HsvUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmHseVesTaskRiskFieldIndex.HsvUpdatedOn, false); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.HsvUpdatedOn, value); }
		}
					/// <summary> The PstId property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."PST_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/></remarks>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.PstId, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.PstId, value); }
		}
					/// <summary> The RnkIdCrewRank property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."RNK_ID_CREW_RANK".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/></remarks>
		public virtual System.String RnkIdCrewRank
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.RnkIdCrewRank, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.RnkIdCrewRank, value); }
		}
					/// <summary> The Rowguid property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."ROWGUID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Property type characteristics (type, precision, scale, length): Guid, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmHseVesTaskRiskFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.Rowguid, value); }
		}
					/// <summary> The SourceId property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."SOURCE_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/></remarks>
		public virtual System.String SourceId
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.SourceId, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.SourceId, value); }
		}
					/// <summary> The VesId property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."VES_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/></remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.VesId, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.VesId, value); }
		}
					/// <summary> The VlkIdSource property of the Entity PpmHseVesTaskRisk<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_HSE_VES_TASK_RISKS"."VLK_ID_SOURCE".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 50.<br/></remarks>
		public virtual System.String VlkIdSource
		{
			get { return (System.String)GetValue((int)PpmHseVesTaskRiskFieldIndex.VlkIdSource, true); }
			set	{ SetValue((int)PpmHseVesTaskRiskFieldIndex.VlkIdSource, value); }
		}
			/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			// During deserialisation the navigator is wired directly, without the FK-field syncing
			// SetSingleRelatedEntityNavigator performs, because field values are restored
			// separately and must not be overwritten.
			set { if(this.IsDeserializing) { SetupSyncCrewRank(value);} else {
				// The second argument is the name of the collection on CrewRankEntity holding this
				// entity; it must match that property name exactly or the reverse side is not kept
				// in sync.
				SetSingleRelatedEntityNavigator( value, "PpmHseVesTaskRisks", "CrewRank", _crewRank, true); } }
		}
		/// <summary> Gets / sets related entity of type 'PpmHseTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmHseTypeEntity PpmHseTypeImpact
		{
			get { return _ppmHseTypeImpact; }
			set { if(this.IsDeserializing) { SetupSyncPpmHseTypeImpact(value);} else {
				// Impact and likelihood both point to PpmHseTypeEntity, so each uses its own
				// reverse collection name to keep the two relations apart.
				SetSingleRelatedEntityNavigator( value, "PpmHseVesTaskRisksImpact", "PpmHseTypeImpact", _ppmHseTypeImpact, true); } }
		}
		/// <summary> Gets / sets related entity of type 'PpmHseTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmHseTypeEntity PpmHseTypeLikelehood
		{
			get { return _ppmHseTypeLikelehood; }
			set { if(this.IsDeserializing) { SetupSyncPpmHseTypeLikelehood(value);} else {
				SetSingleRelatedEntityNavigator( value, "PpmHseVesTaskRisksLikelehood", "PpmHseTypeLikelehood", _ppmHseTypeLikelehood, true); } }
		}
		/// <summary> Gets / sets related entity of type 'ScheduleTaskEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual ScheduleTaskEntity ScheduleTask
		{
			get { return _scheduleTask; }
			set { if(this.IsDeserializing) { SetupSyncScheduleTask(value);} else {
				SetSingleRelatedEntityNavigator( value, "PpmHseVesTaskRisks", "ScheduleTask", _scheduleTask, true); } }
		}
		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncVesselAttributeLookup(value);} else {
				SetSingleRelatedEntityNavigator( value, "PpmHseVesTaskRisks", "VesselAttributeLookup", _vesselAttributeLookup, true); } }
		}
	
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns true if this entity is a subType of another entity. Is false for all entity, except for subtypes, which will return true.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseVesTaskRiskEntity; } }
		
		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary>Custom properties (hashtable) for this entity instance</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }

		/// <summary>Override for the custom properties for this instance. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Override for the custom properties for the fields of this instance. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		
		/// <summary>
		/// Adds one empty table per mapped field. The names must match the property names exactly,
		/// and adding a field twice would throw from Dictionary.Add.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvChEng", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvDelBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvDelDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvHazard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvImpact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvLikelehood", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvMaster", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvResp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvTaskName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HsvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdCrewRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdSource", fieldHashtable);
		}
		#endregion


		#region Class Member methods
		/// <summary>Performs actions whenever the 'IsDirty' property is reset during the call of <see cref="IEntityCore.SetDirtyStateTo"/>. When overridden, always call the base version.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			 base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Performs actions whenever the 'IsDirty' property is reset during the call of <see cref="IEntityCore.SetDirtyStateTo"/>, checking collections. When overridden, always call the base version.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			 base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
	
		/// <summary>Returns true if one of the member collections contains a collection having items. Used for recursion.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
}
		/// <summary> Creates the identity lookup structure to recursively check for double visits when walking the related entities in the object graph.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		
		/// <summary> Determines which related data objects (e.g. entities) are directly related to this instance are present in the properties and returns
		///  them in the returned dictionary.</summary>
		/// <returns>A dictionary with per string a list of objects which represent entities directly related to this instance</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Keys are the navigator names and values may be null when a relation has not been
			// fetched.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("PpmHseTypeImpact", _ppmHseTypeImpact);
			toReturn.Add("PpmHseTypeLikelehood", _ppmHseTypeLikelehood);
			toReturn.Add("ScheduleTask", _scheduleTask);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion
		
		#region Accessor and Mutator for Synced members
		
		#region CrewRank properties


		/// <summary> Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument lists the FK fields tied to this relation; with resetFKFields true
			// RnkIdCrewRank is cleared when the link is removed.
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmHseVesTaskRiskRelations.CrewRankEntityUsingRnkIdCrewRankStatic, true, signalRelatedEntity, "PpmHseVesTaskRisks", resetFKFields, new int[] { (int)PpmHseVesTaskRiskFieldIndex.RnkIdCrewRank } );		
			_crewRank = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the old link is fully torn down,
			// clearing RnkIdCrewRank, before the new one is wired and copies its key in.
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmHseVesTaskRiskRelations.CrewRankEntityUsingRnkIdCrewRankStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which is received when the related entity (i.e. the PK side/root) raised the OnPropertyChanged event.</summary>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		#endregion	

		#region PpmHseTypeImpact properties


		/// <summary> Removes the sync logic for member _ppmHseTypeImpact</summary>
		private void DesetupSyncPpmHseTypeImpact(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmHseTypeImpact, new PropertyChangedEventHandler( OnPpmHseTypeImpactPropertyChanged ), "PpmHseTypeImpact", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmHseVesTaskRiskRelations.PpmHseTypeEntityUsingHsvImpactStatic, true, signalRelatedEntity, "PpmHseVesTaskRisksImpact", resetFKFields, new int[] { (int)PpmHseVesTaskRiskFieldIndex.HsvImpact } );		
			_ppmHseTypeImpact = null;
		}
		
		/// <summary> setups the sync logic for member _ppmHseTypeImpact</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmHseTypeImpact(IEntityCore relatedEntity)
		{
			if(_ppmHseTypeImpact!=relatedEntity)
			{		
				DesetupSyncPpmHseTypeImpact(true, true);
				_ppmHseTypeImpact = (PpmHseTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmHseTypeImpact, new PropertyChangedEventHandler( OnPpmHseTypeImpactPropertyChanged ), "PpmHseTypeImpact", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmHseVesTaskRiskRelations.PpmHseTypeEntityUsingHsvImpactStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which is received when the related entity (i.e. the PK side/root) raised the OnPropertyChanged event.</summary>
		private void OnPpmHseTypeImpactPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		#endregion	

		#region PpmHseTypeLikelehood properties


		/// <summary> Removes the sync logic for member _ppmHseTypeLikelehood</summary>
		private void DesetupSyncPpmHseTypeLikelehood(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmHseTypeLikelehood, new PropertyChangedEventHandler( OnPpmHseTypeLikelehoodPropertyChanged ), "PpmHseTypeLikelehood", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmHseVesTaskRiskRelations.PpmHseTypeEntityUsingHsvLikelehoodStatic, true, signalRelatedEntity, "PpmHseVesTaskRisksLikelehood", resetFKFields, new int[] { (int)PpmHseVesTaskRiskFieldIndex.HsvLikelehood } );		
			_ppmHseTypeLikelehood = null;
		}
		
		/// <summary> setups the sync logic for member _ppmHseTypeLikelehood</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmHseTypeLikelehood(IEntityCore relatedEntity)
		{
			if(_ppmHseTypeLikelehood!=relatedEntity)
			{		
				DesetupSyncPpmHseTypeLikelehood(true, true);
				_ppmHseTypeLikelehood = (PpmHseTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmHseTypeLikelehood, new PropertyChangedEventHandler( OnPpmHseTypeLikelehoodPropertyChanged ), "PpmHseTypeLikelehood", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmHseVesTaskRiskRelations.PpmHseTypeEntityUsingHsvLikelehoodStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which is received when the related entity (i.e. the PK side/root) raised the OnPropertyChanged event.</summary>
		private void OnPpmHseTypeLikelehoodPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		#endregion	

		#region ScheduleTask properties


		/// <summary> Removes the sync logic for member _scheduleTask</summary>
		private void DesetupSyncScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _scheduleTask, new PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmHseVesTaskRiskRelations.ScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PpmHseVesTaskRisks", resetFKFields, new int[] { (int)PpmHseVesTaskRiskFieldIndex.PstId } );		
			_scheduleTask = null;
		}
		
		/// <summary> setups the sync logic for member _scheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScheduleTask(IEntityCore relatedEntity)
		{
			if(_scheduleTask!=relatedEntity)
			{		
				DesetupSyncScheduleTask(true, true);
				_scheduleTask = (ScheduleTaskEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _scheduleTask, new PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmHseVesTaskRiskRelations.ScheduleTaskEntityUsingPstIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which is received when the related entity (i.e. the PK side/root) raised the OnPropertyChanged event.</summary>
		private void OnScheduleTaskPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		#endregion	

		#region VesselAttributeLookup properties


		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmHseVesTaskRiskRelations.VesselAttributeLookupEntityUsingVlkIdSourceStatic, true, signalRelatedEntity, "PpmHseVesTaskRisks", resetFKFields, new int[] { (int)PpmHseVesTaskRiskFieldIndex.VlkIdSource } );		
			_vesselAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmHseVesTaskRiskRelations.VesselAttributeLookupEntityUsingVlkIdSourceStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler which is received when the related entity (i.e. the PK side/root) raised the OnPropertyChanged event.</summary>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		#endregion	
		



		#endregion
		
		/// <summary>Check and re-initializes InitClassMembers and this class (empty class).</summary>
		/// <param name="validator">The validator object for this PpmHseVesTaskRiskEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passed fields are used as given; null creates a fresh field set. Fields must be in
			// place before InitClassMembers runs dependency injection.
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
		
		#region Deserialization code
		/// <summary>CTor used for deserialization purposes. Base constructor does the work.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmHseVesTaskRiskEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run for deserialised objects, so the rule dictionary is
			// recreated here; without it ValidateThis would throw on a null dictionary after
			// deserialisation.
			_validationRules = new Dictionary<string, Func<string>>();
					
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
					
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			// If optimization is chosen deserialize the Entity directly here and return (to increase speed omitting fixups).
			if (SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationOptimization
				// __LLBLGENPRO_USER_CODE_REGION_END
				return;
			}
			// Each restored related entity gets an AfterSave hook so this entity can react when
			// the related one is saved, matching the subscription a live navigator would have.
			_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
			if(_crewRank!=null)
			{
				_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_ppmHseTypeImpact = (PpmHseTypeEntity)info.GetValue("_ppmHseTypeImpact", typeof(PpmHseTypeEntity));
			if(_ppmHseTypeImpact!=null)
			{
				_ppmHseTypeImpact.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_ppmHseTypeLikelehood = (PpmHseTypeEntity)info.GetValue("_ppmHseTypeLikelehood", typeof(PpmHseTypeEntity));
			if(_ppmHseTypeLikelehood!=null)
			{
				_ppmHseTypeLikelehood.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_scheduleTask = (ScheduleTaskEntity)info.GetValue("_scheduleTask", typeof(ScheduleTaskEntity));
			if(_scheduleTask!=null)
			{
				_scheduleTask.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
			if(_vesselAttributeLookup!=null)
			{
				_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// Rebuilds field metadata and sync state after the navigators are restored; it must
			// run after the assignments above so it sees them.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorFinal
			// __LLBLGENPRO_USER_CODE_REGION_END
		}	

		/// <summary>Adds the related entities to the serialization data, unless fast serialization is used, and lets the base class add the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must mirror the deserialisation constructor: the same five names are written only
			// when not in fast mode, or reading them back would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serialises without its related entities, so
				// deleting it does not drag the related graph across.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_ppmHseTypeImpact", (!this.MarkedForDeletion?_ppmHseTypeImpact:null));
				info.AddValue("_ppmHseTypeLikelehood", (!this.MarkedForDeletion?_ppmHseTypeLikelehood:null));
				info.AddValue("_scheduleTask", (!this.MarkedForDeletion?_scheduleTask:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		

		#endregion		
		/// <summary>Gets all relations of this entity, whether they're filled or not. Used internally for relation traversal code and for the relationcollections</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmHseVesTaskRiskRelations().GetAllRelations();
		}

		/// <summary>Performs the desync setup when a FK field value is changed, so the related entity no longer matching the new value is detached.</summary>
		/// <param name="fieldIndex">Index of the field which has to be updated with its new related field value.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field by hand detaches the related entity that no longer matches. FK
			// fields are not reset here, false second argument, because the caller just set the
			// new value.
			switch((PpmHseVesTaskRiskFieldIndex)fieldIndex)
			{
				case PpmHseVesTaskRiskFieldIndex.HsvImpact:
					DesetupSyncPpmHseTypeImpact(true, false);
					break;
				case PpmHseVesTaskRiskFieldIndex.HsvLikelehood:
					DesetupSyncPpmHseTypeLikelehood(true, false);
					break;
				case PpmHseVesTaskRiskFieldIndex.PstId:
					DesetupSyncScheduleTask(true, false);
					break;
				case PpmHseVesTaskRiskFieldIndex.RnkIdCrewRank:
					DesetupSyncCrewRank(true, false);
					break;
				case PpmHseVesTaskRiskFieldIndex.VlkIdSource:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "PpmHseTypeImpact":
					this.PpmHseTypeImpact = (PpmHseTypeEntity)entity;
					break;
				case "PpmHseTypeLikelehood":
					this.PpmHseTypeLikelehood = (PpmHseTypeEntity)entity;
					break;
				case "ScheduleTask":
					this.ScheduleTask = (ScheduleTaskEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns the RelationCollection for a property (collectionname) with a runtime defined fieldname</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmHseVesTaskRiskEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the RelationCollection for the field passed</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(PpmHseVesTaskRiskEntity.Relations.CrewRankEntityUsingRnkIdCrewRank);
					break;
				case "PpmHseTypeImpact":
					toReturn.Add(PpmHseVesTaskRiskEntity.Relations.PpmHseTypeEntityUsingHsvImpact);
					break;
				case "PpmHseTypeLikelehood":
					toReturn.Add(PpmHseVesTaskRiskEntity.Relations.PpmHseTypeEntityUsingHsvLikelehood);
					break;
				case "ScheduleTask":
					toReturn.Add(PpmHseVesTaskRiskEntity.Relations.ScheduleTaskEntityUsingPstId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(PpmHseVesTaskRiskEntity.Relations.VesselAttributeLookupEntityUsingVlkIdSource);
					break;
				// Unknown names return an empty collection rather than throwing.
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if there are any one-way relations set in this entity object. This entity has none of its own, so the base result is returned.</summary>
		/// <param name="propertyName"> Name of property to check.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				default:
					break;
			}
			// This entity declares no one-way relations, so the switch counts none and the answer
			// always comes from the base class.
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by relation related code. Will not set the counter field of the entity (so we don't get infinite loops)</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "PpmHseTypeImpact":
					SetupSyncPpmHseTypeImpact(relatedEntity);
					break;
				case "PpmHseTypeLikelehood":
					SetupSyncPpmHseTypeLikelehood(relatedEntity);
					break;
				case "ScheduleTask":
					SetupSyncScheduleTask(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Used by relation related code. Will not set the counter field of the entity (so we don't get infinite loops)</remarks>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which is true when the relatedEntity has to signal us in its FieldsDependingOnRelatedEntities collection</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// Called from the related side, which already updated itself, so no signal is
					// sent back; this avoids the two sides notifying each other in a loop.
					DesetupSyncCrewRank(false, true);
					break;
				case "PpmHseTypeImpact":
					DesetupSyncPpmHseTypeImpact(false, true);
					break;
				case "PpmHseTypeLikelehood":
					DesetupSyncPpmHseTypeLikelehood(false, true);
					break;
				case "ScheduleTask":
					DesetupSyncScheduleTask(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities which have FK fields to this entity. This entity has none.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity has FK fields to.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists only the navigators that are set. These are the entities this row's FK fields
			// point at, which must be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_ppmHseTypeImpact!=null)
			{
				toReturn.Add(_ppmHseTypeImpact);
			}
			if(_ppmHseTypeLikelehood!=null)
			{
				toReturn.Add(_ppmHseTypeLikelehood);
			}
			if(_scheduleTask!=null)
			{
				toReturn.Add(_scheduleTask);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}

			return toReturn;
		}
		
		/// <summary> Gets a list of all member entity collections of this entity. This entity has none.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region IRelationPredicateBucket Members
		
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Builds a filter fetching the related CrewRank row by the current FK value; when
			// RnkIdCrewRank is null the comparison matches no rows.
			toReturn.PredicateExpression.Add(CrewRankFields.RnkId == this.RnkIdCrewRank);
			return toReturn;
		}		
		public virtual IRelationPredicateBucket GetRelationInfoPpmHseTypeImpact()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Impact and likelihood both query the same PpmHseType table by HseId, differing only
			// in which FK field supplies the value.
			toReturn.PredicateExpression.Add(PpmHseTypeFields.HseId == this.HsvImpact);
			return toReturn;
		}		
		public virtual IRelationPredicateBucket GetRelationInfoPpmHseTypeLikelehood()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(PpmHseTypeFields.HseId == this.HsvLikelehood);
			return toReturn;
		}		
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTask()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(ScheduleTaskFields.PstId == this.PstId);
			return toReturn;
		}		
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(VesselAttributeLookupFields.VlkId == this.VlkIdSource);
			return toReturn;
		}
		
		#endregion

		#region Entity Factory methods

		/// <summary> Factory to create a new, empty entity factory.</summary>
		/// <returns>a new factory object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmHseVesTaskRiskEntityFactory));
		}

		#endregion

		/// <summary>
		/// Navigator names as strings, for passing to prefetch and relation APIs without spelling
		/// them by hand.
		/// </summary>
		public static class MemberNames
        {
            public static readonly string CrewRank = "CrewRank";
            public static readonly string PpmHseTypeImpact = "PpmHseTypeImpact";
            public static readonly string PpmHseTypeLikelehood = "PpmHseTypeLikelehood";
            public static readonly string ScheduleTask = "ScheduleTask";
            public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
        }

        #region ValidationAndAuditing
        /// <summary>
        /// Maps a field name to a rule returning an error message, or null or empty when the field
        /// passes. Empty unless rules are added, in which case ValidateThis depends only on errors
        /// already recorded.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary> Result of the last validation run.</summary>
        private bool _isValid;
        /// <summary> Hooking to this event will allow us to record the fact that the IsValid got recalculated</summary>
        public event EventHandler ValidationChanged;

        /// <summary> Gets or sets whether the last validation succeeded; raises ValidationChanged when the value changes.</summary>
        public bool IsValidEntity
        {
            // The setter raises ValidationChanged only when the value actually flips, so repeated
            // validations with the same outcome raise no event.
            get => _isValid; 
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Runs every registered rule, records each non-empty message as a field error and raises
        /// PropertyChanged for that field so bound UI shows it. Rules returning null or empty mean
        /// the field is valid.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationrule in _validationRules)
            {
                var result = validationrule.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationrule.Key, result, false);
                    this.OnPropertyChanged(validationrule.Key);
                }
            }
            // Validity is judged from all field errors currently recorded, not only those from
            // this run, so errors set through SetRelatedEntityFieldError or earlier runs also
            // block saving until they are cleared.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit fields by name suffix, not by fixed field index: any field ending in
        /// CreatedBy or CreatedOn is set only for new entities, and any ending in UpdatedBy or
        /// UpdatedOn on every save. For this entity that means HsvUpdatedBy and HsvUpdatedOn; it
        /// has no Created fields, so the IsNew branch finds nothing to set.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved through the service locator on every save, so a container registration for
            // IContextUserService must exist or the save fails here.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldname in Fields.GetFieldNames())
            {
                
                
                    if (IsNew)
                    {
                        if (fieldname.EndsWith("CreatedBy"))
                        {
                            // When the current user has no id the By field is left unchanged
                            // rather than cleared, so a previous editor's id can remain while the
                            // On field still moves to now.
                            if (contextUserService.GetCurrentUser().UserId != null)
                                Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }

                        if (fieldname.EndsWith("CreatedOn"))
                            Fields[fieldname].CurrentValue = DateTime.Now;
                    }

                    if (fieldname.EndsWith("UpdatedBy"))
                    {
                        if(contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    // DateTime.Now stamps local time of the machine doing the save, not UTC.
                    if (fieldname.EndsWith("UpdatedOn"))
                        Fields[fieldname].CurrentValue = DateTime.Now;
                
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs before every save in a fixed order: audit stamping first, then validation, then key
        /// generation. Stamping must come before validation so rules that inspect the audit fields
        /// see the stamped values; key generation comes last so an entity that fails validation is
        /// never given a key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
           base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing skips the stamping entirely, so imported or replicated
            // rows can keep the who and when values they arrived with.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Any validation failure aborts the save by throwing, so nothing invalid reaches the
            // database. The exception message lists every field error collected in
            // DataErrorInfoErrorsPerField, one per line.
            if (!ValidateThis()) // attempting to save unvalid data is NOT permitted
            {
                var messages = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null even when ValidateThis returned false
                // only if errors were recorded elsewhere; the null check keeps message building
                // from throwing before the real exception.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var field in DataErrorInfoErrorsPerField)
                    {
                        messages.Append(Environment.NewLine);
                        messages.Append(field.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages,this);
            }
            

            // A key is generated only for a new entity whose key is a single string field that is
            // still null. A caller-supplied HsvId, including an empty string, is kept as is.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var autoGenerateService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides per entity whether it follows the standard
                            // identifier scheme; when it says no, the key stays null and the save
                            // proceeds with whatever the database or caller provides.
                            if (autoGenerateService.IsEvraToStandardIdentifier(this))
                            {
                                var generatedprimaryKey = autoGenerateService.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = generatedprimaryKey;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Lets outside code attach an error to a field, for example one found by checking a
        /// related entity; the error counts toward the next ValidateThis and therefore blocks
        /// saving.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion
    }
}
