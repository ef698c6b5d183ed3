/*
 * Each property below returns an LLBLGen Pro QuerySpec EntityQuery for one entity type, obtained
 * by calling the generic Create method on this same factory instance. No field is read or written
 * here, so these members keep no state of their own beyond whatever Create keeps on the factory. A
 * caller reads a property, then narrows the query with QuerySpec's fluent filtering, sorting,
 * joining or prefetch methods before passing it to a fetch call. Since QueryFactory is declared
 * partial, its members join with those of any other partial declaration of the same class in this
 * namespace, and a repeated property name there would stop the build.
 */
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory to create new, empty Query objects.</summary>
	public partial class QueryFactory
	{
		/// <summary>
		/// Every property follows one rule: its name is the entity class name minus the Entity
		/// suffix, and it has only a getter, so callers can read a query but never assign one.
		/// There is no backing field, so each read runs
		/// Create&lt;BudgetCrwcategoryMappingEntity&gt;() again. Reading the property twice makes
		/// two calls, and nothing in this class keeps the first result for reuse.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwcategoryMappingEntity> BudgetCrwcategoryMapping
		{
			// The type argument given to Create must name the same entity as the property's
			// EntityQuery<T>. EntityQuery is a generic class and therefore invariant, so writing
			// Create<BudgetCrwcomplementEntity>() here would produce a type that does not convert
			// to the declared return type, and compilation would fail.
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwcategoryMappingEntity>(); }
		}

		/// <summary>
		/// Casing in these names is exact: BudgetCrwcomplement and BudgetCrwcategoryMapping keep a
		/// lowercase letter after Crw, while BudgetCrwOtherCrewCostDet does not. A new property has
		/// to copy its entity class spelling character for character to keep the naming rule.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwcomplementEntity> BudgetCrwcomplement
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwcomplementEntity>(); }
		}

		/// <summary>
		/// BudgetCrwOtherCrewCostDetEntity and BudgetCrwOtherCrewCostHdrEntity are two separate
		/// types with two separate queries. A query from this property yields only
		/// BudgetCrwOtherCrewCostDetEntity rows, so reading the Hdr data requires a QuerySpec join
		/// or prefetch path added by the caller.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwOtherCrewCostDetEntity> BudgetCrwOtherCrewCostDet
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwOtherCrewCostDetEntity>(); }
		}

		/// <summary>
		/// This query and the Det one above are different generic types, so they are necessarily
		/// different objects. A filter added to one never shows up on the other.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwOtherCrewCostHdrEntity> BudgetCrwOtherCrewCostHdr
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwOtherCrewCostHdrEntity>(); }
		}

		/// <summary>
		/// Like every getter here, this one takes no arguments and checks nothing, so any
		/// restriction on BudgetDistributionDetail rows must be added by the caller to the query it
		/// receives.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetDistributionDetailEntity> BudgetDistributionDetail
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetDistributionDetailEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetDistributionPeriodTypeEntity> BudgetDistributionPeriodType
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetDistributionPeriodTypeEntity>(); }
		}

		/// <summary>
		/// A QuerySpec EntityQuery is only a specification and runs when it is handed to a fetch
		/// method. Reading BudgetEnginePoint or any sibling property therefore builds the query
		/// without executing it.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetEnginePointEntity> BudgetEnginePoint
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetEnginePointEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetEngOilTypeEntity> BudgetEngOilType
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetEngOilTypeEntity>(); }
		}

		/// <summary>
		/// BudgetGlobalAssumptionsDet and BudgetGlobalAssumptionsHdr form another Det/Hdr pair of
		/// distinct entity types. Each property starts a query on its own type only.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetGlobalAssumptionsDetEntity> BudgetGlobalAssumptionsDet
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetGlobalAssumptionsDetEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetGlobalAssumptionsHdrEntity> BudgetGlobalAssumptionsHdr
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetGlobalAssumptionsHdrEntity>(); }
		}

		/// <summary>
		/// BudgetGlobalConfig gets no special handling: its getter is the same single Create call
		/// as every other entity.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetGlobalConfigEntity> BudgetGlobalConfig
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetGlobalConfigEntity>(); }
		}

		/// <summary>
		/// BudgetLubeOilAeDet and BudgetLubeOilMeDet below are distinct entity types despite their
		/// near-identical names, so a query from one never returns the other's rows.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilAeDetEntity> BudgetLubeOilAeDet
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilAeDetEntity>(); }
		}

		/// <summary>
		/// The name BudgetLubeOilLoAnalysi is kept exactly as the entity class spells it. Renaming
		/// that class means updating both type references on this property, because the return type
		/// and the Create call each name it.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilLoAnalysiEntity> BudgetLubeOilLoAnalysi
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilLoAnalysiEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilMeDetEntity> BudgetLubeOilMeDet
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilMeDetEntity>(); }
		}

		/// <summary>
		/// BudgetManagementServicesExcluded and BudgetMgmtServicesIncluded a few properties down
		/// use different spellings of the same word. Each property mirrors its own entity name, so
		/// the two spellings are not interchangeable.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetManagementServicesExcludedEntity> BudgetManagementServicesExcluded
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetManagementServicesExcludedEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetMasterVsOperationalCostDiffEntity> BudgetMasterVsOperationalCostDiff
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetMasterVsOperationalCostDiffEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetMgmtServicesIncludedEntity> BudgetMgmtServicesIncluded
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetMgmtServicesIncludedEntity>(); }
		}

		/// <summary>
		/// BudgetNote is a query on a single entity type; any related rows have to be reached
		/// through the caller's own joins.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetNoteEntity> BudgetNote
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetNoteEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetOptionStatusHistoryEntity> BudgetOptionStatusHistory
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetOptionStatusHistoryEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetOtherCrewCostScopeEntity> BudgetOtherCrewCostScope
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetOtherCrewCostScopeEntity>(); }
		}

		/// <summary>
		/// BudgetSfBidRequestLogDet and BudgetSfBidRequestLogHdr are the third Det/Hdr pair, again
		/// two unrelated query types from the factory's point of view.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfBidRequestLogDetEntity> BudgetSfBidRequestLogDet
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfBidRequestLogDetEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfBidRequestLogHdrEntity> BudgetSfBidRequestLogHdr
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfBidRequestLogHdrEntity>(); }
		}

		/// <summary>
		/// BudgetSfCompany starts the BudgetSf properties. Several of them also have a
		/// BudgetSfMapping namesake further on.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfCompanyEntity> BudgetSfCompany
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfCompanyEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfCountryEntity> BudgetSfCountry
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfCountryEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfCrewWageAgreeTypesEntity> BudgetSfCrewWageAgreeTypes
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfCrewWageAgreeTypesEntity>(); }
		}

		/// <summary>
		/// BudgetSfDocumentUploadLog has no BudgetSfMapping counterpart among these properties.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfDocumentUploadLogEntity> BudgetSfDocumentUploadLog
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfDocumentUploadLogEntity>(); }
		}

		/// <summary>
		/// Every BudgetSfMapping property from here through BudgetSfMappingVesTypeGroup has a plain
		/// BudgetSf namesake: Company, Country and CrewWageAgreeTypes above, and MgmtService,
		/// Nationality, OfficeLocation, VesManOffType, VesType and VesTypeGroup below. Each pair
		/// names two distinct entity types, so picking the wrong property queries the wrong table
		/// with no compile error, as long as the later code only uses members both entities share.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingCompanyEntity> BudgetSfMappingCompany
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingCompanyEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingCountryEntity> BudgetSfMappingCountry
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingCountryEntity>(); }
		}

		/// <summary>
		/// The plural Types in BudgetSfMappingCrewWageAgreeTypes matches BudgetSfCrewWageAgreeTypes
		/// above and has to stay the same as the entity class.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingCrewWageAgreeTypesEntity> BudgetSfMappingCrewWageAgreeTypes
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingCrewWageAgreeTypesEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingMgmtServiceEntity> BudgetSfMappingMgmtService
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingMgmtServiceEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingNationalityEntity> BudgetSfMappingNationality
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingNationalityEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingOfficeLocationEntity> BudgetSfMappingOfficeLocation
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingOfficeLocationEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingVesManOffTypeEntity> BudgetSfMappingVesManOffType
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingVesManOffTypeEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingVesTypeEntity> BudgetSfMappingVesType
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingVesTypeEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingVesTypeGroupEntity> BudgetSfMappingVesTypeGroup
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMappingVesTypeGroupEntity>(); }
		}

		/// <summary>
		/// BudgetSfMgmtService is the plain counterpart of BudgetSfMappingMgmtService; the two
		/// getters differ only in the entity type passed to Create.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMgmtServiceEntity> BudgetSfMgmtService
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfMgmtServiceEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfNationalityEntity> BudgetSfNationality
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfNationalityEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfOfficeLocationEntity> BudgetSfOfficeLocation
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfOfficeLocationEntity>(); }
		}

		/// <summary>
		/// BudgetSfRequestType and BudgetSfTradingArea below have no BudgetSfMapping namesake among
		/// these properties.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfRequestTypeEntity> BudgetSfRequestType
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfRequestTypeEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfTradingAreaEntity> BudgetSfTradingArea
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfTradingAreaEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfVesManOffTypeEntity> BudgetSfVesManOffType
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfVesManOffTypeEntity>(); }
		}

		/// <summary>
		/// BudgetSfVesType and BudgetSfVesTypeGroup below are separate entities, and each has its
		/// own Mapping counterpart listed earlier.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfVesTypeEntity> BudgetSfVesType
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfVesTypeEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfVesTypeGroupEntity> BudgetSfVesTypeGroup
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSfVesTypeGroupEntity>(); }
		}

		/// <summary>
		/// BudgetSummaryOperationalTotal and BudgetSummaryTotal below are distinct entity types, so
		/// totals from one query never include rows of the other.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSummaryOperationalTotalEntity> BudgetSummaryOperationalTotal
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSummaryOperationalTotalEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSummaryTotalEntity> BudgetSummaryTotal
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSummaryTotalEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSupportingDocEntity> BudgetSupportingDoc
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetSupportingDocEntity>(); }
		}

		/// <summary>
		/// The four BudgetTechnical properties from here to BudgetTechnicalProjectedBudget share a
		/// prefix only. Each returns a query on its own entity, with no link made between them
		/// here.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetTechnicalCostEntity> BudgetTechnicalCost
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetTechnicalCostEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetTechnicalLubeOilEntity> BudgetTechnicalLubeOil
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetTechnicalLubeOilEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetTechnicalPartSizeEntity> BudgetTechnicalPartSize
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetTechnicalPartSizeEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetTechnicalProjectedBudgetEntity> BudgetTechnicalProjectedBudget
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetTechnicalProjectedBudgetEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetVesselFlagEntity> BudgetVesselFlag
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetVesselFlagEntity>(); }
		}

		/// <summary>
		/// BudgetVictualingCost keeps the entity class spelling exactly, as the naming rule
		/// requires.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetVictualingCostEntity> BudgetVictualingCost
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetVictualingCostEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetWagesScaleTypeEntity> BudgetWagesScaleType
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetWagesScaleTypeEntity>(); }
		}

		/// <summary>
		/// This entity uses the prefix Bud rather than Budget, and the property follows it, so
		/// BudVesselAgeFilter is the name callers must use.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudVesselAgeFilterEntity> BudVesselAgeFilter
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudVesselAgeFilterEntity>(); }
		}

		/// <summary>
		/// CrwPayScaleYear and the properties after it carry no Budget prefix but are built the
		/// same way, with one Create call per read.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPayScaleYearEntity> CrwPayScaleYear
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPayScaleYearEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EmailTemplateEntity> EmailTemplate
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EmailTemplateEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MasterTablesMappingEntity> MasterTablesMapping
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MasterTablesMappingEntity>(); }
		}

		/// <summary>
		/// RalriRiaService is named exactly as its entity class is.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RalriRiaServiceEntity> RalriRiaService
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RalriRiaServiceEntity>(); }
		}

		/// <summary>
		/// Three families follow whose names differ only by prefix or spelling: Catalog, Catalogue
		/// and EntCatalog. For example, CatalogAuditLog, CatalogueAuditLog and EntCatalogAuditLog
		/// are three distinct entity types, each with its own query.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogAuditLogEntity> CatalogAuditLog
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogAuditLogEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogAuditLogEventTypeEntity> CatalogAuditLogEventType
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogAuditLogEventTypeEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogEquipmentEntity> CatalogEquipment
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogEquipmentEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogHeaderEntity> CatalogHeader
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogHeaderEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogItemEntity> CatalogItem
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogItemEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSectionEntity> CatalogSection
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSectionEntity>(); }
		}

		/// <summary>
		/// CatalogSupItem and CatalogSupplier below are different entities that share the
		/// CatalogSup prefix.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSupItemEntity> CatalogSupItem
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSupItemEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSupplierEntity> CatalogSupplier
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSupplierEntity>(); }
		}

		/// <summary>
		/// The Catalogue spelling starts here. CatalogueAuditLogEventType below is separate from
		/// CatalogAuditLogEventType above.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueAuditLogEntity> CatalogueAuditLog
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueAuditLogEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueAuditLogEventTypeEntity> CatalogueAuditLogEventType
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueAuditLogEventTypeEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueDurationEntity> CatalogueDuration
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueDurationEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueEquipmentEntity> CatalogueEquipment
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueEquipmentEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueHeaderEntity> CatalogueHeader
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueHeaderEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueItemEntity> CatalogueItem
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueItemEntity>(); }
		}

		/// <summary>
		/// CatalogueItemDetail is its own entity, not a view of CatalogueItem, so a query from this
		/// property returns only CatalogueItemDetailEntity rows.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueItemDetailEntity> CatalogueItemDetail
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueItemDetailEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueSupplierEntity> CatalogueSupplier
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueSupplierEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueSystemAreaEntity> CatalogueSystemArea
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueSystemAreaEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueVesselEntity> CatalogueVessel
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueVesselEntity>(); }
		}

		/// <summary>
		/// CatalogVessel comes after CatalogueVessel here. Property order in a C# class has no
		/// effect on behaviour, so the position does not matter.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogVesselEntity> CatalogVessel
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogVesselEntity>(); }
		}

		/// <summary>
		/// The EntCatalog properties from here through EntCatalogSupplier repeat the Catalog names
		/// with an Ent prefix, and each is typed to its own Ent entity class.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogAuditLogEntity> EntCatalogAuditLog
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogAuditLogEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogAuditLogEventTypeEntity> EntCatalogAuditLogEventType
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogAuditLogEventTypeEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogCategoryEntity> EntCatalogCategory
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogCategoryEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogHeaderEntity> EntCatalogHeader
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogHeaderEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogItemEntity> EntCatalogItem
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogItemEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogSectionEntity> EntCatalogSection
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogSectionEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogSupItemEntity> EntCatalogSupItem
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogSupItemEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogSupplierEntity> EntCatalogSupplier
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogSupplierEntity>(); }
		}

		/// <summary>
		/// EntCatalogueAccCompany is the one Ent-prefixed property with the Catalogue spelling, and
		/// it must stay that way to match its entity.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogueAccCompanyEntity> EntCatalogueAccCompany
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogueAccCompanyEntity>(); }
		}

		/// <summary>
		/// The Cloud properties from here to the end follow the same single-call pattern as the
		/// rest of the file.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudDataSourceEntity> CloudDataSource
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudDataSourceEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudDocumentEntity> CloudDocument
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudDocumentEntity>(); }
		}

		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityExtensionEntity> CloudEntityExtension
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityExtensionEntity>(); }
		}

		/// <summary>
		/// CloudEntityScannedForCrew is the last property here. A new entity added after it would
		/// need a getter of the same shape, with the entity named identically in the return type
		/// and in the Create call.
		/// </summary>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityScannedForCrewEntity> CloudEntityScannedForCrew
		{
			get { return this.Create<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityScannedForCrewEntity>(); }
		}
	}
}
