using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro.</summary>
	public partial class LinqMetaData: ILinqMetaData
	{
		/// <summary>Gets a datasource instance for PosactivitytypeEntity elements</summary>
		public DataSource2<PosactivitytypeEntity> Posactivitytype
		{
			// Every read of this property builds a fresh DataSource2, so a query started from one
			// read shares no state with one started from another read. Store the result in a local
			// if several query parts must come from the same source.
			get { return new DataSource2<PosactivitytypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosAttributeLookupEntity elements</summary>
		public DataSource2<PosAttributeLookupEntity> PosAttributeLookup
		{
			// The adapter, the custom function mappings and the context are read from fields when
			// the property is called, not when the class is built. A source taken before those
			// fields change keeps the values it was handed.
			get { return new DataSource2<PosAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosAuditLogEntity elements</summary>
		public DataSource2<PosAuditLogEntity> PosAuditLog
		{
			// Each getter passes its own new ElementCreator, so no two sources share one creator
			// instance. All getters here follow the same four-argument pattern, and a new entity
			// property should copy it exactly.
			get { return new DataSource2<PosAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosAuditLogEventTypeEntity elements</summary>
		public DataSource2<PosAuditLogEventTypeEntity> PosAuditLogEventType
		{
			// The query is not run here. DataSource2 is an IQueryable, and the database call
			// happens only when the query is enumerated or a terminal operator such as ToList,
			// First or Count is applied.
			get { return new DataSource2<PosAuditLogEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosbarmovementEntity elements</summary>
		public DataSource2<PosbarmovementEntity> Posbarmovement
		{
			// The argument order is fixed: adapter, element creator, custom function mappings,
			// context. Swapping the last two does not match the DataSource2 constructor used
			// throughout this class.
			get { return new DataSource2<PosbarmovementEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosBunkerEntity elements</summary>
		public DataSource2<PosBunkerEntity> PosBunker
		{
			// The shared _customFunctionMappings decides which .NET method calls in a LINQ
			// expression can be turned into SQL. A call with no mapping fails when the query is
			// built, not when this property is read.
			get { return new DataSource2<PosBunkerEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for POSBunkerTankDetailEntity elements</summary>
		public DataSource2<POSBunkerTankDetailEntity> POSBunkerTankDetail
		{
			// The property name keeps the upper-case POS prefix of its entity type. Renaming it to
			// match the other Pos properties breaks callers that use this name.
			get { return new DataSource2<POSBunkerTankDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PoscargoEntity elements</summary>
		public DataSource2<PoscargoEntity> Poscargo
		{
			// The generic argument fixes the entity type the query returns. It must match the
			// property name, because callers pick the table by choosing the property.
			get { return new DataSource2<PoscargoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosCargoTypeEntity elements</summary>
		public DataSource2<PosCargoTypeEntity> PosCargoType
		{
			// Lookup tables such as this one are queried through the same adapter as the data
			// tables. A filter from one source can therefore be combined with a join to another
			// source in a single query.
			get { return new DataSource2<PosCargoTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosCharterHistoryEntity elements</summary>
		public DataSource2<PosCharterHistoryEntity> PosCharterHistory
		{
			// Since _contextToUse goes to every source, entities fetched through different
			// properties are tracked by the same context whenever one is set.
			get { return new DataSource2<PosCharterHistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosetahistoryEntity elements</summary>
		public DataSource2<PosetahistoryEntity> Posetahistory
		{
			// This getter does no work beyond creating the source. Calling it inside a loop only
			// builds wrappers, and the queries still run when they are enumerated.
			get { return new DataSource2<PosetahistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosExternalMappingEntity elements</summary>
		public DataSource2<PosExternalMappingEntity> PosExternalMapping
		{
			// Reading this property through a null LinqMetaData instance throws
			// NullReferenceException before any database access.
			get { return new DataSource2<PosExternalMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PoslistEntity elements</summary>
		public DataSource2<PoslistEntity> Poslist
		{
			get { return new DataSource2<PoslistEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosPort24HrWeatherEntity elements</summary>
		public DataSource2<PosPort24HrWeatherEntity> PosPort24HrWeather
		{
			// The digits in this name are part of the entity type name and are used as they stand.
			get { return new DataSource2<PosPort24HrWeatherEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosporteventEntity elements</summary>
		public DataSource2<PosporteventEntity> Posportevent
		{
			get { return new DataSource2<PosporteventEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosPortEventAttributeDataEntity elements</summary>
		public DataSource2<PosPortEventAttributeDataEntity> PosPortEventAttributeData
		{
			// Attribute data and attribute mapping are exposed as separate sources. Joining them
			// is left to the caller's LINQ query.
			get { return new DataSource2<PosPortEventAttributeDataEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosPortEventAttributeMappingEntity elements</summary>
		public DataSource2<PosPortEventAttributeMappingEntity> PosPortEventAttributeMapping
		{
			get { return new DataSource2<PosPortEventAttributeMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosportfacttypeEntity elements</summary>
		public DataSource2<PosportfacttypeEntity> Posportfacttype
		{
			get { return new DataSource2<PosportfacttypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for POSPortPlanningActivityEntity elements</summary>
		public DataSource2<POSPortPlanningActivityEntity> POSPortPlanningActivity
		{
			// This name also keeps the upper-case POS prefix of its entity type, like
			// POSBunkerTankDetail.
			get { return new DataSource2<POSPortPlanningActivityEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosportrepEntity elements</summary>
		public DataSource2<PosportrepEntity> Posportrep
		{
			get { return new DataSource2<PosportrepEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosPortRunningHourEntity elements</summary>
		public DataSource2<PosPortRunningHourEntity> PosPortRunningHour
		{
			get { return new DataSource2<PosPortRunningHourEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosPortTugEntity elements</summary>
		public DataSource2<PosPortTugEntity> PosPortTug
		{
			get { return new DataSource2<PosPortTugEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosSeaBreakEntity elements</summary>
		public DataSource2<PosSeaBreakEntity> PosSeaBreak
		{
			// All sources created from one instance send their queries through the same
			// _adapterToUse. A connection or transaction held open on that adapter is shared by
			// all of them.
			get { return new DataSource2<PosSeaBreakEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosseapassageEntity elements</summary>
		public DataSource2<PosseapassageEntity> Posseapassage
		{
			get { return new DataSource2<PosseapassageEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosSeaPassageRunningHourEntity elements</summary>
		public DataSource2<PosSeaPassageRunningHourEntity> PosSeaPassageRunningHour
		{
			get { return new DataSource2<PosSeaPassageRunningHourEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosWaveEntity elements</summary>
		public DataSource2<PosWaveEntity> PosWave
		{
			get { return new DataSource2<PosWaveEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PosWindForceEntity elements</summary>
		public DataSource2<PosWindForceEntity> PosWindForce
		{
			get { return new DataSource2<PosWindForceEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for PpmmakerEntity elements</summary>
		public DataSource2<PpmmakerEntity> Ppmmaker
		{
			get { return new DataSource2<PpmmakerEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for SeaPassageNoonSynopsisEntity elements</summary>
		public DataSource2<SeaPassageNoonSynopsisEntity> SeaPassageNoonSynopsis
		{
			get { return new DataSource2<SeaPassageNoonSynopsisEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for SEEMPAuditEventLogEntity elements</summary>
		public DataSource2<SEEMPAuditEventLogEntity> SEEMPAuditEventLog
		{
			// The SEEMP prefix is upper case here but mixed case in SeempAuditEventType. Each
			// property name follows its own entity type, and the two are not interchangeable.
			get { return new DataSource2<SEEMPAuditEventLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for SeempAuditEventTypeEntity elements</summary>
		public DataSource2<SeempAuditEventTypeEntity> SeempAuditEventType
		{
			get { return new DataSource2<SeempAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for SwellHeightEntity elements</summary>
		public DataSource2<SwellHeightEntity> SwellHeight
		{
			get { return new DataSource2<SwellHeightEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for SwellLengthEntity elements</summary>
		public DataSource2<SwellLengthEntity> SwellLength
		{
			get { return new DataSource2<SwellLengthEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for SystemAreaSubCategoryEntity elements</summary>
		public DataSource2<SystemAreaSubCategoryEntity> SystemAreaSubCategory
		{
			get { return new DataSource2<SystemAreaSubCategoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for TradeTypeEntity elements</summary>
		public DataSource2<TradeTypeEntity> TradeType
		{
			get { return new DataSource2<TradeTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for UserFleetEntity elements</summary>
		public DataSource2<UserFleetEntity> UserFleet
		{
			// User tables are exposed in the same way as vessel tables. Any row filtering must be
			// added by the caller's query, because none is applied here.
			get { return new DataSource2<UserFleetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for UserLastLoginLogEntity elements</summary>
		public DataSource2<UserLastLoginLogEntity> UserLastLoginLog
		{
			get { return new DataSource2<UserLastLoginLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VesAccommodationEntity elements</summary>
		public DataSource2<VesAccommodationEntity> VesAccommodation
		{
			get { return new DataSource2<VesAccommodationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VesAccommodationCategoryEntity elements</summary>
		public DataSource2<VesAccommodationCategoryEntity> VesAccommodationCategory
		{
			get { return new DataSource2<VesAccommodationCategoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VescertifEntity elements</summary>
		public DataSource2<VescertifEntity> Vescertif
		{
			// Vescertif and Vescertificate are separate entity types with separate sources. Use
			// the one whose entity type matches the table being queried.
			get { return new DataSource2<VescertifEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VescertificateEntity elements</summary>
		public DataSource2<VescertificateEntity> Vescertificate
		{
			get { return new DataSource2<VescertificateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VesCertificateDocumentEntity elements</summary>
		public DataSource2<VesCertificateDocumentEntity> VesCertificateDocument
		{
			get { return new DataSource2<VesCertificateDocumentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VescertmasterEntity elements</summary>
		public DataSource2<VescertmasterEntity> Vescertmaster
		{
			get { return new DataSource2<VescertmasterEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VescertrelationEntity elements</summary>
		public DataSource2<VescertrelationEntity> Vescertrelation
		{
			get { return new DataSource2<VescertrelationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VesContractPOValueEntity elements</summary>
		public DataSource2<VesContractPOValueEntity> VesContractPOValue
		{
			// The upper-case PO in this name follows the entity type, unlike VesContractRollingPo
			// below.
			get { return new DataSource2<VesContractPOValueEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VesContractRollingPoEntity elements</summary>
		public DataSource2<VesContractRollingPoEntity> VesContractRollingPo
		{
			get { return new DataSource2<VesContractRollingPoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VesContractSuppliersExtraInfoEntity elements</summary>
		public DataSource2<VesContractSuppliersExtraInfoEntity> VesContractSuppliersExtraInfo
		{
			get { return new DataSource2<VesContractSuppliersExtraInfoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VesCrewProfileEntity elements</summary>
		public DataSource2<VesCrewProfileEntity> VesCrewProfile
		{
			get { return new DataSource2<VesCrewProfileEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VesDryDockIwsdetailEntity elements</summary>
		public DataSource2<VesDryDockIwsdetailEntity> VesDryDockIwsdetail
		{
			get { return new DataSource2<VesDryDockIwsdetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets a datasource instance for VeshierarchyStructureModuleMappingEntity elements</summary>
		public DataSource2<VeshierarchyStructureModuleMappingEntity> VeshierarchyStructureModuleMapping
		{
			// This getter follows the same pattern as every other one in the class. Adding an
			// entity means adding one more property of this form, with a fresh ElementCreator and
			// the shared fields.
			get { return new DataSource2<VeshierarchyStructureModuleMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
