namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Used by the ReportSetupEntity object to expose the RelationFactory objects.</summary>
	public class ReportSetupRelations
	{
		/// <summary>CTor</summary>
		public ReportSetupRelations()
		{
		}

		/// <summary>Gets all relations of the ReportSetupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity has no relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// ReportSetup has one relation only, its link to Company, so the list always holds a
			// single item.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ReportSetupEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Company.CmpId - ReportSetup.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// In this m:1 relation the false flag marks ReportSetupEntity as the foreign-key
				// side, whose CmpId points to one Company.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// Company.CmpId, the primary-key field, comes first, followed by
				// ReportSetup.CmpId, the foreign-key field.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportSetupFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				// True is passed for ReportSetupEntity because it is the start entity of the
				// relation, even though it sits on the foreign-key side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportSetupEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticReportSetupRelations
	{
		/// <summary>
		/// This holds the one shared Company relation that syncing uses when it sets
		/// ReportSetup.CmpId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new ReportSetupRelations().CompanyEntityUsingCmpId;

		/// <summary>CTor</summary>
		static StaticReportSetupRelations()
		{
		}
	}
}
