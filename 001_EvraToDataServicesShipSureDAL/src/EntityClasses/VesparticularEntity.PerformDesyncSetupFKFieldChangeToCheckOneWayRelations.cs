/*
 * Connects this entity's foreign-key fields and navigation names to the related entities and
 * relations they stand for, by overriding hooks of the LLBLGen Pro base entity. When a foreign-key
 * field changes, PerformDesyncSetupFKFieldChange calls the Desetup method for the related entity
 * behind that field. SetRelatedEntityProperty takes a navigation name as a string and either
 * assigns a single related entity or adds one to a collection. GetRelationsForField returns the
 * relation behind the same set of names. CheckOneWayRelations always returns the base class's
 * answer. The name strings in SetRelatedEntityProperty and GetRelationsForField must be kept in
 * step, because each one is matched exactly.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vesparticular'.<br/><br/></summary>
	public partial class VesparticularEntity : CommonEntityBase
	{
		#region Custom Entity code

        #region Per-Field Desync Operations

        /// <summary>
        /// Receives the index of a field whose value has changed. For each listed foreign-key field
        /// it calls the Desetup method of the related entity that uses that field, always with the
        /// same two arguments, true and false. Any other index goes to the base class.
        /// </summary>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // The int is cast to the field-index enum. An index that matches no listed case,
            // including one outside the enum's range, reaches the default branch.
            switch ((VesparticularFieldIndex)fieldIndex)
            {
                // Two fields point to AccountMaster. The service account code pairs with the
                // unsuffixed Desetup method and the spare account code with the underscore one,
                // the same pairing that GetRelationsForField uses for "AccountMaster" and
                // "AccountMaster_".
                case VesparticularFieldIndex.AccIdServiceAccountCode:
                    DesetupSyncAccountMaster(true, false);
                    break;
                case VesparticularFieldIndex.AccIdSpareAccountCode:
                    DesetupSyncAccountMaster_(true, false);
                    break;
                // The same split applies to Company: the service default supplier pairs with
                // Company and the spare default supplier with Company_.
                case VesparticularFieldIndex.CmpIdServiceDefaultSupplier:
                    DesetupSyncCompany(true, false);
                    break;
                case VesparticularFieldIndex.CmpIdSpareDefaultSupplier:
                    DesetupSyncCompany_(true, false);
                    break;
                case VesparticularFieldIndex.CoyId:
                    DesetupSyncAcccompany(true, false);
                    break;
                case VesparticularFieldIndex.DepId:
                    DesetupSyncDepartment(true, false);
                    break;
                case VesparticularFieldIndex.EdtId:
                    DesetupSyncVesselPartDesignType(true, false);
                    break;
                // Three different fields all point to PpmAttributeLookup entities, so each one
                // needs its own Desetup method. Otherwise a change to one field could detach the
                // entity held for another.
                case VesparticularFieldIndex.MlaIdAlternativeNumber:
                    DesetupSyncPpmAttributeLookup(true, false);
                    break;
                case VesparticularFieldIndex.MlaIdIconType:
                    DesetupSyncPpmAttributeLookup_(true, false);
                    break;
                case VesparticularFieldIndex.MlaIdRequestStatus:
                    DesetupSyncPpmAttributeLookupRequestStatus(true, false);
                    break;
                // PgrId pairs with VesselComponent, matching the VesselComponentEntityUsingPgrId
                // relation below.
                case VesparticularFieldIndex.PgrId:
                    DesetupSyncVesselComponent(true, false);
                    break;
                case VesparticularFieldIndex.PptId:
                    DesetupSyncParticularType(true, false);
                    break;
                case VesparticularFieldIndex.PtrManufacturerId:
                    DesetupSyncPpmmaker(true, false);
                    break;
                case VesparticularFieldIndex.VesId:
                    DesetupSyncVessel(true, false);
                    break;
                // Fields without a case here, including non-key fields, are left for the base
                // class to handle.
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }
        #endregion
		
		#region Custom Entity Methods

		/// <summary>
		/// Sets a related entity by its navigation name. Single-valued names replace the current
		/// reference. Collection names append the entity to the existing collection, so calling
		/// twice with "WorkOrders" adds two items. A cast throws InvalidCastException when the
		/// entity is of the wrong type for the name.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				// The cases down to VesselPartDesignType are single references and are assigned
				// through their properties. A null entity casts without error, so it is assigned
				// as null.
				case "Acccompany":
					Acccompany = (AcccompanyEntity)entity;
					break;
				case "AccountMaster":
					AccountMaster = (AccountMasterEntity)entity;
					break;
				case "AccountMaster_":
					AccountMaster_ = (AccountMasterEntity)entity;
					break;
				case "Company":
					Company = (CompanyEntity)entity;
					break;
				case "Company_":
					Company_ = (CompanyEntity)entity;
					break;
				case "Department":
					Department = (DepartmentEntity)entity;
					break;
				case "PpmAttributeLookup":
					PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup_":
					PpmAttributeLookup_ = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookupRequestStatus":
					PpmAttributeLookupRequestStatus = (PpmAttributeLookupEntity)entity;
					break;
				case "ParticularType":
					ParticularType = (ParticularTypeEntity)entity;
					break;
				case "Ppmmaker":
					Ppmmaker = (PpmmakerEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "VesselComponent":
					VesselComponent = (VesselComponentEntity)entity;
					break;
				case "VesselPartDesignType":
					VesselPartDesignType = (VesselPartDesignTypeEntity)entity;
					break;
				// From here the names refer to collections, and the entity is added with Add
				// instead of being assigned.
				case "CatalogEquipments":
					this.CatalogEquipments.Add((CatalogEquipmentEntity)entity);
					break;
				case "CatalogueEquipments":
					this.CatalogueEquipments.Add((CatalogueEquipmentEntity)entity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)entity);
					break;
				case "ElbComponentTestDetails":
					this.ElbComponentTestDetails.Add((ElbComponentTestDetailEntity)entity);
					break;
				case "ElbVesselParameters":
					this.ElbVesselParameters.Add((ElbVesselParameterEntity)entity);
					break;
				case "ElbVesselTabs":
					this.ElbVesselTabs.Add((ElbVesselTabEntity)entity);
					break;
				case "EnvmanOzonrecords":
					this.EnvmanOzonrecords.Add((EnvmanOzonrecordEntity)entity);
					break;
				case "HotelDefectComponentDefectTypes":
					this.HotelDefectComponentDefectTypes.Add((HotelDefectComponentDefectTypeEntity)entity);
					break;
				case "HotelDefectEquipmentServiceLogs":
					this.HotelDefectEquipmentServiceLogs.Add((HotelDefectEquipmentServiceLogEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				// "HotelDefectWorkOrders__" and "HotelDefectWorkOrders_" are separate collections
				// holding the same entity type. GetRelationsForField ties them to PmsPtrId and
				// PtrIdParent. The underscores count, because each name is matched exactly.
				case "HotelDefectWorkOrders__":
					this.HotelDefectWorkOrders__.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders_":
					this.HotelDefectWorkOrders_.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "InspectionTypeComponentMappings":
					this.InspectionTypeComponentMappings.Add((InspectionTypeComponentMappingEntity)entity);
					break;
				case "VesInspectionSections":
					this.VesInspectionSections.Add((VesInspectionSectionEntity)entity);
					break;
				case "JsaComponentDetails":
					this.JsaComponentDetails.Add((JsaComponentDetailEntity)entity);
					break;
				case "HierarchyExplorerMappings":
					this.HierarchyExplorerMappings.Add((HierarchyExplorerMappingEntity)entity);
					break;
				case "PPMComponentHierarchyCounts":
					this.PPMComponentHierarchyCounts.Add((PPMComponentHierarchyCountEntity)entity);
					break;
				case "PpmVesParticRunTimes":
					this.PpmVesParticRunTimes.Add((PpmVesParticRunTimeEntity)entity);
					break;
				case "PpmVesParticRuntimeHistories":
					this.PpmVesParticRuntimeHistories.Add((PpmVesParticRuntimeHistoryEntity)entity);
					break;
				case "ScheduleTasks":
					this.ScheduleTasks.Add((ScheduleTaskEntity)entity);
					break;
				case "VesparticularAlternateDetails":
					this.VesparticularAlternateDetails.Add((VesparticularAlternateDetailEntity)entity);
					break;
				case "VesParticularAttributeDetails":
					this.VesParticularAttributeDetails.Add((VesParticularAttributeDetailEntity)entity);
					break;
				case "VesParticularCatalogueMappings":
					this.VesParticularCatalogueMappings.Add((VesParticularCatalogueMappingEntity)entity);
					break;
				case "VesselPurchaseBaskets":
					this.VesselPurchaseBaskets.Add((VesselPurchaseBasketEntity)entity);
					break;
				// VesselPurchaseBaskets1 is a second collection of the same type as
				// VesselPurchaseBaskets. Its relation uses PtrIdMain rather than PtrId.
				case "VesselPurchaseBaskets1":
					this.VesselPurchaseBaskets1.Add((VesselPurchaseBasketEntity)entity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)entity);
					break;
				case "OrderLines":
					this.OrderLines.Add((OrderLineEntity)entity);
					break;
				case "OrderServiceComponentMappings":
					this.OrderServiceComponentMappings.Add((OrderServiceComponentMappingEntity)entity);
					break;
				case "OrderServiceComponentMappings1":
					this.OrderServiceComponentMappings1.Add((OrderServiceComponentMappingEntity)entity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)entity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)entity);
					break;
				case "ParticularSpecificValue":
					this.ParticularSpecificValue.Add((ParticularSpecificValueEntity)entity);
					break;
				case "VesInventoryEquip":
					this.VesInventoryEquip.Add((VesInventoryEquipEntity)entity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)entity);
					break;
				case "VesPerformanceAirCoolers":
					this.VesPerformanceAirCoolers.Add((VesPerformanceAirCoolerEntity)entity);
					break;
				case "VesPerformanceCylinders":
					this.VesPerformanceCylinders.Add((VesPerformanceCylinderEntity)entity);
					break;
				case "VesPerformanceEngineReadings":
					this.VesPerformanceEngineReadings.Add((VesPerformanceEngineReadingEntity)entity);
					break;
				case "VesPerformanceTurboChargers":
					this.VesPerformanceTurboChargers.Add((VesPerformanceTurboChargerEntity)entity);
					break;
				case "VesselPerformanceTrials":
					this.VesselPerformanceTrials.Add((VesselPerformanceTrialEntity)entity);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					this.VesselPerformanceTrialEngineParameterDetails.Add((VesselPerformanceTrialEngineParameterDetailEntity)entity);
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					this.POSCorrectionCargoDischargeSetupAttributes.Add((POSCorrectionCargoDischargeSetupAttributeEntity)entity);
					break;
				// These three names come after the collections but are single references, so they
				// are assigned and not added.
				case "IncManReport":
					IncManReport = (IncManReportEntity)entity;
					break;
				case "VesParticularExtraInfo":
					VesParticularExtraInfo = (VesParticularExtraInfoEntity)entity;
					break;
				case "ParticularClasscode":
					ParticularClasscode = (ParticularClasscodeEntity)entity;
					break;
				// An unknown name raises no error. It is handed to OnSetRelatedEntityProperty
				// instead.
				default:
					this.OnSetRelatedEntityProperty(propertyName,entity);
					break;
			}
		}
		
		/// <summary>
		/// Hands off to the static lookup, so that instance callers and static callers read the
		/// same name-to-relation table.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Builds a new RelationCollection on each call and adds at most one relation for the given
		/// name. For example, "Vessel" yields one relation, VesselEntityUsingVesId. A name that
		/// matches no case, a name with different letter case, or null returns an empty collection
		/// rather than null.
		/// </summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// The collection is created fresh on each call, so a caller that changes it affects no
			// other caller.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				// Single-reference names map to relations that use a foreign-key field of this
				// entity, the same fields listed in PerformDesyncSetupFKFieldChange, for example
				// CoyId for Acccompany.
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccIdServiceAccountCode);
					break;
				case "AccountMaster_":
					toReturn.Add(Relations.AccountMasterEntityUsingAccIdSpareAccountCode);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdServiceDefaultSupplier);
					break;
				case "Company_":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdSpareDefaultSupplier);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdAlternativeNumber);
					break;
				case "PpmAttributeLookup_":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdIconType);
					break;
				case "PpmAttributeLookupRequestStatus":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdRequestStatus);
					break;
				case "ParticularType":
					toReturn.Add(Relations.ParticularTypeEntityUsingPptId);
					break;
				case "Ppmmaker":
					toReturn.Add(Relations.PpmmakerEntityUsingPtrManufacturerId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				case "VesselPartDesignType":
					toReturn.Add(Relations.VesselPartDesignTypeEntityUsingEdtId);
					break;
				// Collection names map to relations named after the field on the related entity.
				// Most of these use PtrId.
				case "CatalogEquipments":
					toReturn.Add(Relations.CatalogEquipmentEntityUsingPtrId);
					break;
				case "CatalogueEquipments":
					toReturn.Add(Relations.CatalogueEquipmentEntityUsingPtrId);
					break;
				case "DefectWorkOrders":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingPtrId);
					break;
				case "ElbComponentTestDetails":
					toReturn.Add(Relations.ElbComponentTestDetailEntityUsingPtrId);
					break;
				case "ElbVesselParameters":
					toReturn.Add(Relations.ElbVesselParameterEntityUsingPtrId);
					break;
				case "ElbVesselTabs":
					toReturn.Add(Relations.ElbVesselTabEntityUsingPtrId);
					break;
				case "EnvmanOzonrecords":
					toReturn.Add(Relations.EnvmanOzonrecordEntityUsingPtrId);
					break;
				case "HotelDefectComponentDefectTypes":
					toReturn.Add(Relations.HotelDefectComponentDefectTypeEntityUsingPtrId);
					break;
				case "HotelDefectEquipmentServiceLogs":
					toReturn.Add(Relations.HotelDefectEquipmentServiceLogEntityUsingPtrId);
					break;
				case "HotelDefectWorkOrders":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingPtrId);
					break;
				// The three HotelDefectWorkOrders names point to the same entity type through
				// three different fields: PtrId, PmsPtrId and PtrIdParent.
				case "HotelDefectWorkOrders__":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingPmsPtrId);
					break;
				case "HotelDefectWorkOrders_":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingPtrIdParent);
					break;
				case "InspectionTypeComponentMappings":
					toReturn.Add(Relations.InspectionTypeComponentMappingEntityUsingPtrId);
					break;
				case "VesInspectionSections":
					toReturn.Add(Relations.VesInspectionSectionEntityUsingPtrId);
					break;
				case "JsaComponentDetails":
					toReturn.Add(Relations.JsaComponentDetailEntityUsingPtrId);
					break;
				case "HierarchyExplorerMappings":
					toReturn.Add(Relations.HierarchyExplorerMappingEntityUsingPtrId);
					break;
				case "PPMComponentHierarchyCounts":
					toReturn.Add(Relations.PPMComponentHierarchyCountEntityUsingPtrId);
					break;
				case "PpmVesParticRunTimes":
					toReturn.Add(Relations.PpmVesParticRunTimeEntityUsingPtrId);
					break;
				case "PpmVesParticRuntimeHistories":
					toReturn.Add(Relations.PpmVesParticRuntimeHistoryEntityUsingPtrId);
					break;
				case "ScheduleTasks":
					toReturn.Add(Relations.ScheduleTaskEntityUsingPtrId);
					break;
				case "VesparticularAlternateDetails":
					toReturn.Add(Relations.VesparticularAlternateDetailEntityUsingPtrId);
					break;
				case "VesParticularAttributeDetails":
					toReturn.Add(Relations.VesParticularAttributeDetailEntityUsingPtrId);
					break;
				case "VesParticularCatalogueMappings":
					toReturn.Add(Relations.VesParticularCatalogueMappingEntityUsingPtrId);
					break;
				case "VesselPurchaseBaskets":
					toReturn.Add(Relations.VesselPurchaseBasketEntityUsingPtrId);
					break;
				// Like the second HotelDefectWorkOrders collection, this second basket collection
				// uses its own field, PtrIdMain.
				case "VesselPurchaseBaskets1":
					toReturn.Add(Relations.VesselPurchaseBasketEntityUsingPtrIdMain);
					break;
				case "WorkOrders":
					toReturn.Add(Relations.WorkOrderEntityUsingPtrId);
					break;
				case "OrderLines":
					toReturn.Add(Relations.OrderLineEntityUsingPtrId);
					break;
				case "OrderServiceComponentMappings":
					toReturn.Add(Relations.OrderServiceComponentMappingEntityUsingPtrId);
					break;
				// OrderServiceComponentMappings1 uses PtrIdPurchOrder, which keeps it apart from
				// the PtrId-based OrderServiceComponentMappings.
				case "OrderServiceComponentMappings1":
					toReturn.Add(Relations.OrderServiceComponentMappingEntityUsingPtrIdPurchOrder);
					break;
				case "Purchorders":
					toReturn.Add(Relations.PurchorderEntityUsingPtrId);
					break;
				case "InspectionFindings":
					toReturn.Add(Relations.InspectionFindingEntityUsingPtrId);
					break;
				case "ParticularSpecificValue":
					toReturn.Add(Relations.ParticularSpecificValueEntityUsingPtrId);
					break;
				case "VesInventoryEquip":
					toReturn.Add(Relations.VesInventoryEquipEntityUsingPtrId);
					break;
				case "VesPerformances":
					toReturn.Add(Relations.VesPerformanceEntityUsingPtrId);
					break;
				// The four VesPerformance component collections all join on PtrIdMainEngine and
				// not on PtrId.
				case "VesPerformanceAirCoolers":
					toReturn.Add(Relations.VesPerformanceAirCoolerEntityUsingPtrIdMainEngine);
					break;
				case "VesPerformanceCylinders":
					toReturn.Add(Relations.VesPerformanceCylinderEntityUsingPtrIdMainEngine);
					break;
				case "VesPerformanceEngineReadings":
					toReturn.Add(Relations.VesPerformanceEngineReadingEntityUsingPtrIdMainEngine);
					break;
				case "VesPerformanceTurboChargers":
					toReturn.Add(Relations.VesPerformanceTurboChargerEntityUsingPtrIdMainEngine);
					break;
				case "VesselPerformanceTrials":
					toReturn.Add(Relations.VesselPerformanceTrialEntityUsingPtrId);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					toReturn.Add(Relations.VesselPerformanceTrialEngineParameterDetailEntityUsingPtrId);
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					toReturn.Add(Relations.POSCorrectionCargoDischargeSetupAttributeEntityUsingPtrId);
					break;
				// IncManReport is single-valued, and its relation uses ImrDamage.
				case "IncManReport":
					toReturn.Add(Relations.IncManReportEntityUsingImrDamage);
					break;
				case "VesParticularExtraInfo":
					toReturn.Add(Relations.VesParticularExtraInfoEntityUsingPtrId);
					break;
				case "ParticularClasscode":
					toReturn.Add(Relations.ParticularClasscodeEntityUsingPtrId);
					break;
			}
			// Returned with one relation for a known name and empty otherwise. Callers must handle
			// the empty case.
			return toReturn;
		}

		/// <summary>
		/// Gives no one-way relation of its own. The result is always the base class's result for
		/// the same name, and for null it reduces to base.CheckOneWayRelations(null).
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Stays zero on every path, because no one-way relation names are listed in the
			// switch.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null name cannot reach the default branch, so it gets its own case, which
				// leaves the count at zero.
				case null:
				    numberOfOneWayRelations = 0;
					break;
				default:
					// Any non-null name returns at once with the base result, so the final return
					// below runs only for null.
					return base.CheckOneWayRelations(propertyName);
			}
			// With a count of zero, the left side is false, and the result is whatever
			// base.CheckOneWayRelations(null) returns.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
		}
		#endregion
		
		#endregion
	}
}
