namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: IncManDetIncReportInjuredParty. 
	/// </summary>
	public class IncManDetIncReportInjuredPartyRelations
	{
		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>A List with IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The only relation is to the report, so this entity joins to nothing else directly.
			toReturn.Add(this.IncManReportEntityUsingImrId);

			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManDetIncReportInjuredPartyEntity and IncManReportEntity over the 1:1 relation they have, using the relation between the fields:
		/// IncManDetIncReportInjuredParty.ImrId - IncManReport.ImrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrId
		{
			get
			{
				// One-to-one on ImrId, unlike the plain incident report detail, which is
				// many-to-one on the same field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "IncManReport", false);
				// The report key comes first as the primary key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetIncReportInjuredPartyFields.ImrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetIncReportInjuredPartyEntity", true);
				return relation;
			}
		}
			


		#endregion


		/// <summary>CTor</summary>
		public IncManDetIncReportInjuredPartyRelations()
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
	internal static class StaticIncManDetIncReportInjuredPartyRelations
	{
		/// <summary>
		/// One static instance, matching the single relation in GetAllRelations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrIdStatic = new IncManDetIncReportInjuredPartyRelations().IncManReportEntityUsingImrId;
	}
}
