namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ReportFavourite. </summary>
	public class ReportFavouriteRelations
	{
		/// <summary>CTor</summary>
		public ReportFavouriteRelations()
		{
		}

		/// <summary>Gets all relations of the ReportFavouriteEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Only one relation exists, the link back to the parent report, so the list always
			// holds one entry.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ReportEntityUsingRptId, };
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ReportFavouriteEntity and ReportEntity over the m:1 relation they have, using the relation between the fields: Report.RptId - ReportFavourite.RptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptId
		{
			get
			{
				// From the favourite side this is many-to-one, and "Report" names a single
				// navigator rather than a collection, so the third argument is false.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Report", false);
				// The Report key is still given first, because the pair order is primary key then
				// foreign key, whichever side the relation starts from.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFavouriteFields.RptId);
				// The flags are reversed compared with the one-to-many relations, because here the
				// starting entity is on the foreign key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFavouriteEntity", true);
				return relation;
			}
		}
		#endregion

			
		/// <summary>Retrieves the related entity modeled by a relation between a subtype and this entity. That relation has to be 'SubTypeEntity1:1-thisEntity:m', which means that the subtype is on the 'one'-side of the relation.</summary>
		/// <returns>Related entity as an IEntityRelation object or null if there is no relation set.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance is modelled for ReportFavourite, so the result is always null.
			return null;
		}

		/// <summary>Retrieves the related entity modeled by the relation which models this entity's supertype. This relation has to be 'thisEntity:m-SuperTypeEntity:1', which means that the supertype is on the 'one'-side of the relation</summary>
		/// <returns>Related entity as an IEntityRelation object or null if there is no relation set.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticReportFavouriteRelations
	{
		/// <summary>
		/// This shared instance is created once when the static class first initialises and is then
		/// used for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptIdStatic = new ReportFavouriteRelations().ReportEntityUsingRptId;
	}
}
