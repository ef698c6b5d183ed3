namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ReportExportType. </summary>
	public class ReportExportTypeRelations
	{
		/// <summary>CTor</summary>
		public ReportExportTypeRelations()
		{
		}

		/// <summary>Gets all relations of the ReportExportTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Each call builds fresh relation objects, since every property getter constructs a
			// new EntityRelation, so callers may change the returned list and its items without
			// affecting other callers.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ReportEntityUsingRetId, RptExportTypeFileEntityUsingRetId, };
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ReportExportTypeEntity and ReportEntity over the 1:n relation they have, using the relation between the fields: ReportExportType.RetId - Report.RetId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRetId
		{
			get
			{
				// The relation is built from the ReportExportType side, so it is one-to-many, and
				// "Reports" names the collection that holds the related ReportEntity rows.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Reports", true);
				// The primary key side field comes first and the foreign key side field second;
				// swapping them would reverse which table's RetId is matched as the key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportExportTypeFields.RetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RetId);
				// The true flag here and the false flag on the next line follow which entity this
				// relation starts from; for a one-to-many relation the start is the primary key
				// side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportExportTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportExportTypeEntity and RptExportTypeFileEntity over the 1:n relation they have, using the relation between the fields: ReportExportType.RetId - RptExportTypeFile.RetId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptExportTypeFileEntityUsingRetId
		{
			get
			{
				// Same shape as the Reports relation; "RptExportTypeFiles" names the collection,
				// keyed on RetId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RptExportTypeFiles", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportExportTypeFields.RetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptExportTypeFileFields.RetId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportExportTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptExportTypeFileEntity", false);
				return relation;
			}
		}
		#endregion

			
		/// <summary>Retrieves the related entity modeled by a relation between a subtype and this entity. That relation has to be 'SubTypeEntity1:1-thisEntity:m', which means that the subtype is on the 'one'-side of the relation.</summary>
		/// <returns>Related entity as an IEntityRelation object or null if there is no relation set.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ReportExportType has no subtypes here, so there is never a subtype relation to
			// return.
			return null;
		}

		/// <summary>Retrieves the related entity modeled by the relation which models this entity's supertype. This relation has to be 'thisEntity:m-SuperTypeEntity:1', which means that the supertype is on the 'one'-side of the relation</summary>
		/// <returns>Related entity as an IEntityRelation object or null if there is no relation set.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// ReportExportType has no supertype here, so this always returns null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticReportExportTypeRelations
	{
		/// <summary>
		/// Each static field is built once from a throwaway instance and then shared, so the shared
		/// relation must not be changed by callers.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRetIdStatic = new ReportExportTypeRelations().ReportEntityUsingRetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptExportTypeFileEntityUsingRetIdStatic = new ReportExportTypeRelations().RptExportTypeFileEntityUsingRetId;
	}
}
