namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	using SD.LLBLGen.Pro.LinqSupportClasses;

	/// <summary>Meta-data class for Linq provider usage. Use this class for the Linq provider and not the IProjectionMetaData derived class. </summary>
	public partial class LinqMetaData : SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		/// <summary>Gets a typed data source for the entity of type 'Veshulltype'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VeshulltypeEntity> Veshulltype
		{
			// Each read of this property builds a new DataSource2, so two reads never return the
			// same object. Store the result in a local when several query parts must start from
			// one source.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VeshulltypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesInventory'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryEntity> VesInventory
		{
			// The adapter, function mappings and context are read from the fields at the moment of
			// each get. Changing those fields later affects only sources obtained after the
			// change, not ones already handed out.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesInventoryEquip'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryEquipEntity> VesInventoryEquip
		{
			// A fresh ElementCreator is passed on every get instead of a shared one. This source
			// therefore never shares a creator instance with sources returned by other properties.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInventoryEquipEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesITFAgreement'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesITFAgreementEntity> VesITFAgreement
		{
			// Queries built on this source and on any other property here all receive the same
			// _adapterToUse object. They therefore run through one adapter whenever they are
			// enumerated.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesITFAgreementEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VESMaintainerAuditEventLog'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESMaintainerAuditEventLogEntity> VESMaintainerAuditEventLog
		{
			// Building the source only stores its arguments. Nothing reaches the database until
			// the query is enumerated, so any failure in the adapter or mappings appears at
			// enumeration, not here.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESMaintainerAuditEventLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VESMaintainerAuditEventType'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESMaintainerAuditEventTypeEntity> VESMaintainerAuditEventType
		{
			// The argument order must stay adapter, element creator, function mappings, context.
			// The same four values are passed in this order by every property in this class.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESMaintainerAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesMEPowerUnitType'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesMEPowerUnitTypeEntity> VesMEPowerUnitType
		{
			// The same _customFunctionMappings object is handed to every source. Any mapping added
			// to it therefore applies to queries built from all of these properties.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesMEPowerUnitTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'Vesmetype'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesmetypeEntity> Vesmetype
		{
			// _contextToUse is passed through with each new source. Every source created from one
			// LinqMetaData instance receives the same context object.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesmetypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VESModuleAssociation'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESModuleAssociationEntity> VESModuleAssociation
		{
			// The getter has no side effects beyond allocating the source object. Reading it only
			// to inspect the element type costs no database round trip.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESModuleAssociationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VESModuleTreeNodeMapping'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESModuleTreeNodeMappingEntity> VESModuleTreeNodeMapping
		{
			// This follows the same pattern as every other property in this class. Only the entity
			// type argument differs, so adding an entity means repeating this construction with
			// the new type.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESModuleTreeNodeMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'Vesparticular'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity> Vesparticular
		{
			// Because each access creates a new object, a loop that reads this property on every
			// iteration allocates one source per pass.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesparticularTemplate'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularTemplateEntity> VesparticularTemplate
		{
			// Sources obtained before the adapter field is replaced keep the adapter they were
			// built with. Only later reads of this property see the new adapter.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularTemplateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesPaymentCardManagement'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPaymentCardManagementEntity> VesPaymentCardManagement
		{
			// The entity type parameter fixes which EntityClasses type the enumeration yields. The
			// other arguments are identical to those used for every other entity in this class.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPaymentCardManagementEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesPcInventory'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPcInventoryEntity> VesPcInventory
		{
			// Obtaining this source issues no query. Filtering, ordering and paging added to it
			// are part of the query that runs only when enumeration starts.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPcInventoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesPcInventoryDrive'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPcInventoryDriveEntity> VesPcInventoryDrive
		{
			// This source shares the adapter, mappings and context with the other properties. A
			// join across properties therefore stays within one adapter and one context.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPcInventoryDriveEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesPerformance'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceEntity> VesPerformance
		{
			// A new instance is returned per get. Keep the result if the same source object must
			// be reused across several expressions.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesPerformanceAirCooler'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceAirCoolerEntity> VesPerformanceAirCooler
		{
			// The four constructor arguments come from fields of this instance. A LinqMetaData
			// object with different field values yields sources bound to different adapters or
			// contexts.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceAirCoolerEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesPerformanceCylinder'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceCylinderEntity> VesPerformanceCylinder
		{
			// No query runs here. The cost of this getter is one DataSource2 and one
			// ElementCreator allocation.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceCylinderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesPerformanceEngineReading'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceEngineReadingEntity> VesPerformanceEngineReading
		{
			// The same shared adapter and context objects are handed to this source as to every
			// other entity source in this class.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceEngineReadingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesPerformanceTrialCylinder'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceTrialCylinderEntity> VesPerformanceTrialCylinder
		{
			// Enumerating the returned source, not reading the property, is what triggers the
			// database request for this entity type.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceTrialCylinderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesPerformanceTurboCharger'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceTurboChargerEntity> VesPerformanceTurboCharger
		{
			// Each get passes a fresh ElementCreator but the shared mappings object, so mapping
			// changes are visible here while creator instances never are.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesPerformanceTurboChargerEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VESRespOfficeServiceHistory'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESRespOfficeServiceHistoryEntity> VESRespOfficeServiceHistory
		{
			// Field values are captured when the source is built. Reassigning _contextToUse
			// afterwards does not rebind sources already returned.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESRespOfficeServiceHistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesSafetyInfo'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesSafetyInfoEntity> VesSafetyInfo
		{
			// Reading this property repeatedly is cheap but never cached. Each read yields an
			// independent source object.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesSafetyInfoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'Vessel'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity> Vessel
		{
			// The same construction as every other entity here. Keeping the argument list
			// identical across properties keeps all sources bound to one adapter and context.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselAttributeLookup'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselAttributeLookupEntity> VesselAttributeLookup
		{
			// Queries composed from this source are deferred. An exception from the database
			// surfaces at enumeration time, not here.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselAuditEventType'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselAuditEventTypeEntity> VesselAuditEventType
		{
			// A new source is returned on each access, bound to the adapter field's value at that
			// moment.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselBunker'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselBunkerEntity> VesselBunker
		{
			// This source shares _customFunctionMappings with all others, so a mapping registered
			// once applies to queries built from it as well.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselBunkerEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCargoHold'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCargoHoldEntity> VesselCargoHold
		{
			// Nothing is fetched when the property is read. Rows are requested only when the built
			// query is enumerated.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCargoHoldEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCertificateAlert'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateAlertEntity> VesselCertificateAlert
		{
			// The context passed here is the same object given to every other source from this
			// instance.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateAlertEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCertificateAuditEventType'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateAuditEventTypeEntity> VesselCertificateAuditEventType
		{
			// Each read allocates a new DataSource2 and ElementCreator. Reuse the result rather
			// than re-reading inside tight loops.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCertificateAuditLog'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateAuditLogEntity> VesselCertificateAuditLog
		{
			// The source is lazy. Building it succeeds even if the adapter cannot reach the
			// database, and the failure appears only on enumeration.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCertificateImpactType'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateImpactTypeEntity> VesselCertificateImpactType
		{
			// Fields are read at the time of each get, so the returned source reflects the adapter
			// and context current at that moment.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateImpactTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCertificateLog'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateLogEntity> VesselCertificateLog
		{
			// Only the entity type parameter distinguishes this getter from the others in this
			// class.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCertificateMasterTypeRelation'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateMasterTypeRelationEntity> VesselCertificateMasterTypeRelation
		{
			// Enumeration of this source goes through the shared _adapterToUse, like every other
			// property in this class.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateMasterTypeRelationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCertificateRelation'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateRelationEntity> VesselCertificateRelation
		{
			// A new instance is created per access. Two reads compare as different objects.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateRelationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCertificateRestriction'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateRestrictionEntity> VesselCertificateRestriction
		{
			// Deferred execution applies. Compose the full query before enumerating to send one
			// request.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateRestrictionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCertificateRestrictionType'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateRestrictionTypeEntity> VesselCertificateRestrictionType
		{
			// This source receives the shared mappings and context objects unchanged.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateRestrictionTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCertificateSummary'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateSummaryEntity> VesselCertificateSummary
		{
			// Reading this property issues no query. Data is requested only when enumeration
			// begins.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertificateSummaryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCertLog'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertLogEntity> VesselCertLog
		{
			// A fresh source is built on each get, bound to the current field values.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCertLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCharacteristics'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCharacteristicsEntity> VesselCharacteristics
		{
			// Same construction as the other properties. Only the entity type argument changes.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCharacteristicsEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselCommunication'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCommunicationEntity> VesselCommunication
		{
			// The shared adapter passed here means queries built from this source run through the
			// same adapter as those built from the others.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselCommunicationEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselComponent'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselComponentEntity> VesselComponent
		{
			// Each access allocates one DataSource2 and one ElementCreator. No caching is done.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselComponentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselComponentCount'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselComponentCountEntity> VesselComponentCount
		{
			// Field values are captured per call. Later field changes do not alter this returned
			// source.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselComponentCountEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselContractSupplier'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselContractSupplierEntity> VesselContractSupplier
		{
			// Deferred source. The query runs only on enumeration.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselContractSupplierEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselDirection'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselDirectionEntity> VesselDirection
		{
			// This source shares the context object with every other source from this instance.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselDirectionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselDocument'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselDocumentEntity> VesselDocument
		{
			// Each read returns a distinct object, bound to the adapter current at the time of the
			// read.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselDocumentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselEventAuditLog'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEventAuditLogEntity> VesselEventAuditLog
		{
			// Nothing executes here. Enumeration of the composed query triggers the database
			// request.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEventAuditLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselExtraInfo'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselExtraInfoEntity> VesselExtraInfo
		{
			// The same shared mappings and adapter are passed to this source as to every other
			// property in this class.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselExtraInfoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a typed data source for the entity of type 'VesselGeneralType'. This method doesn't execute a query. The data is requested when LINQ starts enumerating over the DataSource instance.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGeneralTypeEntity> VesselGeneralType
		{
			// The argument order here is identical to every other property in this class. Only the
			// entity type parameter differs.
			get			{ return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGeneralTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
