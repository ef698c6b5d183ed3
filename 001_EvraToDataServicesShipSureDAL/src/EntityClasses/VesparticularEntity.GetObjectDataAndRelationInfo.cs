/*
 * Supplies the ORM framework with the related-data wiring of the Vesparticular entity: which child
 * collections it has, how to filter each related table by this entity's PtrId, which relation
 * objects describe it, and what related state goes into binary serialization.
 * GetMemberEntityCollections and GetObjectData cover the same 41 child collections, named alike
 * and in the same order, so adding a collection to one normally needs a matching line in the
 * other. Each GetRelationInfo method builds a new RelationPredicateBucket whose only filter is the
 * related table's PtrId equal to this entity's current PtrId. GetObjectData writes related state
 * into a SerializationInfo and then hands over to the base class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vesparticular'.<br/><br/></summary>
	public partial class VesparticularEntity : CommonEntityBase
	{
		/// <summary>Gets the member collections of this entity.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// A new list is built on every call, so a caller may add or remove entries without
			// touching the entity. The entries themselves are the live collection objects returned
			// by the properties, so changes made through them reach the entity's related data.
			var toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The order here follows the serialization keys in GetObjectData one for one, from
			// _catalogEquipments through _pOSCorrectionCargoDischargeSetupAttributes; keeping both
			// lists in step makes a missing or extra collection easy to spot.
			toReturn.Add(CatalogEquipments);
			toReturn.Add(CatalogueEquipments);
			toReturn.Add(DefectWorkOrders);
			toReturn.Add(ElbComponentTestDetails);
			toReturn.Add(ElbVesselParameters);
			toReturn.Add(ElbVesselTabs);
			toReturn.Add(EnvmanOzonrecords);
			toReturn.Add(HotelDefectComponentDefectTypes);
			toReturn.Add(HotelDefectEquipmentServiceLogs);
			toReturn.Add(HotelDefectWorkOrders);
			// HotelDefectWorkOrders, HotelDefectWorkOrders__ and HotelDefectWorkOrders_ are three
			// separate properties, each added once; dropping any one of them removes that
			// collection from what this method reports.
			toReturn.Add(HotelDefectWorkOrders__);
			toReturn.Add(HotelDefectWorkOrders_);
			toReturn.Add(InspectionTypeComponentMappings);
			toReturn.Add(VesInspectionSections);
			toReturn.Add(JsaComponentDetails);
			toReturn.Add(HierarchyExplorerMappings);
			toReturn.Add(PPMComponentHierarchyCounts);
			toReturn.Add(PpmVesParticRunTimes);
			toReturn.Add(PpmVesParticRuntimeHistories);
			toReturn.Add(ScheduleTasks);
			toReturn.Add(VesparticularAlternateDetails);
			toReturn.Add(VesParticularAttributeDetails);
			toReturn.Add(VesParticularCatalogueMappings);
			toReturn.Add(VesselPurchaseBaskets);
			// VesselPurchaseBaskets and VesselPurchaseBaskets1 are separate collections and both
			// must stay listed, as with the paired OrderServiceComponentMappings entries below.
			toReturn.Add(VesselPurchaseBaskets1);
			toReturn.Add(WorkOrders);
			toReturn.Add(OrderLines);
			toReturn.Add(OrderServiceComponentMappings);
			toReturn.Add(OrderServiceComponentMappings1);
			toReturn.Add(Purchorders);
			toReturn.Add(InspectionFindings);
			toReturn.Add(ParticularSpecificValue);
			toReturn.Add(VesInventoryEquip);
			toReturn.Add(VesPerformances);
			toReturn.Add(VesPerformanceAirCoolers);
			toReturn.Add(VesPerformanceCylinders);
			toReturn.Add(VesPerformanceEngineReadings);
			toReturn.Add(VesPerformanceTurboChargers);
			toReturn.Add(VesselPerformanceTrials);
			toReturn.Add(VesselPerformanceTrialEngineParameterDetails);
			// This is the last of the 41 collections; a new child collection of the entity is
			// appended here and given a matching serialization line after
			// _pOSCorrectionCargoDischargeSetupAttributes.
			toReturn.Add(POSCorrectionCargoDischargeSetupAttributes);

			// Only collections are returned here; single related entities such as the vessel or
			// company references appear in GetObjectData but not in this list.
			return toReturn;
		}
		
		#region Class Property Declarations
		/// <summary> return the IRelationPredicateBucket object with all relations of Entity VesparticularEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogEquipments() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(CatalogEquipmentFields.PtrId.Equal(this.PtrId)); }
		
		/// <summary> return the IRelationPredicateBucket object with all relations of Entity VesparticularEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogueEquipments() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(CatalogueEquipmentFields.PtrId.Equal(this.PtrId)); }
		
		/// <summary> return the IRelationPredicateBucket object with all relations of Entity VesparticularEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDefectWorkOrders() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(DefectWorkOrderFields.PtrId.Equal(this.PtrId)); }
		
		/// <summary> return the IRelationPredicateBucket object with all relations of Entity VesparticularEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoElbComponentTestDetails() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElbComponentTestDetailFields.PtrId.Equal(this.PtrId)); }
		
		/// <summary> return the IRelationPredicateBucket object with all relations of Entity VesparticularEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoElbVesselParameters() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElbVesselParameterFields.PtrId.Equal(this.PtrId)); }
		
		/// <summary> return the IRelationPredicateBucket object with all relations of Entity VesparticularEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoElbVesselTabs() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElbVesselTabFields.PtrId.Equal(this.PtrId)); }
		
		/// <summary> return the IRelationPredicateBucket object with all relations of Entity VesparticularEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEnvmanOzonrecords() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(EnvmanOzonrecordFields.PtrId.Equal(this.PtrId)); }
		
		/// <summary> return the IRelationPredicateBucket object with all relations of Entity VesparticularEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectComponentDefectTypes() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(HotelDefectComponentDefectTypeFields.PtrId.Equal(this.PtrId)); }
		
		/// <summary> return the IRelationPredicateBucket object with all relations of Entity VesparticularEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectEquipmentServiceLogs() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(HotelDefectEquipmentServiceLogFields.PtrId.Equal(this.PtrId)); }
		
		/// <summary> return the IRelationPredicateBucket object with all relations of Entity VesparticularEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders() { return new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(HotelDefectWorkOrderFields.PtrId.Equal(this.PtrId)); }
		
		/// <summary> Gets all relations of the Vesparticular entity</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new VesparticularRelations instance is created on every call, and its list is
			// returned as is, so each caller gets the result of a fresh GetAllRelations call.
			return new VesparticularRelations().GetAllRelations();
		}

		#endregion

		#region GetObjectInfo

		/// <summary>
		/// EditorBrowsableState.Never hides this override from IntelliSense listings; it stays
		/// callable and is reached through the serialization call path, not by direct use.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// With Fast optimization this whole block is skipped and only the base data is
			// written, so no related collection or reference is stored under these keys in that
			// mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each collection is stored only when it exists, holds at least one item and the
				// entity is not marked for deletion; in every other case null is stored under the
				// key. Example: _workOrders with 3 items on a live entity is written as is, while
				// an empty _workOrders or any collection on an entity marked for deletion is
				// written as null.
				info.AddValue("_catalogEquipments", ((_catalogEquipments!=null) && (_catalogEquipments.Count>0) && !this.MarkedForDeletion)?_catalogEquipments:null);
				info.AddValue("_catalogueEquipments", ((_catalogueEquipments!=null) && (_catalogueEquipments.Count>0) && !this.MarkedForDeletion)?_catalogueEquipments:null);
				info.AddValue("_defectWorkOrders", ((_defectWorkOrders!=null) && (_defectWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders:null);
				info.AddValue("_elbComponentTestDetails", ((_elbComponentTestDetails!=null) && (_elbComponentTestDetails.Count>0) && !this.MarkedForDeletion)?_elbComponentTestDetails:null);
				info.AddValue("_elbVesselParameters", ((_elbVesselParameters!=null) && (_elbVesselParameters.Count>0) && !this.MarkedForDeletion)?_elbVesselParameters:null);
				info.AddValue("_elbVesselTabs", ((_elbVesselTabs!=null) && (_elbVesselTabs.Count>0) && !this.MarkedForDeletion)?_elbVesselTabs:null);
				info.AddValue("_envmanOzonrecords", ((_envmanOzonrecords!=null) && (_envmanOzonrecords.Count>0) && !this.MarkedForDeletion)?_envmanOzonrecords:null);
				info.AddValue("_hotelDefectComponentDefectTypes", ((_hotelDefectComponentDefectTypes!=null) && (_hotelDefectComponentDefectTypes.Count>0) && !this.MarkedForDeletion)?_hotelDefectComponentDefectTypes:null);
				info.AddValue("_hotelDefectEquipmentServiceLogs", ((_hotelDefectEquipmentServiceLogs!=null) && (_hotelDefectEquipmentServiceLogs.Count>0) && !this.MarkedForDeletion)?_hotelDefectEquipmentServiceLogs:null);
				info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders!=null) && (_hotelDefectWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders:null);
				// The keys are the field names, including trailing underscores, so
				// _hotelDefectWorkOrders__ and _hotelDefectWorkOrders_ stay distinct; a reader of
				// this SerializationInfo must use exactly these strings.
				info.AddValue("_hotelDefectWorkOrders__", ((_hotelDefectWorkOrders__!=null) && (_hotelDefectWorkOrders__.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders__:null);
				info.AddValue("_hotelDefectWorkOrders_", ((_hotelDefectWorkOrders_!=null) && (_hotelDefectWorkOrders_.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders_:null);
				info.AddValue("_inspectionTypeComponentMappings", ((_inspectionTypeComponentMappings!=null) && (_inspectionTypeComponentMappings.Count>0) && !this.MarkedForDeletion)?_inspectionTypeComponentMappings:null);
				info.AddValue("_vesInspectionSections", ((_vesInspectionSections!=null) && (_vesInspectionSections.Count>0) && !this.MarkedForDeletion)?_vesInspectionSections:null);
				info.AddValue("_jsaComponentDetails", ((_jsaComponentDetails!=null) && (_jsaComponentDetails.Count>0) && !this.MarkedForDeletion)?_jsaComponentDetails:null);
				info.AddValue("_hierarchyExplorerMappings", ((_hierarchyExplorerMappings!=null) && (_hierarchyExplorerMappings.Count>0) && !this.MarkedForDeletion)?_hierarchyExplorerMappings:null);
				info.AddValue("_pPMComponentHierarchyCounts", ((_pPMComponentHierarchyCounts!=null) && (_pPMComponentHierarchyCounts.Count>0) && !this.MarkedForDeletion)?_pPMComponentHierarchyCounts:null);
				info.AddValue("_ppmVesParticRunTimes", ((_ppmVesParticRunTimes!=null) && (_ppmVesParticRunTimes.Count>0) && !this.MarkedForDeletion)?_ppmVesParticRunTimes:null);
				info.AddValue("_ppmVesParticRuntimeHistories", ((_ppmVesParticRuntimeHistories!=null) && (_ppmVesParticRuntimeHistories.Count>0) && !this.MarkedForDeletion)?_ppmVesParticRuntimeHistories:null);
				info.AddValue("_scheduleTasks", ((_scheduleTasks!=null) && (_scheduleTasks.Count>0) && !this.MarkedForDeletion)?_scheduleTasks:null);
				info.AddValue("_vesparticularAlternateDetails", ((_vesparticularAlternateDetails!=null) && (_vesparticularAlternateDetails.Count>0) && !this.MarkedForDeletion)?_vesparticularAlternateDetails:null);
				info.AddValue("_vesParticularAttributeDetails", ((_vesParticularAttributeDetails!=null) && (_vesParticularAttributeDetails.Count>0) && !this.MarkedForDeletion)?_vesParticularAttributeDetails:null);
				info.AddValue("_vesParticularCatalogueMappings", ((_vesParticularCatalogueMappings!=null) && (_vesParticularCatalogueMappings.Count>0) && !this.MarkedForDeletion)?_vesParticularCatalogueMappings:null);
				info.AddValue("_vesselPurchaseBaskets", ((_vesselPurchaseBaskets!=null) && (_vesselPurchaseBaskets.Count>0) && !this.MarkedForDeletion)?_vesselPurchaseBaskets:null);
				info.AddValue("_vesselPurchaseBaskets1", ((_vesselPurchaseBaskets1!=null) && (_vesselPurchaseBaskets1.Count>0) && !this.MarkedForDeletion)?_vesselPurchaseBaskets1:null);
				info.AddValue("_workOrders", ((_workOrders!=null) && (_workOrders.Count>0) && !this.MarkedForDeletion)?_workOrders:null);
				info.AddValue("_orderLines", ((_orderLines!=null) && (_orderLines.Count>0) && !this.MarkedForDeletion)?_orderLines:null);
				info.AddValue("_orderServiceComponentMappings", ((_orderServiceComponentMappings!=null) && (_orderServiceComponentMappings.Count>0) && !this.MarkedForDeletion)?_orderServiceComponentMappings:null);
				// The Count>0 test is what turns an empty collection into null; deserializing code
				// therefore sees null, not an empty collection, for every child set that had no
				// items.
				info.AddValue("_orderServiceComponentMappings1", ((_orderServiceComponentMappings1!=null) && (_orderServiceComponentMappings1.Count>0) && !this.MarkedForDeletion)?_orderServiceComponentMappings1:null);
				info.AddValue("_purchorders", ((_purchorders!=null) && (_purchorders.Count>0) && !this.MarkedForDeletion)?_purchorders:null);
				info.AddValue("_inspectionFindings", ((_inspectionFindings!=null) && (_inspectionFindings.Count>0) && !this.MarkedForDeletion)?_inspectionFindings:null);
				info.AddValue("_particularSpecificValue", ((_particularSpecificValue!=null) && (_particularSpecificValue.Count>0) && !this.MarkedForDeletion)?_particularSpecificValue:null);
				info.AddValue("_vesInventoryEquip", ((_vesInventoryEquip!=null) && (_vesInventoryEquip.Count>0) && !this.MarkedForDeletion)?_vesInventoryEquip:null);
				info.AddValue("_vesPerformances", ((_vesPerformances!=null) && (_vesPerformances.Count>0) && !this.MarkedForDeletion)?_vesPerformances:null);
				info.AddValue("_vesPerformanceAirCoolers", ((_vesPerformanceAirCoolers!=null) && (_vesPerformanceAirCoolers.Count>0) && !this.MarkedForDeletion)?_vesPerformanceAirCoolers:null);
				info.AddValue("_vesPerformanceCylinders", ((_vesPerformanceCylinders!=null) && (_vesPerformanceCylinders.Count>0) && !this.MarkedForDeletion)?_vesPerformanceCylinders:null);
				info.AddValue("_vesPerformanceEngineReadings", ((_vesPerformanceEngineReadings!=null) && (_vesPerformanceEngineReadings.Count>0) && !this.MarkedForDeletion)?_vesPerformanceEngineReadings:null);
				info.AddValue("_vesPerformanceTurboChargers", ((_vesPerformanceTurboChargers!=null) && (_vesPerformanceTurboChargers.Count>0) && !this.MarkedForDeletion)?_vesPerformanceTurboChargers:null);
				info.AddValue("_vesselPerformanceTrials", ((_vesselPerformanceTrials!=null) && (_vesselPerformanceTrials.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrials:null);
				info.AddValue("_vesselPerformanceTrialEngineParameterDetails", ((_vesselPerformanceTrialEngineParameterDetails!=null) && (_vesselPerformanceTrialEngineParameterDetails.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrialEngineParameterDetails:null);
				// This ends the 41 collection keys; the remaining 17 keys hold single related
				// entities, which follow a different rule.
				info.AddValue("_pOSCorrectionCargoDischargeSetupAttributes", ((_pOSCorrectionCargoDischargeSetupAttributes!=null) && (_pOSCorrectionCargoDischargeSetupAttributes.Count>0) && !this.MarkedForDeletion)?_pOSCorrectionCargoDischargeSetupAttributes:null);
				// Single references have no count check: on a live entity the field is written
				// whatever it holds, null included, and only deletion forces null. Example:
				// _acccompany set on a live entity is stored; the same entity marked for deletion
				// stores null under _acccompany.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_accountMaster_", (!this.MarkedForDeletion?_accountMaster_:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_company_", (!this.MarkedForDeletion?_company_:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookup_", (!this.MarkedForDeletion?_ppmAttributeLookup_:null));
				info.AddValue("_ppmAttributeLookupRequestStatus", (!this.MarkedForDeletion?_ppmAttributeLookupRequestStatus:null));
				info.AddValue("_particularType", (!this.MarkedForDeletion?_particularType:null));
				info.AddValue("_ppmmaker", (!this.MarkedForDeletion?_ppmmaker:null));
				// As with the others, a deleted entity carries no _vessel reference into the
				// serialized data, so the deleted object is stored without its related graph.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
				info.AddValue("_vesselPartDesignType", (!this.MarkedForDeletion?_vesselPartDesignType:null));
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
				info.AddValue("_vesParticularExtraInfo", (!this.MarkedForDeletion?_vesParticularExtraInfo:null));
				// This is the last related reference; a new single-entity relation gets its key
				// added after this line, inside the same optimization check.
				info.AddValue("_particularClasscode", (!this.MarkedForDeletion?_particularClasscode:null));
			}

			// The base call runs in both modes and after the related keys, so the base class
			// always writes its own state, whether or not related data was added above.
			base.GetObjectData(info, context);
		}

		#endregion
	}
}
