using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Port'.<br/><br/>
	/// </summary>
	public partial class PortEntity : CommonEntityBase
	{
		/// <summary>Gets all collections which are currently marked as used by this entity. These are also the collections which will be saved to disc during a save of this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CatalogSuppliers);
			toReturn.Add(CompanyPorts);
			toReturn.Add(CrewAppraisals);
			toReturn.Add(CrewAppraisals1);
			toReturn.Add(CrwLineUps);
			toReturn.Add(CrewServiceDetailsDisport);
			toReturn.Add(CrewServiceDetailsLoadPort);
			toReturn.Add(CrwportAirportMappings);
			toReturn.Add(CrwVesselDefaultStops);
			toReturn.Add(PortExtenstions);
			toReturn.Add(PositionListAssumptions);
			toReturn.Add(CRWOBAccountDetails);
			toReturn.Add(RenteviaDetails);
			toReturn.Add(EnvmanAdvnotificationheaders);
			toReturn.Add(EnvmanAdvnotificationheadersLastDelPort);
			toReturn.Add(EnvmanAdvnotificationheadersLastPort);
			toReturn.Add(EnvmanAdvnotificationheadersNextDelPort);
			toReturn.Add(EnvmanAdvnotificationheadersNextPort);
			toReturn.Add(EnvmanAdvnotificationrecords);
			toReturn.Add(EnvmanInadportheaders);
			toReturn.Add(EnvmanInternalWasteDischarges);
			toReturn.Add(EnvmanOilheaders);
			toReturn.Add(EnvmanOzonrecords);
			toReturn.Add(EnvmanSewagerecord);
			toReturn.Add(PPMLandingFormDetails);
			toReturn.Add(PortAlerts);
			toReturn.Add(PortServices);
			toReturn.Add(Purchorder);
			toReturn.Add(Purchorder1);
			toReturn.Add(PURCHSmartSplitApplicableVessels);
			toReturn.Add(PurchsmartSplitApplicableVessels_);
			toReturn.Add(SupplierOrders);
			toReturn.Add(EUMRVVoyageDetails);
			toReturn.Add(EumrvvoyageDetails1);
			toReturn.Add(InsuranceClaims);
			toReturn.Add(InsuranceClaims_);
			toReturn.Add(PoslistFromPorts);
			toReturn.Add(PoslistPortTo);
			toReturn.Add(VesDryDockIwsdetails);
			toReturn.Add(Vessels);
			toReturn.Add(Voyages);
			toReturn.Add(Voyages1);
			toReturn.Add(CrewPersonalDetailsTempSignOffPort);
			toReturn.Add(CrewPersonalDetailsTempSignOnPort);


			return toReturn;
		}

