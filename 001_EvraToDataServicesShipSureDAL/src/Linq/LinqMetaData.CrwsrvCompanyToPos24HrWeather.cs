/*
 * Exposes one read-only property per entity type on the partial LinqMetaData class. Each property
 * returns a new LLBLGen Pro DataSource2 that serves as the root of a LINQ query over that entity.
 * Every getter builds its source from the same three instance fields (_adapterToUse,
 * _customFunctionMappings and _contextToUse) plus a new ElementCreator. As a result, all sets
 * share whatever those fields hold at the moment of the read. Nothing is cached, and no database
 * work happens until a query built on a source is enumerated or a terminal operator runs.
 */
namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Meta-data class for the construction of LLBLGenProLinq queries.</summary>
	public partial class LinqMetaData : SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
				/// <summary>Gets the CrwsrvCompanyEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwsrvCompanyEntity> CrwsrvCompany 
		{
			// Each read constructs a new DataSource2 for CrwsrvCompanyEntity. Two reads of
			// CrwsrvCompany give two distinct query roots, and neither touches the database until
			// a query built on it executes.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwsrvCompanyEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the EUMRVAttributeLookupEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVAttributeLookupEntity> EUMRVAttributeLookup 
		{
			// The type argument EUMRVAttributeLookupEntity fixes what the source yields: before
			// any Select projection, elements of a query started here are instances of that entity
			// class.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the EUMRVCalculationEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVCalculationEntity> EUMRVCalculation 
		{
			// The adapter passed in is the reference held in _adapterToUse at the moment of this
			// read. Reassigning that field later does not change a source already returned,
			// because the constructor received the earlier reference.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVCalculationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the EUMRVEmissionSourceEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVEmissionSourceEntity> EUMRVEmissionSource 
		{
			// A new ElementCreator from this DAL's FactoryClasses namespace is built for every
			// source, so no creator instance is shared between EUMRVEmissionSource queries and
			// those of other sets.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVEmissionSourceEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the EUMRVFuelTankEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVFuelTankEntity> EUMRVFuelTank 
		{
			// _customFunctionMappings is handed to the source, so the mappings a query on
			// EUMRVFuelTank relies on must be in that object by the time the query executes. Every
			// set in this file receives the same mapping object.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVFuelTankEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the EUMRVFuelTypeEmissionFactorEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVFuelTypeEmissionFactorEntity> EUMRVFuelTypeEmissionFactor 
		{
			// The same _contextToUse value reaches every set, so queries on
			// EUMRVFuelTypeEmissionFactor and on the other sets read from this instance are all
			// given one context.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVFuelTypeEmissionFactorEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the EUMRVMeasuringEquipmentEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVMeasuringEquipmentEntity> EUMRVMeasuringEquipment 
		{
			// Building a source allocates only the DataSource2 and its ElementCreator and runs no
			// query. Reading EUMRVMeasuringEquipment anew for each query therefore costs the same
			// however many rows the entity has.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVMeasuringEquipmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the EUMRVMeasuringEquipmentEntryEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVMeasuringEquipmentEntryEntity> EUMRVMeasuringEquipmentEntry 
		{
			// Operators such as Where or OrderBy applied to this source only build an expression
			// tree. The tree is translated into a database query when the result is enumerated or
			// an operator like First or Count runs.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVMeasuringEquipmentEntryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the EUMRVMonitoringMethodEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVMonitoringMethodEntity> EUMRVMonitoringMethod 
		{
			// The property has only a getter, so callers cannot swap the source. To change which
			// adapter or context EUMRVMonitoringMethod queries use, the fields feeding this
			// constructor must change before the read.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVMonitoringMethodEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the EUMRVProcedureAnnexEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVProcedureAnnexEntity> EUMRVProcedureAnnex 
		{
			// Sources from different properties of one LinqMetaData carry the same adapter
			// reference. A query that combines EUMRVProcedureAnnex with another set read from this
			// instance therefore has a single adapter across both sources.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVProcedureAnnexEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the EUMRVVerifierInformationEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVerifierInformationEntity> EUMRVVerifierInformation 
		{
			// If _adapterToUse holds null when this is read, that null is passed straight into the
			// new source; this getter does no check of its own on any of the three fields.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVerifierInformationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the EUMRVVoyageDetailEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVoyageDetailEntity> EUMRVVoyageDetail 
		{
			// The four constructor arguments here are identical to those in every other getter;
			// only the type argument EUMRVVoyageDetailEntity differs.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVoyageDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the EUMRVVoyageHeaderEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVoyageHeaderEntity> EUMRVVoyageHeader 
		{
			// Exposing a further entity takes a property of this shape with a new type argument.
			// The shared fields and a fresh ElementCreator supply everything else, as in this
			// EUMRVVoyageHeader getter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EUMRVVoyageHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the FindingActionEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FindingActionEntity> FindingAction 
		{
			// A DataSource2 holds no rows itself. Enumerating a FindingAction query twice sends it
			// to the database twice rather than reusing the first result.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FindingActionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the FleetEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetEntity> Fleet 
		{
			// Example: two consecutive reads of Fleet create two DataSource2<FleetEntity> objects
			// and two ElementCreator objects. Both sources share one adapter, one mapping object
			// and one context.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the FleetDepartmentEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetDepartmentEntity> FleetDepartment 
		{
			// The fully qualified type names resolve to the same FleetDepartmentEntity and
			// ElementCreator types that the using directives at the top of the file bring into
			// scope.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetDepartmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the FleetTypeEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetTypeEntity> FleetType 
		{
			// Reading FleetType writes none of this object's fields, so sets may be read in any
			// order and any number of times without affecting one another.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the FleetVesselEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetVesselEntity> FleetVessel 
		{
			// FleetVesselEntity objects returned by a query started here are fetched through the
			// adapter this source was given when the query executes.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FleetVesselEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the GenericDataAccessLogEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GenericDataAccessLogEntity> GenericDataAccessLog 
		{
			// This getter only builds a query source. Reading GenericDataAccessLog itself writes
			// nothing to the database.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GenericDataAccessLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InspectionEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionEntity> Inspection 
		{
			// The result is typed as DataSource2<GenericDataAccessLogEntity>'s counterpart for
			// InspectionEntity. Because it is an IQueryable source, LINQ operators applied to it
			// bind to the Queryable overloads and are translated rather than run in memory.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InspectionActionLogEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionActionLogEntity> InspectionActionLog 
		{
			// Calling AsEnumerable or ToList on an InspectionActionLog query ends translation at
			// that point. Operators chained afterwards run in memory over the fetched
			// InspectionActionLogEntity objects.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionActionLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InspectionFindingEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingEntity> InspectionFinding 
		{
			// A query from InspectionFinding sees the mapping and context objects those fields
			// referenced at the read, including any later changes made to those same objects.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InspectionFindingTypeEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingTypeEntity> InspectionFindingType 
		{
			// Sets in this file are ordered by entity name. InspectionFindingType sits between
			// InspectionFinding and InspectionOMVScreening, and its getter matches theirs apart
			// from the entity type.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionFindingTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InspectionOMVScreeningEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionOMVScreeningEntity> InspectionOMVScreening 
		{
			// Each property name here is its entity class name with the trailing Entity removed,
			// so the capitalised OMV carries over unchanged into InspectionOMVScreening.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionOMVScreeningEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InspectionOMVScreeningTypeEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionOMVScreeningTypeEntity> InspectionOMVScreeningType 
		{
			// No filtering is applied at this level. A query on InspectionOMVScreeningType that
			// adds no Where clause asks for every row the entity maps to.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionOMVScreeningTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InspectionTypeEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeEntity> InspectionType 
		{
			// The getter is a single constructor call, so any exception raised while constructing
			// the source surfaces where InspectionType is read, not later when a query runs.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InsuranceClaimActionAuditLogEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimActionAuditLogEntity> InsuranceClaimActionAuditLog 
		{
			// This source serves LINQ read queries. Saving or deleting
			// InsuranceClaimActionAuditLogEntity objects goes through an adapter rather than
			// through this property.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimActionAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InsuranceClaimActionsEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimActionsEntity> InsuranceClaimActions 
		{
			// The plural property name follows InsuranceClaimActionsEntity, so queries must use
			// InsuranceClaimActions, not InsuranceClaimAction.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimActionsEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InsuranceClaimAuditLogEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimAuditLogEntity> InsuranceClaimAuditLog 
		{
			// A query over InsuranceClaimAuditLog can be passed around before it runs; until then
			// it keeps the adapter, mappings and context references it received here.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InsuranceClaimAuditLogTypeEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimAuditLogTypeEntity> InsuranceClaimAuditLogType 
		{
			// Example: meta.InsuranceClaimAuditLogType.Count() builds a count query on a fresh
			// source and executes it at once, returning a single number rather than entities.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimAuditLogTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InsuranceClaimsEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimsEntity> InsuranceClaims 
		{
			// Reading both InsuranceClaims and InsuranceType from one LinqMetaData gives the two
			// sources the same adapter and context, which a query joining them then shares.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceClaimsEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the InsuranceTypeEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceTypeEntity> InsuranceType 
		{
			// Creating this source is constant work regardless of how many InsuranceType rows
			// exist; cost arises only when a query on it executes.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InsuranceTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the LatestActualPositionEntityEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.LatestActualPositionEntityEntity> LatestActualPositionEntity 
		{
			// Queries must use the property name LatestActualPositionEntity, while the element
			// type they yield is LatestActualPositionEntityEntity.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.LatestActualPositionEntityEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the LatestVesselPositionEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.LatestVesselPositionEntity> LatestVesselPosition 
		{
			// A source read earlier holds no snapshot of LatestVesselPosition rows. Results
			// reflect the database at the moment the query executes.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.LatestVesselPositionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the MakerLinkEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MakerLinkEntity> MakerLink 
		{
			// A Select on MakerLink can project to anonymous or other types; the type argument
			// governs only what the source yields before projection.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MakerLinkEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the MarineTreeNodeMappingEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineTreeNodeMappingEntity> MarineTreeNodeMapping 
		{
			// The new ElementCreator passed here belongs to this MarineTreeNodeMapping source
			// alone. A later read builds another one.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineTreeNodeMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the MarineVesselMappingEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineVesselMappingEntity> MarineVesselMapping 
		{
			// Grouping, ordering and paging added to MarineVesselMapping queries become part of
			// the expression translated at execution, rather than being applied after fetching,
			// wherever the provider can translate them.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineVesselMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the MstMainEngineEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MstMainEngineEntity> MstMainEngine 
		{
			// The three fields are read each time this getter runs and are never stored by the
			// property. A read right after they change already sees the new values in the new
			// MstMainEngine source.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MstMainEngineEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the NoonCommentEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.NoonCommentEntity> NoonComment 
		{
			// First or Single on a NoonComment query execute immediately. First throws
			// InvalidOperationException on an empty result, while FirstOrDefault returns null for
			// this entity class.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.NoonCommentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the NoonCommentCategoryReasonsEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.NoonCommentCategoryReasonsEntity> NoonCommentCategoryReasons 
		{
			// Sets are independent roots: reading NoonCommentCategoryReasons never reads
			// NoonComment or any other property of this class.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.NoonCommentCategoryReasonsEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the OcimfSireAccountEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OcimfSireAccountEntity> OcimfSireAccount 
		{
			// Returning DataSource2<OcimfSireAccountEntity> rather than a bare IQueryable lets
			// callers reach members of the LLBLGen source type directly on this property's result.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OcimfSireAccountEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the OcimfUploadLogEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OcimfUploadLogEntity> OcimfUploadLog 
		{
			// Contains on a local collection inside an OcimfUploadLog query is part of the
			// translated expression, so the collection's values go with the database query when it
			// executes.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OcimfUploadLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the ParticularClasscodeEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularClasscodeEntity> ParticularClasscode 
		{
			// The lower-case code in ParticularClasscode is used exactly as in the entity name, so
			// queries must spell the property this way.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularClasscodeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the ParticularSpecificEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularSpecificEntity> ParticularSpecific 
		{
			// Reading ParticularSpecific inside a loop creates one source and one ElementCreator
			// per iteration, each discarded once its query is done with it.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularSpecificEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the ParticularSpecificValueEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularSpecificValueEntity> ParticularSpecificValue 
		{
			// A ParticularSpecificValue query that is built but never enumerated sends nothing to
			// the database; discarding it has no effect beyond freeing the objects.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularSpecificValueEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the ParticularTypeEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularTypeEntity> ParticularType 
		{
			// ParticularType queries run through the adapter held in _adapterToUse, so whatever
			// that adapter does with connections and transactions applies to them as well.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ParticularTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the PitchAndRollEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PitchAndRollEntity> PitchAndRoll 
		{
			// Aggregates such as Sum or Average on a PitchAndRoll query are computed by the
			// database when translated, returning a single value instead of fetched rows.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PitchAndRollEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the PortEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortEntity> Port 
		{
			// Example: meta.Port.Where(p => ...).Take(10) stays a query until enumerated, then
			// fetches at most ten PortEntity objects through this source's adapter.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the PortPlanningActivityCommentEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortPlanningActivityCommentEntity> PortPlanningActivityComment 
		{
			// All fifty getters in this file build their result the same way. A change to how
			// sources are built has to be made in each of them to keep every set consistent.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortPlanningActivityCommentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
				/// <summary>Gets the Pos24HrWeatherEntity entity set</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.Pos24HrWeatherEntity> Pos24HrWeather 
		{
			// As with the other sets, reading Pos24HrWeather returns a new DataSource2 tied to the
			// current adapter, mappings and context, and leaves the LinqMetaData unchanged.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.Pos24HrWeatherEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse);}
		}
	}
}
