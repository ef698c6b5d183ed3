using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Port'.<br/><br/></summary>
	public partial class PortEntity : CommonEntityBase
	{		
		/// <summary>Retrieves the related entities of type 'PortExtenstionEntity', using a relation of type 1:1<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortExtenstions()
		{
			// Each call builds a new bucket holding a single equality predicate, so a caller can
			// add its own filters or relations without affecting later calls. The null argument
			// passes no persistence info to the predicate. This is the only 1:1 relation in the
			// class; every other method here serves a 1:n relation.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The extension row is matched on its PrtId column against this port's PrtId, read
			// when the method is called. Later changes to PrtId are not reflected in a bucket that
			// was already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PortExtenstionFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'PositionListAssumptionEntity' which are related to this entity (via its 'PositionListAssumption'), using a relation of type 1:n<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPositionListAssumptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Position list assumptions are linked through their own PrtId column. One bucket here
			// can match many rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PositionListAssumptionFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'CRWOBAccountDetailEntity' which are related to this entity as Ptr.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The account detail column is PtrId, not PrtId. It is still compared with this port's
			// PrtId, so it uses the same key as every other relation in this class.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CRWOBAccountDetailFields.PtrId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'RenteviaDetailEntity' which are related to this entity as Port.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// RENTEVIA details are matched on their PrtId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.RenteviaDetailFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EnvmanAdvnotificationheaderEntity' which are related to this entity as EnnPort.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationheaders()
		{
			// Advance notification headers name a port in five separate roles, and each role has
			// its own method. This bucket covers only EnnPort. To find every header that mentions
			// this port, combine the five buckets with OR.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EnvmanAdvnotificationheaderFields.EnnPort, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EnvmanAdvnotificationheaderEntity' which are related to this entity as EnnLastDelPort.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationheadersLastDelPort()
		{
			// Only the EnnLastDelPort role is matched. A header that names this port in another
			// role is returned by a different method.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EnvmanAdvnotificationheaderFields.EnnLastDelPort, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EnvmanAdvnotificationheaderEntity' which are related to this entity as EnnLastPort.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationheadersLastPort()
		{
			// Only the EnnLastPort role is matched.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EnvmanAdvnotificationheaderFields.EnnLastPort, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EnvmanAdvnotificationheaderEntity' which are related to this entity as EnnNextDelPort.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationheadersNextDelPort()
		{
			// Only the EnnNextDelPort role is matched.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EnvmanAdvnotificationheaderFields.EnnNextDelPort, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EnvmanAdvnotificationheaderEntity' which are related to this entity as EnnNextPort.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationheadersNextPort()
		{
			// Only the EnnNextPort role is matched.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EnvmanAdvnotificationheaderFields.EnnNextPort, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EnvmanAdvnotificationrecordEntity' which are related to this entity as EndPort.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationrecords()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Advance notification records name the port through EndPort, which is a separate
			// column from the header port columns.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EnvmanAdvnotificationrecordFields.EndPort, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EnvmanInadportheaderEntity' which are related to this entity as EnpPort.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInadportheaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Inadequate-port headers are matched on EnpPort.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EnvmanInadportheaderFields.EnpPort, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EnvmanInternalWasteDischargeEntity' which are related to this entity as Port.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInternalWasteDischarges()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Internal waste discharges are matched on their PrtId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EnvmanInternalWasteDischargeFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EnvmanOilheaderEntity' which are related to this entity as Port.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilheaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Oil headers are matched on their PrtId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EnvmanOilheaderFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EnvmanOzonrecordEntity' which are related to this entity as EnzPort.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOzonrecords()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Ozone records are matched on EnzPort.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EnvmanOzonrecordFields.EnzPort, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EnvmanSewagerecordEntity' which are related to this entity as EnsPort.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanSewagerecord()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Sewage records are matched on EnsPort. The method name is singular, but the bucket
			// can still match many rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EnvmanSewagerecordFields.EnsPort, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'PPMLandingFormDetailEntity' which are related to this entity as Port.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Landing form details are matched on their PrtId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PPMLandingFormDetailFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'PortAlertEntity' which are related to this entity as Port.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortAlerts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Port alerts are matched on their PrtId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PortAlertFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'PortServiceEntity' which are related to this entity as Port.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortServices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Port services are matched on their PrtId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PortServiceFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'PurchorderEntity' which are related to this entity as OrdPortReceived.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Purchase orders refer to a port in two roles. This bucket matches only
			// OrdPortReceived, and GetRelationInfoPurchorder1 matches OrdExpectLocation. An order
			// that names this port in both roles is returned by both buckets.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PurchorderFields.OrdPortReceived, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'PurchorderEntity' which are related to this entity as OrdExpectLocation.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorder1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Only the OrdExpectLocation role is matched. Combine this bucket with the
			// OrdPortReceived bucket to find every order that names this port.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PurchorderFields.OrdExpectLocation, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'PURCHSmartSplitApplicableVesselEntity' which are related to this entity as PrtIdDefHome.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHSmartSplitApplicableVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Smart split vessels hold a home port and a secondary port. This bucket matches only
			// PrtIdDefHome.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PURCHSmartSplitApplicableVesselFields.PrtIdDefHome, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'PURCHSmartSplitApplicableVesselEntity' which are related to this entity as PrtIdDefSec.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchsmartSplitApplicableVessels_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Only PrtIdDefSec is matched. The home-port role is covered by
			// GetRelationInfoPURCHSmartSplitApplicableVessels.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PURCHSmartSplitApplicableVesselFields.PrtIdDefSec, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'SupplierOrderEntity' which are related to this entity as Port.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Supplier orders are matched on their PrtId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.SupplierOrderFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EUMRVVoyageDetailEntity' which are related to this entity as EvdArrivalPort.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVVoyageDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Voyage details name an arrival port and a destination port. This bucket matches only
			// EvdArrivalPort.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EUMRVVoyageDetailFields.EvdArrivalPort, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'EUMRVVoyageDetailEntity' which are related to this entity as EvdDestPort.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEumrvvoyageDetails1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Only EvdDestPort is matched. A detail row whose arrival and destination are both
			// this port appears in both buckets.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EUMRVVoyageDetailFields.EvdDestPort, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'InsuranceClaimsEntity' which are related to this entity as IclPortFrom.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaims()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Insurance claims name a from-port and a to-port. This bucket matches only
			// IclPortFrom.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.InsuranceClaimsFields.IclPortFrom, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'InsuranceClaimsEntity' which are related to this entity as IclPortTo.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaims_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Only IclPortTo is matched. Use this bucket together with the IclPortFrom bucket to
			// cover both ends of a claim.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.InsuranceClaimsFields.IclPortTo, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'PoslistEntity' which are related to this entity as PosPortFrom.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoslistFromPorts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Position list rows are matched on PosPortFrom only.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PoslistFields.PosPortFrom, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'PoslistEntity' which are related to this entity as PosPortTo.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPoslistPortTo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Position list rows are matched on PosPortTo only. A row that both starts and ends
			// here is matched by both buckets.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PoslistFields.PosPortTo, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'VesDryDockIwsdetailEntity' which are related to this entity as Port.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDryDockIwsdetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Dry-dock IWS details are matched on their PrtId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesDryDockIwsdetailFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'VesselEntity' which are related to this entity as VesPortRegId.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Vessels are linked through their port of registry, VesPortRegId. Many vessels can
			// share one port.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesselFields.VesPortRegId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'VoyageEntity' which are related to this entity as VoyPortBeg.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVoyages()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Voyages name a port at the beginning and at the end. This bucket matches only
			// VoyPortBeg.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VoyageFields.VoyPortBeg, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entities of type 'VoyageEntity' which are related to this entity as VoyPortEnd.<br/><br/></summary>
		/// <returns>A bucket to fetch the related entities with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVoyages1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Only VoyPortEnd is matched. Combine this bucket with the VoyPortBeg bucket using OR
			// to find every voyage that touches this port.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VoyageFields.VoyPortEnd, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}
	}
}
