namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEnvmanInadportheaders()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// A new bucket is built on every call, so changing it affects only the caller's fetch.
			// CmpId is read when the method runs, so the filter reflects the key as it is at that
			// moment. The null argument leaves the field without an object alias.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportheaderFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPRLClients()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches on the payroll client's CmpId column against this company's key.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPRLPayCenterSigningCompanyMappings()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches on the CmpId column of the pay center signing mapping against this
			// company's key.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPayCenterSigningCompanyMappingFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPPMLandingFormDetails()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This relation matches on the forwarded-to company column, not the plain CmpId
			// column. The same landing form rows can also be reached through the landed-with
			// column, so each role needs its own method.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormDetailFields.CmpIdFwdTo, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmlandingFormDetails1()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the second relation into the landing form details and matches on the
			// landed-with company column. Keeping it separate from the forwarded-to filter means a
			// company that is both sender and receiver is fetched under each role separately.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormDetailFields.CmpIdLandedWith, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmscheduleTaskExtraInfos()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches schedule task extra info on its CmpId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmscheduleTaskExtraInfoFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPPMSpareSerialNumberDetails()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Serial number details point at a company through the rented-from column, so the
			// match is on the company that supplied the rental.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMSpareSerialNumberDetailFields.CmpIdRentedFrom, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmworkOrderHistoryExtraInfos()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches work order history extra info on its CmpId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryExtraInfoFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInventoryExtraInfos()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Inventory extra info also uses the rented-from company column rather than an
			// ownership column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryExtraInfoFields.CmpIdRentedFrom, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPmslibraryPartsConsumables()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Library parts and consumables are matched on the rented-from company column as well.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PmslibraryPartsConsumableFields.CmpIdRentedFrom, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTasks()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches library schedule tasks on their CmpId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDeliveryAddress()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches delivery addresses on their CmpId column, so every address stored for
			// this company is included.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DeliveryAddressFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoENTPurchOrders()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches purchase orders on their CmpId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULARs()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filter matches particulars where this company is the default service supplier.
			// The spare-supplier role is filtered in its own method.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHPARTICULARFields.CmpIdServiceDefaultSupplier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEntpurchparticulars1()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the spare default supplier role on the same particulars table. A row naming
			// this company in both columns will appear in both prefetches.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHPARTICULARFields.CmpIdSpareDefaultSupplier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoENTSupOrders()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches supplier orders on their CmpId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTSupOrderFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderNotes()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Order notes are linked through the company the note is addressed to, so the filter
			// uses that column rather than a CmpId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.MorToCompanyId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPurchasingTrackers()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches purchasing tracker rows on their CmpId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchasingTrackerFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPurchCompanyComplianceDetails()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches compliance detail rows on their CmpId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchCompanyComplianceDetailFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPURCHCompanyCreditDaysDiscounts()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches credit day discount rows on their CmpId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHCompanyCreditDaysDiscountFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPURCHInsuranceHullMachineriesHMLead()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The hull and machinery insurance table holds several company roles. This method
			// selects only rows where this company is the hull and machinery lead. The other lead
			// and reinsured roles each compare a different column in the methods below.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdHmlead, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPURCHInsuranceHullMachineriesIVLead()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This selects rows where this company is the lead in the column ending in Ivlead, one
			// of the sibling role columns on the same insurance table.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdIvlead, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPURCHInsuranceHullMachineryLOHLead()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This selects rows where this company is the lead in the LoH lead column of the same
			// insurance table.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdLoHlead, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPURCHInsuranceHullMachineriesReInsured()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This selects rows where this company is the reinsured party rather than a lead.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdReInsured, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPURCHInsuranceHullMachineriesWarLead()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This selects rows where this company is the war lead on the same insurance table.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdWarLead, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPURCHInsurancePiclubsFDClub()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The club insurance table also has more than one company column. This filter uses the
			// club column ending in Fdclub, and the lead column is handled separately.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsurancePiclubFields.CmpIdFdclub, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPURCHInsurancePiclubsPILead()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This selects rows where this company is the lead in the club insurance lead column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHInsurancePiclubFields.CmpIdPilead, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPurchorders()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches rows on the CmpId column of the Purchorder fields, which are a
			// different table from the ENT purchase orders filtered earlier.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPURCHSmartSplitApplicableVessels()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Applicable vessel rows are linked through the freight carrier company column, so
			// only rows where this company is the carrier match.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHSmartSplitApplicableVesselFields.CmpIdFrtCarrier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPURCHVesselInsurances()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Vessel insurances are matched on the client company column here. The broker role
			// uses a separate column and a separate method.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHVesselInsuranceFields.PviClientCmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPURCHVesselInsurancesBroker()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This selects the same insurance rows by broker company instead of client company.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHVesselInsuranceFields.CmpIdBroker, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSuppliers()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches supplier rows on their CmpId column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Method which will construct a bucket with PredicateExpression elements to allow for correct prefetch behavior when prefetching the related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSupplierOrder()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches supplier order rows on their CmpId column. It uses the SupplierOrder
			// fields, which are distinct from the ENT supplier orders filtered earlier.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierOrderFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}
	}
}
