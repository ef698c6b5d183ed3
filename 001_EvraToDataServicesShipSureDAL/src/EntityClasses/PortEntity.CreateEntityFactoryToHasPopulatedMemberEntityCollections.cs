/*
 * Gives a port entity relation filters keyed on its own key, a cached factory, and a way to move
 * its collection fields through a queue and report whether any exist. Each GetRelationInfo method
 * returns a new predicate bucket that compares one column of a related entity with this port's
 * PrtId. The one exception is the country relation, which compares against the port's CntId. The
 * enqueue and dequeue overrides are a matched pair: both call the base class first and then handle
 * the same 44 collection fields in the same order, so a queue filled by one can be emptied by the
 * other. HasPopulatedMemberEntityCollections reports true if any of those fields, or any
 * collection of the base class, is non-null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity Port which represents the entity type 'Port'. <br/><br/>
	/// 
	/// </summary>
	public partial class PortEntity : CommonEntityBase
	{

		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoCrewPersonalDetailsTempSignOffPort
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTempSignOffPort()
		{
			// Each call builds a fresh bucket, so a caller can add further predicates without
			// changing buckets returned earlier.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// this.PrtId is evaluated when the method runs. For PrtId 42 the bucket selects
			// CrewPersonalDetailsTemp rows whose PrtIdSignOff is 42, and a bucket built earlier
			// keeps 42 even if the key later changes.
			bucket.PredicateExpression.Add(CrewPersonalDetailsTempFields.PrtIdSignOff == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoCrewPersonalDetailsTempSignOnPort
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTempSignOnPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same table as the sign-off relation. The two relations differ only in the column
			// compared, here PrtIdSignOn.
			bucket.PredicateExpression.Add(CrewPersonalDetailsTempFields.PrtIdSignOn == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoCountry
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This relation points the other way from the rest. It matches Country rows whose key
			// equals this port's CntId, so it yields at most the single country the port
			// references, not rows that reference the port.
			bucket.PredicateExpression.Add(CountryFields.CntId == this.CntId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoIncManDetAccReport
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetAccReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// IncManDetAccReport is linked to Port twice; this variant compares IdaOffSignedPort.
			bucket.PredicateExpression.Add(IncManDetAccReportFields.IdaOffSignedPort == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoIncManDetAccReport1
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetAccReport1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The second IncManDetAccReport relation, marked by the suffix 1, compares
			// IdaTreatedPort instead.
			bucket.PredicateExpression.Add(IncManDetAccReportFields.IdaTreatedPort == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoIncManDetPassAccReport
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetPassAccReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// IncManDetPassAccReport is linked to Port three times; this first one compares
			// IdpEmbarkIn.
			bucket.PredicateExpression.Add(IncManDetPassAccReportFields.IdpEmbarkIn == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoIncManDetPassAccReport1
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetPassAccReport1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The second passenger relation compares IdpDisembarkAt.
			bucket.PredicateExpression.Add(IncManDetPassAccReportFields.IdpDisembarkAt == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoIncManDetPassAccReport2
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetPassAccReport2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The third passenger relation compares IdpDisembarkPort. Callers pick which of the
			// three port columns to filter by choosing among these methods.
			bucket.PredicateExpression.Add(IncManDetPassAccReportFields.IdpDisembarkPort == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoIncManReport
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// A single relation, matching IncManReport rows whose ImrPort equals this port's key.
			bucket.PredicateExpression.Add(IncManReportFields.ImrPort == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoInspection
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoInspection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Inspection is linked twice; this variant compares VstPrtId.
			bucket.PredicateExpression.Add(InspectionFields.VstPrtId == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoInspection1
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoInspection1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The second Inspection relation compares VstToPortId.
			bucket.PredicateExpression.Add(InspectionFields.VstToPortId == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoPosseapassage
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassage()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Posseapassage is linked through an old and a new port column; this variant compares
			// SpaPortOld.
			bucket.PredicateExpression.Add(PosseapassageFields.SpaPortOld == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoPosseapassage1
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassage1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This variant compares SpaPortNew.
			bucket.PredicateExpression.Add(PosseapassageFields.SpaPortNew == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Returns a PredicateExpression which filters using the relation in the property RelationInfoVescertificate
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVescertificate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches Vescertificate rows whose ScrIssuedWhereId equals this port's key.
			bucket.PredicateExpression.Add(VescertificateFields.ScrIssuedWhereId == this.PrtId);
			return bucket;
		}


		/// <summary>
		/// Gets the factory that creates instances of this entity type
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from EntityFactoryCache2, keyed by the PortEntityFactory type,
			// rather than being created anew here.
			return EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory));
		}


		/// <summary>
		/// Puts the member collections into the queue, after those of the base class
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections go in first so that GetFromMemberEntityCollectionsQueue, which
			// also calls its base first, takes them back out before reaching this class's fields.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Each field is enqueued whether or not it is null, since Queue<T> accepts null
			// references. Every field therefore always takes its fixed position in the queue.
			collectionsQueue.Enqueue(this._catalogSuppliers);
			collectionsQueue.Enqueue(this._companyPorts);
			// The two CrewAppraisal collections share one element type. Their relative order here
			// must match the dequeue side, because the cast there cannot tell them apart.
			collectionsQueue.Enqueue(this._crewAppraisals);
			collectionsQueue.Enqueue(this._crewAppraisals1);
			collectionsQueue.Enqueue(this._crwLineUps);
			collectionsQueue.Enqueue(this._crewServiceDetailsDisport);
			collectionsQueue.Enqueue(this._crewServiceDetailsLoadPort);
			collectionsQueue.Enqueue(this._crwportAirportMappings);
			collectionsQueue.Enqueue(this._crwVesselDefaultStops);
			collectionsQueue.Enqueue(this._portExtenstions);
			collectionsQueue.Enqueue(this._positionListAssumptions);
			collectionsQueue.Enqueue(this._cRWOBAccountDetails);
			collectionsQueue.Enqueue(this._renteviaDetails);
			collectionsQueue.Enqueue(this._envmanAdvnotificationheaders);
			// Five EnvmanAdvnotificationheader collections run from the line above through the
			// NextPort one. Reordering any of them on only one side would silently swap their
			// contents.
			collectionsQueue.Enqueue(this._envmanAdvnotificationheadersLastDelPort);
			collectionsQueue.Enqueue(this._envmanAdvnotificationheadersLastPort);
			collectionsQueue.Enqueue(this._envmanAdvnotificationheadersNextDelPort);
			collectionsQueue.Enqueue(this._envmanAdvnotificationheadersNextPort);
			collectionsQueue.Enqueue(this._envmanAdvnotificationrecords);
			collectionsQueue.Enqueue(this._envmanInadportheaders);
			collectionsQueue.Enqueue(this._envmanInternalWasteDischarges);
			collectionsQueue.Enqueue(this._envmanOilheaders);
			collectionsQueue.Enqueue(this._envmanOzonrecords);
			collectionsQueue.Enqueue(this._envmanSewagerecord);
			collectionsQueue.Enqueue(this._pPMLandingFormDetails);
			collectionsQueue.Enqueue(this._portAlerts);
			collectionsQueue.Enqueue(this._portServices);
			// The two Purchorder collections, and the two PURCHSmartSplitApplicableVessel
			// collections after them, are further same-type pairs where order alone keeps them
			// distinct.
			collectionsQueue.Enqueue(this._purchorder);
			collectionsQueue.Enqueue(this._purchorder1);
			collectionsQueue.Enqueue(this._pURCHSmartSplitApplicableVessels);
			collectionsQueue.Enqueue(this._purchsmartSplitApplicableVessels_);
			collectionsQueue.Enqueue(this._supplierOrders);
			collectionsQueue.Enqueue(this._eUMRVVoyageDetails);
			collectionsQueue.Enqueue(this._eumrvvoyageDetails1);
			collectionsQueue.Enqueue(this._insuranceClaims);
			// The InsuranceClaims pair and the Poslist pair that follows it also depend purely on
			// position.
			collectionsQueue.Enqueue(this._insuranceClaims_);
			collectionsQueue.Enqueue(this._poslistFromPorts);
			collectionsQueue.Enqueue(this._poslistPortTo);
			collectionsQueue.Enqueue(this._vesDryDockIwsdetails);
			collectionsQueue.Enqueue(this._vessels);
			collectionsQueue.Enqueue(this._voyages);
			collectionsQueue.Enqueue(this._voyages1);
			// The two CrewPersonalDetailsTemp collections close the sequence. Adding a new
			// collection field means appending it here and at the same point in the dequeue
			// method.
			collectionsQueue.Enqueue(this._crewPersonalDetailsTempSignOffPort);
			collectionsQueue.Enqueue(this._crewPersonalDetailsTempSignOnPort);
		}


		/// <summary>
		/// Takes the member collections from the queue, after those of the base class
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base dequeues its own entries first, leaving the queue positioned at this
			// class's first entry, catalog suppliers.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each Dequeue takes the next entry in the order it was enqueued. If the queue holds
			// fewer entries than expected, Dequeue throws InvalidOperationException. If the order
			// is out of step, the cast throws InvalidCastException when the element types differ.
			this._catalogSuppliers = (EntityCollection<CatalogSupplierEntity>)collectionsQueue.Dequeue();
			this._companyPorts = (EntityCollection<CompanyPortEntity>)collectionsQueue.Dequeue();
			// A null entry casts to null without error, so a collection that was absent when
			// enqueued comes back absent.
			this._crewAppraisals = (EntityCollection<CrewAppraisalEntity>)collectionsQueue.Dequeue();
			// This entry must be the second CrewAppraisal collection enqueued. Because both have
			// the same type, no cast error would reveal a mismatch.
			this._crewAppraisals1 = (EntityCollection<CrewAppraisalEntity>)collectionsQueue.Dequeue();
			this._crwLineUps = (EntityCollection<CrewLineupEntity>)collectionsQueue.Dequeue();
			this._crewServiceDetailsDisport = (EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			this._crewServiceDetailsLoadPort = (EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			this._crwportAirportMappings = (EntityCollection<CrwportAirportMappingEntity>)collectionsQueue.Dequeue();
			this._crwVesselDefaultStops = (EntityCollection<CrwVesselDefaultStopEntity>)collectionsQueue.Dequeue();
			this._portExtenstions = (EntityCollection<PortExtenstionEntity>)collectionsQueue.Dequeue();
			this._positionListAssumptions = (EntityCollection<PositionListAssumptionEntity>)collectionsQueue.Dequeue();
			this._cRWOBAccountDetails = (EntityCollection<CRWOBAccountDetailEntity>)collectionsQueue.Dequeue();
			this._renteviaDetails = (EntityCollection<RenteviaDetailEntity>)collectionsQueue.Dequeue();
			this._envmanAdvnotificationheaders = (EntityCollection<EnvmanAdvnotificationheaderEntity>)collectionsQueue.Dequeue();
			// Positions 15 to 18 of this class's entries all hold EnvmanAdvnotificationheader
			// collections, and only their order assigns each one to the right field.
			this._envmanAdvnotificationheadersLastDelPort = (EntityCollection<EnvmanAdvnotificationheaderEntity>)collectionsQueue.Dequeue();
			this._envmanAdvnotificationheadersLastPort = (EntityCollection<EnvmanAdvnotificationheaderEntity>)collectionsQueue.Dequeue();
			this._envmanAdvnotificationheadersNextDelPort = (EntityCollection<EnvmanAdvnotificationheaderEntity>)collectionsQueue.Dequeue();
			this._envmanAdvnotificationheadersNextPort = (EntityCollection<EnvmanAdvnotificationheaderEntity>)collectionsQueue.Dequeue();
			this._envmanAdvnotificationrecords = (EntityCollection<EnvmanAdvnotificationrecordEntity>)collectionsQueue.Dequeue();
			this._envmanInadportheaders = (EntityCollection<EnvmanInadportheaderEntity>)collectionsQueue.Dequeue();
			this._envmanInternalWasteDischarges = (EntityCollection<EnvmanInternalWasteDischargeEntity>)collectionsQueue.Dequeue();
			this._envmanOilheaders = (EntityCollection<EnvmanOilheaderEntity>)collectionsQueue.Dequeue();
			this._envmanOzonrecords = (EntityCollection<EnvmanOzonrecordEntity>)collectionsQueue.Dequeue();
			this._envmanSewagerecord = (EntityCollection<EnvmanSewagerecordEntity>)collectionsQueue.Dequeue();
			this._pPMLandingFormDetails = (EntityCollection<PPMLandingFormDetailEntity>)collectionsQueue.Dequeue();
			this._portAlerts = (EntityCollection<PortAlertEntity>)collectionsQueue.Dequeue();
			this._portServices = (EntityCollection<PortServiceEntity>)collectionsQueue.Dequeue();
			this._purchorder = (EntityCollection<PurchorderEntity>)collectionsQueue.Dequeue();
			// The second Purchorder collection; the SmartSplit pair that follows relies on order
			// in the same way.
			this._purchorder1 = (EntityCollection<PurchorderEntity>)collectionsQueue.Dequeue();
			this._pURCHSmartSplitApplicableVessels = (EntityCollection<PURCHSmartSplitApplicableVesselEntity>)collectionsQueue.Dequeue();
			this._purchsmartSplitApplicableVessels_ = (EntityCollection<PURCHSmartSplitApplicableVesselEntity>)collectionsQueue.Dequeue();
			this._supplierOrders = (EntityCollection<SupplierOrderEntity>)collectionsQueue.Dequeue();
			this._eUMRVVoyageDetails = (EntityCollection<EUMRVVoyageDetailEntity>)collectionsQueue.Dequeue();
			this._eumrvvoyageDetails1 = (EntityCollection<EUMRVVoyageDetailEntity>)collectionsQueue.Dequeue();
			this._insuranceClaims = (EntityCollection<InsuranceClaimsEntity>)collectionsQueue.Dequeue();
			// The trailing-underscore field is the second InsuranceClaims collection, matching its
			// place after _insuranceClaims in the enqueue method.
			this._insuranceClaims_ = (EntityCollection<InsuranceClaimsEntity>)collectionsQueue.Dequeue();
			this._poslistFromPorts = (EntityCollection<PoslistEntity>)collectionsQueue.Dequeue();
			this._poslistPortTo = (EntityCollection<PoslistEntity>)collectionsQueue.Dequeue();
			this._vesDryDockIwsdetails = (EntityCollection<VesDryDockIwsdetailEntity>)collectionsQueue.Dequeue();
			this._vessels = (EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
			this._voyages = (EntityCollection<VoyageEntity>)collectionsQueue.Dequeue();
			this._voyages1 = (EntityCollection<VoyageEntity>)collectionsQueue.Dequeue();
			this._crewPersonalDetailsTempSignOffPort = (EntityCollection<CrewPersonalDetailsTempEntity>)collectionsQueue.Dequeue();
			// This is the 44th dequeue for this class, matching the 44th enqueue, so every entry
			// this class added has been consumed.
			this._crewPersonalDetailsTempSignOnPort = (EntityCollection<CrewPersonalDetailsTempEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>
		/// Tells whether any member collection of this entity or its base class has been created
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Starts false and is ORed with one null check per collection field, giving true if at
			// least one field holds a collection.
			bool populated = false;
			// A non-null check says nothing about contents: an empty collection that has been
			// created still counts as populated.
			populated |= (this._catalogSuppliers != null);
			populated |= (this._companyPorts != null);
			populated |= (this._crewAppraisals != null);
			populated |= (this._crewAppraisals1 != null);
			populated |= (this._crwLineUps != null);
			populated |= (this._crewServiceDetailsDisport != null);
			populated |= (this._crewServiceDetailsLoadPort != null);
			populated |= (this._crwportAirportMappings != null);
			populated |= (this._crwVesselDefaultStops != null);
			populated |= (this._portExtenstions != null);
			populated |= (this._positionListAssumptions != null);
			populated |= (this._cRWOBAccountDetails != null);
			populated |= (this._renteviaDetails != null);
			populated |= (this._envmanAdvnotificationheaders != null);
			populated |= (this._envmanAdvnotificationheadersLastDelPort != null);
			populated |= (this._envmanAdvnotificationheadersLastPort != null);
			populated |= (this._envmanAdvnotificationheadersNextDelPort != null);
			populated |= (this._envmanAdvnotificationheadersNextPort != null);
			populated |= (this._envmanAdvnotificationrecords != null);
			populated |= (this._envmanInadportheaders != null);
			populated |= (this._envmanInternalWasteDischarges != null);
			populated |= (this._envmanOilheaders != null);
			populated |= (this._envmanOzonrecords != null);
			// The compound |= does not short-circuit, so every field is checked even after one has
			// been found non-null; the result is the same either way.
			populated |= (this._envmanSewagerecord != null);
			populated |= (this._pPMLandingFormDetails != null);
			populated |= (this._portAlerts != null);
			populated |= (this._portServices != null);
			populated |= (this._purchorder != null);
			populated |= (this._purchorder1 != null);
			populated |= (this._pURCHSmartSplitApplicableVessels != null);
			populated |= (this._purchsmartSplitApplicableVessels_ != null);
			populated |= (this._supplierOrders != null);
			populated |= (this._eUMRVVoyageDetails != null);
			populated |= (this._eumrvvoyageDetails1 != null);
			populated |= (this._insuranceClaims != null);
			populated |= (this._insuranceClaims_ != null);
			populated |= (this._poslistFromPorts != null);
			populated |= (this._poslistPortTo != null);
			populated |= (this._vesDryDockIwsdetails != null);
			populated |= (this._vessels != null);
			populated |= (this._voyages != null);
			populated |= (this._voyages1 != null);
			populated |= (this._crewPersonalDetailsTempSignOffPort != null);
			// The last of the 44 checks, covering the same fields, in the same order, as the queue
			// methods.
			populated |= (this._crewPersonalDetailsTempSignOnPort != null);
			// The || consults the base class only when none of this class's fields is set. For
			// example, if only _vessels is non-null, this returns true without calling the base;
			// if all 44 are null, the answer comes entirely from the base class.
			return populated || base.HasPopulatedMemberEntityCollections();
		}
	}
}
