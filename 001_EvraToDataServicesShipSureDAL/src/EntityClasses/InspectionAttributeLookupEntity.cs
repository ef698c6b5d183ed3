using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
  /// <summary>Entity class which represents the entity 'InspectionAttributeLookup'.<br/><br/></summary>
  [Serializable]
  public class InspectionAttributeLookupEntity : CommonEntityBase
  {
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateEntity> _inspectionTemplates;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity> _inspectionTemplateScales;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity> _inspectionTemplateScales_;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity> _inspectionTemplateSections;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity> _inspectionTemplateSections1;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity> _inspectionTemplateSectionDetails;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity> _inspectionTemplateSectionDetails1;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity> _inspectionTypeQuestionMappings;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity> _marineQuestionAnswerDetails;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity> _vesInspectionSections;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity> _vesInspectionSectionDetails;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity> _vesInspectionSectionDetails1;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity> _vesinspectionTypeRestrictionsMathematicalOperator;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity> _vesinspectionTypeRestrictionsRestrictionType;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionnaireLibraryEntity> _questionnaireLibraries;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentAreaEntity> _riskAssessmentAreas;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> _inspections;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> _inspectionsReportStatus;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity> _inspectionTypes;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity> _inspectionTypes_;
    private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity> _inspectionTypes__;
    private static System.Collections.Generic.Dictionary<string, string> _customProperties;
    private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
    private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
    private bool _isValid;

    /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
    static InspectionAttributeLookupEntity()
    {
      // Runs before the first instance is made, so CustomProperties and FieldsCustomProperties are
      // filled before any instance reads them.
      SetupCustomPropertyHashtables();
    }
    
    /// <summary>CTor</summary>
    public InspectionAttributeLookupEntity():base("InspectionAttributeLookupEntity")
    {
      // Starts a new, empty entity with no validator and freshly created fields.
      InitClassEmpty(null, null);
    }

    /// <summary>CTor</summary>
    /// <param name="fields">Fields object. Used for passing an initialized fields collection to this entity.</param>
    public InspectionAttributeLookupEntity(IEntityFields2 fields):base("InspectionAttributeLookupEntity")
    {
      InitClassEmpty(null, fields);
    }

    /// <summary>CTor</summary>
    /// <param name="validator">The custom validator object for this InspectionAttributeLookupEntity</param>
    public InspectionAttributeLookupEntity(IValidator validator):base("InspectionAttributeLookupEntity")
    {
      InitClassEmpty(validator, null);
    }
    
    /// <summary>CTor</summary>
    /// <param name="ialId">PK value for InspectionAttributeLookup which data should be fetched into this InspectionAttributeLookup object</param>
    public InspectionAttributeLookupEntity(System.String ialId):base("InspectionAttributeLookupEntity")
    {
      InitClassEmpty(null, null);
      // Setting IalId only records the key value; nothing is loaded from the database at this
      // point.
      this.IalId = ialId;
    }

    /// <summary>CTor</summary>
    /// <param name="ialId">PK value for InspectionAttributeLookup which data should be fetched into this InspectionAttributeLookup object</param>
    /// <param name="validator">The custom validator object for this InspectionAttributeLookupEntity</param>
    public InspectionAttributeLookupEntity(System.String ialId, IValidator validator):base("InspectionAttributeLookupEntity")
    {
      InitClassEmpty(validator, null);
      this.IalId = ialId;
    }

    /// <summary>Protected CTor for deserialization</summary>
    #pragma warning disable 628
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected InspectionAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
    #pragma warning restore 628
    {
      // With Fast serialization the member collections are not in the stream, so none are read
      // here and they are created again lazily when first used.
      if(SerializationHelper.Optimization != SerializationOptimization.Fast)
      {
        // Each name read here must match the name written in GetObjectData, or deserialization
        // fails for that collection.
        _inspectionTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateEntity>)info.GetValue("_inspectionTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateEntity>));
        _inspectionTemplateScales = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>)info.GetValue("_inspectionTemplateScales", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>));
        _inspectionTemplateScales_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>)info.GetValue("_inspectionTemplateScales_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>));
        _inspectionTemplateSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>)info.GetValue("_inspectionTemplateSections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>));
        _inspectionTemplateSections1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>)info.GetValue("_inspectionTemplateSections1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>));
        _inspectionTemplateSectionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity>)info.GetValue("_inspectionTemplateSectionDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity>));
        _inspectionTemplateSectionDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity>)info.GetValue("_inspectionTemplateSectionDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity>));
        _inspectionTypeQuestionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity>)info.GetValue("_inspectionTypeQuestionMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity>));
        _marineQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>)info.GetValue("_marineQuestionAnswerDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>));
        _vesInspectionSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>)info.GetValue("_vesInspectionSections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>));
        _vesInspectionSectionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>)info.GetValue("_vesInspectionSectionDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>));
        _vesInspectionSectionDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>)info.GetValue("_vesInspectionSectionDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>));
        _vesinspectionTypeRestrictionsMathematicalOperator = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>)info.GetValue("_vesinspectionTypeRestrictionsMathematicalOperator", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>));
        _vesinspectionTypeRestrictionsRestrictionType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>)info.GetValue("_vesinspectionTypeRestrictionsRestrictionType", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>));
        _questionnaireLibraries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionnaireLibraryEntity>)info.GetValue("_questionnaireLibraries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionnaireLibraryEntity>));
        _riskAssessmentAreas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentAreaEntity>)info.GetValue("_riskAssessmentAreas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentAreaEntity>));
        _inspections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>)info.GetValue("_inspections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>));
        _inspectionsReportStatus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>)info.GetValue("_inspectionsReportStatus", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>));
        _inspectionTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>)info.GetValue("_inspectionTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>));
        _inspectionTypes_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>)info.GetValue("_inspectionTypes_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>));
        _inspectionTypes__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>)info.GetValue("_inspectionTypes__", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>));

        // Reconnects the read collections to this entity. It is called only on the non-fast path
        // because only that path reads them.
        base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
      }
    }

    /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
    /// <remarks>Used by prefetch path logic.</remarks>
    protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
    {
      // The case strings are the navigator names used by prefetch paths and must match the
      // properties and MemberNames exactly, trailing underscores and the digit 1 included.
      switch(propertyName)
      {
        case "InspectionTemplates":
          this.InspectionTemplates.Add((InspectionTemplateEntity)entity);
          break;
        case "InspectionTemplateScales":
          this.InspectionTemplateScales.Add((InspectionTemplateScaleEntity)entity);
          break;
        case "InspectionTemplateScales_":
          this.InspectionTemplateScales_.Add((InspectionTemplateScaleEntity)entity);
          break;
        case "InspectionTemplateSections":
          this.InspectionTemplateSections.Add((InspectionTemplateSectionEntity)entity);
          break;
        case "InspectionTemplateSections1":
          this.InspectionTemplateSections1.Add((InspectionTemplateSectionEntity)entity);
          break;
        case "InspectionTemplateSectionDetails":
          this.InspectionTemplateSectionDetails.Add((InspectionTemplateSectionDetailEntity)entity);
          break;
        case "InspectionTemplateSectionDetails1":
          this.InspectionTemplateSectionDetails1.Add((InspectionTemplateSectionDetailEntity)entity);
          break;
        case "InspectionTypeQuestionMappings":
          this.InspectionTypeQuestionMappings.Add((InspectionTypeQuestionMappingEntity)entity);
          break;
        case "MarineQuestionAnswerDetails":
          this.MarineQuestionAnswerDetails.Add((MarineQuestionAnswerDetailEntity)entity);
          break;
        case "VesInspectionSections":
          this.VesInspectionSections.Add((VesInspectionSectionEntity)entity);
          break;
        case "VesInspectionSectionDetails":
          this.VesInspectionSectionDetails.Add((VesInspectionSectionDetailEntity)entity);
          break;
        case "VesInspectionSectionDetails1":
          this.VesInspectionSectionDetails1.Add((VesInspectionSectionDetailEntity)entity);
          break;
        case "VesinspectionTypeRestrictionsMathematicalOperator":
          this.VesinspectionTypeRestrictionsMathematicalOperator.Add((VESInspectionTypeRestrictionEntity)entity);
          break;
        case "VesinspectionTypeRestrictionsRestrictionType":
          this.VesinspectionTypeRestrictionsRestrictionType.Add((VESInspectionTypeRestrictionEntity)entity);
          break;
        case "QuestionnaireLibraries":
          this.QuestionnaireLibraries.Add((QuestionnaireLibraryEntity)entity);
          break;
        case "RiskAssessmentAreas":
          this.RiskAssessmentAreas.Add((RiskAssessmentAreaEntity)entity);
          break;
        case "Inspections":
          this.Inspections.Add((InspectionEntity)entity);
          break;
        case "InspectionsReportStatus":
          this.InspectionsReportStatus.Add((InspectionEntity)entity);
          break;
        case "InspectionTypes":
          this.InspectionTypes.Add((InspectionTypeEntity)entity);
          break;
        case "InspectionTypes_":
          this.InspectionTypes_.Add((InspectionTypeEntity)entity);
          break;
        case "InspectionTypes__":
          this.InspectionTypes__.Add((InspectionTypeEntity)entity);
          break;
        default:
          // Unknown names go to the partial hook, so other code can add navigators without editing
          // this switch.
          OnSetRelatedEntityProperty(propertyName, entity);
          break;
      }
    }

    /// <summary>Gets the relations Collection for a particular field</summary>
    /// <remarks>Used by prefetch path logic</remarks>
    protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
    {
      return GetRelationsForField(fieldName);
    }

    /// <summary>
    /// Returns an empty collection for an unknown field name. The prefetch path properties index
    /// element 0 of the result, so a name missing from this switch makes that lookup throw.
    /// </summary>
    internal static RelationCollection GetRelationsForField(string fieldName)
    {
      RelationCollection relations=new RelationCollection();
      switch(fieldName)
      {
        case "InspectionTemplates":
          // Each lookup can relate to this entity through more than one foreign key on the same
          // table. The relation picked here fixes which column links the rows, for example
          // IalIdStatus for InspectionTemplates.
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionTemplateEntityUsingIalIdStatus);
          break;
        case "InspectionTemplateScales":
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionTemplateScaleEntityUsingIalIdGradingScaleType);
          break;
        case "InspectionTemplateScales_":
          // Same target table as InspectionTemplateScales, but joined on IalIdScaleType instead of
          // IalIdGradingScaleType.
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionTemplateScaleEntityUsingIalIdScaleType);
          break;
        case "InspectionTemplateSections":
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionTemplateSectionEntityUsingIalIdConductInspection);
          break;
        case "InspectionTemplateSections1":
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionTemplateSectionEntityUsingIalIdProfile);
          break;
        case "InspectionTemplateSectionDetails":
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionTemplateSectionDetailEntityUsingIalIdQuestionType);
          break;
        case "InspectionTemplateSectionDetails1":
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionTemplateSectionDetailEntityUsingIalIdType);
          break;
        case "InspectionTypeQuestionMappings":
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionTypeQuestionMappingEntityUsingIalIdAnswerType);
          break;
        case "MarineQuestionAnswerDetails":
          relations.Add(InspectionAttributeLookupEntity.Relations.MarineQuestionAnswerDetailEntityUsingIalIdAnswerType);
          break;
        case "VesInspectionSections":
          relations.Add(InspectionAttributeLookupEntity.Relations.VesInspectionSectionEntityUsingIalIdConductInspection);
          break;
        case "VesInspectionSectionDetails":
          relations.Add(InspectionAttributeLookupEntity.Relations.VesInspectionSectionDetailEntityUsingIalIdQuestionType);
          break;
        case "VesInspectionSectionDetails1":
          relations.Add(InspectionAttributeLookupEntity.Relations.VesInspectionSectionDetailEntityUsingIalIdType);
          break;
        case "VesinspectionTypeRestrictionsMathematicalOperator":
          relations.Add(InspectionAttributeLookupEntity.Relations.VESInspectionTypeRestrictionEntityUsingIalIdMathematicalOperator);
          break;
        case "VesinspectionTypeRestrictionsRestrictionType":
          relations.Add(InspectionAttributeLookupEntity.Relations.VESInspectionTypeRestrictionEntityUsingIalIdRestrictionType);
          break;
        case "QuestionnaireLibraries":
          relations.Add(InspectionAttributeLookupEntity.Relations.QuestionnaireLibraryEntityUsingIalIdType);
          break;
        case "RiskAssessmentAreas":
          relations.Add(InspectionAttributeLookupEntity.Relations.RiskAssessmentAreaEntityUsingIalIdSystemAreaGroup);
          break;
        case "Inspections":
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionEntityUsingIalIdCargoType);
          break;
        case "InspectionsReportStatus":
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionEntityUsingIalIdReportStatus);
          break;
        case "InspectionTypes":
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionTypeEntityUsingIalIdSystemAreaGroup);
          break;
        case "InspectionTypes_":
          // The three InspectionTypes navigators join on IalIdSystemAreaGroup,
          // IalIdDefIntervalType and IalIdInitialIntervalType respectively.
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionTypeEntityUsingIalIdDefIntervalType);
          break;
        case "InspectionTypes__":
          relations.Add(InspectionAttributeLookupEntity.Relations.InspectionTypeEntityUsingIalIdInitialIntervalType);
          break;

      }
      return relations;
    }

    /// <summary>Checks whether this entity has one-way relations for the property specified.</summary>
    /// <remarks>Used by prefetch path logic.</remarks>
    protected override bool CheckOneWayRelations(string propertyName)
    {
      // num is never raised above zero, so the result comes from the base for every name.
      int num = 0;
      switch (propertyName)
      {
        case null:
          return num > 0 || base.CheckOneWayRelations((string) null);
        default:
          return base.CheckOneWayRelations(propertyName);
      }//end of switch
    }

    /// <summary>Adds the entity related to the object to the relationcollections so the entity will know about the object. Used during deserialization of an entity.</summary>
    /// <remarks>Called from FixupDeserialization, for dependent entities must call FixupDeserialization on the related entity.</remarks>
    protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
    {
      // Used while the graph is rebuilt after deserialization; the names must match those in
      // SetRelatedEntityProperty.
      switch(fieldName)
      {
        case "InspectionTemplates":
          this.InspectionTemplates.Add((InspectionTemplateEntity)relatedEntity);
          break;
        case "InspectionTemplateScales":
          this.InspectionTemplateScales.Add((InspectionTemplateScaleEntity)relatedEntity);
          break;
        case "InspectionTemplateScales_":
          this.InspectionTemplateScales_.Add((InspectionTemplateScaleEntity)relatedEntity);
          break;
        case "InspectionTemplateSections":
          this.InspectionTemplateSections.Add((InspectionTemplateSectionEntity)relatedEntity);
          break;
        case "InspectionTemplateSections1":
          this.InspectionTemplateSections1.Add((InspectionTemplateSectionEntity)relatedEntity);
          break;
        case "InspectionTemplateSectionDetails":
          this.InspectionTemplateSectionDetails.Add((InspectionTemplateSectionDetailEntity)relatedEntity);
          break;
        case "InspectionTemplateSectionDetails1":
          this.InspectionTemplateSectionDetails1.Add((InspectionTemplateSectionDetailEntity)relatedEntity);
          break;
        case "InspectionTypeQuestionMappings":
          this.InspectionTypeQuestionMappings.Add((InspectionTypeQuestionMappingEntity)relatedEntity);
          break;
        case "MarineQuestionAnswerDetails":
          this.MarineQuestionAnswerDetails.Add((MarineQuestionAnswerDetailEntity)relatedEntity);
          break;
        case "VesInspectionSections":
          this.VesInspectionSections.Add((VesInspectionSectionEntity)relatedEntity);
          break;
        case "VesInspectionSectionDetails":
          this.VesInspectionSectionDetails.Add((VesInspectionSectionDetailEntity)relatedEntity);
          break;
        case "VesInspectionSectionDetails1":
          this.VesInspectionSectionDetails1.Add((VesInspectionSectionDetailEntity)relatedEntity);
          break;
        case "VesinspectionTypeRestrictionsMathematicalOperator":
          this.VesinspectionTypeRestrictionsMathematicalOperator.Add((VESInspectionTypeRestrictionEntity)relatedEntity);
          break;
        case "VesinspectionTypeRestrictionsRestrictionType":
          this.VesinspectionTypeRestrictionsRestrictionType.Add((VESInspectionTypeRestrictionEntity)relatedEntity);
          break;
        case "QuestionnaireLibraries":
          this.QuestionnaireLibraries.Add((QuestionnaireLibraryEntity)relatedEntity);
          break;
        case "RiskAssessmentAreas":
          this.RiskAssessmentAreas.Add((RiskAssessmentAreaEntity)relatedEntity);
          break;
        case "Inspections":
          this.Inspections.Add((InspectionEntity)relatedEntity);
          break;
        case "InspectionsReportStatus":
          this.InspectionsReportStatus.Add((InspectionEntity)relatedEntity);
          break;
        case "InspectionTypes":
          this.InspectionTypes.Add((InspectionTypeEntity)relatedEntity);
          break;
        case "InspectionTypes_":
          this.InspectionTypes_.Add((InspectionTypeEntity)relatedEntity);
          break;
        case "InspectionTypes__":
          this.InspectionTypes__.Add((InspectionTypeEntity)relatedEntity);
          break;

      }
    }
    
    /// <summary>Removes the entity from the relationcollections so the object will stop knowing the entity. Used when an object is changing its reference to another entity.</summary>
    protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
    {
      // The flag is passed on so that the removal can also clear the other side's reference to
      // this entity when asked.
      switch(fieldName)
      {
        case "InspectionTemplates":
          base.PerformRelatedEntityRemoval(this.InspectionTemplates, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "InspectionTemplateScales":
          base.PerformRelatedEntityRemoval(this.InspectionTemplateScales, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "InspectionTemplateScales_":
          base.PerformRelatedEntityRemoval(this.InspectionTemplateScales_, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "InspectionTemplateSections":
          base.PerformRelatedEntityRemoval(this.InspectionTemplateSections, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "InspectionTemplateSections1":
          base.PerformRelatedEntityRemoval(this.InspectionTemplateSections1, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "InspectionTemplateSectionDetails":
          base.PerformRelatedEntityRemoval(this.InspectionTemplateSectionDetails, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "InspectionTemplateSectionDetails1":
          base.PerformRelatedEntityRemoval(this.InspectionTemplateSectionDetails1, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "InspectionTypeQuestionMappings":
          base.PerformRelatedEntityRemoval(this.InspectionTypeQuestionMappings, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "MarineQuestionAnswerDetails":
          base.PerformRelatedEntityRemoval(this.MarineQuestionAnswerDetails, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "VesInspectionSections":
          base.PerformRelatedEntityRemoval(this.VesInspectionSections, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "VesInspectionSectionDetails":
          base.PerformRelatedEntityRemoval(this.VesInspectionSectionDetails, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "VesInspectionSectionDetails1":
          base.PerformRelatedEntityRemoval(this.VesInspectionSectionDetails1, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "VesinspectionTypeRestrictionsMathematicalOperator":
          base.PerformRelatedEntityRemoval(this.VesinspectionTypeRestrictionsMathematicalOperator, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "VesinspectionTypeRestrictionsRestrictionType":
          base.PerformRelatedEntityRemoval(this.VesinspectionTypeRestrictionsRestrictionType, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "QuestionnaireLibraries":
          base.PerformRelatedEntityRemoval(this.QuestionnaireLibraries, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "RiskAssessmentAreas":
          base.PerformRelatedEntityRemoval(this.RiskAssessmentAreas, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "Inspections":
          base.PerformRelatedEntityRemoval(this.Inspections, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "InspectionsReportStatus":
          base.PerformRelatedEntityRemoval(this.InspectionsReportStatus, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "InspectionTypes":
          base.PerformRelatedEntityRemoval(this.InspectionTypes, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "InspectionTypes_":
          base.PerformRelatedEntityRemoval(this.InspectionTypes_, relatedEntity, signalRelatedEntityManyToOne);
          break;
        case "InspectionTypes__":
          base.PerformRelatedEntityRemoval(this.InspectionTypes__, relatedEntity, signalRelatedEntityManyToOne);
          break;
        // An unknown name removes nothing.
        default:
          break;
      }
    }

    /// <summary>Gets a list of all entities which depend on this entity, that means they have a non-optional relationship with this entity</summary>
    protected override List<IEntity2> GetDependingRelatedEntities()
    {
      // Empty because no relation is listed here as one this entity depends on, so save ordering
      // does not place any related entity before this one.
      List<IEntity2> toReturn = new List<IEntity2>();
      return toReturn;
    }

    /// <summary>Gets a list of all the entities that are dependent on this entity, that means this entity has a non-optional relationship with these entities</summary>
    protected override List<IEntity2> GetDependentRelatedEntities()
    {
      // Empty, so recursive saves do not treat any related collection as having to come after this
      // entity.
      List<IEntity2> toReturn = new List<IEntity2>();
      return toReturn;
    }
    
    /// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
    protected override List<IEntityCollection2> GetMemberEntityCollections()
    {
      // Reading the properties creates any collection that does not exist yet, so after this call
      // all 21 exist.
      List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
      toReturn.Add(this.InspectionTemplates);
      toReturn.Add(this.InspectionTemplateScales);
      toReturn.Add(this.InspectionTemplateScales_);
      toReturn.Add(this.InspectionTemplateSections);
      toReturn.Add(this.InspectionTemplateSections1);
      toReturn.Add(this.InspectionTemplateSectionDetails);
      toReturn.Add(this.InspectionTemplateSectionDetails1);
      toReturn.Add(this.InspectionTypeQuestionMappings);
      toReturn.Add(this.MarineQuestionAnswerDetails);
      toReturn.Add(this.VesInspectionSections);
      toReturn.Add(this.VesInspectionSectionDetails);
      toReturn.Add(this.VesInspectionSectionDetails1);
      toReturn.Add(this.VesinspectionTypeRestrictionsMathematicalOperator);
      toReturn.Add(this.VesinspectionTypeRestrictionsRestrictionType);
      toReturn.Add(this.QuestionnaireLibraries);
      toReturn.Add(this.RiskAssessmentAreas);
      toReturn.Add(this.Inspections);
      toReturn.Add(this.InspectionsReportStatus);
      toReturn.Add(this.InspectionTypes);
      toReturn.Add(this.InspectionTypes_);
      toReturn.Add(this.InspectionTypes__);
      return toReturn;
    }


    /// <summary>Serializes the non-empty member collections of this entity, unless the entity is marked for deletion.</summary>
    /// <param name="info">Serialization info</param>
    /// <param name="context">Context</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Must use the same optimization test as the deserialization constructor, so the writer and
      // reader agree on what the stream contains.
      if(SerializationHelper.Optimization != SerializationOptimization.Fast)
      {
        // An empty collection, or any collection on an entity marked for deletion, is written as
        // null. After reading, that member is null and is recreated empty when first used.
        info.AddValue("_inspectionTemplates", ((_inspectionTemplates!=null) && (_inspectionTemplates.Count>0) && !this.MarkedForDeletion)?_inspectionTemplates:null);
        info.AddValue("_inspectionTemplateScales", ((_inspectionTemplateScales!=null) && (_inspectionTemplateScales.Count>0) && !this.MarkedForDeletion)?_inspectionTemplateScales:null);
        info.AddValue("_inspectionTemplateScales_", ((_inspectionTemplateScales_!=null) && (_inspectionTemplateScales_.Count>0) && !this.MarkedForDeletion)?_inspectionTemplateScales_:null);
        info.AddValue("_inspectionTemplateSections", ((_inspectionTemplateSections!=null) && (_inspectionTemplateSections.Count>0) && !this.MarkedForDeletion)?_inspectionTemplateSections:null);
        info.AddValue("_inspectionTemplateSections1", ((_inspectionTemplateSections1!=null) && (_inspectionTemplateSections1.Count>0) && !this.MarkedForDeletion)?_inspectionTemplateSections1:null);
        info.AddValue("_inspectionTemplateSectionDetails", ((_inspectionTemplateSectionDetails!=null) && (_inspectionTemplateSectionDetails.Count>0) && !this.MarkedForDeletion)?_inspectionTemplateSectionDetails:null);
        info.AddValue("_inspectionTemplateSectionDetails1", ((_inspectionTemplateSectionDetails1!=null) && (_inspectionTemplateSectionDetails1.Count>0) && !this.MarkedForDeletion)?_inspectionTemplateSectionDetails1:null);
        info.AddValue("_inspectionTypeQuestionMappings", ((_inspectionTypeQuestionMappings!=null) && (_inspectionTypeQuestionMappings.Count>0) && !this.MarkedForDeletion)?_inspectionTypeQuestionMappings:null);
        info.AddValue("_marineQuestionAnswerDetails", ((_marineQuestionAnswerDetails!=null) && (_marineQuestionAnswerDetails.Count>0) && !this.MarkedForDeletion)?_marineQuestionAnswerDetails:null);
        info.AddValue("_vesInspectionSections", ((_vesInspectionSections!=null) && (_vesInspectionSections.Count>0) && !this.MarkedForDeletion)?_vesInspectionSections:null);
        info.AddValue("_vesInspectionSectionDetails", ((_vesInspectionSectionDetails!=null) && (_vesInspectionSectionDetails.Count>0) && !this.MarkedForDeletion)?_vesInspectionSectionDetails:null);
        info.AddValue("_vesInspectionSectionDetails1", ((_vesInspectionSectionDetails1!=null) && (_vesInspectionSectionDetails1.Count>0) && !this.MarkedForDeletion)?_vesInspectionSectionDetails1:null);
        info.AddValue("_vesinspectionTypeRestrictionsMathematicalOperator", ((_vesinspectionTypeRestrictionsMathematicalOperator!=null) && (_vesinspectionTypeRestrictionsMathematicalOperator.Count>0) && !this.MarkedForDeletion)?_vesinspectionTypeRestrictionsMathematicalOperator:null);
        info.AddValue("_vesinspectionTypeRestrictionsRestrictionType", ((_vesinspectionTypeRestrictionsRestrictionType!=null) && (_vesinspectionTypeRestrictionsRestrictionType.Count>0) && !this.MarkedForDeletion)?_vesinspectionTypeRestrictionsRestrictionType:null);
        info.AddValue("_questionnaireLibraries", ((_questionnaireLibraries!=null) && (_questionnaireLibraries.Count>0) && !this.MarkedForDeletion)?_questionnaireLibraries:null);
        info.AddValue("_riskAssessmentAreas", ((_riskAssessmentAreas!=null) && (_riskAssessmentAreas.Count>0) && !this.MarkedForDeletion)?_riskAssessmentAreas:null);
        info.AddValue("_inspections", ((_inspections!=null) && (_inspections.Count>0) && !this.MarkedForDeletion)?_inspections:null);
        info.AddValue("_inspectionsReportStatus", ((_inspectionsReportStatus!=null) && (_inspectionsReportStatus.Count>0) && !this.MarkedForDeletion)?_inspectionsReportStatus:null);
        info.AddValue("_inspectionTypes", ((_inspectionTypes!=null) && (_inspectionTypes.Count>0) && !this.MarkedForDeletion)?_inspectionTypes:null);
        info.AddValue("_inspectionTypes_", ((_inspectionTypes_!=null) && (_inspectionTypes_.Count>0) && !this.MarkedForDeletion)?_inspectionTypes_:null);
        info.AddValue("_inspectionTypes__", ((_inspectionTypes__!=null) && (_inspectionTypes__.Count>0) && !this.MarkedForDeletion)?_inspectionTypes__:null);
      }


      // Base data is written after the collections, whatever the optimization setting.
      base.GetObjectData(info, context);
    }

    /// <summary>Returns the list of all relations the entity InspectionAttributeLookupEntity has.</summary>
    /// <returns></returns>
    protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
      return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionAttributeLookupRelations().GetAllRelations();
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplates()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      // The filter selects rows whose IalIdStatus equals this IalId. With a null IalId (a new
      // record before its key is created) the compare uses a null value.
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateFields.IalIdStatus, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateScales()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      // Each of these buckets filters on a different foreign key column. The column, not the
      // target table, decides which related rows come back.
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateScaleFields.IalIdGradingScaleType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateScales_()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateScaleFields.IalIdScaleType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSections()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.IalIdConductInspection, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSections1()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.IalIdProfile, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSectionDetails()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionDetailFields.IalIdQuestionType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSectionDetails1()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionDetailFields.IalIdType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspectionTypeQuestionMappings()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeQuestionMappingFields.IalIdAnswerType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoMarineQuestionAnswerDetails()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineQuestionAnswerDetailFields.IalIdAnswerType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoVesInspectionSections()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInspectionSectionFields.IalIdConductInspection, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoVesInspectionSectionDetails()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInspectionSectionDetailFields.IalIdQuestionType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoVesInspectionSectionDetails1()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInspectionSectionDetailFields.IalIdType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoVesinspectionTypeRestrictionsMathematicalOperator()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESInspectionTypeRestrictionFields.IalIdMathematicalOperator, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoVesinspectionTypeRestrictionsRestrictionType()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESInspectionTypeRestrictionFields.IalIdRestrictionType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoQuestionnaireLibraries()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionnaireLibraryFields.IalIdType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentAreas()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentAreaFields.IalIdSystemAreaGroup, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspections()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.IalIdCargoType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspectionsReportStatus()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.IalIdReportStatus, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspectionTypes()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeFields.IalIdSystemAreaGroup, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspectionTypes_()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeFields.IalIdDefIntervalType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }



    /// <summary>Returns an IRelationPredicateBucket object which holds the selection predicate to fetch all related data with this entity.</summary>
    /// <returns></returns>
    public virtual IRelationPredicateBucket GetRelationInfoInspectionTypes__()
    {
      IRelationPredicateBucket bucket = new RelationPredicateBucket();
      bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeFields.IalIdInitialIntervalType, null, ComparisonOperator.Equal, this.IalId));
      return bucket;
    }




    /// <summary>Creates the entity factory for this type.</summary>
    protected override IEntityFactory2 CreateEntityFactory()
    {
      // Factories come from a shared cache, so every call returns the factory registered for this
      // type.
      return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionAttributeLookupEntityFactory));
    }

    /// <summary>Adds the member collections queue</summary>
    /// <remarks>Override in sub classes if there are other collections.</remarks>
    protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
    {
      // The queue order here must match GetFromMemberEntityCollectionsQueue and
      // CreateMemberEntityCollectionsQueue, position for position. Adding, removing or reordering
      // a collection in only one of them hands a collection to the wrong member or makes a cast
      // fail.
      base.AddToMemberEntityCollectionsQueue(collectionsQueue);
      // Fields are queued, not properties, so collections that were never used are queued as null
      // and are not created.
      collectionsQueue.Enqueue(_inspectionTemplates);
      collectionsQueue.Enqueue(_inspectionTemplateScales);
      collectionsQueue.Enqueue(_inspectionTemplateScales_);
      collectionsQueue.Enqueue(_inspectionTemplateSections);
      collectionsQueue.Enqueue(_inspectionTemplateSections1);
      collectionsQueue.Enqueue(_inspectionTemplateSectionDetails);
      collectionsQueue.Enqueue(_inspectionTemplateSectionDetails1);
      collectionsQueue.Enqueue(_inspectionTypeQuestionMappings);
      collectionsQueue.Enqueue(_marineQuestionAnswerDetails);
      collectionsQueue.Enqueue(_vesInspectionSections);
      collectionsQueue.Enqueue(_vesInspectionSectionDetails);
      collectionsQueue.Enqueue(_vesInspectionSectionDetails1);
      collectionsQueue.Enqueue(_vesinspectionTypeRestrictionsMathematicalOperator);
      collectionsQueue.Enqueue(_vesinspectionTypeRestrictionsRestrictionType);
      collectionsQueue.Enqueue(_questionnaireLibraries);
      collectionsQueue.Enqueue(_riskAssessmentAreas);
      collectionsQueue.Enqueue(_inspections);
      collectionsQueue.Enqueue(_inspectionsReportStatus);
      collectionsQueue.Enqueue(_inspectionTypes);
      collectionsQueue.Enqueue(_inspectionTypes_);
      collectionsQueue.Enqueue(_inspectionTypes__);

    }

    /// <summary>Gets from the queue the member collections.</summary>
    /// <remarks>Used by deflattening constructor. Override in sub classes if there are other collections.</remarks>
    protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
    {
      // The base takes its collections off the queue first, matching the order in which they were
      // queued.
      base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
      // Each cast relies on the position set in AddToMemberEntityCollectionsQueue. Two members
      // share a type in several places (for example the three InspectionTypes), so a swap there
      // would not fail the cast but would silently exchange the collections.
      _inspectionTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateEntity>) collectionsQueue.Dequeue();
      _inspectionTemplateScales = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>) collectionsQueue.Dequeue();
      _inspectionTemplateScales_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>) collectionsQueue.Dequeue();
      _inspectionTemplateSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>) collectionsQueue.Dequeue();
      _inspectionTemplateSections1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>) collectionsQueue.Dequeue();
      _inspectionTemplateSectionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity>) collectionsQueue.Dequeue();
      _inspectionTemplateSectionDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity>) collectionsQueue.Dequeue();
      _inspectionTypeQuestionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity>) collectionsQueue.Dequeue();
      _marineQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>) collectionsQueue.Dequeue();
      _vesInspectionSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>) collectionsQueue.Dequeue();
      _vesInspectionSectionDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>) collectionsQueue.Dequeue();
      _vesInspectionSectionDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>) collectionsQueue.Dequeue();
      _vesinspectionTypeRestrictionsMathematicalOperator = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>) collectionsQueue.Dequeue();
      _vesinspectionTypeRestrictionsRestrictionType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>) collectionsQueue.Dequeue();
      _questionnaireLibraries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionnaireLibraryEntity>) collectionsQueue.Dequeue();
      _riskAssessmentAreas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentAreaEntity>) collectionsQueue.Dequeue();
      _inspections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>) collectionsQueue.Dequeue();
      _inspectionsReportStatus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>) collectionsQueue.Dequeue();
      _inspectionTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>) collectionsQueue.Dequeue();
      _inspectionTypes_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>) collectionsQueue.Dequeue();
      _inspectionTypes__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>) collectionsQueue.Dequeue();

    }
    
    /// <summary>Determines whether this entity or its base has any member collection instantiated.</summary>
    protected override bool HasPopulatedMemberEntityCollections()
    {
      // A collection counts as populated once it has been created, even when it is empty.
      var toReturn = false;
      toReturn |= (this._inspectionTemplates != null);
      toReturn |= (this._inspectionTemplateScales != null);
      toReturn |= (this._inspectionTemplateScales_ != null);
      toReturn |= (this._inspectionTemplateSections != null);
      toReturn |= (this._inspectionTemplateSections1 != null);
      toReturn |= (this._inspectionTemplateSectionDetails != null);
      toReturn |= (this._inspectionTemplateSectionDetails1 != null);
      toReturn |= (this._inspectionTypeQuestionMappings != null);
      toReturn |= (this._marineQuestionAnswerDetails != null);
      toReturn |= (this._vesInspectionSections != null);
      toReturn |= (this._vesInspectionSectionDetails != null);
      toReturn |= (this._vesInspectionSectionDetails1 != null);
      toReturn |= (this._vesinspectionTypeRestrictionsMathematicalOperator != null);
      toReturn |= (this._vesinspectionTypeRestrictionsRestrictionType != null);
      toReturn |= (this._questionnaireLibraries != null);
      toReturn |= (this._riskAssessmentAreas != null);
      toReturn |= (this._inspections != null);
      toReturn |= (this._inspectionsReportStatus != null);
      toReturn |= (this._inspectionTypes != null);
      toReturn |= (this._inspectionTypes_ != null);
      toReturn |= (this._inspectionTypes__ != null);

      // The base is asked only when none of this entity's collections exist.
      return toReturn || base.HasPopulatedMemberEntityCollections();
    }
	

    /// <summary>Creates the member collection queue.</summary>
    /// <remarks>Used by deflattening constructor. Override in sub classes if there are other collections.</remarks>
    protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
    {
      // Each flag in requiredQueue says whether the matching collection existed when flattened. It
      // is taken in the same fixed order, so a collection is created only where one existed
      // before.
      base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateScaleEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateScaleEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionDetailEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionDetailEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeQuestionMappingEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MarineQuestionAnswerDetailEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionDetailEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionDetailEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESInspectionTypeRestrictionEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESInspectionTypeRestrictionEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionnaireLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.QuestionnaireLibraryEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentAreaEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentAreaEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory))) : null);
      collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory))) : null);

    }

    /// <summary>Gets all related data objects, stored in a Dictionary, where the first value contains the name of the property stored on this object to which the related data object(s) is/are mapped</summary>
    /// <returns>Dictionary with per name of the navigator property the related entity or entity collection mapped on that navigator</returns>
    protected override Dictionary<string, object> GetRelatedData()
    {
      // Holds the raw fields, so collections never used are reported as null and are not created.
      var toReturn = new Dictionary<string, object>();
      toReturn.Add("InspectionTemplates", _inspectionTemplates);
      toReturn.Add("InspectionTemplateScales", _inspectionTemplateScales);
      toReturn.Add("InspectionTemplateScales_", _inspectionTemplateScales_);
      toReturn.Add("InspectionTemplateSections", _inspectionTemplateSections);
      toReturn.Add("InspectionTemplateSections1", _inspectionTemplateSections1);
      toReturn.Add("InspectionTemplateSectionDetails", _inspectionTemplateSectionDetails);
      toReturn.Add("InspectionTemplateSectionDetails1", _inspectionTemplateSectionDetails1);
      toReturn.Add("InspectionTypeQuestionMappings", _inspectionTypeQuestionMappings);
      toReturn.Add("MarineQuestionAnswerDetails", _marineQuestionAnswerDetails);
      toReturn.Add("VesInspectionSections", _vesInspectionSections);
      toReturn.Add("VesInspectionSectionDetails", _vesInspectionSectionDetails);
      toReturn.Add("VesInspectionSectionDetails1", _vesInspectionSectionDetails1);
      toReturn.Add("VesinspectionTypeRestrictionsMathematicalOperator", _vesinspectionTypeRestrictionsMathematicalOperator);
      toReturn.Add("VesinspectionTypeRestrictionsRestrictionType", _vesinspectionTypeRestrictionsRestrictionType);
      toReturn.Add("QuestionnaireLibraries", _questionnaireLibraries);
      toReturn.Add("RiskAssessmentAreas", _riskAssessmentAreas);
      toReturn.Add("Inspections", _inspections);
      toReturn.Add("InspectionsReportStatus", _inspectionsReportStatus);
      toReturn.Add("InspectionTypes", _inspectionTypes);
      toReturn.Add("InspectionTypes_", _inspectionTypes_);
      toReturn.Add("InspectionTypes__", _inspectionTypes__);
      return toReturn;
    }

    /// <summary>Initializes the class members</summary>
    private void InitClassMembers()
    {
      PerformDependencyInjection();
      OnInitClassMembersComplete();
    }
    
    /// <summary>Sets up the custom property hashtables for the entity and its fields.</summary>
    private static void SetupCustomPropertyHashtables()
    {
      // Runs once from the static constructor, so all instances share these dictionaries. Each
      // field entry starts empty, and the keys must match the field names.
      _customProperties = new Dictionary<string, string>();
      _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
      Dictionary<string, string> fieldHashtable;
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalActive", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalCreatedBy", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalCreatedOn", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalDataType", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalDescription", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalId", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalLookupCode", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalName", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalSearchTag", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalShortCode", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalSortIndex", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalUpdatedBy", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalUpdatedOn", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("IalVectorImage", fieldHashtable);
      fieldHashtable = new Dictionary<string, string>();
      _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
    }
    
    /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
    /// <param name="validator">The validator object for this InspectionAttributeLookupEntity</param>
    /// <param name="fields">Fields of this entity</param>
    private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
    {
      OnInitializing();
      // A supplied fields object is used as given; otherwise a fresh set is created for a new
      // entity.
      this.Fields = fields ?? CreateFields();
      this.Validator = validator;
      // Dependency injection and the completion hook run only after Fields and Validator are set,
      // so injected code can read both.
      InitClassMembers();

      
      OnInitialized();
    }

    /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
    public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionAttributeLookupRelations Relations
    {
      // A new relations object is returned on every access; nothing is cached.
      get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InspectionAttributeLookupRelations(); }
    }
    
    /// <summary>Gets a hashtable with the CustomProperties of this Entity type</summary>
    public static System.Collections.Generic.Dictionary<string, string> CustomProperties
    {
      get { return _customProperties;}
    }

    /// <summary>Gets the prefetch path element for the property 'InspectionTemplates'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspectionTemplates { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity, 0, null, null, null, null, "InspectionTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'InspectionTemplateScales'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspectionTemplateScales { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateScaleEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateScales")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, 0, null, null, null, null, "InspectionTemplateScales", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'InspectionTemplateScales_'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspectionTemplateScales_ { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateScaleEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateScales_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, 0, null, null, null, null, "InspectionTemplateScales_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'InspectionTemplateSections'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSections { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, 0, null, null, null, null, "InspectionTemplateSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'InspectionTemplateSections1'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSections1 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSections1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, 0, null, null, null, null, "InspectionTemplateSections1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'InspectionTemplateSectionDetails'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSectionDetails { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSectionDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionDetailEntity, 0, null, null, null, null, "InspectionTemplateSectionDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'InspectionTemplateSectionDetails1'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSectionDetails1 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSectionDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionDetailEntity, 0, null, null, null, null, "InspectionTemplateSectionDetails1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'InspectionTypeQuestionMappings'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspectionTypeQuestionMappings { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeQuestionMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTypeQuestionMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeQuestionMappingEntity, 0, null, null, null, null, "InspectionTypeQuestionMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'MarineQuestionAnswerDetails'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathMarineQuestionAnswerDetails { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MarineQuestionAnswerDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MarineQuestionAnswerDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity, 0, null, null, null, null, "MarineQuestionAnswerDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'VesInspectionSections'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathVesInspectionSections { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionSections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionEntity, 0, null, null, null, null, "VesInspectionSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'VesInspectionSectionDetails'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathVesInspectionSectionDetails { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionSectionDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionDetailEntity, 0, null, null, null, null, "VesInspectionSectionDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'VesInspectionSectionDetails1'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathVesInspectionSectionDetails1 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionSectionDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionDetailEntity, 0, null, null, null, null, "VesInspectionSectionDetails1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'VesinspectionTypeRestrictionsMathematicalOperator'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathVesinspectionTypeRestrictionsMathematicalOperator { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESInspectionTypeRestrictionEntityFactory))), (IEntityRelation)GetRelationsForField("VesinspectionTypeRestrictionsMathematicalOperator")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESInspectionTypeRestrictionEntity, 0, null, null, null, null, "VesinspectionTypeRestrictionsMathematicalOperator", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'VesinspectionTypeRestrictionsRestrictionType'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathVesinspectionTypeRestrictionsRestrictionType { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESInspectionTypeRestrictionEntityFactory))), (IEntityRelation)GetRelationsForField("VesinspectionTypeRestrictionsRestrictionType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESInspectionTypeRestrictionEntity, 0, null, null, null, null, "VesinspectionTypeRestrictionsRestrictionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'QuestionnaireLibraries'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathQuestionnaireLibraries { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionnaireLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.QuestionnaireLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("QuestionnaireLibraries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionnaireLibraryEntity, 0, null, null, null, null, "QuestionnaireLibraries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'RiskAssessmentAreas'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathRiskAssessmentAreas { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentAreaEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentAreaEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentAreas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, 0, null, null, null, null, "RiskAssessmentAreas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'Inspections'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspections { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory))), (IEntityRelation)GetRelationsForField("Inspections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'InspectionsReportStatus'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspectionsReportStatus { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionsReportStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "InspectionsReportStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'InspectionTypes'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspectionTypes { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, 0, null, null, null, null, "InspectionTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'InspectionTypes_'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspectionTypes_ { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTypes_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, 0, null, null, null, null, "InspectionTypes_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>Gets the prefetch path element for the property 'InspectionTypes__'.</summary>
    /// <returns>Returns the prefetch path element based on a related entity collection which can be used for merge fetches</returns>
    public static IPrefetchPathElement2 PrefetchPathInspectionTypes__ { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTypes__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, 0, null, null, null, null, "InspectionTypes__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

    /// <summary>The custom properties for this entity type.</summary>
    [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
    protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

    /// <summary>The custom properties for the type of this entity instance.</summary>
    [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
    protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }
    
    /// <summary>Gets a hashtable with the FieldsCustomProperties of this Entity type</summary>
    public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
    {
      get { return _fieldsCustomProperties;}
    }

    /// <summary>The IalActive property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_Active"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalActive".<br/>Property type characteristics (type, precision, scale, length): Boolean, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: False, Readonly: False</remarks>
    public virtual System.Nullable<System.Boolean> IalActive
    {
      // The column allows null although the property notes say it is not nullable. An unset value
      // reads as null here.
      get { return (System.Nullable<System.Boolean>)GetValue((int)InspectionAttributeLookupFieldIndex.IalActive, false); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalActive, value); }
    }
    /// <summary>The IalCreatedBy property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_CreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalCreatedBy".<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: True, Readonly: False</remarks>
    public virtual System.String IalCreatedBy
    {
      get { return (System.String)GetValue((int)InspectionAttributeLookupFieldIndex.IalCreatedBy, true); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalCreatedBy, value); }
    }
    /// <summary>The IalCreatedOn property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_CreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalCreatedOn".<br/>Property type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: False, Readonly: False</remarks>
    public virtual System.Nullable<System.DateTime> IalCreatedOn
    {
      get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionAttributeLookupFieldIndex.IalCreatedOn, false); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalCreatedOn, value); }
    }
    /// <summary>The IalDataType property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_DataType"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalDataType".<br/>Property type characteristics (type, precision, scale, length): Int32, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: False, Readonly: False</remarks>
    public virtual System.Nullable<System.Int32> IalDataType
    {
      get { return (System.Nullable<System.Int32>)GetValue((int)InspectionAttributeLookupFieldIndex.IalDataType, false); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalDataType, value); }
    }
    /// <summary>The IalDescription property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_Description"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalDescription".<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: True, Readonly: False</remarks>
    public virtual System.String IalDescription
    {
      get { return (System.String)GetValue((int)InspectionAttributeLookupFieldIndex.IalDescription, true); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalDescription, value); }
    }
    /// <summary>The IalId property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_Id"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalId".<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: False, Readonly: False</remarks>
    public virtual System.String IalId
    {
      // IalId is the primary key, stored as NChar(10). Fixed-length columns pad shorter values
      // with spaces, so a value read back may carry trailing spaces.
      get { return (System.String)GetValue((int)InspectionAttributeLookupFieldIndex.IalId, true); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalId, value); }
    }
    /// <summary>The IalLookupCode property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_LookupCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalLookupCode".<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: True, Readonly: False</remarks>
    public virtual System.String IalLookupCode
    {
      get { return (System.String)GetValue((int)InspectionAttributeLookupFieldIndex.IalLookupCode, true); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalLookupCode, value); }
    }
    /// <summary>The IalName property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_Name"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalName".<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: True, Readonly: False</remarks>
    public virtual System.String IalName
    {
      get { return (System.String)GetValue((int)InspectionAttributeLookupFieldIndex.IalName, true); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalName, value); }
    }
    /// <summary>The IalSearchTag property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_SearchTag"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalSearchTag".<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: True, Readonly: False</remarks>
    public virtual System.String IalSearchTag
    {
      get { return (System.String)GetValue((int)InspectionAttributeLookupFieldIndex.IalSearchTag, true); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalSearchTag, value); }
    }
    /// <summary>The IalShortCode property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_ShortCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalShortCode".<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: True, Readonly: False</remarks>
    public virtual System.String IalShortCode
    {
      get { return (System.String)GetValue((int)InspectionAttributeLookupFieldIndex.IalShortCode, true); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalShortCode, value); }
    }
    /// <summary>The IalSortIndex property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_SortIndex"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalSortIndex".<br/>Property type characteristics (type, precision, scale, length): Decimal, 10, 2, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: True, Readonly: False</remarks>
    public virtual System.Nullable<System.Decimal> IalSortIndex
    {
      // Stored as Decimal(10,2), so values are kept to two decimal places.
      get { return (System.Nullable<System.Decimal>)GetValue((int)InspectionAttributeLookupFieldIndex.IalSortIndex, false); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalSortIndex, value); }
    }
    /// <summary>The IalUpdatedBy property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalUpdatedBy".<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: True, Readonly: False</remarks>
    public virtual System.String IalUpdatedBy
    {
      get { return (System.String)GetValue((int)InspectionAttributeLookupFieldIndex.IalUpdatedBy, true); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalUpdatedBy, value); }
    }
    /// <summary>The IalUpdatedOn property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalUpdatedOn".<br/>Property type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: True, Readonly: False</remarks>
    public virtual System.Nullable<System.DateTime> IalUpdatedOn
    {
      get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionAttributeLookupFieldIndex.IalUpdatedOn, false); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalUpdatedOn, value); }
    }
    /// <summary>The IalVectorImage property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."IAL_VectorImage"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."IalVectorImage".<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: True, Readonly: False</remarks>
    public virtual System.String IalVectorImage
    {
      get { return (System.String)GetValue((int)InspectionAttributeLookupFieldIndex.IalVectorImage, true); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.IalVectorImage, value); }
    }
    /// <summary>The Rowguid property of the Entity InspectionAttributeLookup<br/><br/></summary>
    /// <remarks>Mapped on  table field: "InspectionAttributeLookup"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
    /// <remarks>Mapped on target field: "InspectionAttributeLookupEntity"."Rowguid".<br/>Property type characteristics (type, precision, scale, length): Guid, 0, 0, 0<br/>Property behavior characteristics (is nullable, is readonly): Nullable: True, Readonly: False</remarks>
    public virtual System.Guid Rowguid
    {
      get { return (System.Guid)GetValue((int)InspectionAttributeLookupFieldIndex.Rowguid, true); }
      set	{ SetValue((int)InspectionAttributeLookupFieldIndex.Rowguid, value); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionTemplateEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateEntity> InspectionTemplates
    {
      // The role name passed here ("InspectionAttributeLookup", "InspectionAttributeLookup_",
      // "InspectionAttributeLookup1" and so on) names the navigator on the related entity that
      // points back here. It must match that entity, or items added here do not set their
      // back-reference.
      get { return GetOrCreateEntityCollection<InspectionTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateEntityFactory>("InspectionAttributeLookup", true, false, ref _inspectionTemplates); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionTemplateScaleEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateScaleEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity> InspectionTemplateScales
    {
      get { return GetOrCreateEntityCollection<InspectionTemplateScaleEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateScaleEntityFactory>("InspectionAttributeLookup", true, false, ref _inspectionTemplateScales); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionTemplateScaleEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateScaleEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity> InspectionTemplateScales_
    {
      // The trailing underscore selects the back-reference for the IalIdScaleType relation;
      // InspectionTemplateScales uses the plain name for IalIdGradingScaleType.
      get { return GetOrCreateEntityCollection<InspectionTemplateScaleEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateScaleEntityFactory>("InspectionAttributeLookup_", true, false, ref _inspectionTemplateScales_); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionTemplateSectionEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateSectionEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity> InspectionTemplateSections
    {
      get { return GetOrCreateEntityCollection<InspectionTemplateSectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionEntityFactory>("InspectionAttributeLookup", true, false, ref _inspectionTemplateSections); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionTemplateSectionEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateSectionEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity> InspectionTemplateSections1
    {
      get { return GetOrCreateEntityCollection<InspectionTemplateSectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionEntityFactory>("InspectionAttributeLookup1", true, false, ref _inspectionTemplateSections1); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionTemplateSectionDetailEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateSectionDetailEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity> InspectionTemplateSectionDetails
    {
      get { return GetOrCreateEntityCollection<InspectionTemplateSectionDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionDetailEntityFactory>("InspectionAttributeLookup", true, false, ref _inspectionTemplateSectionDetails); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionTemplateSectionDetailEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateSectionDetailEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionDetailEntity> InspectionTemplateSectionDetails1
    {
      get { return GetOrCreateEntityCollection<InspectionTemplateSectionDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTemplateSectionDetailEntityFactory>("InspectionAttributeLookup1", true, false, ref _inspectionTemplateSectionDetails1); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionTypeQuestionMappingEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTypeQuestionMappingEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeQuestionMappingEntity> InspectionTypeQuestionMappings
    {
      get { return GetOrCreateEntityCollection<InspectionTypeQuestionMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeQuestionMappingEntityFactory>("InspectionAttributeLookup", true, false, ref _inspectionTypeQuestionMappings); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;MarineQuestionAnswerDetailEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MarineQuestionAnswerDetailEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity> MarineQuestionAnswerDetails
    {
      get { return GetOrCreateEntityCollection<MarineQuestionAnswerDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MarineQuestionAnswerDetailEntityFactory>("InspectionAttributeLookup", true, false, ref _marineQuestionAnswerDetails); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;VesInspectionSectionEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInspectionSectionEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionEntity> VesInspectionSections
    {
      get { return GetOrCreateEntityCollection<VesInspectionSectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionEntityFactory>("InspectionAttributeLookup", true, false, ref _vesInspectionSections); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;VesInspectionSectionDetailEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInspectionSectionDetailEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity> VesInspectionSectionDetails
    {
      get { return GetOrCreateEntityCollection<VesInspectionSectionDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionDetailEntityFactory>("InspectionAttributeLookup", true, false, ref _vesInspectionSectionDetails); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;VesInspectionSectionDetailEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInspectionSectionDetailEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionSectionDetailEntity> VesInspectionSectionDetails1
    {
      get { return GetOrCreateEntityCollection<VesInspectionSectionDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInspectionSectionDetailEntityFactory>("InspectionAttributeLookup1", true, false, ref _vesInspectionSectionDetails1); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;VESInspectionTypeRestrictionEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VESInspectionTypeRestrictionEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity> VesinspectionTypeRestrictionsMathematicalOperator
    {
      get { return GetOrCreateEntityCollection<VESInspectionTypeRestrictionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESInspectionTypeRestrictionEntityFactory>("InspectionAttributeLookupMathematicalOperator", true, false, ref _vesinspectionTypeRestrictionsMathematicalOperator); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;VESInspectionTypeRestrictionEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VESInspectionTypeRestrictionEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESInspectionTypeRestrictionEntity> VesinspectionTypeRestrictionsRestrictionType
    {
      get { return GetOrCreateEntityCollection<VESInspectionTypeRestrictionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESInspectionTypeRestrictionEntityFactory>("InspectionAttributeLookupRestrictionType", true, false, ref _vesinspectionTypeRestrictionsRestrictionType); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;QuestionnaireLibraryEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(QuestionnaireLibraryEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<QuestionnaireLibraryEntity> QuestionnaireLibraries
    {
      get { return GetOrCreateEntityCollection<QuestionnaireLibraryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.QuestionnaireLibraryEntityFactory>("InspectionAttributeLookup", true, false, ref _questionnaireLibraries); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;RiskAssessmentAreaEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RiskAssessmentAreaEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentAreaEntity> RiskAssessmentAreas
    {
      get { return GetOrCreateEntityCollection<RiskAssessmentAreaEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentAreaEntityFactory>("InspectionAttributeLookup", true, false, ref _riskAssessmentAreas); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> Inspections
    {
      get { return GetOrCreateEntityCollection<InspectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory>("InspectionAttributeLookup", true, false, ref _inspections); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> InspectionsReportStatus
    {
      get { return GetOrCreateEntityCollection<InspectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory>("InspectionAttributeLookupReportStatus", true, false, ref _inspectionsReportStatus); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionTypeEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTypeEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity> InspectionTypes
    {
      get { return GetOrCreateEntityCollection<InspectionTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory>("InspectionAttributeLookup", true, false, ref _inspectionTypes); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionTypeEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTypeEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity> InspectionTypes_
    {
      get { return GetOrCreateEntityCollection<InspectionTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory>("InspectionAttributeLookup_", true, false, ref _inspectionTypes_); }
    }

    /// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;InspectionTypeEntity&gt; collection</summary>

    [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTypeEntity))]

    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTypeEntity> InspectionTypes__
    {
      // Two underscores select the back-reference for the IalIdInitialIntervalType relation,
      // keeping it apart from the other two InspectionTypes navigators.
      get { return GetOrCreateEntityCollection<InspectionTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionTypeEntityFactory>("InspectionAttributeLookup__", true, false, ref _inspectionTypes__); }
    }

    /// <summary>Determines whether the entity is hierarchical and if so, in which type of hierarchy it is.</summary>
    protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

    /// <summary>Determines whether the entity is a subtype in an inheritance hierarchy.</summary>
    protected override bool LLBLGenProIsSubType { get { return false; } }
    
    /// <summary>Gets the type of the hierarchy this entity is in.</summary>
    [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
    protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity; } }
    
    /// <summary>Method which is called at the end of the constructor of this entity and its deriving entities. Can be used to initialize fields which aren't initialized by the generated code.</summary>
    protected override void OnInitialized()
    {
      base.OnInitialized();
    }
    
        /// <summary>
        /// Event thrown when IsValidEntity changes
        /// </summary>
        public event System.EventHandler ValidationChanged;

        /// <summary>
        /// Function call to determine if this is a valid entity
        /// </summary>
        public bool IsValidEntity
        {
            // Holds the result of the last ValidateThis call; it starts false, so a new entity
            // reads as invalid until it has been validated.
            get { return _isValid; }
            set
            {
                // ValidationChanged is raised only when the value actually changes, so repeated
                // validations with the same result raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Function to perform all validation rules, returns true if valid, false otherwise
        /// </summary>
        public bool ValidateThis()
        {
            // Every rule runs, even after one fails, so all errors are gathered in one pass. A
            // rule returning null or empty adds nothing.
            foreach (var rule in _validationRules)
            { 
                string result = rule.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    // The error is stored under the rule's key, which is meant to be a field name,
                    // and property-changed is raised so bound views show it.
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is read from all recorded field errors, not only those from this pass, so
            // an error set earlier (for example through SetRelatedEntityFieldError) keeps the
            // entity invalid until it is cleared.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || !DataErrorInfoErrorsPerField.Any());
            return IsValidEntity;
        }        
        #region Field Auditing

        /// <summary>
        /// Stamps the audit fields by name suffix, so any field whose name ends in CreatedBy,
        /// CreatedOn, UpdatedBy or UpdatedOn is covered. Here these are IalCreatedBy, IalCreatedOn,
        /// IalUpdatedBy and IalUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved through the service locator, so a save outside a configured container fails
            // here unless ByPassAutoAuditing is set.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so an update never
                // overwrites who created the record or when.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field unchanged rather than blanking it, so a
                        // record saved with no known user keeps whatever value it had. The current
                        // user is fetched again for the assignment, so both calls should return
                        // the same user.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }                    
                    else if (field.EndsWith("CreatedOn"))
                        Fields[field].CurrentValue = System.DateTime.Now;
                }
              
                // Updated fields are written on every save, inserts included, so a new record gets
                // matching created and updated stamps.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }                    
                else if (field.EndsWith("UpdatedOn"))
                    Fields[field].CurrentValue = System.DateTime.Now;
            }
        }

        /// <summary>
        /// When true, the save skips the audit stamping and keeps whatever audit values the caller
        /// set. Validation and key creation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        /// <summary>
        /// Runs just before the ORM saves this entity, in a fixed order: audit stamping, then
        /// validation, then key creation. Audit values are written before validation, so validation
        /// rules see the stamped user and times. The key is created only after validation passes,
        /// so on a new record the rules run while IalId may still be null.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook is called first so that work done there comes before the stamping and
            // the checks below.
            base.OnBeforeEntitySave();

            //do auto audit
            if (!ByPassAutoAuditing)
                SetAuditFields();

            //check for validity
            if (!ValidateThis())
            {
                // Validation failure ends the save with an exception, so nothing is written and no
                // key is created. The message joins every field error recorded on the entity, one
                // per line, including errors set through SetRelatedEntityFieldError.
                StringBuilder errors = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null when no field error was ever recorded,
                // so it is checked before the loop.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                // ORMEntityValidationException carries this entity, so the caller can tell which
                // record in a batch failed.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // Only new records get a created key; an existing record keeps its stored IalId.
            if (IsNew)
            {
                // The created key fills one string field, so entities with a composite key or a
                // non-string key are left for the caller to set.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only a null key is replaced. An empty string is not null, so a key the
                        // caller set, even to an empty string, is kept as it is.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved through the service locator on each save,
                            // so a container must be configured before any new record is saved.
                            var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides from the entity whether it uses the standard
                            // key format; when it says no, the key stays null and the save goes
                            // ahead with it.
                            if (keyGen.IsEvraToStandardIdentifier(this))
                            {
                                string val = keyGen.GeneratePrimaryKey(this);
                                // IalId is mapped to an NChar(10) column, so a created key longer
                                // than 10 characters would not fit the column.
                                PrimaryKeyFields[0].CurrentValue = val;
                            }
                        }
                    }            
                }
            }
        }



        /// <summary>
        /// Lets outside code, such as checks on related records, attach an error to a field of this
        /// entity. That error then makes ValidateThis, and so the save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// These names are the navigator names accepted by the switch statements above; renaming a
        /// navigator needs a matching change here.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string InspectionTemplates =	"InspectionTemplates";
            public static readonly string InspectionTemplateScales =	"InspectionTemplateScales";
            public static readonly string InspectionTemplateScales_ =	"InspectionTemplateScales_";
            public static readonly string InspectionTemplateSections =	"InspectionTemplateSections";
            public static readonly string InspectionTemplateSections1 =	"InspectionTemplateSections1";
            public static readonly string InspectionTemplateSectionDetails =	"InspectionTemplateSectionDetails";
            public static readonly string InspectionTemplateSectionDetails1 =	"InspectionTemplateSectionDetails1";
            public static readonly string InspectionTypeQuestionMappings =	"InspectionTypeQuestionMappings";
            public static readonly string MarineQuestionAnswerDetails =	"MarineQuestionAnswerDetails";
            public static readonly string VesInspectionSections =	"VesInspectionSections";
            public static readonly string VesInspectionSectionDetails =	"VesInspectionSectionDetails";
            public static readonly string VesInspectionSectionDetails1 =	"VesInspectionSectionDetails1";
            public static readonly string VesinspectionTypeRestrictionsMathematicalOperator =	"VesinspectionTypeRestrictionsMathematicalOperator";
            public static readonly string VesinspectionTypeRestrictionsRestrictionType =	"VesinspectionTypeRestrictionsRestrictionType";
            public static readonly string QuestionnaireLibraries =	"QuestionnaireLibraries";
            public static readonly string RiskAssessmentAreas =	"RiskAssessmentAreas";
            public static readonly string Inspections =	"Inspections";
            public static readonly string InspectionsReportStatus =	"InspectionsReportStatus";
            public static readonly string InspectionTypes =	"InspectionTypes";
            public static readonly string InspectionTypes_ =	"InspectionTypes_";
            public static readonly string InspectionTypes__ =	"InspectionTypes__";
        }
  }
}
