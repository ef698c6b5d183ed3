namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncManSeverity. </summary>
	public class IncManSeverityRelations
	{
		/// <summary>CTor</summary>
		public IncManSeverityRelations()
		{
		}
		
		/// <summary>Gets all relations of the IncManSeverityEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if not applicable.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list, and each property read builds new relation objects, so
			// callers may change the result without touching any other caller's copy.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.IncManReportEntityUsingImvId);
			toReturn.Add(this.IncManSeverityDescriptionEntityUsingImvId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between IncManSeverityEntity and IncManReportEntity over the 1:n relation they have, using the relation between the fields: IncManSeverity.ImvId - IncManReport.ImvId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImvId
		{
			get
			{
				// The true flag marks this side as holding the primary key. The name
				// "IncManReports" is the navigator the relation is reached through, so it has to
				// match the field name on the entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManReports", true);
				// The pair is ordered primary key first, then foreign key. Swapping the pair would
				// join the tables the wrong way round.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManSeverityFields.ImvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImvId);
				// The true argument here and the false argument on the next line have to agree
				// with the side flag given in the constructor.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManSeverityEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManSeverityEntity and IncManSeverityDescriptionEntity over the 1:n relation they have, using the relation between the fields: IncManSeverity.ImvId - IncManSeverityDescription.ImvId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManSeverityDescriptionEntityUsingImvId
		{
			get
			{
				// This shares ImvId with the report relation above. A severity can therefore own
				// many descriptions as well as many reports, each through its own navigator name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManSeverityDescriptions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManSeverityFields.ImvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManSeverityDescriptionFields.ImvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManSeverityEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManSeverityDescriptionEntity", false);
				
				return relation;
			}
		}

		/// <summary>Returns the 1:1 relation between IncManSeverityEntity and the specified sub type entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity at the end of the relation</param>
		/// <returns>Null, as this entity has no sub types.</returns>
		#pragma warning disable 1591
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, so a caller that asks for a sub type relation has to
			// handle null.
			return null;
		}
		
		/// <summary>Returns the relation to the super type of this entity, if this entity is in a type hierarchy</summary>
		/// <returns>Null, as this entity has no super type.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#pragma warning restore 1591
		
		#region Included Code

		#endregion
	}

	#region Included Code

	#endregion
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManSeverityRelations
	{
		/// <summary>
		/// Each static field builds its relation once, when the class is first touched, and every
		/// later read reuses that instance. Because the fields are readonly, the instance can never
		/// be replaced. It is still a mutable object, however, so changing it would affect every
		/// user.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImvIdStatic = new IncManSeverityRelations().IncManReportEntityUsingImvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManSeverityDescriptionEntityUsingImvIdStatic = new IncManSeverityRelations().IncManSeverityDescriptionEntityUsingImvId;

		/// <summary>CTor</summary>
		static StaticIncManSeverityRelations()
		{
		}
	}
}
