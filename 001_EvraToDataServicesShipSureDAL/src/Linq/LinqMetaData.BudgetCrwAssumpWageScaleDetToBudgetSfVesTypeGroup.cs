using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for the construction of Linq queries which are to be executed through an Adapter based data-access.</summary>
	public partial class LinqMetaData : ILinqMetaData
	{
		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetCrwAssumpWageScaleDet</summary>
		public DataSource2<BudgetCrwAssumpWageScaleDetEntity> BudgetCrwAssumpWageScaleDet
		{
			// Each read of this property builds a new DataSource2, so every query starts from its
			// own root and no query state carries over between reads. All sources share this
			// instance's adapter, custom function mappings and context. Changing one of those
			// fields later affects every data source created after the change, but not those
			// already handed out.
			get { return new DataSource2<BudgetCrwAssumpWageScaleDetEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetCrwAssumpWageScaleHdr</summary>
		public DataSource2<BudgetCrwAssumpWageScaleHdrEntity> BudgetCrwAssumpWageScaleHdr
		{
			// A fresh ElementCreator is passed on every read rather than cached. The data source
			// therefore never shares a creator instance with another source, which keeps each
			// getter self-contained.
			get { return new DataSource2<BudgetCrwAssumpWageScaleHdrEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetCrwAssumpWageScaleTypesCost</summary>
		public DataSource2<BudgetCrwAssumpWageScaleTypesCostEntity> BudgetCrwAssumpWageScaleTypesCost
		{
			// The generic argument and the property name must name the same entity. A query
			// written against this property materialises BudgetCrwAssumpWageScaleTypesCostEntity
			// instances, so a mismatch would return rows of a different table under a misleading
			// name.
			get { return new DataSource2<BudgetCrwAssumpWageScaleTypesCostEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetCrwAssumpWageScaleTypesHdr</summary>
		public DataSource2<BudgetCrwAssumpWageScaleTypesHdrEntity> BudgetCrwAssumpWageScaleTypesHdr
		{
			get { return new DataSource2<BudgetCrwAssumpWageScaleTypesHdrEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetCrwcategoryMapping</summary>
		public DataSource2<BudgetCrwcategoryMappingEntity> BudgetCrwcategoryMapping
		{
			// _contextToUse is handed to every data source. Queries built from different
			// properties of the same LinqMetaData instance share that context, so entities fetched
			// through one can be matched with entities fetched through another.
			get { return new DataSource2<BudgetCrwcategoryMappingEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetCrwcomplement</summary>
		public DataSource2<BudgetCrwcomplementEntity> BudgetCrwcomplement
		{
			// The arguments keep the same order as in every other getter in this class: adapter,
			// element creator, function mappings, context. Keep that order when adding a new
			// entity, since it matches the DataSource2 constructor used throughout.
			get { return new DataSource2<BudgetCrwcomplementEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetCrwOtherCrewCostDet</summary>
		public DataSource2<BudgetCrwOtherCrewCostDetEntity> BudgetCrwOtherCrewCostDet
		{
			get { return new DataSource2<BudgetCrwOtherCrewCostDetEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetCrwOtherCrewCostHdr</summary>
		public DataSource2<BudgetCrwOtherCrewCostHdrEntity> BudgetCrwOtherCrewCostHdr
		{
			get { return new DataSource2<BudgetCrwOtherCrewCostHdrEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetDistributionDetail</summary>
		public DataSource2<BudgetDistributionDetailEntity> BudgetDistributionDetail
		{
			// Detail and header sources such as BudgetDistributionDetail and
			// BudgetDistributionPeriodType are independent roots. Combining them in one query
			// requires a join or navigation in the LINQ expression, because nothing here links
			// them.
			get { return new DataSource2<BudgetDistributionDetailEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetDistributionPeriodType</summary>
		public DataSource2<BudgetDistributionPeriodTypeEntity> BudgetDistributionPeriodType
		{
			get { return new DataSource2<BudgetDistributionPeriodTypeEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetEnginePoint</summary>
		public DataSource2<BudgetEnginePointEntity> BudgetEnginePoint
		{
			get { return new DataSource2<BudgetEnginePointEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetEngOilType</summary>
		public DataSource2<BudgetEngOilTypeEntity> BudgetEngOilType
		{
			get { return new DataSource2<BudgetEngOilTypeEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetGlobalAssumptionsDet</summary>
		public DataSource2<BudgetGlobalAssumptionsDetEntity> BudgetGlobalAssumptionsDet
		{
			get { return new DataSource2<BudgetGlobalAssumptionsDetEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetGlobalAssumptionsHdr</summary>
		public DataSource2<BudgetGlobalAssumptionsHdrEntity> BudgetGlobalAssumptionsHdr
		{
			get { return new DataSource2<BudgetGlobalAssumptionsHdrEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetGlobalConfig</summary>
		public DataSource2<BudgetGlobalConfigEntity> BudgetGlobalConfig
		{
			// Reading this property repeatedly inside a loop allocates a new data source each
			// time. Hold the returned value in a local if several queries are built in one place.
			get { return new DataSource2<BudgetGlobalConfigEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetLubeOilAeDet</summary>
		public DataSource2<BudgetLubeOilAeDetEntity> BudgetLubeOilAeDet
		{
			get { return new DataSource2<BudgetLubeOilAeDetEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetLubeOilLoAnalysi</summary>
		public DataSource2<BudgetLubeOilLoAnalysiEntity> BudgetLubeOilLoAnalysi
		{
			get { return new DataSource2<BudgetLubeOilLoAnalysiEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetLubeOilMeDet</summary>
		public DataSource2<BudgetLubeOilMeDetEntity> BudgetLubeOilMeDet
		{
			get { return new DataSource2<BudgetLubeOilMeDetEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetManagementServicesExcluded</summary>
		public DataSource2<BudgetManagementServicesExcludedEntity> BudgetManagementServicesExcluded
		{
			get { return new DataSource2<BudgetManagementServicesExcludedEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetMasterVsOperationalCostDiff</summary>
		public DataSource2<BudgetMasterVsOperationalCostDiffEntity> BudgetMasterVsOperationalCostDiff
		{
			get { return new DataSource2<BudgetMasterVsOperationalCostDiffEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetMgmtServicesIncluded</summary>
		public DataSource2<BudgetMgmtServicesIncludedEntity> BudgetMgmtServicesIncluded
		{
			get { return new DataSource2<BudgetMgmtServicesIncludedEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetNote</summary>
		public DataSource2<BudgetNoteEntity> BudgetNote
		{
			// _customFunctionMappings lets .NET method calls inside a query map to database
			// functions. Because the same mappings object is shared, any mapping registered on
			// this instance applies to queries over every entity here.
			get { return new DataSource2<BudgetNoteEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetOptionStatusHistory</summary>
		public DataSource2<BudgetOptionStatusHistoryEntity> BudgetOptionStatusHistory
		{
			get { return new DataSource2<BudgetOptionStatusHistoryEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetOtherCrewCostScope</summary>
		public DataSource2<BudgetOtherCrewCostScopeEntity> BudgetOtherCrewCostScope
		{
			get { return new DataSource2<BudgetOtherCrewCostScopeEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfBidRequestLogDet</summary>
		public DataSource2<BudgetSfBidRequestLogDetEntity> BudgetSfBidRequestLogDet
		{
			get { return new DataSource2<BudgetSfBidRequestLogDetEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfBidRequestLogHdr</summary>
		public DataSource2<BudgetSfBidRequestLogHdrEntity> BudgetSfBidRequestLogHdr
		{
			get { return new DataSource2<BudgetSfBidRequestLogHdrEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfCompany</summary>
		public DataSource2<BudgetSfCompanyEntity> BudgetSfCompany
		{
			get { return new DataSource2<BudgetSfCompanyEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfCountry</summary>
		public DataSource2<BudgetSfCountryEntity> BudgetSfCountry
		{
			get { return new DataSource2<BudgetSfCountryEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfCrewWageAgreeTypes</summary>
		public DataSource2<BudgetSfCrewWageAgreeTypesEntity> BudgetSfCrewWageAgreeTypes
		{
			get { return new DataSource2<BudgetSfCrewWageAgreeTypesEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfDocumentUploadLog</summary>
		public DataSource2<BudgetSfDocumentUploadLogEntity> BudgetSfDocumentUploadLog
		{
			get { return new DataSource2<BudgetSfDocumentUploadLogEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfMappingCompany</summary>
		public DataSource2<BudgetSfMappingCompanyEntity> BudgetSfMappingCompany
		{
			// The mapping sources (BudgetSfMapping...) have the same shape as the plain
			// BudgetSf... sources. Each reaches its own entity type, so a query on a mapping table
			// never returns rows of the table it maps.
			get { return new DataSource2<BudgetSfMappingCompanyEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfMappingCountry</summary>
		public DataSource2<BudgetSfMappingCountryEntity> BudgetSfMappingCountry
		{
			get { return new DataSource2<BudgetSfMappingCountryEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfMappingCrewWageAgreeTypes</summary>
		public DataSource2<BudgetSfMappingCrewWageAgreeTypesEntity> BudgetSfMappingCrewWageAgreeTypes
		{
			get { return new DataSource2<BudgetSfMappingCrewWageAgreeTypesEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfMappingMgmtService</summary>
		public DataSource2<BudgetSfMappingMgmtServiceEntity> BudgetSfMappingMgmtService
		{
			get { return new DataSource2<BudgetSfMappingMgmtServiceEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfMappingNationality</summary>
		public DataSource2<BudgetSfMappingNationalityEntity> BudgetSfMappingNationality
		{
			get { return new DataSource2<BudgetSfMappingNationalityEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfMappingOfficeLocation</summary>
		public DataSource2<BudgetSfMappingOfficeLocationEntity> BudgetSfMappingOfficeLocation
		{
			get { return new DataSource2<BudgetSfMappingOfficeLocationEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfMappingVesManOffType</summary>
		public DataSource2<BudgetSfMappingVesManOffTypeEntity> BudgetSfMappingVesManOffType
		{
			get { return new DataSource2<BudgetSfMappingVesManOffTypeEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfMappingVesType</summary>
		public DataSource2<BudgetSfMappingVesTypeEntity> BudgetSfMappingVesType
		{
			get { return new DataSource2<BudgetSfMappingVesTypeEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfMappingVesTypeGroup</summary>
		public DataSource2<BudgetSfMappingVesTypeGroupEntity> BudgetSfMappingVesTypeGroup
		{
			get { return new DataSource2<BudgetSfMappingVesTypeGroupEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfMgmtService</summary>
		public DataSource2<BudgetSfMgmtServiceEntity> BudgetSfMgmtService
		{
			get { return new DataSource2<BudgetSfMgmtServiceEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfNationality</summary>
		public DataSource2<BudgetSfNationalityEntity> BudgetSfNationality
		{
			get { return new DataSource2<BudgetSfNationalityEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfOfficeLocation</summary>
		public DataSource2<BudgetSfOfficeLocationEntity> BudgetSfOfficeLocation
		{
			get { return new DataSource2<BudgetSfOfficeLocationEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfRequestType</summary>
		public DataSource2<BudgetSfRequestTypeEntity> BudgetSfRequestType
		{
			get { return new DataSource2<BudgetSfRequestTypeEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfTradingArea</summary>
		public DataSource2<BudgetSfTradingAreaEntity> BudgetSfTradingArea
		{
			get { return new DataSource2<BudgetSfTradingAreaEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfVesManOffType</summary>
		public DataSource2<BudgetSfVesManOffTypeEntity> BudgetSfVesManOffType
		{
			get { return new DataSource2<BudgetSfVesManOffTypeEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfVesType</summary>
		public DataSource2<BudgetSfVesTypeEntity> BudgetSfVesType
		{
			get { return new DataSource2<BudgetSfVesTypeEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Returns the datasource to use in a Linq query when targeting BudgetSfVesTypeGroup</summary>
		public DataSource2<BudgetSfVesTypeGroupEntity> BudgetSfVesTypeGroup
		{
			// This is the last data source in this part of the partial class. A new entity gets a
			// property in the same form, with the entity type in both the generic argument and the
			// property name.
			get { return new DataSource2<BudgetSfVesTypeGroupEntity>(_adapterToUse, new FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
