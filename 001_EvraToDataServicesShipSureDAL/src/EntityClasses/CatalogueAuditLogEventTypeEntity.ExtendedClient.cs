using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <inheritdoc/>
	public partial class CatalogueAuditLogEventTypeEntity
	{
		#region Raw relation methods

		#region CatalogueAuditLog
		/// <summary>
		/// Gets the filter to fetch the related entities of type CatalogueAuditLogEntity.
		/// </summary>
		/// <returns>A RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogueAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches log rows on this entity's CaeId; with a null CaeId the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CatalogueAuditLogFields.CaeId, null, ComparisonOperator.Equal, this.CaeId));
			return bucket;
		}
		#endregion


		#endregion
	}
}
