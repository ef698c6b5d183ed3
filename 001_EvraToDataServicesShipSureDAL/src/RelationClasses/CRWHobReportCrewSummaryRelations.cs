using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWHobReportCrewSummary. </summary>
	public partial class CRWHobReportCrewSummaryRelations
	{
		/// <summary>CTor</summary>
		public CRWHobReportCrewSummaryRelations()
		{
		}

		/// <summary>Gets all relations of the CRWHobReportCrewSummaryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// This has the same single parent link as the nationality summary, to CrwHobReport
			// through HrpId.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.CrwHobReportEntityUsingHrpId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a m:1 relation. The referenced entity is the related parent in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation CrwHobReportEntityUsingHrpId
		{
			get
			{
				// The false flag marks this summary as not the primary key side. Many summary rows
				// may belong to one report.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrwHobReport", false);
				toReturn.AddEntityFieldPair(CrwHobReportFields.HrpId, CRWHobReportCrewSummaryFields.HrpId);
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", false);
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportCrewSummaryEntity", true);
				return toReturn;
			}
		}
		#endregion

		#region Custom Relation member
        /// <summary>Returns the EntityRelation object for the specified relations. It will attempt to determine the direction.</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}

        /// <summary>Returns the EntityRelation object for the super type relation, if there is one defined. </summary>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            return null;
        }
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWHobReportCrewSummaryRelations
	{
		/// <summary>
		/// Built once on first use of the class and then shared.
		/// </summary>
		internal static readonly IEntityRelation CrwHobReportEntityUsingHrpIdStatic = new CRWHobReportCrewSummaryRelations().CrwHobReportEntityUsingHrpId;

		/// <summary>CTor</summary>
		static StaticCRWHobReportCrewSummaryRelations()
		{
		}
	}
}
