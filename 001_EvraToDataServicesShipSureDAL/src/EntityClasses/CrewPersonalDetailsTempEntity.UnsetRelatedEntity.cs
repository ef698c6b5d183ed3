/*
 * Relation bookkeeping for the CrewPersonalDetailsTempEntity, built on LLBLGen Pro's adapter
 * entity base. One field name picks how a related entity is detached. The same six single
 * references and thirty-five related collections are listed for graph traversal and written into
 * serialization data. Relation metadata comes from CrewPersonalDetailsTempRelations. A predicate
 * bucket for fetching CrewTempDoc rows is built from this entity's CrwIdTp. No call order is
 * needed between these members.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;

using System.Runtime.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity base class which represents the base class for all <b>CrewPersonalDetails_temp</b> related entities.<br/><br/></summary>
	public partial class CrewPersonalDetailsTempEntity : CommonEntityBase
		{
		/// <summary>Unsets the related entity property with the name fieldName if it's currently set. If the relation isn't a one way relation it will reset it as well.</summary>
		/// <param name="relatedEntity">The related entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If signaling the related entity is needed when the relation is n:1</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// The switch matches fieldName by exact, case-sensitive string equality.
			// "CRWOBAttributeLookup" and "CrwobattributeLookup_" are therefore two separate
			// relations, as are "CRWOBAppraisals" and "Crwobappraisals_". Any name that matches no
			// case, including a misspelt or differently cased one, falls through to default and
			// nothing is unset.
			switch(fieldName)
			{
				// The first six cases are single related entities held in one field each. Each is
				// cleared through its own DesetupSync method, and every one passes the same fixed
				// flags (false, true). These cases ignore relatedEntity and
				// signalRelatedEntityManyToOne.
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				// Clears the Country reference in the same way, with the same fixed flag values.
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				// Upper-case variant of the attribute lookup relation, kept apart from the
				// trailing-underscore variant handled next.
				case "CRWOBAttributeLookup":
					DesetupSyncCRWOBAttributeLookup(false, true);
					break;
				// Trailing-underscore attribute lookup relation, cleared through its own
				// DesetupSync method.
				case "CrwobattributeLookup_":
					DesetupSyncCrwobattributeLookup_(false, true);
					break;
				// Sign-off and sign-on ports are two separate references, each cleared by its own
				// method.
				case "PortSignOffPort":
					DesetupSyncPortSignOffPort(false, true);
					break;
				case "PortSignOnPort":
					DesetupSyncPortSignOnPort(false, true);
					break;
				// From here on, every case names a collection on this entity. The given
				// relatedEntity is removed from that collection, and signalRelatedEntityManyToOne
				// is passed through unchanged. These thirty-five cases follow the same order as
				// the list built in GetMemberEntityCollections.
				case "CrewTempDocs":
					this.PerformRelatedEntityRemoval(this.CrewTempDocs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// CRWOBAppraisals and Crwobappraisals_ are separate collections. Removing from one
				// leaves the other untouched.
				case "CRWOBAppraisals":
					this.PerformRelatedEntityRemoval(this.CRWOBAppraisals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Crwobappraisals_":
					this.PerformRelatedEntityRemoval(this.Crwobappraisals_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAppraisalCommentsDetails":
					this.PerformRelatedEntityRemoval(this.CRWOBAppraisalCommentsDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBTeamCrewDetails":
					this.PerformRelatedEntityRemoval(this.CRWOBTeamCrewDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignCrewLists":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanAdvnotificationheaders":
					this.PerformRelatedEntityRemoval(this.EnvmanAdvnotificationheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanGarbrecords":
					this.PerformRelatedEntityRemoval(this.EnvmanGarbrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanInadportheaders":
					this.PerformRelatedEntityRemoval(this.EnvmanInadportheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOilheaders":
					this.PerformRelatedEntityRemoval(this.EnvmanOilheaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOzonrecords":
					this.PerformRelatedEntityRemoval(this.EnvmanOzonrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanSewagerecords":
					this.PerformRelatedEntityRemoval(this.EnvmanSewagerecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManDetAccReports":
					this.PerformRelatedEntityRemoval(this.IncManDetAccReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// This collection and IncManDetAccReports both hold the same kind of report,
				// reached through different relations. The field name decides which collection the
				// entity is removed from.
				case "IncManDetAccReportsPlanningAuthBy":
					this.PerformRelatedEntityRemoval(this.IncManDetAccReportsPlanningAuthBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManDetIncReportWitnesses":
					this.PerformRelatedEntityRemoval(this.IncManDetIncReportWitnesses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManDetPassAccReports":
					this.PerformRelatedEntityRemoval(this.IncManDetPassAccReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManReports":
					this.PerformRelatedEntityRemoval(this.IncManReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The three IncManReports variants that follow are distinct collections, each tied
				// to a different relation. A removal affects only the one named.
				case "IncManReportsAreaSupervisor":
					this.PerformRelatedEntityRemoval(this.IncManReportsAreaSupervisor, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManReportsObsraisedBy":
					this.PerformRelatedEntityRemoval(this.IncManReportsObsraisedBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManReportsReportedTo":
					this.PerformRelatedEntityRemoval(this.IncManReportsReportedTo, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MedManReports":
					this.PerformRelatedEntityRemoval(this.MedManReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectCrewLists":
					this.PerformRelatedEntityRemoval(this.HotelDefectCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectEquipmentServiceLogs":
					this.PerformRelatedEntityRemoval(this.HotelDefectEquipmentServiceLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectTaskBreakDowns":
					this.PerformRelatedEntityRemoval(this.HotelDefectTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders":
					this.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaCrewLists":
					this.PerformRelatedEntityRemoval(this.JsaCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaJobDetails":
					this.PerformRelatedEntityRemoval(this.JsaJobDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// JsaJobDetailsWorkAuthority is separate from JsaJobDetails above, so each must be
				// named exactly.
				case "JsaJobDetailsWorkAuthority":
					this.PerformRelatedEntityRemoval(this.JsaJobDetailsWorkAuthority, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaTaskBreakDowns":
					this.PerformRelatedEntityRemoval(this.JsaTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocTaskBreakDowns":
					this.PerformRelatedEntityRemoval(this.MocTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMLandingFormDetails":
					this.PerformRelatedEntityRemoval(this.PPMLandingFormDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Inspections":
					this.PerformRelatedEntityRemoval(this.Inspections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSPortPlanningActivities":
					this.PerformRelatedEntityRemoval(this.POSPortPlanningActivities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.PerformRelatedEntityRemoval(this.POSDigitalNoonVerificationResponses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The last collection case. A new collection relation needs a case here, a line in
				// GetMemberEntityCollections and a value in GetObjectData to be handled alike.
				case "WorkAndRestMasterLists":
					this.PerformRelatedEntityRemoval(this.WorkAndRestMasterLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Unknown names are silently ignored rather than raising an error.
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depending on this entity, recursively. For example, in an order-orderrow scenario, it will return the orderrow entities. 
		/// These entities can be passed back to DeleteEntitiesDirectly for recursive deletion.</summary>
		/// <returns>A list of entities which are depending on this entity through referential constraints.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is returned empty. Nothing is reported as depending on this entity, so a
			// caller that passes the result on for recursive deletion removes nothing through it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which are related to this entity.</summary>
		/// <returns>A list of all entities related to this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Collects only the single related entities that are currently set, read straight from
			// their backing fields. Collections are never included. The result holds zero to six
			// entries, in a fixed order. For example, if only _country and _portSignOnPort are
			// set, the list is [country, portSignOnPort].
			List<IEntity2> toReturn = new List<IEntity2>();
			// Each null check keeps unset references out of the list, so an entity with no
			// references set yields an empty list.
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_cRWOBAttributeLookup!=null)
			{
				toReturn.Add(_cRWOBAttributeLookup);
			}
			if(_crwobattributeLookup_!=null)
			{
				toReturn.Add(_crwobattributeLookup_);
			}
			if(_portSignOffPort!=null)
			{
				toReturn.Add(_portSignOffPort);
			}
			if(_portSignOnPort!=null)
			{
				toReturn.Add(_portSignOnPort);
			}
			// The list is built fresh on each call, so a caller may change it without affecting
			// the entity's fields.
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections where the entity is related to</summary>
		/// <returns>A list of all entity collections which are related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Unlike the method above, this one reads the collections through their properties
			// rather than their fields. It adds all thirty-five without checking for null or
			// empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The order here follows the collection cases in UnsetRelatedEntity.
			toReturn.Add(CrewTempDocs);
			toReturn.Add(CRWOBAppraisals);
			toReturn.Add(Crwobappraisals_);
			toReturn.Add(CRWOBAppraisalCommentsDetails);
			toReturn.Add(CRWOBTeamCrewDetails);
			toReturn.Add(VesDrillCampaignCrewLists);
			toReturn.Add(EnvmanAdvnotificationheaders);
			toReturn.Add(EnvmanGarbrecords);
			toReturn.Add(EnvmanInadportheaders);
			toReturn.Add(EnvmanOilheaders);
			toReturn.Add(EnvmanOzonrecords);
			toReturn.Add(EnvmanSewagerecords);
			toReturn.Add(IncManDetAccReports);
			toReturn.Add(IncManDetAccReportsPlanningAuthBy);
			toReturn.Add(IncManDetIncReportWitnesses);
			toReturn.Add(IncManDetPassAccReports);
			toReturn.Add(IncManReports);
			toReturn.Add(IncManReportsAreaSupervisor);
			toReturn.Add(IncManReportsObsraisedBy);
			toReturn.Add(IncManReportsReportedTo);
			toReturn.Add(MedManReports);
			toReturn.Add(HotelDefectCrewLists);
			toReturn.Add(HotelDefectEquipmentServiceLogs);
			toReturn.Add(HotelDefectTaskBreakDowns);
			toReturn.Add(HotelDefectWorkOrders);
			toReturn.Add(JsaCrewLists);
			toReturn.Add(JsaJobDetails);
			toReturn.Add(JsaJobDetailsWorkAuthority);
			toReturn.Add(JsaTaskBreakDowns);
			toReturn.Add(MocTaskBreakDowns);
			toReturn.Add(PPMLandingFormDetails);
			toReturn.Add(Inspections);
			toReturn.Add(POSPortPlanningActivities);
			toReturn.Add(POSDigitalNoonVerificationResponses);
			// WorkAndRestMasterLists is the last of the thirty-five entries, matching the final
			// collection case in the switch.
			toReturn.Add(WorkAndRestMasterLists);
			// The list always has thirty-five entries, whatever each collection holds.
			return toReturn;
		}


		#region Custom Serialization logic

		/// <summary>GetObjectData implementation, necessary for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Optimization: if we're performing an internal persist action, we won't serialize all collections.
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				// Each collection is written under a key equal to its field name, as one of two
				// values. It is the collection itself only when it is non-null, has at least one
				// item and the entity is not marked for deletion. Otherwise the value is null. For
				// example, _crewTempDocs with 3 items on a live entity is written as is. With 0
				// items, or once MarkedForDeletion is true, it is written as null.
				info.AddValue("_crewTempDocs", ((_crewTempDocs!=null) && (_crewTempDocs.Count>0) && !this.MarkedForDeletion)?_crewTempDocs:null);
				info.AddValue("_cRWOBAppraisals", ((_cRWOBAppraisals!=null) && (_cRWOBAppraisals.Count>0) && !this.MarkedForDeletion)?_cRWOBAppraisals:null);
				info.AddValue("_crwobappraisals_", ((_crwobappraisals_!=null) && (_crwobappraisals_.Count>0) && !this.MarkedForDeletion)?_crwobappraisals_:null);
				info.AddValue("_cRWOBAppraisalCommentsDetails", ((_cRWOBAppraisalCommentsDetails!=null) && (_cRWOBAppraisalCommentsDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBAppraisalCommentsDetails:null);
				info.AddValue("_cRWOBTeamCrewDetails", ((_cRWOBTeamCrewDetails!=null) && (_cRWOBTeamCrewDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBTeamCrewDetails:null);
				info.AddValue("_vesDrillCampaignCrewLists", ((_vesDrillCampaignCrewLists!=null) && (_vesDrillCampaignCrewLists.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignCrewLists:null);
				info.AddValue("_envmanAdvnotificationheaders", ((_envmanAdvnotificationheaders!=null) && (_envmanAdvnotificationheaders.Count>0) && !this.MarkedForDeletion)?_envmanAdvnotificationheaders:null);
				info.AddValue("_envmanGarbrecords", ((_envmanGarbrecords!=null) && (_envmanGarbrecords.Count>0) && !this.MarkedForDeletion)?_envmanGarbrecords:null);
				info.AddValue("_envmanInadportheaders", ((_envmanInadportheaders!=null) && (_envmanInadportheaders.Count>0) && !this.MarkedForDeletion)?_envmanInadportheaders:null);
				info.AddValue("_envmanOilheaders", ((_envmanOilheaders!=null) && (_envmanOilheaders.Count>0) && !this.MarkedForDeletion)?_envmanOilheaders:null);
				info.AddValue("_envmanOzonrecords", ((_envmanOzonrecords!=null) && (_envmanOzonrecords.Count>0) && !this.MarkedForDeletion)?_envmanOzonrecords:null);
				info.AddValue("_envmanSewagerecords", ((_envmanSewagerecords!=null) && (_envmanSewagerecords.Count>0) && !this.MarkedForDeletion)?_envmanSewagerecords:null);
				info.AddValue("_incManDetAccReports", ((_incManDetAccReports!=null) && (_incManDetAccReports.Count>0) && !this.MarkedForDeletion)?_incManDetAccReports:null);
				info.AddValue("_incManDetAccReportsPlanningAuthBy", ((_incManDetAccReportsPlanningAuthBy!=null) && (_incManDetAccReportsPlanningAuthBy.Count>0) && !this.MarkedForDeletion)?_incManDetAccReportsPlanningAuthBy:null);
				info.AddValue("_incManDetIncReportWitnesses", ((_incManDetIncReportWitnesses!=null) && (_incManDetIncReportWitnesses.Count>0) && !this.MarkedForDeletion)?_incManDetIncReportWitnesses:null);
				info.AddValue("_incManDetPassAccReports", ((_incManDetPassAccReports!=null) && (_incManDetPassAccReports.Count>0) && !this.MarkedForDeletion)?_incManDetPassAccReports:null);
				info.AddValue("_incManReports", ((_incManReports!=null) && (_incManReports.Count>0) && !this.MarkedForDeletion)?_incManReports:null);
				info.AddValue("_incManReportsAreaSupervisor", ((_incManReportsAreaSupervisor!=null) && (_incManReportsAreaSupervisor.Count>0) && !this.MarkedForDeletion)?_incManReportsAreaSupervisor:null);
				info.AddValue("_incManReportsObsraisedBy", ((_incManReportsObsraisedBy!=null) && (_incManReportsObsraisedBy.Count>0) && !this.MarkedForDeletion)?_incManReportsObsraisedBy:null);
				info.AddValue("_incManReportsReportedTo", ((_incManReportsReportedTo!=null) && (_incManReportsReportedTo.Count>0) && !this.MarkedForDeletion)?_incManReportsReportedTo:null);
				info.AddValue("_medManReports", ((_medManReports!=null) && (_medManReports.Count>0) && !this.MarkedForDeletion)?_medManReports:null);
				info.AddValue("_hotelDefectCrewLists", ((_hotelDefectCrewLists!=null) && (_hotelDefectCrewLists.Count>0) && !this.MarkedForDeletion)?_hotelDefectCrewLists:null);
				info.AddValue("_hotelDefectEquipmentServiceLogs", ((_hotelDefectEquipmentServiceLogs!=null) && (_hotelDefectEquipmentServiceLogs.Count>0) && !this.MarkedForDeletion)?_hotelDefectEquipmentServiceLogs:null);
				info.AddValue("_hotelDefectTaskBreakDowns", ((_hotelDefectTaskBreakDowns!=null) && (_hotelDefectTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_hotelDefectTaskBreakDowns:null);
				info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders!=null) && (_hotelDefectWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders:null);
				info.AddValue("_jsaCrewLists", ((_jsaCrewLists!=null) && (_jsaCrewLists.Count>0) && !this.MarkedForDeletion)?_jsaCrewLists:null);
				info.AddValue("_jsaJobDetails", ((_jsaJobDetails!=null) && (_jsaJobDetails.Count>0) && !this.MarkedForDeletion)?_jsaJobDetails:null);
				info.AddValue("_jsaJobDetailsWorkAuthority", ((_jsaJobDetailsWorkAuthority!=null) && (_jsaJobDetailsWorkAuthority.Count>0) && !this.MarkedForDeletion)?_jsaJobDetailsWorkAuthority:null);
				info.AddValue("_jsaTaskBreakDowns", ((_jsaTaskBreakDowns!=null) && (_jsaTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_jsaTaskBreakDowns:null);
				info.AddValue("_mocTaskBreakDowns", ((_mocTaskBreakDowns!=null) && (_mocTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_mocTaskBreakDowns:null);
				info.AddValue("_pPMLandingFormDetails", ((_pPMLandingFormDetails!=null) && (_pPMLandingFormDetails.Count>0) && !this.MarkedForDeletion)?_pPMLandingFormDetails:null);
				// Even a non-empty Inspections collection is written as null once the entity is
				// marked for deletion.
				info.AddValue("_inspections", ((_inspections!=null) && (_inspections.Count>0) && !this.MarkedForDeletion)?_inspections:null);
				info.AddValue("_pOSPortPlanningActivities", ((_pOSPortPlanningActivities!=null) && (_pOSPortPlanningActivities.Count>0) && !this.MarkedForDeletion)?_pOSPortPlanningActivities:null);
				info.AddValue("_pOSDigitalNoonVerificationResponses", ((_pOSDigitalNoonVerificationResponses!=null) && (_pOSDigitalNoonVerificationResponses.Count>0) && !this.MarkedForDeletion)?_pOSDigitalNoonVerificationResponses:null);
				// A key written here must keep its exact spelling, since anything reading this
				// SerializationInfo looks values up by these names.
				info.AddValue("_workAndRestMasterLists", ((_workAndRestMasterLists!=null) && (_workAndRestMasterLists.Count>0) && !this.MarkedForDeletion)?_workAndRestMasterLists:null);
				// Single references are written whenever the entity is not marked for deletion. An
				// unset reference is simply written as null. Unlike collections, there is no count
				// test.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_cRWOBAttributeLookup", (!this.MarkedForDeletion?_cRWOBAttributeLookup:null));
				info.AddValue("_crwobattributeLookup_", (!this.MarkedForDeletion?_crwobattributeLookup_:null));
				info.AddValue("_portSignOffPort", (!this.MarkedForDeletion?_portSignOffPort:null));
				// That is six single references in all, matching the six fields checked in
				// GetDependentRelatedEntities.
				info.AddValue("_portSignOnPort", (!this.MarkedForDeletion?_portSignOnPort:null));
			}

			// The base class writes its own data in both cases. When the optimization is Fast,
			// none of the relation values above are written and only this base data goes in.
			base.GetObjectData(info, context);
		}

		#endregion

		/// <summary>Gets all relations of the CrewPersonalDetailsTempEntity as a list with TypedListDAO relation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on each call, and its full relation list is
			// returned as is.
			return new CrewPersonalDetailsTempRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewTempDoc' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTempDocs()
		{
			// A fresh bucket is returned each time. Only a predicate is added to it, with no
			// relations, so the filter applies directly to the CrewTempDoc fields.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares CrewTempDoc's CrwIdTp field for equality with this entity's CrwIdTp value,
			// read at the moment this method is called. The second argument is null. For example,
			// if this entity's CrwIdTp is 42, the bucket selects CrewTempDoc rows whose CrwIdTp
			// equals 42. Changing CrwIdTp afterwards does not update a bucket already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTempDocFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			// The caller owns the returned bucket and may add further predicates or relations
			// before using it in a fetch.
			return bucket;
		}
	
	}
}
