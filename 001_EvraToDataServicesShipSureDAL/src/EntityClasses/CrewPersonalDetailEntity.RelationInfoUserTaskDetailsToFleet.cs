using System.Xml.Serialization;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPersonalDetail'.<br/><br/></summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
        #region Class Member Declarations
        #endregion

		#region Statics
		#endregion

		#region Class Constants

		#endregion
		
		#region Custom Property Declarations
		#endregion

		#region Code from file 'Partials'

		#region "Get Relation Info"


        /// <summary>Returns the relation info for the relation between this entity and UserTaskDetail which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDetails()
        {
            // The value of CrwId is read once, when this method runs, and is stored in the
            // predicate. If the key changes later, a bucket built earlier still filters on the old
            // value, so build a new bucket after any key change.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // This is a one-to-many filter. It matches UserTaskDetail rows whose AffectedCrewId
            // equals this record's CrwId. The null argument leaves persistence info unset, so the
            // field's default mapping applies.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDetailFields.AffectedCrewId, null, ComparisonOperator.Equal, CrwId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Inspection which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspections()
        {
            // This is one-to-many from the Inspection side. The link runs through CrwIdInspector,
            // so it selects inspections where this crew member is the inspector. It is not a
            // general crew link.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The value is read at call time, the same way as in the other buckets. A record that
            // has not been saved yet has no stored CrwId, so it can only match what that value
            // currently holds.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFields.CrwIdInspector, null, ComparisonOperator.Equal, CrwId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and POSPortPlanningActivity which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSPortPlanningActivities()
        {
            // This is one-to-many. Port planning activities are matched on their own CrwId column
            // against this record's CrwId.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSPortPlanningActivityFields.CrwId, null, ComparisonOperator.Equal, CrwId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and POSDigitalNoonVerificationResponse which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSDigitalNoonVerificationResponses()
        {
            // This is one-to-many. The link runs through CrwIdVerifiedBy, so it matches only the
            // responses this crew member verified.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSDigitalNoonVerificationResponseFields.CrwIdVerifiedBy, null, ComparisonOperator.Equal, CrwId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and WorkAndRestMasterList which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestMasterLists()
        {
            // This is one-to-many. Work and rest master lists are matched on their CrwId column.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestMasterListFields.CrwId, null, ComparisonOperator.Equal, CrwId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Company which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
        {
            // From here on, each bucket filters the parent table by its primary key, using a
            // foreign-key value held on this record. Company is reached through several different
            // columns, and each method picks one. This one uses CrwCrewManagementOff.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, CrwCrewManagementOff));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Company which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany1()
        {
            // This bucket matches CmpId against CrwCrewSupplyOffice. The numeric suffix on the
            // method name only tells apart the Company relations. It does not give an order.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, CrwCrewSupplyOffice));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Company which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany2()
        {
            // This bucket matches CmpId against CrwOwnerPool, so the owner pool is looked up in
            // the Company table, not in CrewPool.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, CrwOwnerPool));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Company which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany3()
        {
            // This bucket matches CmpId against CrwShipManagementOff.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, CrwShipManagementOff));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Company which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyCoordinatingOffice()
        {
            // The method name says coordinating office, but the column used is CrwSecondedOffice.
            // Anyone changing the mapping should go by the column.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, CrwSecondedOffice));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Company which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyDirectEmployment()
        {
            // The method name says direct employment, but the column compared is CrwSourceId.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, CrwSourceId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Company which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyThirdPartyAgent()
        {
            // This bucket matches CmpId against Crw3rdPartyAgent.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, Crw3rdPartyAgent));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Country which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
        {
            // Country is reached through three columns. This bucket uses CrwTaxNoOrig, the country
            // linked to the tax number.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, CrwTaxNoOrig));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Country which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry1()
        {
            // This bucket matches CntId against CrwOriginCountry.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, CrwOriginCountry));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Country which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry2()
        {
            // This bucket matches CntId against CrwSocSecOrig, the country linked to social
            // security.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, CrwSocSecOrig));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrewTrainingMatrixTemplate which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixTemplate()
        {
            // The template is matched on its Id column against RecruitmentTmtId. It is not matched
            // on any CrwId column.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixTemplateFields.Id, null, ComparisonOperator.Equal, RecruitmentTmtId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrewBoilerSuit which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwboilerSuit1()
        {
            // The boiler suit is matched on its Id column against the CrwBoilerSuit value held on
            // this record.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewBoilerSuitFields.Id, null, ComparisonOperator.Equal, CrwBoilerSuit));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrewCommunicationType which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCommunicationType()
        {
            // The communication type is matched on CctId, a column that has the same name on both
            // entities.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCommunicationTypeFields.CctId, null, ComparisonOperator.Equal, CctId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrewPlanningPool which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPool()
        {
            // The planning pool is matched on PopId, a column that has the same name on both
            // entities.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningPoolFields.PopId, null, ComparisonOperator.Equal, PopId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrewPool which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool_()
        {
            // CrewPool is reached through four columns. The number of underscores in the method
            // name tells them apart. This one uses CplIdPlan.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, CplIdPlan));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrewPool which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool__()
        {
            // This bucket matches CplId against CplIdCmp.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, CplIdCmp));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrewPool which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool___()
        {
            // This bucket matches CplId against CplIdRecruiter.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, CplIdRecruiter));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrewPool which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
        {
            // This bucket matches CplId against this record's own CplId column.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, CplId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrewRank which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
        {
            // CrewRank is reached through four columns. This bucket uses RnkId, the rank column
            // named RnkId itself.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, RnkId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrewRank which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank1()
        {
            // This bucket matches RnkId against CrwAppraisalRequestedRank.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, CrwAppraisalRequestedRank));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrewRank which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank2()
        {
            // This bucket matches RnkId against CrwRequestedRank.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, CrwRequestedRank));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrewRank which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankForPromotion()
        {
            // This bucket matches RnkId against RnkIdForPromotion.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, RnkIdForPromotion));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Gender which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGender()
        {
            // Gender is matched on CrgId against the CrwGender column.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GenderFields.CrgId, null, ComparisonOperator.Equal, CrwGender));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and MaritalStatus which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMaritalStatu()
        {
            // MaritalStatus is matched on MarId against CrwMarStatus.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MaritalStatusFields.MarId, null, ComparisonOperator.Equal, CrwMarStatus));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Nationality which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
        {
            // Nationality is matched on NatId, a column that has the same name on both entities.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, NatId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Title which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTitle()
        {
            // Title is matched on CtiId, a column that has the same name on both entities.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TitleFields.CtiId, null, ComparisonOperator.Equal, CtiId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrwMergeStatus which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwMergeStatu()
        {
            // The merge status is matched on CdsId, a column that has the same name on both
            // entities.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwMergeStatusFields.CdsId, null, ComparisonOperator.Equal, CdsId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and CrwReEmployStatus which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwReEmployStatu()
        {
            // The re-employment status is matched on CrsId, a column that has the same name on
            // both entities.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwReEmployStatusFields.CrsId, null, ComparisonOperator.Equal, CrsId));
            return bucket;
        }

        /// <summary>Returns the relation info for the relation between this entity and Fleet which maps to a RelatedEntity of type 'CrewPersonalDetail'</summary>
        /// <returns>A bucket with the target related entities, projections and/or sorting expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFleet()
        {
            // Fleet is matched on FltId, a column that has the same name on both entities.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FleetFields.FltId, null, ComparisonOperator.Equal, FltId));
            return bucket;
        }
        #endregion

        #endregion

	}
}
