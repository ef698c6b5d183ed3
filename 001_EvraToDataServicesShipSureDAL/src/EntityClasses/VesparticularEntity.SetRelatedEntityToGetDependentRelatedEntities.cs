/*
 * Keeps this entity's in-memory relations in step, keyed by the name of the relation field.
 * SetRelatedEntity and UnsetRelatedEntity each switch on that name. Single-valued references go to
 * a matching SetupSync or DesetupSync helper. Collection relations either add the entity to the
 * collection property of the same name or remove it through the base class.
 * GetDependingRelatedEntities and GetDependentRelatedEntities read the private fields behind the
 * single-valued relations and return the non-null ones in new lists. The two switches list the
 * same names, and each single-valued name also appears, as a field, in one of the two list
 * methods.
 */
using System.Collections.Generic;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vesparticular'.<br/><br/></summary>
	public partial class VesparticularEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>Sets a sync-relation between this entity and a related entity</summary>
		/// <param name="relatedEntity">IEntityCore to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used for creating the relation</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// A switch on a string compares ordinally and case-sensitively, so fieldName must
			// match a case label exactly: "Vessel" matches, but "vessel" falls to the default
			// branch and the call does nothing.
			switch(fieldName)
			{
				// The first fourteen labels, down to "VesselPartDesignType", are single-valued
				// references whose backing fields are the ones GetDependentRelatedEntities
				// reports. Each one hands relatedEntity to its own SetupSync helper instead of
				// assigning a field here.
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				// Names that differ only by a trailing underscore, such as "AccountMaster" and
				// "AccountMaster_", are separate relations with separate helpers and separate
				// fields (_accountMaster and _accountMaster_), so the exact name decides which one
				// is set.
				case "AccountMaster_":
					SetupSyncAccountMaster_(relatedEntity);
					break;
				// "Company" and "Company_" likewise map to the separate fields _company and
				// _company_. GetDependentRelatedEntities checks each one on its own without
				// removing duplicates, so an entity held by both fields appears twice in that
				// list.
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Company_":
					SetupSyncCompany_(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookup_":
					SetupSyncPpmAttributeLookup_(relatedEntity);
					break;
				case "PpmAttributeLookupRequestStatus":
					SetupSyncPpmAttributeLookupRequestStatus(relatedEntity);
					break;
				case "ParticularType":
					SetupSyncParticularType(relatedEntity);
					break;
				case "Ppmmaker":
					SetupSyncPpmmaker(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "VesselPartDesignType":
					SetupSyncVesselPartDesignType(relatedEntity);
					break;
				// From here to "POSCorrectionCargoDischargeSetupAttributes", each label is a
				// collection relation: relatedEntity is cast to the collection's element type and
				// added. An entity of another type makes the cast throw InvalidCastException
				// before anything is added, so the name and the entity type have to agree.
				case "CatalogEquipments":
					this.CatalogEquipments.Add((CatalogEquipmentEntity)relatedEntity);
					break;
				case "CatalogueEquipments":
					this.CatalogueEquipments.Add((CatalogueEquipmentEntity)relatedEntity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)relatedEntity);
					break;
				case "ElbComponentTestDetails":
					this.ElbComponentTestDetails.Add((ElbComponentTestDetailEntity)relatedEntity);
					break;
				case "ElbVesselParameters":
					this.ElbVesselParameters.Add((ElbVesselParameterEntity)relatedEntity);
					break;
				case "ElbVesselTabs":
					this.ElbVesselTabs.Add((ElbVesselTabEntity)relatedEntity);
					break;
				case "EnvmanOzonrecords":
					this.EnvmanOzonrecords.Add((EnvmanOzonrecordEntity)relatedEntity);
					break;
				case "HotelDefectComponentDefectTypes":
					this.HotelDefectComponentDefectTypes.Add((HotelDefectComponentDefectTypeEntity)relatedEntity);
					break;
				case "HotelDefectEquipmentServiceLogs":
					this.HotelDefectEquipmentServiceLogs.Add((HotelDefectEquipmentServiceLogEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				// Three names put the same HotelDefectWorkOrderEntity type into three different
				// collections. Only fieldName chooses which one, so a wrong suffix attaches the
				// work order through a different relation without any error.
				case "HotelDefectWorkOrders__":
					this.HotelDefectWorkOrders__.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders_":
					this.HotelDefectWorkOrders_.Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "InspectionTypeComponentMappings":
					this.InspectionTypeComponentMappings.Add((InspectionTypeComponentMappingEntity)relatedEntity);
					break;
				case "VesInspectionSections":
					this.VesInspectionSections.Add((VesInspectionSectionEntity)relatedEntity);
					break;
				case "JsaComponentDetails":
					this.JsaComponentDetails.Add((JsaComponentDetailEntity)relatedEntity);
					break;
				case "HierarchyExplorerMappings":
					this.HierarchyExplorerMappings.Add((HierarchyExplorerMappingEntity)relatedEntity);
					break;
				case "PPMComponentHierarchyCounts":
					this.PPMComponentHierarchyCounts.Add((PPMComponentHierarchyCountEntity)relatedEntity);
					break;
				case "PpmVesParticRunTimes":
					this.PpmVesParticRunTimes.Add((PpmVesParticRunTimeEntity)relatedEntity);
					break;
				case "PpmVesParticRuntimeHistories":
					this.PpmVesParticRuntimeHistories.Add((PpmVesParticRuntimeHistoryEntity)relatedEntity);
					break;
				case "ScheduleTasks":
					this.ScheduleTasks.Add((ScheduleTaskEntity)relatedEntity);
					break;
				case "VesparticularAlternateDetails":
					this.VesparticularAlternateDetails.Add((VesparticularAlternateDetailEntity)relatedEntity);
					break;
				case "VesParticularAttributeDetails":
					this.VesParticularAttributeDetails.Add((VesParticularAttributeDetailEntity)relatedEntity);
					break;
				case "VesParticularCatalogueMappings":
					this.VesParticularCatalogueMappings.Add((VesParticularCatalogueMappingEntity)relatedEntity);
					break;
				case "VesselPurchaseBaskets":
					this.VesselPurchaseBaskets.Add((VesselPurchaseBasketEntity)relatedEntity);
					break;
				// VesselPurchaseBasketEntity also has two collections, told apart only by the "1"
				// suffix. OrderServiceComponentMappingEntity follows the same pattern in the
				// "OrderServiceComponentMappings" and "OrderServiceComponentMappings1" cases
				// below.
				case "VesselPurchaseBaskets1":
					this.VesselPurchaseBaskets1.Add((VesselPurchaseBasketEntity)relatedEntity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)relatedEntity);
					break;
				case "OrderLines":
					this.OrderLines.Add((OrderLineEntity)relatedEntity);
					break;
				case "OrderServiceComponentMappings":
					this.OrderServiceComponentMappings.Add((OrderServiceComponentMappingEntity)relatedEntity);
					break;
				case "OrderServiceComponentMappings1":
					this.OrderServiceComponentMappings1.Add((OrderServiceComponentMappingEntity)relatedEntity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)relatedEntity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)relatedEntity);
					break;
				// "ParticularSpecificValue" and "VesInventoryEquip" are handled as collections
				// here, through Add, and in UnsetRelatedEntity, through
				// PerformRelatedEntityRemoval, like the plural names around them.
				case "ParticularSpecificValue":
					this.ParticularSpecificValue.Add((ParticularSpecificValueEntity)relatedEntity);
					break;
				case "VesInventoryEquip":
					this.VesInventoryEquip.Add((VesInventoryEquipEntity)relatedEntity);
					break;
				case "VesPerformances":
					this.VesPerformances.Add((VesPerformanceEntity)relatedEntity);
					break;
				case "VesPerformanceAirCoolers":
					this.VesPerformanceAirCoolers.Add((VesPerformanceAirCoolerEntity)relatedEntity);
					break;
				case "VesPerformanceCylinders":
					this.VesPerformanceCylinders.Add((VesPerformanceCylinderEntity)relatedEntity);
					break;
				case "VesPerformanceEngineReadings":
					this.VesPerformanceEngineReadings.Add((VesPerformanceEngineReadingEntity)relatedEntity);
					break;
				case "VesPerformanceTurboChargers":
					this.VesPerformanceTurboChargers.Add((VesPerformanceTurboChargerEntity)relatedEntity);
					break;
				case "VesselPerformanceTrials":
					this.VesselPerformanceTrials.Add((VesselPerformanceTrialEntity)relatedEntity);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					this.VesselPerformanceTrialEngineParameterDetails.Add((VesselPerformanceTrialEngineParameterDetailEntity)relatedEntity);
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					this.POSCorrectionCargoDischargeSetupAttributes.Add((POSCorrectionCargoDischargeSetupAttributeEntity)relatedEntity);
					break;
				// These last three single-valued relations also go to SetupSync helpers. Their
				// backing fields are the ones GetDependingRelatedEntities returns, not
				// GetDependentRelatedEntities, so their case labels sit apart from the first
				// fourteen.
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
				case "VesParticularExtraInfo":
					SetupSyncVesParticularExtraInfo(relatedEntity);
					break;
				case "ParticularClasscode":
					SetupSyncParticularClasscode(relatedEntity);
					break;
				// An unknown name is ignored without an exception, so a misspelled relation name,
				// or one added to the model but not to this switch, leaves the entity unchanged
				// and gives no sign of it.
				default:
					break;
			}
		}
		
		/// <summary>Unsets a sync-relation between this entity and a related entity</summary>
		/// <param name="relatedEntity">IEntityCore to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used for creating the relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Mirrors SetRelatedEntity name for name, with the same case-sensitive matching and
			// the same silent default. A relation name added to one switch needs the same label
			// here, or setting and unsetting will handle it differently.
			switch(fieldName)
			{
				// For single-valued relations, relatedEntity is not consulted and the caller's
				// signalRelatedEntityManyToOne is not passed on. Each DesetupSync helper always
				// receives the constant arguments false and true, so the result depends only on
				// fieldName and on that helper.
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "AccountMaster_":
					DesetupSyncAccountMaster_(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Company_":
					DesetupSyncCompany_(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookup_":
					DesetupSyncPpmAttributeLookup_(false, true);
					break;
				case "PpmAttributeLookupRequestStatus":
					DesetupSyncPpmAttributeLookupRequestStatus(false, true);
					break;
				case "ParticularType":
					DesetupSyncParticularType(false, true);
					break;
				case "Ppmmaker":
					DesetupSyncPpmmaker(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "VesselPartDesignType":
					DesetupSyncVesselPartDesignType(false, true);
					break;
				// Collection relations delegate to base.PerformRelatedEntityRemoval with the named
				// collection, the entity and the caller's flag, so only these branches pass
				// signalRelatedEntityManyToOne on. No cast happens here, unlike the Add path, so
				// an entity of an unexpected type does not throw at this point.
				case "CatalogEquipments":
					base.PerformRelatedEntityRemoval(this.CatalogEquipments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CatalogueEquipments":
					base.PerformRelatedEntityRemoval(this.CatalogueEquipments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders":
					base.PerformRelatedEntityRemoval(this.DefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbComponentTestDetails":
					base.PerformRelatedEntityRemoval(this.ElbComponentTestDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbVesselParameters":
					base.PerformRelatedEntityRemoval(this.ElbVesselParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbVesselTabs":
					base.PerformRelatedEntityRemoval(this.ElbVesselTabs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOzonrecords":
					base.PerformRelatedEntityRemoval(this.EnvmanOzonrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectComponentDefectTypes":
					base.PerformRelatedEntityRemoval(this.HotelDefectComponentDefectTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectEquipmentServiceLogs":
					base.PerformRelatedEntityRemoval(this.HotelDefectEquipmentServiceLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders__":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders_":
					base.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTypeComponentMappings":
					base.PerformRelatedEntityRemoval(this.InspectionTypeComponentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionSections":
					base.PerformRelatedEntityRemoval(this.VesInspectionSections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaComponentDetails":
					base.PerformRelatedEntityRemoval(this.JsaComponentDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HierarchyExplorerMappings":
					base.PerformRelatedEntityRemoval(this.HierarchyExplorerMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMComponentHierarchyCounts":
					base.PerformRelatedEntityRemoval(this.PPMComponentHierarchyCounts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmVesParticRunTimes":
					base.PerformRelatedEntityRemoval(this.PpmVesParticRunTimes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmVesParticRuntimeHistories":
					base.PerformRelatedEntityRemoval(this.PpmVesParticRuntimeHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ScheduleTasks":
					base.PerformRelatedEntityRemoval(this.ScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesparticularAlternateDetails":
					base.PerformRelatedEntityRemoval(this.VesparticularAlternateDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesParticularAttributeDetails":
					base.PerformRelatedEntityRemoval(this.VesParticularAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesParticularCatalogueMappings":
					base.PerformRelatedEntityRemoval(this.VesParticularCatalogueMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPurchaseBaskets":
					base.PerformRelatedEntityRemoval(this.VesselPurchaseBaskets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPurchaseBaskets1":
					base.PerformRelatedEntityRemoval(this.VesselPurchaseBaskets1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrders":
					base.PerformRelatedEntityRemoval(this.WorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderLines":
					base.PerformRelatedEntityRemoval(this.OrderLines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderServiceComponentMappings":
					base.PerformRelatedEntityRemoval(this.OrderServiceComponentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderServiceComponentMappings1":
					base.PerformRelatedEntityRemoval(this.OrderServiceComponentMappings1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Purchorders":
					base.PerformRelatedEntityRemoval(this.Purchorders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionFindings":
					base.PerformRelatedEntityRemoval(this.InspectionFindings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ParticularSpecificValue":
					base.PerformRelatedEntityRemoval(this.ParticularSpecificValue, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInventoryEquip":
					base.PerformRelatedEntityRemoval(this.VesInventoryEquip, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformances":
					base.PerformRelatedEntityRemoval(this.VesPerformances, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformanceAirCoolers":
					base.PerformRelatedEntityRemoval(this.VesPerformanceAirCoolers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformanceCylinders":
					base.PerformRelatedEntityRemoval(this.VesPerformanceCylinders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformanceEngineReadings":
					base.PerformRelatedEntityRemoval(this.VesPerformanceEngineReadings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformanceTurboChargers":
					base.PerformRelatedEntityRemoval(this.VesPerformanceTurboChargers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrials":
					base.PerformRelatedEntityRemoval(this.VesselPerformanceTrials, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselPerformanceTrialEngineParameterDetails":
					base.PerformRelatedEntityRemoval(this.VesselPerformanceTrialEngineParameterDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					base.PerformRelatedEntityRemoval(this.POSCorrectionCargoDischargeSetupAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The three single-valued relations that GetDependingRelatedEntities reports are
				// undone the same way as the other references, through their DesetupSync helpers
				// with the same fixed arguments.
				case "IncManReport":
					DesetupSyncIncManReport(false, true);
					break;
				case "VesParticularExtraInfo":
					DesetupSyncVesParticularExtraInfo(false, true);
					break;
				case "ParticularClasscode":
					DesetupSyncParticularClasscode(false, true);
					break;
				// As in SetRelatedEntity, an unrecognised fieldName does nothing and raises no
				// error.
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities which depend on this entity, which means all entities which have FK field(s) mapped onto the PK field(s) of this entity. </summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// A new list is built on every call. Callers get an empty list rather than null when
			// none of the three references is set, and they can change the result without
			// affecting the entity's fields.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only the reference fields _incManReport, _vesParticularExtraInfo and
			// _particularClasscode are checked. Collection relations such as WorkOrders or
			// OrderLines are never put into this list or into the one from
			// GetDependentRelatedEntities.
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}
			if(_vesParticularExtraInfo!=null)
			{
				toReturn.Add(_vesParticularExtraInfo);
			}
			if(_particularClasscode!=null)
			{
				toReturn.Add(_particularClasscode);
			}
			// Entries follow the fixed order of the checks above. For example, with only
			// _particularClasscode and _incManReport set, the result is [_incManReport,
			// _particularClasscode], whichever was assigned first.
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity depends on, which means all entities which have a PK field(s) which are mapped onto the FK field(s) in this entity. </summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Also built fresh on each call; when all fourteen reference fields are null, the
			// caller receives an empty list, not null.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The checks cover the fourteen references that SetRelatedEntity sends to SetupSync
			// helpers before its collection cases, in the same order as those case labels.
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_accountMaster_!=null)
			{
				toReturn.Add(_accountMaster_);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_company_!=null)
			{
				toReturn.Add(_company_);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookup_!=null)
			{
				toReturn.Add(_ppmAttributeLookup_);
			}
			if(_ppmAttributeLookupRequestStatus!=null)
			{
				toReturn.Add(_ppmAttributeLookupRequestStatus);
			}
			if(_particularType!=null)
			{
				toReturn.Add(_particularType);
			}
			if(_ppmmaker!=null)
			{
				toReturn.Add(_ppmmaker);
			}
			// Null fields are skipped, so the list length equals the number of non-null reference
			// fields. With only _department and _vessel set, the list holds two items, _department
			// first because its check comes earlier.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			if(_vesselPartDesignType!=null)
			{
				toReturn.Add(_vesselPartDesignType);
			}
			// The three references handled at the end of the switches are never added here, even
			// when set, because they belong to the depending list.
			return toReturn;
		}
		#endregion
	}
}
