///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 6.0
///////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Port. </summary>
	public class PortRelations
	{
		/// <summary>CTor</summary>
		public PortRelations()
		{
		}

		/// <summary>Gets all relations of the PortEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CatalogSupplierEntityUsingPrtId);
			toReturn.Add(this.CompanyPortEntityUsingPrtId);
			toReturn.Add(this.CrewAppraisalEntityUsingAppEndPrtId);
			toReturn.Add(this.CrewAppraisalEntityUsingAppStartPrtId);
			toReturn.Add(this.CrewLineupEntityUsingPrtId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetDisportId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetLoadPortId);
			toReturn.Add(this.CrwportAirportMappingEntityUsingPrtId);
			toReturn.Add(this.CrwVesselDefaultStopEntityUsingPrtId);
			toReturn.Add(this.PortExtenstionEntityUsingPrtId);
			toReturn.Add(this.PositionListAssumptionEntityUsingPrtId);
			toReturn.Add(this.CRWOBAccountDetailEntityUsingPtrId);
			toReturn.Add(this.RenteviaDetailEntityUsingPrtId);
			toReturn.Add(this.EnvmanAdvnotificationheaderEntityUsingEnnPort);
			toReturn.Add(this.EnvmanAdvnotificationheaderEntityUsingEnnLastDelPort);
			toReturn.Add(this.EnvmanAdvnotificationheaderEntityUsingEnnLastPort);
			toReturn.Add(this.EnvmanAdvnotificationheaderEntityUsingEnnNextDelPort);
			toReturn.Add(this.EnvmanAdvnotificationheaderEntityUsingEnnNextPort);
			toReturn.Add(this.EnvmanAdvnotificationrecordEntityUsingEndPort);
			toReturn.Add(this.EnvmanInadportheaderEntityUsingEnpPort);
			toReturn.Add(this.EnvmanInternalWasteDischargeEntityUsingPrtId);
			toReturn.Add(this.EnvmanOilheaderEntityUsingPrtId);
			toReturn.Add(this.EnvmanOzonrecordEntityUsingEnzPort);
			toReturn.Add(this.EnvmanSewagerecordEntityUsingEnsPort);
			toReturn.Add(this.PPMLandingFormDetailEntityUsingPrtId);
			toReturn.Add(this.PortAlertEntityUsingPrtId);
			toReturn.Add(this.PortServiceEntityUsingPrtId);
			toReturn.Add(this.PurchorderEntityUsingOrdPortReceived);
			toReturn.Add(this.PurchorderEntityUsingOrdExpectLocation);
			toReturn.Add(this.PURCHSmartSplitApplicableVesselEntityUsingPrtIdDefHome);
			toReturn.Add(this.PURCHSmartSplitApplicableVesselEntityUsingPrtIdDefSec);
			toReturn.Add(this.SupplierOrderEntityUsingPrtId);
			toReturn.Add(this.EUMRVVoyageDetailEntityUsingEvdArrivalPort);
			toReturn.Add(this.EUMRVVoyageDetailEntityUsingEvdDestPort);
			toReturn.Add(this.InsuranceClaimsEntityUsingIclPortFrom);
			toReturn.Add(this.InsuranceClaimsEntityUsingIclPortTo);
			toReturn.Add(this.PoslistEntityUsingPosPortFrom);
			toReturn.Add(this.PoslistEntityUsingPosPortTo);
			toReturn.Add(this.VesDryDockIwsdetailEntityUsingPrtId);
			toReturn.Add(this.VesselEntityUsingVesPortRegId);
			toReturn.Add(this.VoyageEntityUsingVoyPortBeg);
			toReturn.Add(this.VoyageEntityUsingVoyPortEnd);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingPrtIdSignOff);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingPrtIdSignOn);
			toReturn.Add(this.IncManDetAccReportEntityUsingIdaOffSignedPort);
			toReturn.Add(this.IncManDetAccReportEntityUsingIdaTreatedPort);
			toReturn.Add(this.IncManDetPassAccReportEntityUsingIdpEmbarkIn);
			toReturn.Add(this.IncManDetPassAccReportEntityUsingIdpDisembarkAt);
			toReturn.Add(this.IncManDetPassAccReportEntityUsingIdpDisembarkPort);
			toReturn.Add(this.IncManReportEntityUsingImrPort);
			toReturn.Add(this.InspectionEntityUsingVstPrtId);
			toReturn.Add(this.InspectionEntityUsingVstToPortId);
			toReturn.Add(this.PosseapassageEntityUsingSpaPortOld);
			toReturn.Add(this.PosseapassageEntityUsingSpaPortNew);
			toReturn.Add(this.VescertificateEntityUsingScrIssuedWhereId);
			toReturn.Add(this.CountryEntityUsingCntId);
	
			return toReturn;
		}


		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between PortEntity and CatalogSupplierEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - CatalogSupplier.PrtId</summary>
		public virtual IEntityRelation CatalogSupplierEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CatalogSuppliers", true);
				relation.AddEntityFieldPair(PortFields.PrtId, CatalogSupplierFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and CompanyPortEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - CompanyPort.PrtId</summary>
		public virtual IEntityRelation CompanyPortEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CompanyPorts", true);
				relation.AddEntityFieldPair(PortFields.PrtId, CompanyPortFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyPortEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and CrewAppraisalEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - CrewAppraisal.AppEndPrtId</summary>
		public virtual IEntityRelation CrewAppraisalEntityUsingAppEndPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAppraisals", true);
				relation.AddEntityFieldPair(PortFields.PrtId, CrewAppraisalFields.AppEndPrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and CrewAppraisalEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - CrewAppraisal.AppStartPrtId</summary>
		public virtual IEntityRelation CrewAppraisalEntityUsingAppStartPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAppraisals1", true);
				relation.AddEntityFieldPair(PortFields.PrtId, CrewAppraisalFields.AppStartPrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and CrewLineupEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - CrwLineUp.PrtId</summary>
		public virtual IEntityRelation CrewLineupEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwLineUps", true);
				relation.AddEntityFieldPair(PortFields.PrtId, CrewLineupFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - crewServiceDetails.set_disportID</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetDisportId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceDetailsDisport", true);
				relation.AddEntityFieldPair(PortFields.PrtId, CrewServiceDetailFields.SetDisportId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - crewServiceDetails.set_loadPortId</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetLoadPortId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceDetailsLoadPort", true);
				relation.AddEntityFieldPair(PortFields.PrtId, CrewServiceDetailFields.SetLoadPortId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and CrwportAirportMappingEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - CrwportAirportMapping.PrtId</summary>
		public virtual IEntityRelation CrwportAirportMappingEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwportAirportMappings", true);
				relation.AddEntityFieldPair(PortFields.PrtId, CrwportAirportMappingFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwportAirportMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and CrwVesselDefaultStopEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - CrwVesselDefaultStop.PrtId</summary>
		public virtual IEntityRelation CrwVesselDefaultStopEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwVesselDefaultStops", true);
				relation.AddEntityFieldPair(PortFields.PrtId, CrwVesselDefaultStopFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwVesselDefaultStopEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PortExtenstionEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - PortExtenstion.PrtId</summary>
		public virtual IEntityRelation PortExtenstionEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PortExtenstions", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PortExtenstionFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortExtenstionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PositionListAssumptionEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - PositionListAssumption.PrtId</summary>
		public virtual IEntityRelation PositionListAssumptionEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PositionListAssumptions", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PositionListAssumptionFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PositionListAssumptionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and CRWOBAccountDetailEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - CRWOBAccountDetail.PtrId</summary>
		public virtual IEntityRelation CRWOBAccountDetailEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBAccountDetails", true);
				relation.AddEntityFieldPair(PortFields.PrtId, CRWOBAccountDetailFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and RenteviaDetailEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - RenteviaDetail.PrtId</summary>
		public virtual IEntityRelation RenteviaDetailEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RenteviaDetails", true);
				relation.AddEntityFieldPair(PortFields.PrtId, RenteviaDetailFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RenteviaDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EnvmanAdvnotificationheaderEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EnvmanAdvnotificationheader.ennPort</summary>
		public virtual IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanAdvnotificationheaders", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanAdvnotificationheaderFields.EnnPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EnvmanAdvnotificationheaderEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EnvmanAdvnotificationheader.ennLastDelPort</summary>
		public virtual IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnLastDelPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanAdvnotificationheadersLastDelPort", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanAdvnotificationheaderFields.EnnLastDelPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EnvmanAdvnotificationheaderEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EnvmanAdvnotificationheader.ennLastPort</summary>
		public virtual IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnLastPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanAdvnotificationheadersLastPort", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanAdvnotificationheaderFields.EnnLastPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EnvmanAdvnotificationheaderEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EnvmanAdvnotificationheader.ennNextDelPort</summary>
		public virtual IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnNextDelPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanAdvnotificationheadersNextDelPort", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanAdvnotificationheaderFields.EnnNextDelPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EnvmanAdvnotificationheaderEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EnvmanAdvnotificationheader.ennNextPort</summary>
		public virtual IEntityRelation EnvmanAdvnotificationheaderEntityUsingEnnNextPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanAdvnotificationheadersNextPort", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanAdvnotificationheaderFields.EnnNextPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EnvmanAdvnotificationrecordEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EnvmanAdvnotificationrecord.endPort</summary>
		public virtual IEntityRelation EnvmanAdvnotificationrecordEntityUsingEndPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanAdvnotificationrecords", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanAdvnotificationrecordFields.EndPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationrecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EnvmanInadportheaderEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EnvmanInadportheader.enpPort</summary>
		public virtual IEntityRelation EnvmanInadportheaderEntityUsingEnpPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanInadportheaders", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanInadportheaderFields.EnpPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EnvmanInternalWasteDischargeEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EnvmanInternalWasteDischarge.PrtId</summary>
		public virtual IEntityRelation EnvmanInternalWasteDischargeEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanInternalWasteDischarges", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanInternalWasteDischargeFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EnvmanOilheaderEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EnvmanOilheader.PrtId</summary>
		public virtual IEntityRelation EnvmanOilheaderEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanOilheaders", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanOilheaderFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOilheaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EnvmanOzonrecordEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EnvmanOzonrecord.enzPort</summary>
		public virtual IEntityRelation EnvmanOzonrecordEntityUsingEnzPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanOzonrecords", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanOzonrecordFields.EnzPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOzonrecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EnvmanSewagerecordEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EnvmanSewagerecord.ensPort</summary>
		public virtual IEntityRelation EnvmanSewagerecordEntityUsingEnsPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanSewagerecord", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanSewagerecordFields.EnsPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PPMLandingFormDetailEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - PPMLandingFormDetail.PrtId</summary>
		public virtual IEntityRelation PPMLandingFormDetailEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMLandingFormDetails", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PPMLandingFormDetailFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PortAlertEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - PortAlert.PrtId</summary>
		public virtual IEntityRelation PortAlertEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PortAlerts", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PortAlertFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortAlertEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PortServiceEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - PortService.PrtId</summary>
		public virtual IEntityRelation PortServiceEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PortServices", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PortServiceFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortServiceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PurchorderEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - Purchorder.OrdPortReceived</summary>
		public virtual IEntityRelation PurchorderEntityUsingOrdPortReceived
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Purchorder", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PurchorderFields.OrdPortReceived);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PurchorderEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - Purchorder.OrdExpectLocation</summary>
		public virtual IEntityRelation PurchorderEntityUsingOrdExpectLocation
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Purchorder1", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PurchorderFields.OrdExpectLocation);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PURCHSmartSplitApplicableVesselEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - PURCHSmartSplitApplicableVessel.PrtIdDefHome</summary>
		public virtual IEntityRelation PURCHSmartSplitApplicableVesselEntityUsingPrtIdDefHome
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PURCHSmartSplitApplicableVessels", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PURCHSmartSplitApplicableVesselFields.PrtIdDefHome);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHSmartSplitApplicableVesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PURCHSmartSplitApplicableVesselEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - PURCHSmartSplitApplicableVessel.PrtIdDefSec</summary>
		public virtual IEntityRelation PURCHSmartSplitApplicableVesselEntityUsingPrtIdDefSec
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PurchsmartSplitApplicableVessels_", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PURCHSmartSplitApplicableVesselFields.PrtIdDefSec);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHSmartSplitApplicableVesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and SupplierOrderEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - SupplierOrder.PrtId</summary>
		public virtual IEntityRelation SupplierOrderEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SupplierOrders", true);
				relation.AddEntityFieldPair(PortFields.PrtId, SupplierOrderFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EUMRVVoyageDetailEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EUMRVVoyageDetail.evdArrivalPort</summary>
		public virtual IEntityRelation EUMRVVoyageDetailEntityUsingEvdArrivalPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EUMRVVoyageDetails", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EUMRVVoyageDetailFields.EvdArrivalPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVVoyageDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and EUMRVVoyageDetailEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - EUMRVVoyageDetail.evdDestPort</summary>
		public virtual IEntityRelation EUMRVVoyageDetailEntityUsingEvdDestPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EumrvvoyageDetails1", true);
				relation.AddEntityFieldPair(PortFields.PrtId, EUMRVVoyageDetailFields.EvdDestPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVVoyageDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and InsuranceClaimsEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - InsuranceClaims.iclPortFrom</summary>
		public virtual IEntityRelation InsuranceClaimsEntityUsingIclPortFrom
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InsuranceClaims", true);
				relation.AddEntityFieldPair(PortFields.PrtId, InsuranceClaimsFields.IclPortFrom);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and InsuranceClaimsEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - InsuranceClaims.iclPortTo</summary>
		public virtual IEntityRelation InsuranceClaimsEntityUsingIclPortTo
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InsuranceClaims_", true);
				relation.AddEntityFieldPair(PortFields.PrtId, InsuranceClaimsFields.IclPortTo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PoslistEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - Poslist.posPortFrom</summary>
		public virtual IEntityRelation PoslistEntityUsingPosPortFrom
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PoslistFromPorts", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PoslistFields.PosPortFrom);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PoslistEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - Poslist.posPortTo</summary>
		public virtual IEntityRelation PoslistEntityUsingPosPortTo
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PoslistPortTo", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PoslistFields.PosPortTo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and VesDryDockIwsdetailEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - VesDryDockIWSDetail.PrtId</summary>
		public virtual IEntityRelation VesDryDockIwsdetailEntityUsingPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesDryDockIwsdetails", true);
				relation.AddEntityFieldPair(PortFields.PrtId, VesDryDockIwsdetailFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDryDockIwsdetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and VesselEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - Vessel.VesPortRegId</summary>
		public virtual IEntityRelation VesselEntityUsingVesPortRegId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vessels", true);
				relation.AddEntityFieldPair(PortFields.PrtId, VesselFields.VesPortRegId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and VoyageEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - Voyage.voyPortBeg</summary>
		public virtual IEntityRelation VoyageEntityUsingVoyPortBeg
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Voyages", true);
				relation.AddEntityFieldPair(PortFields.PrtId, VoyageFields.VoyPortBeg);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VoyageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and VoyageEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - Voyage.voyPortEnd</summary>
		public virtual IEntityRelation VoyageEntityUsingVoyPortEnd
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Voyages1", true);
				relation.AddEntityFieldPair(PortFields.PrtId, VoyageFields.VoyPortEnd);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VoyageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and CrewPersonalDetailsTempEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - CrewPersonalDetailsTemp.PrtIdSignOff</summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingPrtIdSignOff
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalDetailsTempSignOffPort", true);
				relation.AddEntityFieldPair(PortFields.PrtId, CrewPersonalDetailsTempFields.PrtIdSignOff);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and CrewPersonalDetailsTempEntity over the 1:n relation they have, using the relation between the fields: Port.PrtId - CrewPersonalDetailsTemp.PrtIdSignOn</summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingPrtIdSignOn
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalDetailsTempSignOnPort", true);
				relation.AddEntityFieldPair(PortFields.PrtId, CrewPersonalDetailsTempFields.PrtIdSignOn);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and IncManDetAccReportEntity over the 1:1 relation they have, using the relation between the fields: Port.PrtId - IncManDetAccReport.IdaOffSignedPort</summary>
		public virtual IEntityRelation IncManDetAccReportEntityUsingIdaOffSignedPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManDetAccReport", true);
				relation.AddEntityFieldPair(PortFields.PrtId, IncManDetAccReportFields.IdaOffSignedPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetAccReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and IncManDetAccReportEntity over the 1:1 relation they have, using the relation between the fields: Port.PrtId - IncManDetAccReport.IdaTreatedPort</summary>
		public virtual IEntityRelation IncManDetAccReportEntityUsingIdaTreatedPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManDetAccReport1", true);
				relation.AddEntityFieldPair(PortFields.PrtId, IncManDetAccReportFields.IdaTreatedPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetAccReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and IncManDetPassAccReportEntity over the 1:1 relation they have, using the relation between the fields: Port.PrtId - IncManDetPassAccReport.IdpEmbarkIn</summary>
		public virtual IEntityRelation IncManDetPassAccReportEntityUsingIdpEmbarkIn
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManDetPassAccReport", true);
				relation.AddEntityFieldPair(PortFields.PrtId, IncManDetPassAccReportFields.IdpEmbarkIn);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetPassAccReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and IncManDetPassAccReportEntity over the 1:1 relation they have, using the relation between the fields: Port.PrtId - IncManDetPassAccReport.IdpDisembarkAt</summary>
		public virtual IEntityRelation IncManDetPassAccReportEntityUsingIdpDisembarkAt
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManDetPassAccReport1", true);
				relation.AddEntityFieldPair(PortFields.PrtId, IncManDetPassAccReportFields.IdpDisembarkAt);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetPassAccReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and IncManDetPassAccReportEntity over the 1:1 relation they have, using the relation between the fields: Port.PrtId - IncManDetPassAccReport.IdpDisembarkPort</summary>
		public virtual IEntityRelation IncManDetPassAccReportEntityUsingIdpDisembarkPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManDetPassAccReport2", true);
				relation.AddEntityFieldPair(PortFields.PrtId, IncManDetPassAccReportFields.IdpDisembarkPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetPassAccReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and IncManReportEntity over the 1:1 relation they have, using the relation between the fields: Port.PrtId - IncManReport.ImrPort</summary>
		public virtual IEntityRelation IncManReportEntityUsingImrPort
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManReport", true);
				relation.AddEntityFieldPair(PortFields.PrtId, IncManReportFields.ImrPort);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and InspectionEntity over the 1:1 relation they have, using the relation between the fields: Port.PrtId - Inspection.VstPrtId</summary>
		public virtual IEntityRelation InspectionEntityUsingVstPrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Inspection", true);
				relation.AddEntityFieldPair(PortFields.PrtId, InspectionFields.VstPrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and InspectionEntity over the 1:1 relation they have, using the relation between the fields: Port.PrtId - Inspection.vstToPortId</summary>
		public virtual IEntityRelation InspectionEntityUsingVstToPortId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Inspection1", true);
				relation.AddEntityFieldPair(PortFields.PrtId, InspectionFields.VstToPortId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PosseapassageEntity over the 1:1 relation they have, using the relation between the fields: Port.PrtId - Posseapassage.spaPortOld</summary>
		public virtual IEntityRelation PosseapassageEntityUsingSpaPortOld
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Posseapassage", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PosseapassageFields.SpaPortOld);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and PosseapassageEntity over the 1:1 relation they have, using the relation between the fields: Port.PrtId - Posseapassage.spaPortNew</summary>
		public virtual IEntityRelation PosseapassageEntityUsingSpaPortNew
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Posseapassage1", true);
				relation.AddEntityFieldPair(PortFields.PrtId, PosseapassageFields.SpaPortNew);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and VescertificateEntity over the 1:1 relation they have, using the relation between the fields: Port.PrtId - Vescertificate.scrIssuedWhereId</summary>
		public virtual IEntityRelation VescertificateEntityUsingScrIssuedWhereId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Vescertificate", true);
				relation.AddEntityFieldPair(PortFields.PrtId, VescertificateFields.ScrIssuedWhereId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: Port.CntId - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Country", false);
				relation.AddEntityFieldPair(CountryFields.CntId, PortFields.CntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", true);
				return relation;
			}
		}
		#endregion



		#region Custom Code

		/// <summary>Gets the relation object, if any, for the sub-type specified. Always returns null if this entity doesn't have subtypes</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Null if the subTypeEntityName is unknown, the relation object otherwise</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}	


		/// <summary>Gets the relation object, if any, for the super-type of this entity. Always returns null if this entity doesn't have a supertype.</summary>
		/// <returns>Null if this entity doesn't have a supertype, the relation object otherwise.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion

	}
}
