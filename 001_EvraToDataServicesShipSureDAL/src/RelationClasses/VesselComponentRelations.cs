using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselComponent. </summary>
	public class VesselComponentRelations
	{
		/// <summary>CTor</summary>
		public VesselComponentRelations()
		{
		}

		/// <summary>Gets all relations of the VesselComponentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every call builds a new list, and each property adds a freshly constructed relation,
			// so callers may change the returned list or relations without affecting later calls.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CatalogueSystemAreaEntityUsingPgrId);
			toReturn.Add(this.DefectWorkOrderEntityUsingPgrId);
			toReturn.Add(this.ElbTabMetypeMapingEntityUsingPgrId);
			toReturn.Add(this.HotelDefectAutoAssignOfficeEntityUsingHaoAreaId);
			toReturn.Add(this.HotelDefectAutoAssignOfficeEntityUsingHaoGroupId);
			toReturn.Add(this.HotelDefectAutoAssignVesselEntityUsingHavAreaId);
			toReturn.Add(this.HotelDefectAutoAssignVesselEntityUsingHavGroupId);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingPgrId);
			toReturn.Add(this.InspectionTemplateSectionEntityUsingPgrId);
			toReturn.Add(this.InspectionTypeComponentMappingEntityUsingPgrId);
			toReturn.Add(this.QuestionSystemAreaMappingEntityUsingPgrId);
			toReturn.Add(this.VesInspectionSectionEntityUsingPgrId);
			toReturn.Add(this.JsaJobDetailEntityUsingPgrId);
			toReturn.Add(this.HierarchyExplorerMappingEntityUsingPgrId);
			toReturn.Add(this.PPMComponentHierarchyCountEntityUsingPgrId);
			toReturn.Add(this.PPMComponentRotationSystemAreaEntityUsingPgrId);
			toReturn.Add(this.PpmjobEntityUsingPgrId);
			toReturn.Add(this.PpmSystemAreaRelationEntityUsingPgrId);
			toReturn.Add(this.PMSLibraryComponentEntityUsingPgrId);
			toReturn.Add(this.PMSLibraryJobEntityUsingPgrId);
			toReturn.Add(this.PMSLibraryReportFormEntityUsingPgrId);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingPgrId);
			toReturn.Add(this.PTOMCategoryTypeToPpmvesComponentEntityUsingPgrId);
			toReturn.Add(this.InspectionFindingEntityUsingPgrId);
			toReturn.Add(this.VeshierarchyStructureModuleMappingEntityUsingPgrId);
			toReturn.Add(this.VesmetypeEntityUsingPgrId);
			toReturn.Add(this.VesparticularEntityUsingPgrId);
			toReturn.Add(this.VesPerformanceEntityUsingPgrId);
			// This is the self-referencing 1:n side. One component's PgrId matches the PvcParentId
			// of its child components, which gives one level of the component tree per join.
			toReturn.Add(this.VesselComponentEntityUsingPvcParentId);
			toReturn.Add(this.VesselComponentCountEntityUsingPgrId);
			toReturn.Add(this.VesselPerformanceTrialEntityUsingPgrId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			toReturn.Add(this.PPMHierarchyTemplateEntityUsingVctId);
			// This relation and the one added for VesselComponentEntityUsingPvcParentId both pair
			// PgrId with PvcParentId. They differ only in direction (1:n children versus m:1
			// parent) and in which side is marked as the primary key side, so neither can be
			// dropped in favour of the other.
			toReturn.Add(this.VesselComponentEntityUsingPgrIdPvcParentId);
			
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and CatalogueSystemAreaEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - CatalogueSystemArea.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueSystemAreaEntityUsingPgrId
		{
			get
			{
				// This is the pattern every 1:n relation in this class follows. It is a OneToMany
				// with a plural collection navigator name and true as the last argument, and
				// VesselComponent.PgrId is the PK side paired with the related entity's key
				// column.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CatalogueSystemAreas", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, CatalogueSystemAreaFields.PgrId);
				// VesselComponentEntity's inheritance info is requested with true on the PK side.
				// The FK entity is requested with false, so each 1:n relation marks which end
				// starts the navigation.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueSystemAreaEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - DefectWorkOrder.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrders", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, DefectWorkOrderFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and ElbTabMetypeMapingEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - ElbTabMetypeMaping.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbTabMetypeMapingEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbTabMetypeMapings", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, ElbTabMetypeMapingFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTabMetypeMapingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and HotelDefectAutoAssignOfficeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - HotelDefectAutoAssignOffice.HaoAreaId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignOfficeEntityUsingHaoAreaId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectAutoAssignOffices", true);
				// The same VesselComponent key is joined here to HaoAreaId and, in the next
				// relation, to HaoGroupId. Each FK column gets its own relation, so queries must
				// pick the one that matches the column they filter on.
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, HotelDefectAutoAssignOfficeFields.HaoAreaId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignOfficeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and HotelDefectAutoAssignOfficeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - HotelDefectAutoAssignOffice.HaoGroupId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignOfficeEntityUsingHaoGroupId
		{
			get
			{
				// The navigator name has a "1" suffix because the HaoAreaId relation to the same
				// entity already uses "HotelDefectAutoAssignOffices". Two relations to one entity
				// type need distinct names.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectAutoAssignOffices1", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, HotelDefectAutoAssignOfficeFields.HaoGroupId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignOfficeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and HotelDefectAutoAssignVesselEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - HotelDefectAutoAssignVessel.HavAreaId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignVesselEntityUsingHavAreaId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectAutoAssignVessels", true);
				// The component key pairs with HavAreaId here, and with HavGroupId in the
				// following relation. These are two independent links to the same entity type.
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, HotelDefectAutoAssignVesselFields.HavAreaId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignVesselEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and HotelDefectAutoAssignVesselEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - HotelDefectAutoAssignVessel.HavGroupId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignVesselEntityUsingHavGroupId
		{
			get
			{
				// The trailing underscore keeps this name distinct from
				// "HotelDefectAutoAssignVessels", which the HavAreaId relation uses. Renaming
				// either one must keep the two names different.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectAutoAssignVessels_", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, HotelDefectAutoAssignVesselFields.HavGroupId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignVesselEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - HotelDefectWorkOrder.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, HotelDefectWorkOrderFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and InspectionTemplateSectionEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - InspectionTemplateSection.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateSectionEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTemplateSections", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, InspectionTemplateSectionFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and InspectionTypeComponentMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - InspectionTypeComponentMapping.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeComponentMappingEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTypeComponentMappings", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, InspectionTypeComponentMappingFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeComponentMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and QuestionSystemAreaMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - QuestionSystemAreaMapping.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation QuestionSystemAreaMappingEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "QuestionSystemAreaMappings", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, QuestionSystemAreaMappingFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionSystemAreaMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and VesInspectionSectionEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - VesInspectionSection.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionSectionEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInspectionSections", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VesInspectionSectionFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and JsaJobDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - JsaJobDetail.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaJobDetails", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, JsaJobDetailFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and HierarchyExplorerMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - HierarchyExplorerMapping.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HierarchyExplorerMappingEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HierarchyExplorerMappings", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, HierarchyExplorerMappingFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HierarchyExplorerMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and PPMComponentHierarchyCountEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - PPMComponentHierarchyCount.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMComponentHierarchyCountEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMComponentHierarchyCounts", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PPMComponentHierarchyCountFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMComponentHierarchyCountEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and PPMComponentRotationSystemAreaEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - PPMComponentRotationSystemArea.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMComponentRotationSystemAreaEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMComponentRotationSystemAreas", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PPMComponentRotationSystemAreaFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMComponentRotationSystemAreaEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and PpmjobEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - Ppmjob.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Ppmjobs", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PpmjobFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and PpmSystemAreaRelationEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - PpmSystemAreaRelation.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmSystemAreaRelationEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmSystemAreaRelations", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PpmSystemAreaRelationFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaRelationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and PMSLibraryComponentEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - PMSLibraryComponent.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryComponents", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PMSLibraryComponentFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and PMSLibraryJobEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - PMSLibraryJob.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryJobs", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PMSLibraryJobFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and PMSLibraryReportFormEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - PMSLibraryReportForm.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryReportFormEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryReportForms", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PMSLibraryReportFormFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryReportFormEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and PMSLibraryScheduleTaskEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - PMSLibraryScheduleTask.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTasks", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PMSLibraryScheduleTaskFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and PTOMCategoryTypeToPpmvesComponentEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - PTOMCategoryTypeToPpmvesComponent.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMCategoryTypeToPpmvesComponentEntityUsingPgrId
		{
			get
			{
				// The navigator name is "PtomCategoryTypeToPpmvesComponents", which differs in
				// case from the entity prefix "PTOM". The name is used as written, so it must not
				// be normalised to match the entity name.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PtomCategoryTypeToPpmvesComponents", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, PTOMCategoryTypeToPpmvesComponentFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PTOMCategoryTypeToPpmvesComponentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and InspectionFindingEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - InspectionFinding.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionFindingEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionFindings", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, InspectionFindingFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and VeshierarchyStructureModuleMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - VeshierarchyStructureModuleMapping.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VeshierarchyStructureModuleMappingEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VeshierarchyStructureModuleMappings", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VeshierarchyStructureModuleMappingFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VeshierarchyStructureModuleMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and VesmetypeEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - Vesmetype.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesmetypeEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vesmetypes", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VesmetypeFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesmetypeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - Vesparticular.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vesparticulars", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VesparticularFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and VesPerformanceEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - VesPerformance.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformances", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VesPerformanceFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and VesselComponentEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - VesselComponent.PvcParentId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPvcParentId
		{
			get
			{
				// The navigator name "ChildComponents" identifies this collection. The parent
				// relation uses "ParentComponent", so the two names must stay distinct even though
				// both relations join the same two fields.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ChildComponents", true);
				// Both fields come from VesselComponentFields, so a join over this relation needs
				// aliases to tell the parent row from the child row.
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VesselComponentFields.PvcParentId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and VesselComponentCountEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - VesselComponentCount.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentCountEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselComponentCounts", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VesselComponentCountFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentCountEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and VesselPerformanceTrialEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselComponent.PgrId - VesselPerformanceTrial.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEntityUsingPgrId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrials", true);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VesselPerformanceTrialFields.PgrId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselComponent.DepId - Department.DepId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				// ManyToOne relations here use a singular navigator name ("Department") with false
				// as the last argument. The 1:n relations use plural collection names with true.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				// In this m:1 relation the Department field is passed first, as the primary key
				// side, and the VesselComponent.DepId foreign key is passed second. This is the
				// opposite of the 1:n relations above, where VesselComponent's field comes first.
				relation.AddEntityFieldPair(DepartmentFields.DepId, VesselComponentFields.DepId);
				// The Department side is looked up with false and the VesselComponent side with
				// true. The VesselComponent flag flips relative to the 1:n relations, where
				// VesselComponent is the PK side.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and PPMHierarchyTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselComponent.VctId - PPMHierarchyTemplate.VctId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMHierarchyTemplateEntityUsingVctId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PPMHierarchyTemplate", false);
				// The template's VctId is listed first because PPMHierarchyTemplate holds the
				// primary key. VesselComponent.VctId is the foreign key that points at it.
				relation.AddEntityFieldPair(PPMHierarchyTemplateFields.VctId, VesselComponentFields.VctId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMHierarchyTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselComponentEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselComponent.PvcParentId - VesselComponent.PgrId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrIdPvcParentId
		{
			get
			{
				// ManyToOne with the name "ParentComponent" and false as the last argument, which
				// reverses the flag used by the 1:n relations. A component therefore resolves to
				// at most one parent through its PvcParentId.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ParentComponent", false);
				// The field pair is listed as (PgrId, PvcParentId), the same order as the 1:n
				// child relation. On the parent side the PK/FK roles come from the inheritance
				// info assignments below, not from the pair order.
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VesselComponentFields.PvcParentId);
				// The PK side is looked up with false and the FK side with true, the reverse of
				// the child relation. This marks the PvcParentId holder as the starting entity
				// when navigating to its parent.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets the InheritanceRelation object, if this entity has an inheritance relation set up for its subtypes</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Related IEntityRelation, or null if not available</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null whatever name is passed, because no subtype relation is
			// defined for this entity.
			return null;
		}

		/// <summary>Gets the IEntityRelation object, if this entity has an inheritance relation with a supertype</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null because VesselComponentEntity has no supertype relation
			// defined here.
			return null;
		}
	}
}
