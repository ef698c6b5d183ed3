///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>ILLBLGenProLinqMetaData implementation for the LinqMetaData instance.</summary>
	public partial class LinqMetaData : SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		/// <summary> Gets the PpmworkOrderHistoryExtraInfo entity instance.</summary>
		public DataSource2<PpmworkOrderHistoryExtraInfoEntity> PpmworkOrderHistoryExtraInfo 
		{
			// Each read of this property builds a new DataSource2, so two reads never return the
			// same object. A query composed on one source does not affect a query started from
			// another read.
			get { return new DataSource2<PpmworkOrderHistoryExtraInfoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PpmWorkOrderHistoryKeyParam entity instance.</summary>
		public DataSource2<PpmWorkOrderHistoryKeyParamEntity> PpmWorkOrderHistoryKeyParam 
		{
			// Every source gets the same three members: _adapterToUse, _customFunctionMappings and
			// _contextToUse. Any value assigned to those fields before the property is read
			// carries into every query built from it.
			get { return new DataSource2<PpmWorkOrderHistoryKeyParamEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PpmWorkOrderHistoryLog entity instance.</summary>
		public DataSource2<PpmWorkOrderHistoryLogEntity> PpmWorkOrderHistoryLog 
		{
			// A fresh ElementCreator is made per read instead of being shared. It is passed in the
			// same argument position as in every other source here, so all sources are built the
			// same way.
			get { return new DataSource2<PpmWorkOrderHistoryLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PpmworkOrderHistoryParameterMapping entity instance.</summary>
		public DataSource2<PpmworkOrderHistoryParameterMappingEntity> PpmworkOrderHistoryParameterMapping 
		{
			// The source is generic over the entity type alone. Using this property with a
			// different entity class means changing both type arguments together, or the code will
			// not compile.
			get { return new DataSource2<PpmworkOrderHistoryParameterMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PpmWorkOrderHistoryRank entity instance.</summary>
		public DataSource2<PpmWorkOrderHistoryRankEntity> PpmWorkOrderHistoryRank 
		{
			// Nothing is queried when this getter runs. The adapter is only used once the LINQ
			// expression built on the returned source is enumerated or otherwise executed.
			get { return new DataSource2<PpmWorkOrderHistoryRankEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PpmWorkOrderHistorySymptom entity instance.</summary>
		public DataSource2<PpmWorkOrderHistorySymptomEntity> PpmWorkOrderHistorySymptom 
		{
			get { return new DataSource2<PpmWorkOrderHistorySymptomEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PpmWorkOrderLogEventType entity instance.</summary>
		public DataSource2<PpmWorkOrderLogEventTypeEntity> PpmWorkOrderLogEventType 
		{
			get { return new DataSource2<PpmWorkOrderLogEventTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PPMWorkOrderParameterMapping entity instance.</summary>
		public DataSource2<PPMWorkOrderParameterMappingEntity> PPMWorkOrderParameterMapping 
		{
			get { return new DataSource2<PPMWorkOrderParameterMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PpmWorkOrderReason entity instance.</summary>
		public DataSource2<PpmWorkOrderReasonEntity> PpmWorkOrderReason 
		{
			get { return new DataSource2<PpmWorkOrderReasonEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PpmWorkOrderRescheduled entity instance.</summary>
		public DataSource2<PpmWorkOrderRescheduledEntity> PpmWorkOrderRescheduled 
		{
			get { return new DataSource2<PpmWorkOrderRescheduledEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PpmWorkOrderSymptom entity instance.</summary>
		public DataSource2<PpmWorkOrderSymptomEntity> PpmWorkOrderSymptom 
		{
			get { return new DataSource2<PpmWorkOrderSymptomEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PpmWorkOrderType entity instance.</summary>
		public DataSource2<PpmWorkOrderTypeEntity> PpmWorkOrderType 
		{
			get { return new DataSource2<PpmWorkOrderTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the ScheduleTask entity instance.</summary>
		public DataSource2<ScheduleTaskEntity> ScheduleTask 
		{
			// Queries that combine this source with another property of this class share the
			// adapter and context fields, because both sources read the same fields of this
			// instance.
			get { return new DataSource2<ScheduleTaskEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the ScheduleTaskAttributeDetail entity instance.</summary>
		public DataSource2<ScheduleTaskAttributeDetailEntity> ScheduleTaskAttributeDetail 
		{
			get { return new DataSource2<ScheduleTaskAttributeDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the TaskSparePart entity instance.</summary>
		public DataSource2<TaskSparePartEntity> TaskSparePart 
		{
			get { return new DataSource2<TaskSparePartEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the VesInventoryExtraInfo entity instance.</summary>
		public DataSource2<VesInventoryExtraInfoEntity> VesInventoryExtraInfo 
		{
			get { return new DataSource2<VesInventoryExtraInfoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the VesInventoryValue entity instance.</summary>
		public DataSource2<VesInventoryValueEntity> VesInventoryValue 
		{
			get { return new DataSource2<VesInventoryValueEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the VesparticularAlternateDetail entity instance.</summary>
		public DataSource2<VesparticularAlternateDetailEntity> VesparticularAlternateDetail 
		{
			get { return new DataSource2<VesparticularAlternateDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the VesParticularAttributeDetail entity instance.</summary>
		public DataSource2<VesParticularAttributeDetailEntity> VesParticularAttributeDetail 
		{
			get { return new DataSource2<VesParticularAttributeDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the VesParticularCatalogueMapping entity instance.</summary>
		public DataSource2<VesParticularCatalogueMappingEntity> VesParticularCatalogueMapping 
		{
			get { return new DataSource2<VesParticularCatalogueMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the VesParticularExtraInfo entity instance.</summary>
		public DataSource2<VesParticularExtraInfoEntity> VesParticularExtraInfo 
		{
			get { return new DataSource2<VesParticularExtraInfoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the VesselPurchaseBasket entity instance.</summary>
		public DataSource2<VesselPurchaseBasketEntity> VesselPurchaseBasket 
		{
			get { return new DataSource2<VesselPurchaseBasketEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the WorkOrder entity instance.</summary>
		public DataSource2<WorkOrderEntity> WorkOrder 
		{
			// Because the getter allocates on every call, code in a loop should read this property
			// once into a local, rather than building a new source on each pass.
			get { return new DataSource2<WorkOrderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the WorkOrderHistory entity instance.</summary>
		public DataSource2<WorkOrderHistoryEntity> WorkOrderHistory 
		{
			// Reading the property and changing _adapterToUse afterwards does not update this
			// source. The adapter is captured when DataSource2 is constructed, at the moment of
			// the read.
			get { return new DataSource2<WorkOrderHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the WorkOrderHistoryPartsUsed entity instance.</summary>
		public DataSource2<WorkOrderHistoryPartsUsedEntity> WorkOrderHistoryPartsUsed 
		{
			get { return new DataSource2<WorkOrderHistoryPartsUsedEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryComponent entity instance.</summary>
		public DataSource2<PMSLibraryComponentEntity> PMSLibraryComponent 
		{
			// The library sources below take the same arguments as the work order sources above.
			// The only difference between them is the entity type argument.
			get { return new DataSource2<PMSLibraryComponentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryComponentAlternateDetail entity instance.</summary>
		public DataSource2<PMSLibraryComponentAlternateDetailEntity> PMSLibraryComponentAlternateDetail 
		{
			get { return new DataSource2<PMSLibraryComponentAlternateDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryComponentParameter entity instance.</summary>
		public DataSource2<PMSLibraryComponentParameterEntity> PMSLibraryComponentParameter 
		{
			get { return new DataSource2<PMSLibraryComponentParameterEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryJob entity instance.</summary>
		public DataSource2<PMSLibraryJobEntity> PMSLibraryJob 
		{
			get { return new DataSource2<PMSLibraryJobEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryJobIntervalValue entity instance.</summary>
		public DataSource2<PMSLibraryJobIntervalValueEntity> PMSLibraryJobIntervalValue 
		{
			get { return new DataSource2<PMSLibraryJobIntervalValueEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryJobParameter entity instance.</summary>
		public DataSource2<PMSLibraryJobParameterEntity> PMSLibraryJobParameter 
		{
			get { return new DataSource2<PMSLibraryJobParameterEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PmslibraryPartsConsumable entity instance.</summary>
		public DataSource2<PmslibraryPartsConsumableEntity> PmslibraryPartsConsumable 
		{
			get { return new DataSource2<PmslibraryPartsConsumableEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryPartsConsumablesAlternativeNumber entity instance.</summary>
		public DataSource2<PMSLibraryPartsConsumablesAlternativeNumberEntity> PMSLibraryPartsConsumablesAlternativeNumber 
		{
			get { return new DataSource2<PMSLibraryPartsConsumablesAlternativeNumberEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryPartsConsumablesAttributeDetail entity instance.</summary>
		public DataSource2<PMSLibraryPartsConsumablesAttributeDetailEntity> PMSLibraryPartsConsumablesAttributeDetail 
		{
			get { return new DataSource2<PMSLibraryPartsConsumablesAttributeDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryPartsConsumablesComponent entity instance.</summary>
		public DataSource2<PMSLibraryPartsConsumablesComponentEntity> PMSLibraryPartsConsumablesComponent 
		{
			get { return new DataSource2<PMSLibraryPartsConsumablesComponentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryReportForm entity instance.</summary>
		public DataSource2<PMSLibraryReportFormEntity> PMSLibraryReportForm 
		{
			get { return new DataSource2<PMSLibraryReportFormEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryReportFormField entity instance.</summary>
		public DataSource2<PMSLibraryReportFormFieldEntity> PMSLibraryReportFormField 
		{
			get { return new DataSource2<PMSLibraryReportFormFieldEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryRoundJobParameter entity instance.</summary>
		public DataSource2<PMSLibraryRoundJobParameterEntity> PMSLibraryRoundJobParameter 
		{
			get { return new DataSource2<PMSLibraryRoundJobParameterEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryRoundJobScheduleTask entity instance.</summary>
		public DataSource2<PMSLibraryRoundJobScheduleTaskEntity> PMSLibraryRoundJobScheduleTask 
		{
			get { return new DataSource2<PMSLibraryRoundJobScheduleTaskEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryScheduleTask entity instance.</summary>
		public DataSource2<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTask 
		{
			get { return new DataSource2<PMSLibraryScheduleTaskEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryScheduleTaskIntervalValue entity instance.</summary>
		public DataSource2<PMSLibraryScheduleTaskIntervalValueEntity> PMSLibraryScheduleTaskIntervalValue 
		{
			get { return new DataSource2<PMSLibraryScheduleTaskIntervalValueEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryScheduleTaskMappedRank entity instance.</summary>
		public DataSource2<PMSLibraryScheduleTaskMappedRankEntity> PMSLibraryScheduleTaskMappedRank 
		{
			get { return new DataSource2<PMSLibraryScheduleTaskMappedRankEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PMSLibraryScheduleTaskPartsConsumable entity instance.</summary>
		public DataSource2<PMSLibraryScheduleTaskPartsConsumableEntity> PMSLibraryScheduleTaskPartsConsumable 
		{
			get { return new DataSource2<PMSLibraryScheduleTaskPartsConsumableEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PortAlert entity instance.</summary>
		public DataSource2<PortAlertEntity> PortAlert 
		{
			// The port sources follow the same pattern: one new DataSource2 per read, built from
			// this instance's shared fields.
			get { return new DataSource2<PortAlertEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PortService entity instance.</summary>
		public DataSource2<PortServiceEntity> PortService 
		{
			get { return new DataSource2<PortServiceEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PortServiceType entity instance.</summary>
		public DataSource2<PortServiceTypeEntity> PortServiceType 
		{
			get { return new DataSource2<PortServiceTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PTOMCategory entity instance.</summary>
		public DataSource2<PTOMCategoryEntity> PTOMCategory 
		{
			// The PTOM sources are the last members of this partial class in this file. They are
			// constructed in the same way as all the others.
			get { return new DataSource2<PTOMCategoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary> Gets the PTOMCategoryRole entity instance.</summary>
		public DataSource2<PTOMCategoryRoleEntity> PTOMCategoryRole 
		{
			get { return new DataSource2<PTOMCategoryRoleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
