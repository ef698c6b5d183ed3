namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ReportGroupLocation. </summary>
	public class ReportGroupLocationRelations
	{
		/// <summary>CTor</summary>
		public ReportGroupLocationRelations()
		{
		}

		/// <summary>Gets all relations of the ReportGroupLocationEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Both relations point from a location row to its parents, the report group and the
			// office detail.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ReportGroupEntityUsingRpgId, UserOfficeDetailEntityUsingSitId, };
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ReportGroupLocationEntity and ReportGroupEntity over the m:1 relation they have, using the relation between the fields: ReportGroup.RpgId - ReportGroupLocation.RpgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupEntityUsingRpgId
		{
			get
			{
				// The location row holds RpgId as a foreign key to ReportGroup, so many locations
				// can belong to one group.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ReportGroup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupFields.RpgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupLocationFields.RpgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupLocationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportGroupLocationEntity and UserOfficeDetailEntity over the m:1 relation they have, using the relation between the fields: UserOfficeDetail.SitId - ReportGroupLocation.SitId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserOfficeDetailEntityUsingSitId
		{
			get
			{
				// The link to the office is made through SitId, and "UserOfficeDetail" names the
				// single related navigator.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserOfficeDetail", false);
				// UserOfficeDetail.SitId is the key side and ReportGroupLocation.SitId is the
				// referencing side, in that order.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportGroupLocationFields.SitId);
				// The true flag moves to the second lookup because this relation starts at
				// ReportGroupLocation, which is the foreign key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportGroupLocationEntity", true);
				return relation;
			}
		}
		#endregion

			
		/// <summary>Retrieves the related entity modeled by a relation between a subtype and this entity. That relation has to be 'SubTypeEntity1:1-thisEntity:m', which means that the subtype is on the 'one'-side of the relation.</summary>
		/// <returns>Related entity as an IEntityRelation object or null if there is no relation set.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ReportGroupLocation has no subtypes, so no subtype relation exists.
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
	internal static class StaticReportGroupLocationRelations
	{
		/// <summary>
		/// These two shared relations mirror the two instance properties, one static field for
		/// each.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportGroupEntityUsingRpgIdStatic = new ReportGroupLocationRelations().ReportGroupEntityUsingRpgId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserOfficeDetailEntityUsingSitIdStatic = new ReportGroupLocationRelations().UserOfficeDetailEntityUsingSitId;
	}
}
