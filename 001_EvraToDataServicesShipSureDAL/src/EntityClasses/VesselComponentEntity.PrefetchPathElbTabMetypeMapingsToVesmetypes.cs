///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.0
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class VesselComponentEntity : CommonEntityBase
	{
		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathElbTabMetypeMapings property.</summary>
		public static IPrefetchPathElement2 PrefetchPathElbTabMetypeMapings
		{
			// Each read builds a new element, so one caller can add a filter, sort or sub-path to
			// it without affecting anyone else. The empty collection, made from the cached
			// factory, is the container that receives the fetched ElbTabMetypeMaping rows.
			get	{ return new PrefetchPathElement2(new EntityCollection<ElbTabMetypeMapingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbTabMetypeMapingEntityFactory))), (IEntityRelation)GetRelationsForField("ElbTabMetypeMapings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTabMetypeMapingEntity, 0, null, null, null, null, "ElbTabMetypeMapings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathHotelDefectAutoAssignOffices property.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAutoAssignOffices
		{
			// The relation is the first one registered under "HotelDefectAutoAssignOffices". The
			// lookup assumes at least one exists, or the [0] index fails. The two entity type
			// values tell the fetch which side is the parent and which side is the child.
			get	{ return new PrefetchPathElement2(new EntityCollection<HotelDefectAutoAssignOfficeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAutoAssignOfficeEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAutoAssignOffices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignOfficeEntity, 0, null, null, null, null, "HotelDefectAutoAssignOffices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathHotelDefectAutoAssignOffices1 property.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAutoAssignOffices1
		{
			// This fetches the same entity type as HotelDefectAutoAssignOffices, but through a
			// separate relation registered under "HotelDefectAutoAssignOffices1". The name string
			// alone selects which relation links the rows, so the two paths can return different
			// sets.
			get	{ return new PrefetchPathElement2(new EntityCollection<HotelDefectAutoAssignOfficeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAutoAssignOfficeEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAutoAssignOffices1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignOfficeEntity, 0, null, null, null, null, "HotelDefectAutoAssignOffices1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathHotelDefectAutoAssignVessels property.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAutoAssignVessels
		{
			// OneToMany means each vessel component can gather many HotelDefectAutoAssignVessel
			// rows. The rows are placed into the member named by the string argument, so that
			// string must match MemberNames.HotelDefectAutoAssignVessels.
			get	{ return new PrefetchPathElement2(new EntityCollection<HotelDefectAutoAssignVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAutoAssignVesselEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAutoAssignVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity, 0, null, null, null, null, "HotelDefectAutoAssignVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathHotelDefectAutoAssignVessels_ property.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAutoAssignVessels_
		{
			// This is a second path to HotelDefectAutoAssignVessel. It differs from the previous
			// one only by the trailing underscore in the relation name. Swapping the two names
			// still compiles, but it loads the rows through the other relation.
			get	{ return new PrefetchPathElement2(new EntityCollection<HotelDefectAutoAssignVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAutoAssignVesselEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAutoAssignVessels_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity, 0, null, null, null, null, "HotelDefectAutoAssignVessels_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathHotelDefectWorkOrders property.</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			// The 0 and the four nulls set no row limit, sort, filter, filter relations or custom
			// factory on this element. A caller that needs any of these must set them on the
			// returned element before adding it to a path.
			get	{ return new PrefetchPathElement2(new EntityCollection<HotelDefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathInspectionTemplateSections property.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSections
		{
			// The getter is static, so it is used while building a prefetch path for a
			// VesselComponent query, not on an instance. The fetched InspectionTemplateSection
			// rows are then attached to their parent components.
			get	{ return new PrefetchPathElement2(new EntityCollection<InspectionTemplateSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, 0, null, null, null, null, "InspectionTemplateSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathInspectionTypeComponentMappings property.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTypeComponentMappings
		{
			// The second enum value and the factory both name
			// InspectionTypeComponentMappingEntity. When editing this line, keep the collection
			// type, the factory and the type value in step.
			get	{ return new PrefetchPathElement2(new EntityCollection<InspectionTypeComponentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeComponentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTypeComponentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeComponentMappingEntity, 0, null, null, null, null, "InspectionTypeComponentMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathQuestionSystemAreaMappings property.</summary>
		public static IPrefetchPathElement2 PrefetchPathQuestionSystemAreaMappings
		{
			// The relation comes from GetRelationsForField by name. If the
			// "QuestionSystemAreaMappings" field is renamed, this string must change too, or the
			// lookup no longer finds the relation.
			get	{ return new PrefetchPathElement2(new EntityCollection<QuestionSystemAreaMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(QuestionSystemAreaMappingEntityFactory))), (IEntityRelation)GetRelationsForField("QuestionSystemAreaMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionSystemAreaMappingEntity, 0, null, null, null, null, "QuestionSystemAreaMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathVesInspectionSections property.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionSections
		{
			// The element is rebuilt on every read, so two reads of this property give two
			// distinct VesInspectionSection path objects. Keep one in a variable if the same
			// element has to be configured and then added.
			get	{ return new PrefetchPathElement2(new EntityCollection<VesInspectionSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionSectionEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionSections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionEntity, 0, null, null, null, null, "VesInspectionSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathJsaJobDetails property.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetails
		{
			// Every getter here follows the same pattern. Only the collection type, the factory,
			// the relation name and the target type value vary. To add another one-to-many path,
			// copy a getter and change those four together.
			get	{ return new PrefetchPathElement2(new EntityCollection<JsaJobDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathHierarchyExplorerMappings property.</summary>
		public static IPrefetchPathElement2 PrefetchPathHierarchyExplorerMappings
		{
			// In this file the source type is VesselComponentEntity in every getter. These
			// elements, including this HierarchyExplorerMapping one, belong where the parent
			// entities being fetched are vessel components.
			get	{ return new PrefetchPathElement2(new EntityCollection<HierarchyExplorerMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HierarchyExplorerMappingEntityFactory))), (IEntityRelation)GetRelationsForField("HierarchyExplorerMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HierarchyExplorerMappingEntity, 0, null, null, null, null, "HierarchyExplorerMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathPPMComponentHierarchyCounts property.</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMComponentHierarchyCounts
		{
			// The factory is taken from EntityFactoryCache2 by type, so repeated reads share one
			// factory. Each read still gets a new, empty collection for the
			// PPMComponentHierarchyCount rows.
			get	{ return new PrefetchPathElement2(new EntityCollection<PPMComponentHierarchyCountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMComponentHierarchyCountEntityFactory))), (IEntityRelation)GetRelationsForField("PPMComponentHierarchyCounts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMComponentHierarchyCountEntity, 0, null, null, null, null, "PPMComponentHierarchyCounts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathPPMComponentRotationSystemAreas property.</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMComponentRotationSystemAreas
		{
			// A missing relation under "PPMComponentRotationSystemAreas" makes the [0] index fail
			// when this property is read. The failure comes while the path is being built, before
			// any query runs.
			get	{ return new PrefetchPathElement2(new EntityCollection<PPMComponentRotationSystemAreaEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMComponentRotationSystemAreaEntityFactory))), (IEntityRelation)GetRelationsForField("PPMComponentRotationSystemAreas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMComponentRotationSystemAreaEntity, 0, null, null, null, null, "PPMComponentRotationSystemAreas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathPpmjobs property.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmjobs
		{
			// The relation name "Ppmjobs" uses this exact casing. Keep it identical to
			// MemberNames.Ppmjobs, because the lookup and the member that receives the rows both
			// go by this string.
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathPpmSystemAreaRelations property.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmSystemAreaRelations
		{
			// The final RelationType argument marks the child side as many. That is why an
			// EntityCollection of PpmSystemAreaRelation is supplied as the container, rather than
			// a single entity reference.
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmSystemAreaRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmSystemAreaRelationEntityFactory))), (IEntityRelation)GetRelationsForField("PpmSystemAreaRelations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmSystemAreaRelationEntity, 0, null, null, null, null, "PpmSystemAreaRelations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathPMSLibraryComponents property.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryComponents
		{
			// Add the returned element to a prefetch path for VesselComponentEntity. The
			// PMSLibraryComponent rows then arrive together with the components fetched by that
			// query.
			get	{ return new PrefetchPathElement2(new EntityCollection<PMSLibraryComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryComponentEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryComponents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentEntity, 0, null, null, null, null, "PMSLibraryComponents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathPMSLibraryJobs property.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJobs
		{
			// The four PMSLibrary paths in a row each target a different entity type. Here the
			// collection, the factory and the type value all name PMSLibraryJobEntity, and the
			// relation is found under "PMSLibraryJobs".
			get	{ return new PrefetchPathElement2(new EntityCollection<PMSLibraryJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, 0, null, null, null, null, "PMSLibraryJobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathPMSLibraryReportForms property.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryReportForms
		{
			// PMSLibraryReportForm rows are fetched through the relation registered under
			// "PMSLibraryReportForms". That same string is the member that holds them on each
			// component.
			get	{ return new PrefetchPathElement2(new EntityCollection<PMSLibraryReportFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryReportFormEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryReportForms")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryReportFormEntity, 0, null, null, null, null, "PMSLibraryReportForms", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathPMSLibraryScheduleTasks property.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTasks
		{
			// The relation name "PMSLibraryScheduleTasks" and the MemberNames entry of that name
			// must stay identical. The fetched PMSLibraryScheduleTask rows are stored under that
			// member.
			get	{ return new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathPtomCategoryTypeToPpmvesComponents property.</summary>
		public static IPrefetchPathElement2 PrefetchPathPtomCategoryTypeToPpmvesComponents
		{
			// The entity class is PTOMCategoryTypeToPpmvesComponentEntity, but the relation and
			// member name are written "PtomCategoryTypeToPpmvesComponents". The string must follow
			// the member name, not the class name.
			get	{ return new PrefetchPathElement2(new EntityCollection<PTOMCategoryTypeToPpmvesComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PTOMCategoryTypeToPpmvesComponentEntityFactory))), (IEntityRelation)GetRelationsForField("PtomCategoryTypeToPpmvesComponents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMCategoryTypeToPpmvesComponentEntity, 0, null, null, null, null, "PtomCategoryTypeToPpmvesComponents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathInspectionFindings property.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionFindings
		{
			// InspectionFinding rows are linked through the first relation under
			// "InspectionFindings". As with the other paths, no filter is set here, so all related
			// findings for each component are loaded.
			get	{ return new PrefetchPathElement2(new EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionFindings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFindings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathVeshierarchyStructureModuleMappings property.</summary>
		public static IPrefetchPathElement2 PrefetchPathVeshierarchyStructureModuleMappings
		{
			// The collection, the factory and the type value all name
			// VeshierarchyStructureModuleMappingEntity. The lookup string
			// "VeshierarchyStructureModuleMappings" must match both the relation registration and
			// the MemberNames entry.
			get	{ return new PrefetchPathElement2(new EntityCollection<VeshierarchyStructureModuleMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VeshierarchyStructureModuleMappingEntityFactory))), (IEntityRelation)GetRelationsForField("VeshierarchyStructureModuleMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VeshierarchyStructureModuleMappingEntity, 0, null, null, null, null, "VeshierarchyStructureModuleMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the prefetch path element for prefetch of the PrefetchPathVesmetypes property.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesmetypes
		{
			// The string passed is the plain member name "Vesmetypes", without the PrefetchPath
			// prefix used by the property. It is this plain name that is used both for the
			// relation lookup and for placing the fetched rows.
			get	{ return new PrefetchPathElement2(new EntityCollection<VesmetypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesmetypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vesmetypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesmetypeEntity, 0, null, null, null, null, "Vesmetypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
	}
}
