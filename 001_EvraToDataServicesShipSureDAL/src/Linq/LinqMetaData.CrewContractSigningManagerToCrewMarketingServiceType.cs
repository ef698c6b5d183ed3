///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
    /// <summary>
    /// Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro.
    /// </summary>
    public partial class LinqMetaData : ILinqMetaData
    {
        #region Public Properties

        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewContractSigningManagerEntity'.</summary>
        public DataSource2<CrewContractSigningManagerEntity> CrewContractSigningManager
        {
            // Every read of this property builds a new DataSource2, so two reads give two separate
            // query roots. Keep the result in a local when one query is composed in several steps,
            // so that all steps work on the same source.
            get	{ return new DataSource2<CrewContractSigningManagerEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewContractStatusEntity'.</summary>
        public DataSource2<CrewContractStatusEntity> CrewContractStatus
        {
            // The adapter, custom function mappings and context are read from the fields at the
            // moment the property is read. A source already handed out keeps the values it was
            // built with, even if the fields change later.
            get	{ return new DataSource2<CrewContractStatusEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewContractTemplateEntity'.</summary>
        public DataSource2<CrewContractTemplateEntity> CrewContractTemplate
        {
            // Nothing reaches the database here. The query is built lazily and runs through the
            // adapter only when it is enumerated or a materialising operator such as ToList, First
            // or Count is applied.
            get	{ return new DataSource2<CrewContractTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewContractTemplateSignatureMapEntity'.</summary>
        public DataSource2<CrewContractTemplateSignatureMapEntity> CrewContractTemplateSignatureMap
        {
            // A new ElementCreator is made for each source rather than shared, so sources taken
            // from this class do not share factory state.
            get	{ return new DataSource2<CrewContractTemplateSignatureMapEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewCostCentreEntity'.</summary>
        public DataSource2<CrewCostCentreEntity> CrewCostCentre
        {
            // When _contextToUse is set, entities fetched through this source are bound to that
            // context, so the same row fetched twice can come back as the same instance. Without a
            // context each fetch gives fresh objects.
            get	{ return new DataSource2<CrewCostCentreEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewCostCentreVesselMappingEntity'.</summary>
        public DataSource2<CrewCostCentreVesselMappingEntity> CrewCostCentreVesselMapping
        {
            // Mapping entities like this one are usually reached by joining them with the sets
            // they link. Both sides of such a join should come from this same LinqMetaData so that
            // they run through one adapter.
            get	{ return new DataSource2<CrewCostCentreVesselMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewCourseEntity'.</summary>
        public DataSource2<CrewCourseEntity> CrewCourse
        {
            // The custom function mappings passed here decide which .NET method calls in a query
            // are turned into database functions. A call with no mapping cannot be translated into
            // the database query.
            get	{ return new DataSource2<CrewCourseEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewCourseCertificateEntity'.</summary>
        public DataSource2<CrewCourseCertificateEntity> CrewCourseCertificate
        {
            // Queries from different properties can be combined because they all share the same
            // adapter, mappings and context fields of this instance.
            get	{ return new DataSource2<CrewCourseCertificateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDebriefingEntity'.</summary>
        public DataSource2<CrewDebriefingEntity> CrewDebriefing
        {
            // The getter returns the concrete DataSource2 type rather than IQueryable, so callers
            // can use members that are specific to DataSource2 as well as standard LINQ operators.
            get	{ return new DataSource2<CrewDebriefingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDebriefingActionEntity'.</summary>
        public DataSource2<CrewDebriefingActionEntity> CrewDebriefingAction
        {
            // Each source wraps the same _adapterToUse, so a query made from it takes part in
            // whatever connection or transaction that adapter currently holds when the query runs.
            get	{ return new DataSource2<CrewDebriefingActionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDebriefingAnswerEntity'.</summary>
        public DataSource2<CrewDebriefingAnswerEntity> CrewDebriefingAnswer
        {
            // Reading this property costs only a small allocation. There is no need to cache it,
            // and it should not be kept across changes to the adapter.
            get	{ return new DataSource2<CrewDebriefingAnswerEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDebriefingQuestionEntity'.</summary>
        public DataSource2<CrewDebriefingQuestionEntity> CrewDebriefingQuestion
        {
            // This follows the same pattern as every other property in this class. Only the entity
            // type argument differs, and that type decides the table or view the query reads from.
            get	{ return new DataSource2<CrewDebriefingQuestionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDetailsChangeLogEntity'.</summary>
        public DataSource2<CrewDetailsChangeLogEntity> CrewDetailsChangeLog
        {
            // A filter added with Where is translated into the database query, not applied in
            // memory, as long as every call inside it has a translation.
            get	{ return new DataSource2<CrewDetailsChangeLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDocsHistoryEntity'.</summary>
        public DataSource2<CrewDocsHistoryEntity> CrewDocsHistory
        {
            // An empty result is an empty sequence, not null. Operators such as First and Single
            // still throw when no row matches.
            get	{ return new DataSource2<CrewDocsHistoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDocumentEntity'.</summary>
        public DataSource2<CrewDocumentEntity> CrewDocument
        {
            // Because the source is deferred, an exception from the database or the adapter shows
            // up where the query is enumerated, not where this property is read.
            get	{ return new DataSource2<CrewDocumentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDocumentArchivedEntity'.</summary>
        public DataSource2<CrewDocumentArchivedEntity> CrewDocumentArchived
        {
            // Results reflect the database at the moment the query runs. Enumerating the same
            // query twice runs it twice and can give different rows.
            get	{ return new DataSource2<CrewDocumentArchivedEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDocumentMarlinsEntity'.</summary>
        public DataSource2<CrewDocumentMarlinsEntity> CrewDocumentMarlins
        {
            // The element type given here must match the entity type this class's ElementCreator
            // can create. Changing one without the other breaks query building.
            get	{ return new DataSource2<CrewDocumentMarlinsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDocumentMasterLeadTimeEntity'.</summary>
        public DataSource2<CrewDocumentMasterLeadTimeEntity> CrewDocumentMasterLeadTime
        {
            // Ordering is not guaranteed unless the query itself applies OrderBy. Paging with Skip
            // and Take relies on such an ordering.
            get	{ return new DataSource2<CrewDocumentMasterLeadTimeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDocumentStatusEntity'.</summary>
        public DataSource2<CrewDocumentStatusEntity> CrewDocumentStatus
        {
            // Lookup sets like this one are small and often read whole. A projection with Select
            // still fetches only the columns it names.
            get	{ return new DataSource2<CrewDocumentStatusEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDocumentTypeEntity'.</summary>
        public DataSource2<CrewDocumentTypeEntity> CrewDocumentType
        {
            // Prefetch paths and related-entity loading are set up on the query built from this
            // source, not here. This getter only supplies the query root.
            get	{ return new DataSource2<CrewDocumentTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewDocumentTypeGroupEntity'.</summary>
        public DataSource2<CrewDocumentTypeGroupEntity> CrewDocumentTypeGroup
        {
            // Returning a new source on every read means callers cannot interfere with each other
            // through a shared query object.
            get	{ return new DataSource2<CrewDocumentTypeGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewEventTypeEntity'.</summary>
        public DataSource2<CrewEventTypeEntity> CrewEventType
        {
            // This class is partial, so members placed in another part of it share the same fields
            // these getters read.
            get	{ return new DataSource2<CrewEventTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewExpectedWageEntity'.</summary>
        public DataSource2<CrewExpectedWageEntity> CrewExpectedWage
        {
            // Aggregates such as Sum or Average over this source run in the database and follow
            // the database's rules for null and empty sets.
            get	{ return new DataSource2<CrewExpectedWageEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewExperienceMatrixTypeEntity'.</summary>
        public DataSource2<CrewExperienceMatrixTypeEntity> CrewExperienceMatrixType
        {
            // Projecting into anonymous or custom types is allowed, but only members that can be
            // translated into the database query are evaluated there.
            get	{ return new DataSource2<CrewExperienceMatrixTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewExperienceTypeEntity'.</summary>
        public DataSource2<CrewExperienceTypeEntity> CrewExperienceType
        {
            // Joining this set with in-memory collections forces translation limits. Contains over
            // a local list becomes an IN clause, and that clause grows with the size of the list.
            get	{ return new DataSource2<CrewExperienceTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewFormFieldEntity'.</summary>
        public DataSource2<CrewFormFieldEntity> CrewFormField
        {
            // Keep queries from this source within the lifetime of the adapter. Once the adapter
            // is disposed, enumerating the query can no longer reach the database.
            get	{ return new DataSource2<CrewFormFieldEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewFormFieldTemplateMappingEntity'.</summary>
        public DataSource2<CrewFormFieldTemplateMappingEntity> CrewFormFieldTemplateMapping
        {
            // Through the shared context, an entity fetched by one query can be the instance
            // another query returns for the same row.
            get	{ return new DataSource2<CrewFormFieldTemplateMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewFormTemplateEntity'.</summary>
        public DataSource2<CrewFormTemplateEntity> CrewFormTemplate
        {
            // Any entity the context already tracks is returned in its tracked state, which may
            // include unsaved in-memory changes.
            get	{ return new DataSource2<CrewFormTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewFormTemplateTypeEntity'.</summary>
        public DataSource2<CrewFormTemplateTypeEntity> CrewFormTemplateType
        {
            // Count and Any are sent to the database as a single query and do not load the
            // entities.
            get	{ return new DataSource2<CrewFormTemplateTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewFormTemplateVesselMappingEntity'.</summary>
        public DataSource2<CrewFormTemplateVesselMappingEntity> CrewFormTemplateVesselMapping
        {
            // This property is generated like the others, so any change made by hand here is
            // overwritten when the code is regenerated. Place custom members in another partial
            // part.
            get	{ return new DataSource2<CrewFormTemplateVesselMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewHOBReportInvoiceTrackingEntity'.</summary>
        public DataSource2<CrewHOBReportInvoiceTrackingEntity> CrewHOBReportInvoiceTracking
        {
            // Uppercase and mixed-case spellings of HOB in these names are kept exactly as the
            // entity types spell them. Renaming a property changes the public API.
            get	{ return new DataSource2<CrewHOBReportInvoiceTrackingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewHOBReportMasterRuleEntity'.</summary>
        public DataSource2<CrewHOBReportMasterRuleEntity> CrewHOBReportMasterRule
        {
            // Every query root is independent, so a filter applied to one result does not change
            // later reads of this property.
            get	{ return new DataSource2<CrewHOBReportMasterRuleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewHOBReportRuleEntity'.</summary>
        public DataSource2<CrewHOBReportRuleEntity> CrewHOBReportRule
        {
            // The custom function mappings are shared by reference across all sources of this
            // instance, so a change to that collection affects every query built afterwards.
            get	{ return new DataSource2<CrewHOBReportRuleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewHobreportVesCrewSummaryEntity'.</summary>
        public DataSource2<CrewHobreportVesCrewSummaryEntity> CrewHobreportVesCrewSummary
        {
            // This is a read-side set. Saving changes goes through the adapter, not through this
            // source.
            get	{ return new DataSource2<CrewHobreportVesCrewSummaryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewImageEntity'.</summary>
        public DataSource2<CrewImageEntity> CrewImage
        {
            // Be careful with large columns. Project only the fields you need so that whole rows
            // are not pulled on every fetch.
            get	{ return new DataSource2<CrewImageEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewIncompatibilityTypeEntity'.</summary>
        public DataSource2<CrewIncompatibilityTypeEntity> CrewIncompatibilityType
        {
            // Being an IQueryable, this source can be passed on to methods that add further
            // operators before it runs.
            get	{ return new DataSource2<CrewIncompatibilityTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewIncompatibleCompanyEntity'.</summary>
        public DataSource2<CrewIncompatibleCompanyEntity> CrewIncompatibleCompany
        {
            // Calling AsEnumerable on this source moves every later operator into memory, after
            // the rows have already been fetched.
            get	{ return new DataSource2<CrewIncompatibleCompanyEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewIncompatibleCrewEntity'.</summary>
        public DataSource2<CrewIncompatibleCrewEntity> CrewIncompatibleCrew
        {
            // A self-referencing set like this one can be joined to itself. Use a separate read of
            // this property for each side of the join.
            get	{ return new DataSource2<CrewIncompatibleCrewEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewIncompatibleOfficeEntity'.</summary>
        public DataSource2<CrewIncompatibleOfficeEntity> CrewIncompatibleOffice
        {
            // A null key inside a filter is translated into an IS NULL test only where the
            // database query translation supports it.
            get	{ return new DataSource2<CrewIncompatibleOfficeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewIncompatibleVesselEntity'.</summary>
        public DataSource2<CrewIncompatibleVesselEntity> CrewIncompatibleVessel
        {
            // Constants inside a query are sent as parameters, not as literal SQL.
            get	{ return new DataSource2<CrewIncompatibleVesselEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewIncompatibleVesselTypeEntity'.</summary>
        public DataSource2<CrewIncompatibleVesselTypeEntity> CrewIncompatibleVesselType
        {
            // Distinct and GroupBy run in the database, so they follow the database's collation
            // for string comparisons.
            get	{ return new DataSource2<CrewIncompatibleVesselTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewInterviewDetailEntity'.</summary>
        public DataSource2<CrewInterviewDetailEntity> CrewInterviewDetail
        {
            // Detail rows are usually filtered by their parent key before being fetched, so that
            // the whole set is not loaded.
            get	{ return new DataSource2<CrewInterviewDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewLineupEntity'.</summary>
        public DataSource2<CrewLineupEntity> CrewLineup
        {
            // Include ordering in queries that show this data in sequence, because the database
            // returns rows in no fixed order.
            get	{ return new DataSource2<CrewLineupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewLineupMemoEntity'.</summary>
        public DataSource2<CrewLineupMemoEntity> CrewLineupMemo
        {
            // A memo field may be large. Leave it out of a projection when it is not needed.
            get	{ return new DataSource2<CrewLineupMemoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewMapTemplatePolicyHeaderEntity'.</summary>
        public DataSource2<CrewMapTemplatePolicyHeaderEntity> CrewMapTemplatePolicyHeader
        {
            // The same adapter and context rules as the other sets apply here.
            get	{ return new DataSource2<CrewMapTemplatePolicyHeaderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewMarketingContactPreferenceEntity'.</summary>
        public DataSource2<CrewMarketingContactPreferenceEntity> CrewMarketingContactPreference
        {
            // Preference rows can be missing for some records. Use a left join, through
            // DefaultIfEmpty, to keep records that have no preference.
            get	{ return new DataSource2<CrewMarketingContactPreferenceEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewMarketingContactTypeEntity'.</summary>
        public DataSource2<CrewMarketingContactTypeEntity> CrewMarketingContactType
        {
            // Type tables give the values that preference rows refer to.
            get	{ return new DataSource2<CrewMarketingContactTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewMarketingServicePreferenceEntity'.</summary>
        public DataSource2<CrewMarketingServicePreferenceEntity> CrewMarketingServicePreference
        {
            // This works the same way as the contact preference set.
            get	{ return new DataSource2<CrewMarketingServicePreferenceEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        
        /// <summary>Gets an IQueryable which represents a set of entities of type 'CrewMarketingServiceTypeEntity'.</summary>
        public DataSource2<CrewMarketingServiceTypeEntity> CrewMarketingServiceType
        {
            // This is the last generated set. Its source is built and used in the same way as all
            // the others.
            get	{ return new DataSource2<CrewMarketingServiceTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
        }
        

        #endregion
    }
}
