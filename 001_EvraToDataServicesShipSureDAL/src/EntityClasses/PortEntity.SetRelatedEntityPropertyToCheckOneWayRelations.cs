/*
 * Lets code work with the relations of a port by property name. SetRelatedEntityProperty casts a
 * supplied entity to the type that belongs to the name. It then assigns it to a single-valued
 * property or adds it to a collection, and passes any name it does not know to
 * OnSetRelatedEntityProperty. GetRelationsForFieldOfType and the static GetRelationsForField turn
 * a name into a new RelationCollection holding the one relation object for that name, or nothing.
 * CheckOneWayRelations adds no port-specific cases and returns the base class answer. Each name
 * listed in the first switch appears in the second switch with the same spelling, which links each
 * property to the relation it is loaded through.
 */
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Port'. </summary>
	public partial class PortEntity : CommonEntityBase
	{
		/// <inheritdoc/>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names are matched exactly, including case, so "country" falls through to the default
			// branch. A known name paired with an entity of another type makes the cast throw an
			// InvalidCastException before anything is stored.
			switch (propertyName)
			{
				// Country is single-valued, so this assignment replaces any country set earlier
				// rather than adding to it.
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				// Collection-valued names call Add on the existing collection, so repeated calls
				// append one entity each and never clear what is already there.
				case "CatalogSuppliers":
					this.CatalogSuppliers.Add((CatalogSupplierEntity)entity);
					break;
				case "CompanyPorts":
					this.CompanyPorts.Add((CompanyPortEntity)entity);
					break;
				// CrewAppraisals and CrewAppraisals1 hold the same entity type, and only the name
				// decides the list. GetRelationsForField ties the first to AppEndPrtId and the
				// second to AppStartPrtId.
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)entity);
					break;
				case "CrewAppraisals1":
					this.CrewAppraisals1.Add((CrewAppraisalEntity)entity);
					break;
				case "CrwLineUps":
					this.CrwLineUps.Add((CrewLineupEntity)entity);
					break;
				// The disport and load-port collections both take CrewServiceDetailEntity and
				// differ only in the foreign key used, SetDisportId versus SetLoadPortId.
				case "CrewServiceDetailsDisport":
					this.CrewServiceDetailsDisport.Add((CrewServiceDetailEntity)entity);
					break;
				case "CrewServiceDetailsLoadPort":
					this.CrewServiceDetailsLoadPort.Add((CrewServiceDetailEntity)entity);
					break;
				case "CrwportAirportMappings":
					this.CrwportAirportMappings.Add((CrwportAirportMappingEntity)entity);
					break;
				case "CrwVesselDefaultStops":
					this.CrwVesselDefaultStops.Add((CrwVesselDefaultStopEntity)entity);
					break;
				case "PortExtenstions":
					this.PortExtenstions.Add((PortExtenstionEntity)entity);
					break;
				case "PositionListAssumptions":
					this.PositionListAssumptions.Add((PositionListAssumptionEntity)entity);
					break;
				case "CRWOBAccountDetails":
					this.CRWOBAccountDetails.Add((CRWOBAccountDetailEntity)entity);
					break;
				case "RenteviaDetails":
					this.RenteviaDetails.Add((RenteviaDetailEntity)entity);
					break;
				// Five collections take EnvmanAdvnotificationheaderEntity, each linked through a
				// different column (EnnPort, EnnLastDelPort, EnnLastPort, EnnNextDelPort,
				// EnnNextPort). A caller must pass the exact name of the role the port plays.
				case "EnvmanAdvnotificationheaders":
					this.EnvmanAdvnotificationheaders.Add((EnvmanAdvnotificationheaderEntity)entity);
					break;
				case "EnvmanAdvnotificationheadersLastDelPort":
					this.EnvmanAdvnotificationheadersLastDelPort.Add((EnvmanAdvnotificationheaderEntity)entity);
					break;
				case "EnvmanAdvnotificationheadersLastPort":
					this.EnvmanAdvnotificationheadersLastPort.Add((EnvmanAdvnotificationheaderEntity)entity);
					break;
				case "EnvmanAdvnotificationheadersNextDelPort":
					this.EnvmanAdvnotificationheadersNextDelPort.Add((EnvmanAdvnotificationheaderEntity)entity);
					break;
				case "EnvmanAdvnotificationheadersNextPort":
					this.EnvmanAdvnotificationheadersNextPort.Add((EnvmanAdvnotificationheaderEntity)entity);
					break;
				case "EnvmanAdvnotificationrecords":
					this.EnvmanAdvnotificationrecords.Add((EnvmanAdvnotificationrecordEntity)entity);
					break;
				case "EnvmanInadportheaders":
					this.EnvmanInadportheaders.Add((EnvmanInadportheaderEntity)entity);
					break;
				case "EnvmanInternalWasteDischarges":
					this.EnvmanInternalWasteDischarges.Add((EnvmanInternalWasteDischargeEntity)entity);
					break;
				case "EnvmanOilheaders":
					this.EnvmanOilheaders.Add((EnvmanOilheaderEntity)entity);
					break;
				case "EnvmanOzonrecords":
					this.EnvmanOzonrecords.Add((EnvmanOzonrecordEntity)entity);
					break;
				case "EnvmanSewagerecord":
					this.EnvmanSewagerecord.Add((EnvmanSewagerecordEntity)entity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)entity);
					break;
				case "PortAlerts":
					this.PortAlerts.Add((PortAlertEntity)entity);
					break;
				case "PortServices":
					this.PortServices.Add((PortServiceEntity)entity);
					break;
				// Purchorder is linked through OrdPortReceived and Purchorder1 through
				// OrdExpectLocation. Swapping the names files an order under the wrong port role.
				case "Purchorder":
					this.Purchorder.Add((PurchorderEntity)entity);
					break;
				case "Purchorder1":
					this.Purchorder1.Add((PurchorderEntity)entity);
					break;
				// These two names differ only in case and a trailing underscore, and they point to
				// the DefHome and DefSec relations of the same entity type.
				case "PURCHSmartSplitApplicableVessels":
					this.PURCHSmartSplitApplicableVessels.Add((PURCHSmartSplitApplicableVesselEntity)entity);
					break;
				case "PurchsmartSplitApplicableVessels_":
					this.PurchsmartSplitApplicableVessels_.Add((PURCHSmartSplitApplicableVesselEntity)entity);
					break;
				case "SupplierOrders":
					this.SupplierOrders.Add((SupplierOrderEntity)entity);
					break;
				case "EUMRVVoyageDetails":
					this.EUMRVVoyageDetails.Add((EUMRVVoyageDetailEntity)entity);
					break;
				case "EumrvvoyageDetails1":
					this.EumrvvoyageDetails1.Add((EUMRVVoyageDetailEntity)entity);
					break;
				case "InsuranceClaims":
					this.InsuranceClaims.Add((InsuranceClaimsEntity)entity);
					break;
				case "InsuranceClaims_":
					this.InsuranceClaims_.Add((InsuranceClaimsEntity)entity);
					break;
				// PoslistFromPorts uses PosPortFrom and PoslistPortTo uses PosPortTo, so one
				// PoslistEntity can show up in two different collections of two ports.
				case "PoslistFromPorts":
					this.PoslistFromPorts.Add((PoslistEntity)entity);
					break;
				case "PoslistPortTo":
					this.PoslistPortTo.Add((PoslistEntity)entity);
					break;
				case "VesDryDockIwsdetails":
					this.VesDryDockIwsdetails.Add((VesDryDockIwsdetailEntity)entity);
					break;
				case "Vessels":
					this.Vessels.Add((VesselEntity)entity);
					break;
				// Voyages is tied to VoyPortBeg and Voyages1 to VoyPortEnd. Each voyage is
				// therefore listed under its starting port in one collection and its ending port
				// in the other.
				case "Voyages":
					this.Voyages.Add((VoyageEntity)entity);
					break;
				case "Voyages1":
					this.Voyages1.Add((VoyageEntity)entity);
					break;
				case "CrewPersonalDetailsTempSignOffPort":
					this.CrewPersonalDetailsTempSignOffPort.Add((CrewPersonalDetailsTempEntity)entity);
					break;
				case "CrewPersonalDetailsTempSignOnPort":
					this.CrewPersonalDetailsTempSignOnPort.Add((CrewPersonalDetailsTempEntity)entity);
					break;
				// From here to the default branch every case is single-valued, and a second call
				// with the same name overwrites the first value.
				case "IncManDetAccReport":
					this.IncManDetAccReport = (IncManDetAccReportEntity)entity;
					break;
				case "IncManDetAccReport1":
					this.IncManDetAccReport1 = (IncManDetAccReportEntity)entity;
					break;
				case "IncManDetPassAccReport":
					this.IncManDetPassAccReport = (IncManDetPassAccReportEntity)entity;
					break;
				case "IncManDetPassAccReport1":
					this.IncManDetPassAccReport1 = (IncManDetPassAccReportEntity)entity;
					break;
				case "IncManDetPassAccReport2":
					this.IncManDetPassAccReport2 = (IncManDetPassAccReportEntity)entity;
					break;
				case "IncManReport":
					this.IncManReport = (IncManReportEntity)entity;
					break;
				case "Inspection":
					this.Inspection = (InspectionEntity)entity;
					break;
				// Inspection uses VstPrtId and Inspection1 uses VstToPortId, so an
				// InspectionEntity placed here replaces whatever was previously held for that
				// role.
				case "Inspection1":
					this.Inspection1 = (InspectionEntity)entity;
					break;
				case "Posseapassage":
					this.Posseapassage = (PosseapassageEntity)entity;
					break;
				case "Posseapassage1":
					this.Posseapassage1 = (PosseapassageEntity)entity;
					break;
				case "Vescertificate":
					this.Vescertificate = (VescertificateEntity)entity;
					break;
				// Any name not listed above, such as a typo or a relation added elsewhere, is
				// handed to OnSetRelatedEntityProperty instead of being handled in this switch.
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		
		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance override only forwards to the static method, so instance and static
			// callers get the same name-to-relation mapping.
			return PortEntity.GetRelationsForField(fieldName);
		}
		
		
		/// <inheritdoc />
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is created on every call, so the object returned is never shared
			// between two calls.
			RelationCollection relations = new RelationCollection();

			// Each recognised name adds exactly one relation. For example, "Voyages1" yields a
			// collection with the single entry VoyageEntityUsingVoyPortEnd.
			switch(fieldName)
			{
				// Country is the only relation in this switch where the port points to another
				// entity, through CntId. The others are keyed by columns of the related entity
				// that refer back to the port.
				case "Country":
					relations.Add(PortEntity.Relations.CountryEntityUsingCntId);
					break;
				case "CatalogSuppliers":
					relations.Add(PortEntity.Relations.CatalogSupplierEntityUsingPrtId);
					break;
				case "CompanyPorts":
					relations.Add(PortEntity.Relations.CompanyPortEntityUsingPrtId);
					break;
				case "CrewAppraisals":
					relations.Add(PortEntity.Relations.CrewAppraisalEntityUsingAppEndPrtId);
					break;
				case "CrewAppraisals1":
					relations.Add(PortEntity.Relations.CrewAppraisalEntityUsingAppStartPrtId);
					break;
				case "CrwLineUps":
					relations.Add(PortEntity.Relations.CrewLineupEntityUsingPrtId);
					break;
				case "CrewServiceDetailsDisport":
					relations.Add(PortEntity.Relations.CrewServiceDetailEntityUsingSetDisportId);
					break;
				case "CrewServiceDetailsLoadPort":
					relations.Add(PortEntity.Relations.CrewServiceDetailEntityUsingSetLoadPortId);
					break;
				case "CrwportAirportMappings":
					relations.Add(PortEntity.Relations.CrwportAirportMappingEntityUsingPrtId);
					break;
				case "CrwVesselDefaultStops":
					relations.Add(PortEntity.Relations.CrwVesselDefaultStopEntityUsingPrtId);
					break;
				case "PortExtenstions":
					relations.Add(PortEntity.Relations.PortExtenstionEntityUsingPrtId);
					break;
				case "PositionListAssumptions":
					relations.Add(PortEntity.Relations.PositionListAssumptionEntityUsingPrtId);
					break;
				// The key for this relation is named PtrId, unlike the PrtId used by most other
				// cases, and it is used exactly as named.
				case "CRWOBAccountDetails":
					relations.Add(PortEntity.Relations.CRWOBAccountDetailEntityUsingPtrId);
					break;
				case "RenteviaDetails":
					relations.Add(PortEntity.Relations.RenteviaDetailEntityUsingPrtId);
					break;
				case "EnvmanAdvnotificationheaders":
					relations.Add(PortEntity.Relations.EnvmanAdvnotificationheaderEntityUsingEnnPort);
					break;
				case "EnvmanAdvnotificationheadersLastDelPort":
					relations.Add(PortEntity.Relations.EnvmanAdvnotificationheaderEntityUsingEnnLastDelPort);
					break;
				case "EnvmanAdvnotificationheadersLastPort":
					relations.Add(PortEntity.Relations.EnvmanAdvnotificationheaderEntityUsingEnnLastPort);
					break;
				case "EnvmanAdvnotificationheadersNextDelPort":
					relations.Add(PortEntity.Relations.EnvmanAdvnotificationheaderEntityUsingEnnNextDelPort);
					break;
				case "EnvmanAdvnotificationheadersNextPort":
					relations.Add(PortEntity.Relations.EnvmanAdvnotificationheaderEntityUsingEnnNextPort);
					break;
				case "EnvmanAdvnotificationrecords":
					relations.Add(PortEntity.Relations.EnvmanAdvnotificationrecordEntityUsingEndPort);
					break;
				case "EnvmanInadportheaders":
					relations.Add(PortEntity.Relations.EnvmanInadportheaderEntityUsingEnpPort);
					break;
				case "EnvmanInternalWasteDischarges":
					relations.Add(PortEntity.Relations.EnvmanInternalWasteDischargeEntityUsingPrtId);
					break;
				case "EnvmanOilheaders":
					relations.Add(PortEntity.Relations.EnvmanOilheaderEntityUsingPrtId);
					break;
				case "EnvmanOzonrecords":
					relations.Add(PortEntity.Relations.EnvmanOzonrecordEntityUsingEnzPort);
					break;
				case "EnvmanSewagerecord":
					relations.Add(PortEntity.Relations.EnvmanSewagerecordEntityUsingEnsPort);
					break;
				case "PPMLandingFormDetails":
					relations.Add(PortEntity.Relations.PPMLandingFormDetailEntityUsingPrtId);
					break;
				case "PortAlerts":
					relations.Add(PortEntity.Relations.PortAlertEntityUsingPrtId);
					break;
				case "PortServices":
					relations.Add(PortEntity.Relations.PortServiceEntityUsingPrtId);
					break;
				case "Purchorder":
					relations.Add(PortEntity.Relations.PurchorderEntityUsingOrdPortReceived);
					break;
				case "Purchorder1":
					relations.Add(PortEntity.Relations.PurchorderEntityUsingOrdExpectLocation);
					break;
				case "PURCHSmartSplitApplicableVessels":
					relations.Add(PortEntity.Relations.PURCHSmartSplitApplicableVesselEntityUsingPrtIdDefHome);
					break;
				case "PurchsmartSplitApplicableVessels_":
					relations.Add(PortEntity.Relations.PURCHSmartSplitApplicableVesselEntityUsingPrtIdDefSec);
					break;
				case "SupplierOrders":
					relations.Add(PortEntity.Relations.SupplierOrderEntityUsingPrtId);
					break;
				case "EUMRVVoyageDetails":
					relations.Add(PortEntity.Relations.EUMRVVoyageDetailEntityUsingEvdArrivalPort);
					break;
				case "EumrvvoyageDetails1":
					relations.Add(PortEntity.Relations.EUMRVVoyageDetailEntityUsingEvdDestPort);
					break;
				case "InsuranceClaims":
					relations.Add(PortEntity.Relations.InsuranceClaimsEntityUsingIclPortFrom);
					break;
				case "InsuranceClaims_":
					relations.Add(PortEntity.Relations.InsuranceClaimsEntityUsingIclPortTo);
					break;
				case "PoslistFromPorts":
					relations.Add(PortEntity.Relations.PoslistEntityUsingPosPortFrom);
					break;
				case "PoslistPortTo":
					relations.Add(PortEntity.Relations.PoslistEntityUsingPosPortTo);
					break;
				case "VesDryDockIwsdetails":
					relations.Add(PortEntity.Relations.VesDryDockIwsdetailEntityUsingPrtId);
					break;
				case "Vessels":
					relations.Add(PortEntity.Relations.VesselEntityUsingVesPortRegId);
					break;
				case "Voyages":
					relations.Add(PortEntity.Relations.VoyageEntityUsingVoyPortBeg);
					break;
				case "Voyages1":
					relations.Add(PortEntity.Relations.VoyageEntityUsingVoyPortEnd);
					break;
				case "CrewPersonalDetailsTempSignOffPort":
					relations.Add(PortEntity.Relations.CrewPersonalDetailsTempEntityUsingPrtIdSignOff);
					break;
				case "CrewPersonalDetailsTempSignOnPort":
					relations.Add(PortEntity.Relations.CrewPersonalDetailsTempEntityUsingPrtIdSignOn);
					break;
				// The names from here down match the single-valued properties in
				// SetRelatedEntityProperty, each through its own column such as IdaOffSignedPort
				// or IdaTreatedPort.
				case "IncManDetAccReport":
					relations.Add(PortEntity.Relations.IncManDetAccReportEntityUsingIdaOffSignedPort);
					break;
				case "IncManDetAccReport1":
					relations.Add(PortEntity.Relations.IncManDetAccReportEntityUsingIdaTreatedPort);
					break;
				case "IncManDetPassAccReport":
					relations.Add(PortEntity.Relations.IncManDetPassAccReportEntityUsingIdpEmbarkIn);
					break;
				case "IncManDetPassAccReport1":
					relations.Add(PortEntity.Relations.IncManDetPassAccReportEntityUsingIdpDisembarkAt);
					break;
				case "IncManDetPassAccReport2":
					relations.Add(PortEntity.Relations.IncManDetPassAccReportEntityUsingIdpDisembarkPort);
					break;
				case "IncManReport":
					relations.Add(PortEntity.Relations.IncManReportEntityUsingImrPort);
					break;
				case "Inspection":
					relations.Add(PortEntity.Relations.InspectionEntityUsingVstPrtId);
					break;
				case "Inspection1":
					relations.Add(PortEntity.Relations.InspectionEntityUsingVstToPortId);
					break;
				case "Posseapassage":
					relations.Add(PortEntity.Relations.PosseapassageEntityUsingSpaPortOld);
					break;
				case "Posseapassage1":
					relations.Add(PortEntity.Relations.PosseapassageEntityUsingSpaPortNew);
					break;
				case "Vescertificate":
					relations.Add(PortEntity.Relations.VescertificateEntityUsingScrIssuedWhereId);
					break;
			// An unknown name leaves the collection empty, so callers get an empty
			// RelationCollection rather than null.
			default:
				break;
			}
			// The returned collection holds either zero or one relation, since no case adds more
			// than one.
			return relations;
		}


		/// <summary>Checks all one-way relations of the subtype of this entity, which are mapped on this entity in the complete hierarchy of this entity, to determine whether the other entity is related to this entity through that relation, or, if the relation isn't found, if there is at least one related entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// true if related entities are present through the relation, false otherwise.
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No case below increments this counter, so it stays at zero when the return
			// expression reads it.
			int numberOfRelations=0;

			// The only branch is default, so every property name, including the known ones such as
			// "Country", takes the same path.
			switch(propertyName)
			{
				default:
					// With the counter at zero, the left operand is false and the result is
					// whatever base.CheckOneWayRelations returns for the same name. For example,
					// "Vessels" returns base.CheckOneWayRelations("Vessels").
					return numberOfRelations>0 || base.CheckOneWayRelations(propertyName);
			}
		}

	}
}
