namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: IncManDetIncReport. 
	/// </summary>
	public class IncManDetIncReportRelations
	{
		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>A List with IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// A single many-to-one relation to the report.
			toReturn.Add(this.IncManReportEntityUsingImrId);

			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManDetIncReportEntity and IncManReportEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManDetIncReport.ImrId - IncManReport.ImrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrId
		{
			get
			{
				// Many-to-one on ImrId, so several detail rows may share one report.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManReport", false);
				// The report key is the primary key side; the detail row holds ImrId as its
				// foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetIncReportFields.ImrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetIncReportEntity", true);
				return relation;
			}
		}
			


		#endregion


		/// <summary>CTor</summary>
		public IncManDetIncReportRelations()
		{
		}

		/// <summary>Gets the inheritance relation between the passed subtype and this entity.</summary>
		/// <returns>Inheritance relation object between related SubType and related SuperType entities of the passed parameter entity, or null if there isn't any.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity.
			return null;
		}

		/// <summary>Gets the inheritance relation of the type of this entity to its supertype.</summary>
		/// <returns>Inheritance relation of the type of this entity to its supertype, or null if there isn't any.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists for this entity.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManDetIncReportRelations
	{
		/// <summary>
		/// One static instance, matching the single relation in GetAllRelations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrIdStatic = new IncManDetIncReportRelations().IncManReportEntityUsingImrId;
	}
}
