/*
 * Builds query filters that find the two rows an audit log entry points to. Each method returns a
 * new predicate bucket with one equality test: the related table's key field must equal this
 * entity's foreign key value. FaeId is used for the event type and RoleIdentifier for the role.
 * Because every call builds a fresh bucket, callers may add predicates to it without affecting
 * other calls.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class FnfixedAssetAuditLogEntity
    {
        /// <summary>
        /// relation support function for NHibernate relation on FixedAssetEventType
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFixedAssetEventType()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(
                EvraTo.DataServices.ShipSure.DAL.HelperClasses.FixedAssetEventTypeFields.FaeId,
                null,
                SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,
                this.FaeId));

            return bucket;
        }

        /// <summary>
        /// relation support function for NHibernate relation on Role
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRole()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

            // The RoleIdentifier value is read when this method is called, so a later change to it
            // needs a new bucket.
            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(
                EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier,
                null,
                SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal,
                this.RoleIdentifier));

            return bucket;
        }
    }
}
