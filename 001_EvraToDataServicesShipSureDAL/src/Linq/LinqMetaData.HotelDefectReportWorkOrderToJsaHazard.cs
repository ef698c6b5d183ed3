/*
 * Gives LINQ queries a starting point for each of a set of entity types: every property getter
 * builds and returns a new LLBLGen Pro DataSource2<T> for its own entity class. All getters pass
 * the same arguments, the instance fields _adapterToUse, _customFunctionMappings and _contextToUse
 * plus a freshly built ElementCreator, so every source taken from one LinqMetaData instance shares
 * that adapter, mapping set and context. Nothing is cached and no getter depends on another, so
 * the properties can be read in any order and any number of times. A query built over a source
 * runs only when it is enumerated or executed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for the construction of LLBLGen Pro LINQ queries. </summary>
	public partial class LinqMetaData : SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		/// <summary>Gets a Datasource instance which represents the HotelDefectReportWorkOrderEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrder
		{
			// Each read allocates a new DataSource2, so reading the property twice yields two
			// distinct objects. That costs only an allocation, because the source merely holds the
			// references passed here. The query composed over it stays an expression tree until it
			// is executed through _adapterToUse.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the HotelDefectReportWorkOrderPartsUsedEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderPartsUsedEntity> HotelDefectReportWorkOrderPartsUsed
		{
			// The field values are read at the moment of the get. If _adapterToUse,
			// _customFunctionMappings or _contextToUse is later assigned a different object,
			// sources handed out earlier keep the references they were built with, and only later
			// reads pick up the new ones.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderPartsUsedEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the HotelDefectReportWorkOrderRankEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderRankEntity> HotelDefectReportWorkOrderRank
		{
			// A new ElementCreator is constructed on every call rather than kept in a field. As a
			// result, no creator instance is shared between the sources of different properties,
			// or between two reads of the same property.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderRankEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the HotelDefectReportWorkOrderSymptomEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderSymptomEntity> HotelDefectReportWorkOrderSymptom
		{
			// Every source from this instance receives the same _adapterToUse reference. A query
			// that joins this source with another property's source, for example
			// HotelDefectReportWorkOrder, therefore has the same adapter on both sides.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderSymptomEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the HotelDefectSparePartEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectSparePartEntity> HotelDefectSparePart
		{
			// To add an entity type, copy this shape. The DataSource2 type argument in the
			// property type and in the new expression must name the same entity class. For
			// example, returning DataSource2<HotelDefectWorkOrderEntity> from a property declared
			// as DataSource2<HotelDefectSparePartEntity> does not compile, because generic class
			// instances with different type arguments do not convert.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectSparePartEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the HotelDefectTaskBreakDownEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectTaskBreakDownEntity> HotelDefectTaskBreakDown
		{
			// The property has a getter only and no backing field. Its sole output is the object
			// built in this line, so replacing or removing it affects only callers of this
			// property.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectTaskBreakDownEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the HotelDefectWorkOrderEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity> HotelDefectWorkOrder
		{
			// No database access happens in this getter; it only builds a query root. An empty
			// table, or a filter that matches nothing, shows up only later as an empty result when
			// the query runs, never as a failure of the get itself.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the HotelDefectWorkorderCommentMappingEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkorderCommentMappingEntity> HotelDefectWorkorderCommentMapping
		{
			// The property name keeps the casing of its entity class,
			// HotelDefectWorkorderCommentMappingEntity, with a lowercase o in Workorder. C# member
			// names are case-sensitive, so callers must write it exactly this way and not as they
			// write HotelDefectWorkOrder.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkorderCommentMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the HotelDefectWorkOrderRescheduledEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderRescheduledEntity> HotelDefectWorkOrderRescheduled
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderRescheduledEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the InspectionAttributeLookupEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionAttributeLookupEntity> InspectionAttributeLookup
		{
			// _customFunctionMappings is handed to each source so that method calls inside a
			// query's expression tree can be matched to database functions when the query is
			// translated. Because every property passes the same set, a mapping placed in it is
			// available to queries over any of these entity types.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the InspectionTemplateEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTemplateEntity> InspectionTemplate
		{
			// The order of the properties in this class has no effect on behaviour. Each getter
			// stands alone, so moving one, or inserting a new one between these inspection-related
			// entries, changes nothing for callers.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTemplateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the InspectionTemplateScaleEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTemplateScaleEntity> InspectionTemplateScale
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTemplateScaleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the InspectionTemplateSectionEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTemplateSectionEntity> InspectionTemplateSection
		{
			// Sources for related entities, such as this section source and the template source
			// above it, are separate objects. Combining them in one query is done in the query
			// itself, with join or navigation expressions, and not through any link between the
			// sources.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTemplateSectionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the InspectionTemplateSectionDetailEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTemplateSectionDetailEntity> InspectionTemplateSectionDetail
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTemplateSectionDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the InspectionTypeComponentMappingEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeComponentMappingEntity> InspectionTypeComponentMapping
		{
			// As in every getter here, the only inputs are the three instance fields and a new
			// ElementCreator. A query over this mapping entity therefore runs with whatever
			// adapter and context this LinqMetaData instance held when the property was read.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeComponentMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the InspectionTypeQuestionMappingEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeQuestionMappingEntity> InspectionTypeQuestionMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeQuestionMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the InspectionTypeVesselTypeMappingEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeVesselTypeMappingEntity> InspectionTypeVesselTypeMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionTypeVesselTypeMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the QuestionAnswerListLibraryEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuestionAnswerListLibraryEntity> QuestionAnswerListLibrary
		{
			// Reading this property inside a loop builds a new source on each pass. Holding one
			// returned source in a local avoids the repeated allocations, and queries built from
			// it behave the same as queries built from fresh reads.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuestionAnswerListLibraryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the QuestionSystemAreaMappingEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuestionSystemAreaMappingEntity> QuestionSystemAreaMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuestionSystemAreaMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the QuestionVesTypeMappingEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuestionVesTypeMappingEntity> QuestionVesTypeMapping
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.QuestionVesTypeMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the VesselInspectionSectionListAnswerEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselInspectionSectionListAnswerEntity> VesselInspectionSectionListAnswer
		{
			// _contextToUse is passed through unchanged, along with the adapter. Every source from
			// this instance, including this one, is constructed with the same context reference
			// that the field holds at the time of the read.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselInspectionSectionListAnswerEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the IncidentEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncidentEntity> Incident
		{
			// Incident and IncidentsDimension below follow the same pattern as the inspection
			// entries around them. The property name is the entity class name with the Entity
			// suffix dropped, which is how every property in this class is named.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncidentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the IncidentsDimensionEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncidentsDimensionEntity> IncidentsDimension
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.IncidentsDimensionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the InspectionChapterReferenceEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionChapterReferenceEntity> InspectionChapterReference
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionChapterReferenceEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the MarineQuestionAnswerDetailEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineQuestionAnswerDetailEntity> MarineQuestionAnswerDetail
		{
			// Callers receive the DataSource2 typed to MarineQuestionAnswerDetailEntity. As a
			// result, query operators such as Where and Select see that entity's members, and
			// results come back as instances of that class.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineQuestionAnswerDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the MarineQuestionListAnswerEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineQuestionListAnswerEntity> MarineQuestionListAnswer
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineQuestionListAnswerEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the VesInspectionAgreedStandardScaleDetailEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInspectionAgreedStandardScaleDetailEntity> VesInspectionAgreedStandardScaleDetail
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInspectionAgreedStandardScaleDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the VesInspectionAgreedStandardScaleTemplateEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInspectionAgreedStandardScaleTemplateEntity> VesInspectionAgreedStandardScaleTemplate
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInspectionAgreedStandardScaleTemplateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the VesInspectionOfficeReviewerEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInspectionOfficeReviewerEntity> VesInspectionOfficeReviewer
		{
			// The getter performs no checks on the fields it forwards and adds no filtering. Any
			// restriction on which rows a query returns must be written in the query itself.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInspectionOfficeReviewerEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the VesInspectionSectionEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInspectionSectionEntity> VesInspectionSection
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInspectionSectionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the VesInspectionSectionDetailEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInspectionSectionDetailEntity> VesInspectionSectionDetail
		{
			// Detail and parent sources, such as VesInspectionSectionDetail and
			// VesInspectionSection above, are independent of each other. Neither getter limits its
			// rows by the other; that relation exists only where a query expresses it.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesInspectionSectionDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the VESInspectionTypeRestrictionEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESInspectionTypeRestrictionEntity> VESInspectionTypeRestriction
		{
			// The property name keeps the upper-case VES prefix of its entity class
			// VESInspectionTypeRestrictionEntity, unlike the Ves prefix of the neighbouring
			// properties. Since member lookup is case-sensitive, callers must use this exact
			// spelling.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESInspectionTypeRestrictionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the VpqQuestionEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VpqQuestionEntity> VpqQuestion
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VpqQuestionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the VpqRiskRatingEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VpqRiskRatingEntity> VpqRiskRating
		{
			// The Vpq properties that begin here each map to their own entity class.
			// VpqRiskRating, VpqRiskRatingAdjustment and VpqRiskRatingsRespon are separate query
			// roots, and nothing in these getters relates them to each other.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VpqRiskRatingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the VpqRiskRatingAdjustmentEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VpqRiskRatingAdjustmentEntity> VpqRiskRatingAdjustment
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VpqRiskRatingAdjustmentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the VpqRiskRatingsResponEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VpqRiskRatingsResponEntity> VpqRiskRatingsRespon
		{
			// The name VpqRiskRatingsRespon is taken exactly from its entity class
			// VpqRiskRatingsResponEntity. As with every property here, it is used as it stands.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VpqRiskRatingsResponEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the VPQVesTypeQuestionMappingEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VPQVesTypeQuestionMappingEntity> VPQVesTypeQuestionMapping
		{
			// This property keeps the upper-case VPQ prefix of VPQVesTypeQuestionMappingEntity,
			// while the properties just above use Vpq. Callers must match the declared casing,
			// because VpqVesTypeQuestionMapping would not resolve.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VPQVesTypeQuestionMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the JsaAttributeDetailEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaAttributeDetailEntity> JsaAttributeDetail
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaAttributeDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the JsaAttributeLookupEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaAttributeLookupEntity> JsaAttributeLookup
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaAttributeLookupEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the JsaAuditEventLogEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaAuditEventLogEntity> JsaAuditEventLog
		{
			// Audit log and audit event type rows get separate sources, like every entity here.
			// Pairing a log row with its type is a join for the caller to write; this getter
			// returns only JsaAuditEventLogEntity rows.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaAuditEventLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the JsaAuditEventTypeEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaAuditEventTypeEntity> JsaAuditEventType
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaAuditEventTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the JsaBookmarkEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaBookmarkEntity> JsaBookmark
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaBookmarkEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the JsaComponentDetailEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaComponentDetailEntity> JsaComponentDetail
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaComponentDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the JsaCrewHazardEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewHazardEntity> JsaCrewHazard
		{
			// As with the rest of this class, this source carries no state of its own between
			// calls. Two queries built from separate reads of JsaCrewHazard share only the
			// adapter, mappings and context they were given.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewHazardEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the JsaCrewListEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewListEntity> JsaCrewList
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewListEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the JsaDocumentEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaDocumentEntity> JsaDocument
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaDocumentEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the JsaFurtherControlMeasureEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaFurtherControlMeasureEntity> JsaFurtherControlMeasure
		{
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaFurtherControlMeasureEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets a Datasource instance which represents the JsaHazardEntity type.</summary>
		public SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaHazardEntity> JsaHazard
		{
			// JsaHazard is the last source in this part of the partial class and is built the same
			// way as the others. A new entity added after it needs only another property of this
			// form; no registration step appears in this code.
			get { return new SD.LLBLGen.Pro.LinqSupportClasses.DataSource2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaHazardEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
	}
}
