using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmAttributeLookup'.</summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{ 
		/// <summary>This method will return a list of all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			// A new relations object is created on every call, and the returned list comes from
			// it. Changing that list has no effect on later calls.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogItems()
		{
			// The pattern is the same in every method: one equality predicate, with no relations
			// added to the bucket. Only rows of the target table whose lookup column equals this
			// entity's MlaId are selected.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Each method builds a fresh bucket on every call, so a caller can add its own
			// predicates to the result without touching any other caller's filter. The MlaId value
			// is read when the method runs, not when the query runs. A bucket built before MlaId
			// changes still filters on the old identifier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogItemFields.MlaIdShelfLifeDuration, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueDurations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogueDurationFields.Status, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This method uses the same shelf life duration column name as
			// GetRelationInfoCatalogItems, but on the EntCatalogItem table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogItemFields.MlaIdShelfLifeDuration, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbLogBooksEngineRoomCondition()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The log book table has two columns that point at this lookup, one for engine room
			// condition and one for vessel condition. Each gets its own method so the two sets of
			// rows stay separate.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbLogBookFields.MlaIdErcondition, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbLogBooksVesselCondition()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbLogBookFields.MlaIdVesselCondition, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectJobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The hotel defect job, report work order and work order methods all match an
			// indication type column. Each one applies the filter to its own table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectJobFields.MlaIdIndicationType, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectReportWorkOrderFields.MlaIdIndicationType, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.MlaIdIndicationType, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrderRescheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The rescheduled work order filter uses the MlaIdStatus column, not the indication
			// type column used by the other hotel defect work order methods.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderRescheduledFields.MlaIdStatus, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInventoryLocationGroups()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter selects location groups whose location type column holds this lookup's
			// identifier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InventoryLocationGroupFields.MlaIdLocationType, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMakerRelations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter selects maker relations whose relation type column holds this lookup's
			// identifier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MakerRelationFields.MlaIdRelationType, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAlternativePartNumbers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// On this table the column that points back at this lookup is named MlaId itself, with
			// no suffix.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAlternativePartNumberFields.MlaId, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmOilGradeParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter selects oil grade parameters whose source column holds this lookup's
			// identifier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmOilGradeParameterFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTaskParametersValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParametersValueFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTaskParametersValues1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This method and GetRelationInfoPpmCbmTaskParametersValues both filter the same table
			// but on different lookup columns, MlaIdUnit here and MlaIdSource there. The "1"
			// suffix is the only thing that tells them apart, so pick the method by the column you
			// need, not by the name.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParametersValueFields.MlaIdUnit, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMInventoryAttributeDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter selects inventory attribute details whose attribute column holds this
			// lookup's identifier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMInventoryAttributeDetailFields.MlaIdAttribute, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmInventoryLocations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// As on the alternative part number table, the column here is named plainly MlaId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationFields.MlaId, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmInventoryLocationTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter selects location types whose inventory location type column holds this
			// lookup's identifier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationTypeFields.MlaIdInventoryLocationType, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmjobFields.MlaIdIndicationType, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjobs_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This method and GetRelationInfoPpmjobs both filter the same table. This one matches
			// MlaIdRequestStatus and the other matches MlaIdIndicationType. The trailing
			// underscore is the only difference in their names.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmjobFields.MlaIdRequestStatus, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmlandingFormBasketsReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The four landing form basket methods share one table. Each one filters a different
			// lookup column: Reason, Source, Status and Uisource.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormBasketFields.MlaIdReason, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmlandingFormBasketsSource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormBasketFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmlandingFormBasketsStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormBasketFields.MlaIdStatus, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmlandingFormBasketsUisource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormBasketFields.MlaIdUisource, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormDetailFields.MlaIdStatus, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmlandingFormDetails1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This method matches the MlaIdType column, while GetRelationInfoPPMLandingFormDetails
			// matches MlaIdStatus on the same table. The two names differ only in letter case and
			// the "1" suffix.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormDetailFields.MlaIdType, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormItemFields.MlaIdReason, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmlandingFormItems1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The three landing form item methods each use a different column on the same table:
			// MlaIdReason, MlaIdReceiveStatus and MlaIdSource. Callers must use the method that
			// matches the column they want.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormItemFields.MlaIdReceiveStatus, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmlandingFormItems2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormItemFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormItemHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormItemHistoryFields.MlaIdReason, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmlandingFormItemHistories1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This method matches MlaIdType, while GetRelationInfoPPMLandingFormItemHistories
			// matches MlaIdReason on the same table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormItemHistoryFields.MlaIdType, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRiskAssessments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Risk assessments and risk hazards both match on their source column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMRiskAssessmentFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
		/// <summary>This method will return a predicatebucket containing all filter predicates to resolve the current nested prefetch path element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRiskHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMRiskHazardFields.MlaIdSource, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}
	}
}
