namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWHobReportStatus. </summary>
	public class CRWHobReportStatusRelations
	{
		/// <summary>CTor</summary>
		public CRWHobReportStatusRelations()
		{
		}

		/// <summary>Gets all relations of the CRWHobReportStatusEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Useful for database maintenance tasks concerning entity relations.</remarks>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is freshly built on each call, so callers may modify it without affecting
			// other callers. The order follows the Add calls, not the database schema.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewHobreportVesCrewSummaryEntityUsingHrsId);
			toReturn.Add(this.CrwHobReportEntityUsingHrsId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CRWHobReportStatusEntity and CrewHobreportVesCrewSummaryEntity over the 1:n relation they have, using the relation between the fields: CRWHobReportStatus.HrsId - CrewHobreportVesCrewSummary.HrsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewHobreportVesCrewSummaryEntityUsingHrsId
		{
			get
			{
				// The string is the field name on the PK side that holds the related collection;
				// the true flag marks this side as the PK side. Renaming the collection property
				// on CRWHobReportStatusEntity requires changing this string too.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwhobReportVesCrewSummaries", true);
				// The PK field goes first and the FK field second; swapping them would make joins
				// and syncing treat the summary as the parent.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportStatusFields.HrsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewHobreportVesCrewSummaryFields.HrsId);
				// The flags passed to GetInheritanceInfo differ between the two sides (true for
				// the PK entity, false for the FK entity here). The pattern is mirrored in the m:1
				// relations below, where the owning entity is on the FK side.
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHobreportVesCrewSummaryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWHobReportStatusEntity and CrwHobReportEntity over the 1:n relation they have, using the relation between the fields: CRWHobReportStatus.HrsId - CrwHobReport.HrsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwHobReportEntityUsingHrsId
		{
			get
			{
				// This is the same HrsId key as the summary relation above, but it targets
				// CrwHobReport and the "CrwHobReports" collection. Each status row can therefore
				// own many reports.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwHobReports", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportStatusFields.HrsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwHobReportFields.HrsId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Any subTypeEntityName, including null, yields null, because no inheritance hierarchy
			// is mapped for this entity.
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
		#region Included Code

		#endregion
	}
}