#if !SILVERLIGHT

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_catalogSuppliers", ((_catalogSuppliers!=null) && (_catalogSuppliers.Count>0) && !this.MarkedForDeletion)?_catalogSuppliers:null);
				info.AddValue("_companyPorts", ((_companyPorts!=null) && (_companyPorts.Count>0) && !this.MarkedForDeletion)?_companyPorts:null);
				info.AddValue("_crewAppraisals", ((_crewAppraisals!=null) && (_crewAppraisals.Count>0) && !this.MarkedForDeletion)?_crewAppraisals:null);
				info.AddValue("_crewAppraisals1", ((_crewAppraisals1!=null) && (_crewAppraisals1.Count>0) && !this.MarkedForDeletion)?_crewAppraisals1:null);
				info.AddValue("_crwLineUps", ((_crwLineUps!=null) && (_crwLineUps.Count>0) && !this.MarkedForDeletion)?_crwLineUps:null);
				info.AddValue("_crewServiceDetailsDisport", ((_crewServiceDetailsDisport!=null) && (_crewServiceDetailsDisport.Count>0) && !this.MarkedForDeletion)?_crewServiceDetailsDisport:null);
				info.AddValue("_crewServiceDetailsLoadPort", ((_crewServiceDetailsLoadPort!=null) && (_crewServiceDetailsLoadPort.Count>0) && !this.MarkedForDeletion)?_crewServiceDetailsLoadPort:null);
				info.AddValue("_crwportAirportMappings", ((_crwportAirportMappings!=null) && (_crwportAirportMappings.Count>0) && !this.MarkedForDeletion)?_crwportAirportMappings:null);
				info.AddValue("_crwVesselDefaultStops", ((_crwVesselDefaultStops!=null) && (_crwVesselDefaultStops.Count>0) && !this.MarkedForDeletion)?_crwVesselDefaultStops:null);
				info.AddValue("_portExtenstions", ((_portExtenstions!=null) && (_portExtenstions.Count>0) && !this.MarkedForDeletion)?_portExtenstions:null);
				info.AddValue("_positionListAssumptions", ((_positionListAssumptions!=null) && (_positionListAssumptions.Count>0) && !this.MarkedForDeletion)?_positionListAssumptions:null);
				info.AddValue("_cRWOBAccountDetails", ((_cRWOBAccountDetails!=null) && (_cRWOBAccountDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBAccountDetails:null);
				info.AddValue("_renteviaDetails", ((_renteviaDetails!=null) && (_renteviaDetails.Count>0) && !this.MarkedForDeletion)?_renteviaDetails:null);
				info.AddValue("_envmanAdvnotificationheaders", ((_envmanAdvnotificationheaders!=null) && (_envmanAdvnotificationheaders.Count>0) && !this.MarkedForDeletion)?_envmanAdvnotificationheaders:null);
				info.AddValue("_envmanAdvnotificationheadersLastDelPort", ((_envmanAdvnotificationheadersLastDelPort!=null) && (_envmanAdvnotificationheadersLastDelPort.Count>0) && !this.MarkedForDeletion)?_envmanAdvnotificationheadersLastDelPort:null);
				info.AddValue("_envmanAdvnotificationheadersLastPort", ((_envmanAdvnotificationheadersLastPort!=null) && (_envmanAdvnotificationheadersLastPort.Count>0) && !this.MarkedForDeletion)?_envmanAdvnotificationheadersLastPort:null);
				info.AddValue("_envmanAdvnotificationheadersNextDelPort", ((_envmanAdvnotificationheadersNextDelPort!=null) && (_envmanAdvnotificationheadersNextDelPort.Count>0) && !this.MarkedForDeletion)?_envmanAdvnotificationheadersNextDelPort:null);
				info.AddValue("_envmanAdvnotificationheadersNextPort", ((_envmanAdvnotificationheadersNextPort!=null) && (_envmanAdvnotificationheadersNextPort.Count>0) && !this.MarkedForDeletion)?_envmanAdvnotificationheadersNextPort:null);
				info.AddValue("_envmanAdvnotificationrecords", ((_envmanAdvnotificationrecords!=null) && (_envmanAdvnotificationrecords.Count>0) && !this.MarkedForDeletion)?_envmanAdvnotificationrecords:null);
				info.AddValue("_envmanInadportheaders", ((_envmanInadportheaders!=null) && (_envmanInadportheaders.Count>0) && !this.MarkedForDeletion)?_envmanInadportheaders:null);
				info.AddValue("_envmanInternalWasteDischarges", ((_envmanInternalWasteDischarges!=null) && (_envmanInternalWasteDischarges.Count>0) && !this.MarkedForDeletion)?_envmanInternalWasteDischarges:null);
				info.AddValue("_envmanOilheaders", ((_envmanOilheaders!=null) && (_envmanOilheaders.Count>0) && !this.MarkedForDeletion)?_envmanOilheaders:null);
				info.AddValue("_envmanOzonrecords", ((_envmanOzonrecords!=null) && (_envmanOzonrecords.Count>0) && !this.MarkedForDeletion)?_envmanOzonrecords:null);
				info.AddValue("_envmanSewagerecord", ((_envmanSewagerecord!=null) && (_envmanSewagerecord.Count>0) && !this.MarkedForDeletion)?_envmanSewagerecord:null);
				info.AddValue("_pPMLandingFormDetails", ((_pPMLandingFormDetails!=null) && (_pPMLandingFormDetails.Count>0) && !this.MarkedForDeletion)?_pPMLandingFormDetails:null);
				info.AddValue("_portAlerts", ((_portAlerts!=null) && (_portAlerts.Count>0) && !this.MarkedForDeletion)?_portAlerts:null);
				info.AddValue("_portServices", ((_portServices!=null) && (_portServices.Count>0) && !this.MarkedForDeletion)?_portServices:null);
				info.AddValue("_purchorder", ((_purchorder!=null) && (_purchorder.Count>0) && !this.MarkedForDeletion)?_purchorder:null);
				info.AddValue("_purchorder1", ((_purchorder1!=null) && (_purchorder1.Count>0) && !this.MarkedForDeletion)?_purchorder1:null);
				info.AddValue("_pURCHSmartSplitApplicableVessels", ((_pURCHSmartSplitApplicableVessels!=null) && (_pURCHSmartSplitApplicableVessels.Count>0) && !this.MarkedForDeletion)?_pURCHSmartSplitApplicableVessels:null);
				info.AddValue("_purchsmartSplitApplicableVessels_", ((_purchsmartSplitApplicableVessels_!=null) && (_purchsmartSplitApplicableVessels_.Count>0) && !this.MarkedForDeletion)?_purchsmartSplitApplicableVessels_:null);
				info.AddValue("_supplierOrders", ((_supplierOrders!=null) && (_supplierOrders.Count>0) && !this.MarkedForDeletion)?_supplierOrders:null);
				info.AddValue("_eUMRVVoyageDetails", ((_eUMRVVoyageDetails!=null) && (_eUMRVVoyageDetails.Count>0) && !this.MarkedForDeletion)?_eUMRVVoyageDetails:null);
				info.AddValue("_eumrvvoyageDetails1", ((_eumrvvoyageDetails1!=null) && (_eumrvvoyageDetails1.Count>0) && !this.MarkedForDeletion)?_eumrvvoyageDetails1:null);
				info.AddValue("_insuranceClaims", ((_insuranceClaims!=null) && (_insuranceClaims.Count>0) && !this.MarkedForDeletion)?_insuranceClaims:null);
				info.AddValue("_insuranceClaims_", ((_insuranceClaims_!=null) && (_insuranceClaims_.Count>0) && !this.MarkedForDeletion)?_insuranceClaims_:null);
				info.AddValue("_poslistFromPorts", ((_poslistFromPorts!=null) && (_poslistFromPorts.Count>0) && !this.MarkedForDeletion)?_poslistFromPorts:null);
				info.AddValue("_poslistPortTo", ((_poslistPortTo!=null) && (_poslistPortTo.Count>0) && !this.MarkedForDeletion)?_poslistPortTo:null);
				info.AddValue("_vesDryDockIwsdetails", ((_vesDryDockIwsdetails!=null) && (_vesDryDockIwsdetails.Count>0) && !this.MarkedForDeletion)?_vesDryDockIwsdetails:null);
				info.AddValue("_vessels", ((_vessels!=null) && (_vessels.Count>0) && !this.MarkedForDeletion)?_vessels:null);
				info.AddValue("_voyages", ((_voyages!=null) && (_voyages.Count>0) && !this.MarkedForDeletion)?_voyages:null);
				info.AddValue("_voyages1", ((_voyages1!=null) && (_voyages1.Count>0) && !this.MarkedForDeletion)?_voyages1:null);
				info.AddValue("_crewPersonalDetailsTempSignOffPort", ((_crewPersonalDetailsTempSignOffPort!=null) && (_crewPersonalDetailsTempSignOffPort.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetailsTempSignOffPort:null);
				info.AddValue("_crewPersonalDetailsTempSignOnPort", ((_crewPersonalDetailsTempSignOnPort!=null) && (_crewPersonalDetailsTempSignOnPort.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetailsTempSignOnPort:null);

				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_incManDetAccReport", (!this.MarkedForDeletion?_incManDetAccReport:null));
				info.AddValue("_incManDetAccReport1", (!this.MarkedForDeletion?_incManDetAccReport1:null));
				info.AddValue("_incManDetPassAccReport", (!this.MarkedForDeletion?_incManDetPassAccReport:null));
				info.AddValue("_incManDetPassAccReport1", (!this.MarkedForDeletion?_incManDetPassAccReport1:null));
				info.AddValue("_incManDetPassAccReport2", (!this.MarkedForDeletion?_incManDetPassAccReport2:null));
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
				info.AddValue("_inspection", (!this.MarkedForDeletion?_inspection:null));
				info.AddValue("_inspection1", (!this.MarkedForDeletion?_inspection1:null));
				info.AddValue("_posseapassage", (!this.MarkedForDeletion?_posseapassage:null));
				info.AddValue("_posseapassage1", (!this.MarkedForDeletion?_posseapassage1:null));
				info.AddValue("_vescertificate", (!this.MarkedForDeletion?_vescertificate:null));
			}


			base.GetObjectData(info, context);
		}

#endif

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PortRelations().GetAllRelations();
		}

		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogSuppliers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogSupplierFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));

			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyPorts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyPortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));

			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisals()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFields.AppEndPrtId, null, ComparisonOperator.Equal, this.PrtId));

			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisals1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFields.AppStartPrtId, null, ComparisonOperator.Equal, this.PrtId));

			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwLineUps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewLineupFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));

			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetailsDisport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetDisportId, null, ComparisonOperator.Equal, this.PrtId));

			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetailsLoadPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetLoadPortId, null, ComparisonOperator.Equal, this.PrtId));

			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwportAirportMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwportAirportMappingFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));

			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwVesselDefaultStops()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwVesselDefaultStopFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));

			return bucket;
		}
	}
}
