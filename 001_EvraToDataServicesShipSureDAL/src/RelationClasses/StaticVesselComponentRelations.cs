/*
 * Caches one IEntityRelation per relation of the vessel component entity, each read once from its
 * own new VesselComponentRelations instance when the static class is first used. The fields are
 * readonly static, so every caller gets the same relation object rather than a freshly built one
 * per access. All the fields hold the initializers' results, so this class keeps no other state
 * and needs no call order. Initializers run in textual order, and each uses a separate instance,
 * so one field's value never depends on another's.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
    internal static class StaticVesselComponentRelations
    {
        /// <summary>
        /// readonly fixes only the reference; any change made to this shared relation object is
        /// seen by every other user of the field.
        /// </summary>
        internal static readonly IEntityRelation CatalogueSystemAreaEntityUsingPgrIdStatic = new VesselComponentRelations().CatalogueSystemAreaEntityUsingPgrId;
        internal static readonly IEntityRelation DefectWorkOrderEntityUsingPgrIdStatic = new VesselComponentRelations().DefectWorkOrderEntityUsingPgrId;
        internal static readonly IEntityRelation ElbTabMetypeMapingEntityUsingPgrIdStatic = new VesselComponentRelations().ElbTabMetypeMapingEntityUsingPgrId;
        /// <summary>
        /// This field and the next point at the same target entity through two different fields,
        /// HaoAreaId and HaoGroupId, so they are distinct relations and must not be swapped.
        /// </summary>
        internal static readonly IEntityRelation HotelDefectAutoAssignOfficeEntityUsingHaoAreaIdStatic = new VesselComponentRelations().HotelDefectAutoAssignOfficeEntityUsingHaoAreaId;
        internal static readonly IEntityRelation HotelDefectAutoAssignOfficeEntityUsingHaoGroupIdStatic = new VesselComponentRelations().HotelDefectAutoAssignOfficeEntityUsingHaoGroupId;
        /// <summary>
        /// Like the pair above, this area relation and the group relation on the next line target
        /// one entity through different fields and are not interchangeable.
        /// </summary>
        internal static readonly IEntityRelation HotelDefectAutoAssignVesselEntityUsingHavAreaIdStatic = new VesselComponentRelations().HotelDefectAutoAssignVesselEntityUsingHavAreaId;
        internal static readonly IEntityRelation HotelDefectAutoAssignVesselEntityUsingHavGroupIdStatic = new VesselComponentRelations().HotelDefectAutoAssignVesselEntityUsingHavGroupId;
        internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingPgrIdStatic = new VesselComponentRelations().HotelDefectWorkOrderEntityUsingPgrId;
        internal static readonly IEntityRelation InspectionTemplateSectionEntityUsingPgrIdStatic = new VesselComponentRelations().InspectionTemplateSectionEntityUsingPgrId;
        internal static readonly IEntityRelation InspectionTypeComponentMappingEntityUsingPgrIdStatic = new VesselComponentRelations().InspectionTypeComponentMappingEntityUsingPgrId;
        internal static readonly IEntityRelation QuestionSystemAreaMappingEntityUsingPgrIdStatic = new VesselComponentRelations().QuestionSystemAreaMappingEntityUsingPgrId;
        internal static readonly IEntityRelation VesInspectionSectionEntityUsingPgrIdStatic = new VesselComponentRelations().VesInspectionSectionEntityUsingPgrId;
        internal static readonly IEntityRelation JsaJobDetailEntityUsingPgrIdStatic = new VesselComponentRelations().JsaJobDetailEntityUsingPgrId;
        internal static readonly IEntityRelation HierarchyExplorerMappingEntityUsingPgrIdStatic = new VesselComponentRelations().HierarchyExplorerMappingEntityUsingPgrId;
        /// <summary>
        /// Field names keep the casing of the relations they read, such as PPM and Ppm, so a rename
        /// on the relations class must be matched here or the field stops compiling.
        /// </summary>
        internal static readonly IEntityRelation PPMComponentHierarchyCountEntityUsingPgrIdStatic = new VesselComponentRelations().PPMComponentHierarchyCountEntityUsingPgrId;
        internal static readonly IEntityRelation PPMComponentRotationSystemAreaEntityUsingPgrIdStatic = new VesselComponentRelations().PPMComponentRotationSystemAreaEntityUsingPgrId;
        internal static readonly IEntityRelation PpmjobEntityUsingPgrIdStatic = new VesselComponentRelations().PpmjobEntityUsingPgrId;
        internal static readonly IEntityRelation PpmSystemAreaRelationEntityUsingPgrIdStatic = new VesselComponentRelations().PpmSystemAreaRelationEntityUsingPgrId;
        internal static readonly IEntityRelation PMSLibraryComponentEntityUsingPgrIdStatic = new VesselComponentRelations().PMSLibraryComponentEntityUsingPgrId;
        internal static readonly IEntityRelation PMSLibraryJobEntityUsingPgrIdStatic = new VesselComponentRelations().PMSLibraryJobEntityUsingPgrId;
        internal static readonly IEntityRelation PMSLibraryReportFormEntityUsingPgrIdStatic = new VesselComponentRelations().PMSLibraryReportFormEntityUsingPgrId;
        internal static readonly IEntityRelation PMSLibraryScheduleTaskEntityUsingPgrIdStatic = new VesselComponentRelations().PMSLibraryScheduleTaskEntityUsingPgrId;
        internal static readonly IEntityRelation PTOMCategoryTypeToPpmvesComponentEntityUsingPgrIdStatic = new VesselComponentRelations().PTOMCategoryTypeToPpmvesComponentEntityUsingPgrId;
        internal static readonly IEntityRelation InspectionFindingEntityUsingPgrIdStatic = new VesselComponentRelations().InspectionFindingEntityUsingPgrId;
        internal static readonly IEntityRelation VeshierarchyStructureModuleMappingEntityUsingPgrIdStatic = new VesselComponentRelations().VeshierarchyStructureModuleMappingEntityUsingPgrId;
        internal static readonly IEntityRelation VesmetypeEntityUsingPgrIdStatic = new VesselComponentRelations().VesmetypeEntityUsingPgrId;
        internal static readonly IEntityRelation VesparticularEntityUsingPgrIdStatic = new VesselComponentRelations().VesparticularEntityUsingPgrId;
        internal static readonly IEntityRelation VesPerformanceEntityUsingPgrIdStatic = new VesselComponentRelations().VesPerformanceEntityUsingPgrId;
        /// <summary>
        /// The component relates to itself here through PvcParentId alone, which differs from the
        /// composite PgrId plus PvcParentId relation cached in the last field.
        /// </summary>
        internal static readonly IEntityRelation VesselComponentEntityUsingPvcParentIdStatic = new VesselComponentRelations().VesselComponentEntityUsingPvcParentId;
        internal static readonly IEntityRelation VesselComponentCountEntityUsingPgrIdStatic = new VesselComponentRelations().VesselComponentCountEntityUsingPgrId;
        internal static readonly IEntityRelation VesselPerformanceTrialEntityUsingPgrIdStatic = new VesselComponentRelations().VesselPerformanceTrialEntityUsingPgrId;
        /// <summary>
        /// From here on the relations use key fields other than PgrId: DepId here and VctId next.
        /// </summary>
        internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new VesselComponentRelations().DepartmentEntityUsingDepId;
        internal static readonly IEntityRelation PPMHierarchyTemplateEntityUsingVctIdStatic = new VesselComponentRelations().PPMHierarchyTemplateEntityUsingVctId;
        /// <summary>
        /// A second self relation on the component, matching two fields, PgrId and PvcParentId,
        /// rather than PvcParentId alone. If any property read above throws, the whole type
        /// initializer fails and every field of this class becomes unusable for the life of the
        /// process.
        /// </summary>
        internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdPvcParentIdStatic = new VesselComponentRelations().VesselComponentEntityUsingPgrIdPvcParentId;
    }
}
