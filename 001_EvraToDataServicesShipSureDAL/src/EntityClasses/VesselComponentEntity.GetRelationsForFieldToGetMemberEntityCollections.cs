namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselComponent'.<br/><br/>
	/// </summary>
	public partial class VesselComponentEntity : CommonEntityBase
	{
		#region Class Member Methods

		/// <summary>Gets the relations of the corresponding entity with a field with the name specified. </summary>
		/// <param name="fieldName"> The name of the field to get the relations for.</param>
		/// <returns>the relations of this field with other entities</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// The returned collection is always new, so callers may change it without touching
			// shared state. An unknown or misspelled field name is not an error here: it falls
			// through to the default case and yields an empty collection.
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "PPMHierarchyTemplate":
					toReturn.Add(Relations.PPMHierarchyTemplateEntityUsingVctId);
					break;
				// ParentComponent joins on both PgrId and PvcParentId, while ChildComponents joins
				// on PvcParentId alone. Both sides of this self-relation must keep these keys if
				// either one is changed.
				case "ParentComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrIdPvcParentId);
					break;
				case "CatalogueSystemAreas":
					toReturn.Add(Relations.CatalogueSystemAreaEntityUsingPgrId);
					break;
				case "DefectWorkOrders":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingPgrId);
					break;
				case "ElbTabMetypeMapings":
					toReturn.Add(Relations.ElbTabMetypeMapingEntityUsingPgrId);
					break;
				// There are two relations to HotelDefectAutoAssignOffice, one through HaoAreaId
				// and one through HaoGroupId. They are told apart only by the trailing "1" in the
				// name. Renaming either one means updating the matching case in SetRelatedEntity,
				// UnsetRelatedEntity and GetMemberEntityCollections.
				case "HotelDefectAutoAssignOffices":
					toReturn.Add(Relations.HotelDefectAutoAssignOfficeEntityUsingHaoAreaId);
					break;
				case "HotelDefectAutoAssignOffices1":
					toReturn.Add(Relations.HotelDefectAutoAssignOfficeEntityUsingHaoGroupId);
					break;
				// The trailing underscore is the only thing that separates the HavGroupId relation
				// from the HavAreaId one. The string has to match this name character for
				// character.
				case "HotelDefectAutoAssignVessels":
					toReturn.Add(Relations.HotelDefectAutoAssignVesselEntityUsingHavAreaId);
					break;
				case "HotelDefectAutoAssignVessels_":
					toReturn.Add(Relations.HotelDefectAutoAssignVesselEntityUsingHavGroupId);
					break;
				case "HotelDefectWorkOrders":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingPgrId);
					break;
				case "InspectionTemplateSections":
					toReturn.Add(Relations.InspectionTemplateSectionEntityUsingPgrId);
					break;
				case "InspectionTypeComponentMappings":
					toReturn.Add(Relations.InspectionTypeComponentMappingEntityUsingPgrId);
					break;
				case "QuestionSystemAreaMappings":
					toReturn.Add(Relations.QuestionSystemAreaMappingEntityUsingPgrId);
					break;
				case "VesInspectionSections":
					toReturn.Add(Relations.VesInspectionSectionEntityUsingPgrId);
					break;
				case "JsaJobDetails":
					toReturn.Add(Relations.JsaJobDetailEntityUsingPgrId);
					break;
				case "HierarchyExplorerMappings":
					toReturn.Add(Relations.HierarchyExplorerMappingEntityUsingPgrId);
					break;
				case "PPMComponentHierarchyCounts":
					toReturn.Add(Relations.PPMComponentHierarchyCountEntityUsingPgrId);
					break;
				case "PPMComponentRotationSystemAreas":
					toReturn.Add(Relations.PPMComponentRotationSystemAreaEntityUsingPgrId);
					break;
				case "Ppmjobs":
					toReturn.Add(Relations.PpmjobEntityUsingPgrId);
					break;
				case "PpmSystemAreaRelations":
					toReturn.Add(Relations.PpmSystemAreaRelationEntityUsingPgrId);
					break;
				case "PMSLibraryComponents":
					toReturn.Add(Relations.PMSLibraryComponentEntityUsingPgrId);
					break;
				case "PMSLibraryJobs":
					toReturn.Add(Relations.PMSLibraryJobEntityUsingPgrId);
					break;
				case "PMSLibraryReportForms":
					toReturn.Add(Relations.PMSLibraryReportFormEntityUsingPgrId);
					break;
				case "PMSLibraryScheduleTasks":
					toReturn.Add(Relations.PMSLibraryScheduleTaskEntityUsingPgrId);
					break;
				case "PtomCategoryTypeToPpmvesComponents":
					toReturn.Add(Relations.PTOMCategoryTypeToPpmvesComponentEntityUsingPgrId);
					break;
				case "InspectionFindings":
					toReturn.Add(Relations.InspectionFindingEntityUsingPgrId);
					break;
				case "VeshierarchyStructureModuleMappings":
					toReturn.Add(Relations.VeshierarchyStructureModuleMappingEntityUsingPgrId);
					break;
				case "Vesmetypes":
					toReturn.Add(Relations.VesmetypeEntityUsingPgrId);
					break;
				case "Vesparticulars":
					toReturn.Add(Relations.VesparticularEntityUsingPgrId);
					break;
				case "VesPerformances":
					toReturn.Add(Relations.VesPerformanceEntityUsingPgrId);
					break;
				case "ChildComponents":
					toReturn.Add(Relations.VesselComponentEntityUsingPvcParentId);
					break;
				case "VesselComponentCounts":
					toReturn.Add(Relations.VesselComponentCountEntityUsingPgrId);
					break;
				case "VesselPerformanceTrials":
					toReturn.Add(Relations.VesselPerformanceTrialEntityUsingPgrId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> returns true if any of the primary keys of this entity are modified. Should only be used in conjunction with the HTD Framework. </summary>
		/// <returns>True if any of the PK fields of the entity have changed, otherwise false.</returns>
		/// <remarks>Needed by the HTD framework to determine the direction of the deletes for 1:1 relations in the persistence queue</remarks>
		/// <exclude/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The switch has only a default case, so the count always stays 0. The result is
			// therefore always whatever the base class returns for the property.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default: break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified
		/// is a collection, it will perform an add. If the property name specified is not valid for this entity on which this action is performed on, it will throw an exception. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which should actually be set to this object. In the case of a single property it's the exact property name,
		///  but in the case of collections it's a bit more complex. For example, in the Customer entity there is a 1:n relation between Customer and Order. In this case
		/// Customer.Orders is the collection to add the Order instance to, however fieldName should contain "Order". If left empty, the method will try to find the field
		/// itself manually, but for performance its recommended to set fieldName to the right value.</param>
		/// <exclude/>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// Each name must be one of the strings in GetRelationsForField. For this class, that
			// means the collection property name (for example "Ppmjobs"), not the singular entity
			// name. Any other name reaches the default case, and nothing is set and no exception
			// is raised.
			switch(fieldName)
			{
				// The three many-to-one references go through the SetupSync helpers rather than a
				// plain assignment. This keeps the reference and its foreign key fields handled
				// together by those helpers.
				case "Department":
					this.SetupSyncDepartment(relatedEntity);
					break;
				case "PPMHierarchyTemplate":
					this.SetupSyncPPMHierarchyTemplate(relatedEntity);
					break;
				case "ParentComponent":
					this.SetupSyncParentComponent(relatedEntity);
					break;
				// For collection names, relatedEntity is cast to the collection's element type.
				// Passing an entity of the wrong type throws InvalidCastException before anything
				// is added.
				case "CatalogueSystemAreas":
					this.CatalogueSystemAreas.Add((CatalogueSystemAreaEntity)relatedEntity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "ElbTabMetypeMapings":
					this.ElbTabMetypeMapings.Add((ElbTabMetypeMapingEntity)relatedEntity);
					break;
				case "HotelDefectAutoAssignOffices":
					this.HotelDefectAutoAssignOffices.Add((HotelDefectAutoAssignOfficeEntity)relatedEntity);
					break;
				case "HotelDefectAutoAssignOffices1":
					this.HotelDefectAutoAssignOffices1.Add((HotelDefectAutoAssignOfficeEntity)relatedEntity);
					break;
				case "HotelDefectAutoAssignVessels":
					this.HotelDefectAutoAssignVessels.Add((HotelDefectAutoAssignVesselEntity)relatedEntity);
					break;
				case "HotelDefectAutoAssignVessels_":
					this.HotelDefectAutoAssignVessels_.Add((HotelDefectAutoAssignVesselEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "InspectionTemplateSections":
					this.InspectionTemplateSections.Add((InspectionTemplateSectionEntity)relatedEntity);
					break;
				case "InspectionTypeComponentMappings":
					this.InspectionTypeComponentMappings.Add((InspectionTypeComponentMappingEntity)relatedEntity);
					break;
				case "QuestionSystemAreaMappings":
					this.QuestionSystemAreaMappings.Add((QuestionSystemAreaMappingEntity)relatedEntity);
					break;
				case "VesInspectionSections":
					this.VesInspectionSections.Add((VesInspectionSectionEntity)relatedEntity);
					break;
				case "JsaJobDetails":
					this.JsaJobDetails.Add((JsaJobDetailEntity)relatedEntity);
					break;
				case "HierarchyExplorerMappings":
					this.HierarchyExplorerMappings.Add((HierarchyExplorerMappingEntity)relatedEntity);
					break;
				case "PPMComponentHierarchyCounts":
					this.PPMComponentHierarchyCounts.Add((PPMComponentHierarchyCountEntity)relatedEntity);
					break;
				case "PPMComponentRotationSystemAreas":
					this.PPMComponentRotationSystemAreas.Add((PPMComponentRotationSystemAreaEntity)relatedEntity);
					break;
				case "Ppmjobs":
					this.Ppmjobs.Add((PpmjobEntity)relatedEntity);
					break;
				case "PpmSystemAreaRelations":
					this.PpmSystemAreaRelations.Add((PpmSystemAreaRelationEntity)relatedEntity);
					break;
				case "PMSLibraryComponents":
					this.PMSLibraryComponents.Add((PMSLibraryComponentEntity)relatedEntity);
					break;
				case "PMSLibraryJobs":
					this.PMSLibraryJobs.Add((PMSLibraryJobEntity)relatedEntity);
					break;
				case "PMSLibraryReportForms":
					this.PMSLibraryReportForms.Add((PMSLibraryReportFormEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "PtomCategoryTypeToPpmvesComponents":
					this.PtomCategoryTypeToPpmvesComponents.Add((PTOMCategoryTypeToPpmvesComponentEntity)relatedEntity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)relatedEntity);
					break;
				case "VeshierarchyStructureModuleMappings":
					this.VeshierarchyStructureModuleMappings.Add((VeshierarchyStructureModuleMappingEntity)relatedEntity);
					break;
				case "Vesmetypes":
					this.Vesmetypes.Add((VesmetypeEntity)relatedEntity);
					break;
				case "Vesparticulars":
					this.Vesparticulars.Add((VesparticularEntity)relatedEntity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)relatedEntity);
					break;
				// A component added here becomes a child of this same entity type, so the
				// parent/child graph can be built in memory in either direction.
				case "ChildComponents":
					this.ChildComponents.Add((VesselComponentEntity)relatedEntity);
					break;
				case "VesselComponentCounts":
					this.VesselComponentCounts.Add((VesselComponentCountEntity)relatedEntity);
					break;
				case "VesselPerformanceTrials":
					this.VesselPerformanceTrials.Add((VesselPerformanceTrialEntity)relatedEntity);
					break;
				default:
					break;
			}
		}




		/// <summary>Unsets the related entity property to the entity specified. If the property name specified
		/// is a collection, it will perform a remove. If the property name specified is not valid for this entity, it will throw an exception. </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field which should actually be unset from this object. In the case of a single property it's the exact property name,
		///  but in the case of collections it's a bit more complex. For example, in the Customer entity there is a 1:n relation between Customer and Order. In this case
		/// Customer.Orders is the collection to add the Order instance to, however fieldName should contain "Order". If left empty, the method will try to find the field
		/// itself manually, but for performance its recommended to set fieldName to the right value.</param>
		/// <exclude/>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// The case names here must stay identical to those in SetRelatedEntity. A name that
			// matches nothing reaches the default case and removes nothing.
			switch(fieldName)
			{
				// For the three single-valued references, relatedEntity is not consulted. Whatever
				// reference is currently held is cleared, even if it is a different instance from
				// the one passed in.
				case "Department":
					this.DesetupSyncDepartment(false, true);
					break;
				case "PPMHierarchyTemplate":
					this.DesetupSyncPPMHierarchyTemplate(false, true);
					break;
				case "ParentComponent":
					this.DesetupSyncParentComponent(false, true);
					break;
				// For collections, signalRelatedEntityManyToOne is passed on unchanged. This lets
				// the caller decide whether the removed entity's own reference back to this
				// component is also updated.
				case "CatalogueSystemAreas":
					this.PerformRelatedEntityRemoval(this.CatalogueSystemAreas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders":
					this.PerformRelatedEntityRemoval(this.DefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbTabMetypeMapings":
					this.PerformRelatedEntityRemoval(this.ElbTabMetypeMapings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectAutoAssignOffices":
					this.PerformRelatedEntityRemoval(this.HotelDefectAutoAssignOffices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectAutoAssignOffices1":
					this.PerformRelatedEntityRemoval(this.HotelDefectAutoAssignOffices1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectAutoAssignVessels":
					this.PerformRelatedEntityRemoval(this.HotelDefectAutoAssignVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectAutoAssignVessels_":
					this.PerformRelatedEntityRemoval(this.HotelDefectAutoAssignVessels_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders":
					this.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTemplateSections":
					this.PerformRelatedEntityRemoval(this.InspectionTemplateSections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTypeComponentMappings":
					this.PerformRelatedEntityRemoval(this.InspectionTypeComponentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "QuestionSystemAreaMappings":
					this.PerformRelatedEntityRemoval(this.QuestionSystemAreaMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionSections":
					this.PerformRelatedEntityRemoval(this.VesInspectionSections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaJobDetails":
					this.PerformRelatedEntityRemoval(this.JsaJobDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HierarchyExplorerMappings":
					this.PerformRelatedEntityRemoval(this.HierarchyExplorerMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMComponentHierarchyCounts":
					this.PerformRelatedEntityRemoval(this.PPMComponentHierarchyCounts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMComponentRotationSystemAreas":
					this.PerformRelatedEntityRemoval(this.PPMComponentRotationSystemAreas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ppmjobs":
					this.PerformRelatedEntityRemoval(this.Ppmjobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmSystemAreaRelations":
					this.PerformRelatedEntityRemoval(this.PpmSystemAreaRelations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryComponents":
					this.PerformRelatedEntityRemoval(this.PMSLibraryComponents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryJobs":
					this.PerformRelatedEntityRemoval(this.PMSLibraryJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryReportForms":
					this.PerformRelatedEntityRemoval(this.PMSLibraryReportForms, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTasks":
					this.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PtomCategoryTypeToPpmvesComponents":
					this.PerformRelatedEntityRemoval(this.PtomCategoryTypeToPpmvesComponents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionFindings":
					this.PerformRelatedEntityRemoval(this.InspectionFindings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VeshierarchyStructureModuleMappings":
					this.PerformRelatedEntityRemoval(this.VeshierarchyStructureModuleMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vesmetypes":
					this.PerformRelatedEntityRemoval(this.Vesmetypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vesparticulars":
					this.PerformRelatedEntityRemoval(this.Vesparticulars, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformances":
					this.PerformRelatedEntityRemoval(this.VesPerformances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ChildComponents":
					this.PerformRelatedEntityRemoval(this.ChildComponents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselComponentCounts":
					this.PerformRelatedEntityRemoval(this.VesselComponentCounts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrials":
					this.PerformRelatedEntityRemoval(this.VesselPerformanceTrials, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where this entity has a relation to and the relations are dependent. 
		/// This means that all entities returned should be checked for removal (if they are new) when this entity is removed.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity lists no depending related entities, so the result is always an empty
			// list.
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all entities where this entity has a relation to and the relations are not dependent. These entities
		/// will not be considered when a delete is issued for this entity</summary>
		/// <returns>List with entities this entity has a non-dependent relation with.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Only the three many-to-one references are listed here, and only those currently
			// loaded. If none is set, the result is empty. When all are present, the order is
			// Department, PPMHierarchyTemplate, then ParentComponent.
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._department!=null) { toReturn.Add(this._department); }
			if(this._pPMHierarchyTemplate!=null) { toReturn.Add(this._pPMHierarchyTemplate); }
			// ParentComponent is another VesselComponentEntity, so this list can hold an instance
			// of this same type.
			if(this._parentComponent!=null) { toReturn.Add(this._parentComponent); }
			return toReturn;
		}

		/// <summary>
		/// This method returns the EntityCollections for entities which have an independent relation with this entity, meaning the Dependent side of the relation.
		/// </summary>
		/// <returns>EntityCollection's for the 'many' side entities of relations which can live without this entity.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// All 31 one-to-many collections are always returned, in a fixed order, whether or not
			// they hold any entities. A collection added to GetRelationsForField and
			// SetRelatedEntity also needs a line here.
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.CatalogueSystemAreas);
			toReturn.Add(this.DefectWorkOrders);
			toReturn.Add(this.ElbTabMetypeMapings);
			toReturn.Add(this.HotelDefectAutoAssignOffices);
			toReturn.Add(this.HotelDefectAutoAssignOffices1);
			toReturn.Add(this.HotelDefectAutoAssignVessels);
			toReturn.Add(this.HotelDefectAutoAssignVessels_);
			toReturn.Add(this.HotelDefectWorkOrders);
			toReturn.Add(this.InspectionTemplateSections);
			toReturn.Add(this.InspectionTypeComponentMappings);
			toReturn.Add(this.QuestionSystemAreaMappings);
			toReturn.Add(this.VesInspectionSections);
			toReturn.Add(this.JsaJobDetails);
			toReturn.Add(this.HierarchyExplorerMappings);
			toReturn.Add(this.PPMComponentHierarchyCounts);
			toReturn.Add(this.PPMComponentRotationSystemAreas);
			toReturn.Add(this.Ppmjobs);
			toReturn.Add(this.PpmSystemAreaRelations);
			toReturn.Add(this.PMSLibraryComponents);
			toReturn.Add(this.PMSLibraryJobs);
			toReturn.Add(this.PMSLibraryReportForms);
			toReturn.Add(this.PMSLibraryScheduleTasks);
			toReturn.Add(this.PtomCategoryTypeToPpmvesComponents);
			toReturn.Add(this.InspectionFindings);
			toReturn.Add(this.VeshierarchyStructureModuleMappings);
			toReturn.Add(this.Vesmetypes);
			toReturn.Add(this.Vesparticulars);
			toReturn.Add(this.VesPerformances);
			// ChildComponents holds entities of this same type, so walking these collections
			// recursively follows the component tree downward.
			toReturn.Add(this.ChildComponents);
			toReturn.Add(this.VesselComponentCounts);
			toReturn.Add(this.VesselPerformanceTrials);
			return toReturn;
		}

		#endregion
	}
}
