namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: IncManClassification. 
	/// </summary>
	public class IncManClassificationRelations
	{
		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>A List with IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Both relations join on ImcId, with the classification as the primary key side: a
			// collection of medical reports and a single incident report.
			toReturn.Add(this.MedManReportEntityUsingImcId);
			toReturn.Add(this.IncManReportEntityUsingImcId);

			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManClassificationEntity and MedManReportEntity over the 1:n relation they have, using the relation between the fields:
		/// IncManClassification.ImcId - MedManReport.ImcId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManReportEntityUsingImcId
		{
			get
			{
				// The true flag differs from the many-to-one relations in the audit log file; here
				// the classification is the primary key side and MedManReports is a collection
				// navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MedManReports", true);
				// The classification field is listed first because it is the primary key side;
				// each medical report carries ImcId as a foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManClassificationFields.ImcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MedManReportFields.ImcId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManClassificationEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManReportEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManClassificationEntity and IncManReportEntity over the 1:1 relation they have, using the relation between the fields:
		/// IncManClassification.ImcId - IncManReport.ImcId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImcId
		{
			get
			{
				// Declared one-to-one from the primary key side: the classification field is passed
				// first and gets the primary key side inheritance info, as in the 1:n relation above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "IncManReport", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManClassificationFields.ImcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImcId);

				// The inheritance flags mirror the field order: the classification is treated as
				// the primary key side with true, the report as the foreign key side with false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManClassificationEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				return relation;
			}
		}
			


		#endregion


		/// <summary>CTor</summary>
		public IncManClassificationRelations()
		{
		}

		/// <summary>Gets the inheritance relation between the passed subtype and this entity.</summary>
		/// <returns>Inheritance relation object between related SubType and related SuperType entities of the passed parameter entity, or null if there isn't any.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the inheritance relation of the type of this entity to its supertype.</summary>
		/// <returns>Inheritance relation of the type of this entity to its supertype, or null if there isn't any.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManClassificationRelations
	{
		/// <summary>
		/// Both static relations are built from separate instances, so neither shares state with
		/// objects returned by the public properties.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManReportEntityUsingImcIdStatic = new IncManClassificationRelations().MedManReportEntityUsingImcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImcIdStatic = new IncManClassificationRelations().IncManReportEntityUsingImcId;
	}
}
