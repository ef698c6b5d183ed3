namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: IncManDetIncReportWitness. 
	/// </summary>
	public class IncManDetIncReportWitnessRelations
	{
		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>A List with IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The rank relation comes first in the list, followed by the report and the crew
			// details relations.
			toReturn.Add(this.CrewRankEntityUsingIcwRank);
			toReturn.Add(this.IncManReportEntityUsingImrId);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingIcwCrwIdTp);

			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManDetIncReportWitnessEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManDetIncReportWitness.IcwRank - CrewRank.RnkId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingIcwRank
		{
			get
			{
				// Many witness rows can share one rank, linked by IcwRank to RnkId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The rank key RnkId is the primary key side; IcwRank on the witness is the
				// foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetIncReportWitnessFields.IcwRank);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetIncReportWitnessEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManDetIncReportWitnessEntity and IncManReportEntity over the 1:1 relation they have, using the relation between the fields:
		/// IncManDetIncReportWitness.ImrId - IncManReport.ImrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrId
		{
			get
			{
				// One-to-one on ImrId, so at most one witness row per report is expected through
				// this relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "IncManReport", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetIncReportWitnessFields.ImrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetIncReportWitnessEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManDetIncReportWitnessEntity and CrewPersonalDetailsTempEntity over the 1:1 relation they have, using the relation between the fields:
		/// IncManDetIncReportWitness.IcwCrwIdTp - CrewPersonalDetailsTemp.CrwIdTp
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingIcwCrwIdTp
		{
			get
			{
				// Joins the witness's crew details through IcwCrwIdTp.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewPersonalDetailsTemp", false);
				// The crew key CrwIdTp is the primary key side; IcwCrwIdTp on the witness is the
				// foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetIncReportWitnessFields.IcwCrwIdTp);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetIncReportWitnessEntity", true);
				return relation;
			}
		}
			


		#endregion


		/// <summary>CTor</summary>
		public IncManDetIncReportWitnessRelations()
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


}
