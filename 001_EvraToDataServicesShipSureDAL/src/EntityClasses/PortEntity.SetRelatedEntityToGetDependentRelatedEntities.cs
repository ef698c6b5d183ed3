/*
 * Connects a Port entity to its related entities by field name. SetRelatedEntity and
 * UnsetRelatedEntity switch on that name. Single-reference names go to a SetupSync or DesetupSync
 * helper, and collection names add to or remove from the matching collection property.
 * GetDependingRelatedEntities and GetDependentRelatedEntities do not touch the collections. Each
 * builds a new list from single-reference backing fields that are currently non-null: the first
 * from the eleven incident, inspection, passage and certificate references, the second from the
 * country reference only. Both setting and unsetting use the same field-name strings, so a name
 * added to one switch needs a matching case in the other.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using HelperClasses = EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using RelationClasses = EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Port'.<br/><br/>
	/// 
	/// </summary>
	public partial class PortEntity : CommonEntityBase
	{
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property which has to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Matching is an exact, case-sensitive string comparison against the navigator names.
			// A name that differs only in casing, such as "country", falls through to the default
			// and nothing is set.
			switch(fieldName)
			{
				// Country is a single reference rather than a collection, so the entity is handed
				// to its sync helper instead of being added to a list. Only the remaining
				// single-reference cases further down take the same route.
				case "Country": SetupSyncCountry(relatedEntity); break;
				// Each collection case casts relatedEntity to the element type of its list before
				// adding it. An entity of any other type throws InvalidCastException here, and the
				// collection is left unchanged.
				case "CatalogSuppliers": this.CatalogSuppliers.Add((CatalogSupplierEntity)relatedEntity); break;
				case "CompanyPorts": this.CompanyPorts.Add((CompanyPortEntity)relatedEntity); break;
				case "CrewAppraisals": this.CrewAppraisals.Add((CrewAppraisalEntity)relatedEntity); break;
				// CrewAppraisals and CrewAppraisals1 both hold CrewAppraisalEntity. For pairs like
				// this, the field name alone decides which list receives the entity, so passing
				// the wrong name puts it in the other collection without any error.
				case "CrewAppraisals1": this.CrewAppraisals1.Add((CrewAppraisalEntity)relatedEntity); break;
				case "CrwLineUps": this.CrwLineUps.Add((CrewLineupEntity)relatedEntity); break;
				// The Disport and LoadPort cases are another pair that share
				// CrewServiceDetailEntity. They are kept apart only by the field name passed in.
				case "CrewServiceDetailsDisport": this.CrewServiceDetailsDisport.Add((CrewServiceDetailEntity)relatedEntity); break;
				case "CrewServiceDetailsLoadPort": this.CrewServiceDetailsLoadPort.Add((CrewServiceDetailEntity)relatedEntity); break;
				case "CrwportAirportMappings": this.CrwportAirportMappings.Add((CrwportAirportMappingEntity)relatedEntity); break;
				case "CrwVesselDefaultStops": this.CrwVesselDefaultStops.Add((CrwVesselDefaultStopEntity)relatedEntity); break;
				case "PortExtenstions": this.PortExtenstions.Add((PortExtenstionEntity)relatedEntity); break;
				case "PositionListAssumptions": this.PositionListAssumptions.Add((PositionListAssumptionEntity)relatedEntity); break;
				case "CRWOBAccountDetails": this.CRWOBAccountDetails.Add((CRWOBAccountDetailEntity)relatedEntity); break;
				case "RenteviaDetails": this.RenteviaDetails.Add((RenteviaDetailEntity)relatedEntity); break;
				case "EnvmanAdvnotificationheaders": this.EnvmanAdvnotificationheaders.Add((EnvmanAdvnotificationheaderEntity)relatedEntity); break;
				case "EnvmanAdvnotificationheadersLastDelPort": this.EnvmanAdvnotificationheadersLastDelPort.Add((EnvmanAdvnotificationheaderEntity)relatedEntity); break;
				case "EnvmanAdvnotificationheadersLastPort": this.EnvmanAdvnotificationheadersLastPort.Add((EnvmanAdvnotificationheaderEntity)relatedEntity); break;
				case "EnvmanAdvnotificationheadersNextDelPort": this.EnvmanAdvnotificationheadersNextDelPort.Add((EnvmanAdvnotificationheaderEntity)relatedEntity); break;
				case "EnvmanAdvnotificationheadersNextPort": this.EnvmanAdvnotificationheadersNextPort.Add((EnvmanAdvnotificationheaderEntity)relatedEntity); break;
				case "EnvmanAdvnotificationrecords": this.EnvmanAdvnotificationrecords.Add((EnvmanAdvnotificationrecordEntity)relatedEntity); break;
				case "EnvmanInadportheaders": this.EnvmanInadportheaders.Add((EnvmanInadportheaderEntity)relatedEntity); break;
				case "EnvmanInternalWasteDischarges": this.EnvmanInternalWasteDischarges.Add((EnvmanInternalWasteDischargeEntity)relatedEntity); break;
				case "EnvmanOilheaders": this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)relatedEntity); break;
				case "EnvmanOzonrecords": this.EnvmanOzonrecords.Add((EnvmanOzonrecordEntity)relatedEntity); break;
				case "EnvmanSewagerecord": this.EnvmanSewagerecord.Add((EnvmanSewagerecordEntity)relatedEntity); break;
				case "PPMLandingFormDetails": this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)relatedEntity); break;
				case "PortAlerts": this.PortAlerts.Add((PortAlertEntity)relatedEntity); break;
				case "PortServices": this.PortServices.Add((PortServiceEntity)relatedEntity); break;
				case "Purchorder": this.Purchorder.Add((PurchorderEntity)relatedEntity); break;
				case "Purchorder1": this.Purchorder1.Add((PurchorderEntity)relatedEntity); break;
				case "PURCHSmartSplitApplicableVessels": this.PURCHSmartSplitApplicableVessels.Add((PURCHSmartSplitApplicableVesselEntity)relatedEntity); break;
				// This name ends in an underscore and differs in casing from the
				// PURCHSmartSplitApplicableVessels case above it. Callers must pass it exactly as
				// written to reach this second collection of the same entity type.
				case "PurchsmartSplitApplicableVessels_": this.PurchsmartSplitApplicableVessels_.Add((PURCHSmartSplitApplicableVesselEntity)relatedEntity); break;
				case "SupplierOrders": this.SupplierOrders.Add((SupplierOrderEntity)relatedEntity); break;
				case "EUMRVVoyageDetails": this.EUMRVVoyageDetails.Add((EUMRVVoyageDetailEntity)relatedEntity); break;
				case "EumrvvoyageDetails1": this.EumrvvoyageDetails1.Add((EUMRVVoyageDetailEntity)relatedEntity); break;
				case "InsuranceClaims": this.InsuranceClaims.Add((InsuranceClaimsEntity)relatedEntity); break;
				case "InsuranceClaims_": this.InsuranceClaims_.Add((InsuranceClaimsEntity)relatedEntity); break;
				// PoslistFromPorts and PoslistPortTo both take PoslistEntity, so the same Poslist
				// can appear in either list depending on the field name given.
				case "PoslistFromPorts": this.PoslistFromPorts.Add((PoslistEntity)relatedEntity); break;
				case "PoslistPortTo": this.PoslistPortTo.Add((PoslistEntity)relatedEntity); break;
				case "VesDryDockIwsdetails": this.VesDryDockIwsdetails.Add((VesDryDockIwsdetailEntity)relatedEntity); break;
				case "Vessels": this.Vessels.Add((VesselEntity)relatedEntity); break;
				case "Voyages": this.Voyages.Add((VoyageEntity)relatedEntity); break;
				case "Voyages1": this.Voyages1.Add((VoyageEntity)relatedEntity); break;
				case "CrewPersonalDetailsTempSignOffPort": this.CrewPersonalDetailsTempSignOffPort.Add((CrewPersonalDetailsTempEntity)relatedEntity); break;
				case "CrewPersonalDetailsTempSignOnPort": this.CrewPersonalDetailsTempSignOnPort.Add((CrewPersonalDetailsTempEntity)relatedEntity); break;
				// From here on, every case is a single reference handled by its own SetupSync
				// helper, as with Country. The IncMan, Inspection and Posseapassage names with
				// numeric suffixes are separate references, each with its own helper.
				case "IncManDetAccReport": SetupSyncIncManDetAccReport(relatedEntity); break;
				case "IncManDetAccReport1": SetupSyncIncManDetAccReport1(relatedEntity); break;
				case "IncManDetPassAccReport": SetupSyncIncManDetPassAccReport(relatedEntity); break;
				case "IncManDetPassAccReport1": SetupSyncIncManDetPassAccReport1(relatedEntity); break;
				case "IncManDetPassAccReport2": SetupSyncIncManDetPassAccReport2(relatedEntity); break;
				case "IncManReport": SetupSyncIncManReport(relatedEntity); break;
				case "Inspection": SetupSyncInspection(relatedEntity); break;
				case "Inspection1": SetupSyncInspection1(relatedEntity); break;
				case "Posseapassage": SetupSyncPosseapassage(relatedEntity); break;
				case "Posseapassage1": SetupSyncPosseapassage1(relatedEntity); break;
				case "Vescertificate": SetupSyncVescertificate(relatedEntity); break;
				// Unrecognised field names are ignored silently. No exception is thrown and the
				// entity is not attached anywhere.
				default: break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property which has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity that after the unset this entity should be removed from that entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// This mirrors the SetRelatedEntity switch case for case, with the same names and the
			// same split between single references and collections.
			switch(fieldName)
			{
				// For single references, the DesetupSync helper is called with the fixed arguments
				// false and true. Neither relatedEntity nor signalRelatedEntityManyToOne is passed
				// on, so the current reference is cleared no matter which entity the caller
				// supplied.
				case "Country": DesetupSyncCountry(false, true); break;
				// Collection removals are delegated to the base class together with the caller's
				// signalRelatedEntityManyToOne flag. Unlike the single-reference cases, the flag
				// does reach this path.
				case "CatalogSuppliers": base.PerformRelatedEntityRemoval(this.CatalogSuppliers, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CompanyPorts": base.PerformRelatedEntityRemoval(this.CompanyPorts, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewAppraisals": base.PerformRelatedEntityRemoval(this.CrewAppraisals, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewAppraisals1": base.PerformRelatedEntityRemoval(this.CrewAppraisals1, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrwLineUps": base.PerformRelatedEntityRemoval(this.CrwLineUps, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewServiceDetailsDisport": base.PerformRelatedEntityRemoval(this.CrewServiceDetailsDisport, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewServiceDetailsLoadPort": base.PerformRelatedEntityRemoval(this.CrewServiceDetailsLoadPort, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrwportAirportMappings": base.PerformRelatedEntityRemoval(this.CrwportAirportMappings, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrwVesselDefaultStops": base.PerformRelatedEntityRemoval(this.CrwVesselDefaultStops, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PortExtenstions": base.PerformRelatedEntityRemoval(this.PortExtenstions, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PositionListAssumptions": base.PerformRelatedEntityRemoval(this.PositionListAssumptions, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CRWOBAccountDetails": base.PerformRelatedEntityRemoval(this.CRWOBAccountDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "RenteviaDetails": base.PerformRelatedEntityRemoval(this.RenteviaDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanAdvnotificationheaders": base.PerformRelatedEntityRemoval(this.EnvmanAdvnotificationheaders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanAdvnotificationheadersLastDelPort": base.PerformRelatedEntityRemoval(this.EnvmanAdvnotificationheadersLastDelPort, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanAdvnotificationheadersLastPort": base.PerformRelatedEntityRemoval(this.EnvmanAdvnotificationheadersLastPort, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanAdvnotificationheadersNextDelPort": base.PerformRelatedEntityRemoval(this.EnvmanAdvnotificationheadersNextDelPort, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanAdvnotificationheadersNextPort": base.PerformRelatedEntityRemoval(this.EnvmanAdvnotificationheadersNextPort, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanAdvnotificationrecords": base.PerformRelatedEntityRemoval(this.EnvmanAdvnotificationrecords, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanInadportheaders": base.PerformRelatedEntityRemoval(this.EnvmanInadportheaders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanInternalWasteDischarges": base.PerformRelatedEntityRemoval(this.EnvmanInternalWasteDischarges, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanOilheaders": base.PerformRelatedEntityRemoval(this.EnvmanOilheaders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanOzonrecords": base.PerformRelatedEntityRemoval(this.EnvmanOzonrecords, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EnvmanSewagerecord": base.PerformRelatedEntityRemoval(this.EnvmanSewagerecord, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PPMLandingFormDetails": base.PerformRelatedEntityRemoval(this.PPMLandingFormDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PortAlerts": base.PerformRelatedEntityRemoval(this.PortAlerts, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PortServices": base.PerformRelatedEntityRemoval(this.PortServices, relatedEntity, signalRelatedEntityManyToOne); break;
				case "Purchorder": base.PerformRelatedEntityRemoval(this.Purchorder, relatedEntity, signalRelatedEntityManyToOne); break;
				case "Purchorder1": base.PerformRelatedEntityRemoval(this.Purchorder1, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PURCHSmartSplitApplicableVessels": base.PerformRelatedEntityRemoval(this.PURCHSmartSplitApplicableVessels, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PurchsmartSplitApplicableVessels_": base.PerformRelatedEntityRemoval(this.PurchsmartSplitApplicableVessels_, relatedEntity, signalRelatedEntityManyToOne); break;
				case "SupplierOrders": base.PerformRelatedEntityRemoval(this.SupplierOrders, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EUMRVVoyageDetails": base.PerformRelatedEntityRemoval(this.EUMRVVoyageDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "EumrvvoyageDetails1": base.PerformRelatedEntityRemoval(this.EumrvvoyageDetails1, relatedEntity, signalRelatedEntityManyToOne); break;
				case "InsuranceClaims": base.PerformRelatedEntityRemoval(this.InsuranceClaims, relatedEntity, signalRelatedEntityManyToOne); break;
				case "InsuranceClaims_": base.PerformRelatedEntityRemoval(this.InsuranceClaims_, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PoslistFromPorts": base.PerformRelatedEntityRemoval(this.PoslistFromPorts, relatedEntity, signalRelatedEntityManyToOne); break;
				case "PoslistPortTo": base.PerformRelatedEntityRemoval(this.PoslistPortTo, relatedEntity, signalRelatedEntityManyToOne); break;
				case "VesDryDockIwsdetails": base.PerformRelatedEntityRemoval(this.VesDryDockIwsdetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "Vessels": base.PerformRelatedEntityRemoval(this.Vessels, relatedEntity, signalRelatedEntityManyToOne); break;
				case "Voyages": base.PerformRelatedEntityRemoval(this.Voyages, relatedEntity, signalRelatedEntityManyToOne); break;
				case "Voyages1": base.PerformRelatedEntityRemoval(this.Voyages1, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewPersonalDetailsTempSignOffPort": base.PerformRelatedEntityRemoval(this.CrewPersonalDetailsTempSignOffPort, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewPersonalDetailsTempSignOnPort": base.PerformRelatedEntityRemoval(this.CrewPersonalDetailsTempSignOnPort, relatedEntity, signalRelatedEntityManyToOne); break;
				// These single-reference cases clear their reference through their own DesetupSync
				// helper, using the same fixed arguments as the Country case.
				case "IncManDetAccReport": DesetupSyncIncManDetAccReport(false, true); break;
				case "IncManDetAccReport1": DesetupSyncIncManDetAccReport1(false, true); break;
				case "IncManDetPassAccReport": DesetupSyncIncManDetPassAccReport(false, true); break;
				case "IncManDetPassAccReport1": DesetupSyncIncManDetPassAccReport1(false, true); break;
				case "IncManDetPassAccReport2": DesetupSyncIncManDetPassAccReport2(false, true); break;
				case "IncManReport": DesetupSyncIncManReport(false, true); break;
				case "Inspection": DesetupSyncInspection(false, true); break;
				case "Inspection1": DesetupSyncInspection1(false, true); break;
				case "Posseapassage": DesetupSyncPosseapassage(false, true); break;
				case "Posseapassage1": DesetupSyncPosseapassage1(false, true); break;
				case "Vescertificate": DesetupSyncVescertificate(false, true); break;
				// As in SetRelatedEntity, an unknown field name leaves every reference and
				// collection untouched.
				default: break;
			}
		}
		
		/// <summary>Returns a List of all entity classes which have a FK relation with this entity, which have to be removed prior to a delete action of this entity.</summary>
		/// <returns>Filled list if there are depending entities, otherwise empty list</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// A fresh list is built on every call, so callers may change it without affecting the
			// entity. When none of the checked fields is set, the result is empty rather than
			// null.
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only references already held in memory are examined. A related row that was never
			// fetched into this field is not reported, and none of the collection navigators is
			// inspected.
			if(_incManDetAccReport!=null)
			{
				toReturn.Add(_incManDetAccReport);
			}
			if(_incManDetAccReport1!=null)
			{
				toReturn.Add(_incManDetAccReport1);
			}
			if(_incManDetPassAccReport!=null)
			{
				toReturn.Add(_incManDetPassAccReport);
			}
			if(_incManDetPassAccReport1!=null)
			{
				toReturn.Add(_incManDetPassAccReport1);
			}
			if(_incManDetPassAccReport2!=null)
			{
				toReturn.Add(_incManDetPassAccReport2);
			}
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}
			if(_inspection!=null)
			{
				toReturn.Add(_inspection);
			}
			if(_inspection1!=null)
			{
				toReturn.Add(_inspection1);
			}
			if(_posseapassage!=null)
			{
				toReturn.Add(_posseapassage);
			}
			if(_posseapassage1!=null)
			{
				toReturn.Add(_posseapassage1);
			}
			// The checks run in a fixed order, and each non-null field is added once. For example,
			// with only _inspection and _vescertificate set, the result is [inspection,
			// vescertificate] in that order.
			if(_vescertificate!=null)
			{
				toReturn.Add(_vescertificate);
			}
			
			// The list holds between zero and eleven entries, one for each non-null
			// single-reference field checked above.
			return toReturn;
		}

		/// <summary>Returns a List of all entity classes which have a PK-FK relation with this entity, which have to be removed prior to a delete action of this entity.</summary>
		/// <returns>Filled list if there are depending entities, otherwise empty list</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This list is kept separate from the depending list above. It draws only on the
			// country reference, which is absent from that list.
			List<IEntity2> toReturn = new List<IEntity2>();
			// If no Country has been set or fetched, the field is null and the method returns an
			// empty list.
			if(_country!=null)
			{
				toReturn.Add(_country);
			}

			// The result therefore holds either zero entries or exactly one, the country.
			return toReturn;
		}
	}
}
