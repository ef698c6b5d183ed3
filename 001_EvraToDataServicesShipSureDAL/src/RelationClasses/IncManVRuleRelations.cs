namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncManVRule. </summary>
	public class IncManVRuleRelations
	{
		/// <summary>CTor</summary>
		public IncManVRuleRelations()
		{
		}
		
		/// <summary>Gets all relations of the IncManVRuleEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if not applicable.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has a single relation, so the list always holds exactly one entry.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.IncManReportRuleEntityUsingVrzId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between IncManVRuleEntity and IncManReportRuleEntity over the 1:n relation they have, using the relation between the fields: IncManVRule.VrzId - IncManReportRule.VrzId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportRuleEntityUsingVrzId
		{
			get
			{
				// VrzId is the key on both sides. The true flag marks IncManVRule as the primary
				// key side of the one-to-many relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManReportRules", true);
				// The field pair lists the primary key first and the IncManReportRule foreign key
				// second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManVRuleFields.VrzId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportRuleFields.VrzId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManVRuleEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportRuleEntity", false);
				
				return relation;
			}
		}

		/// <summary>Returns the 1:1 relation between IncManVRuleEntity and the specified sub type entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity at the end of the relation</param>
		/// <returns>Null, as this entity has no sub types.</returns>
		#pragma warning disable 1591
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, so there is no type hierarchy to walk from here.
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
	internal static class StaticIncManVRuleRelations
	{
		/// <summary>
		/// This is built once on first access and reused for syncing. Each property read on an
		/// instance still builds a new relation object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportRuleEntityUsingVrzIdStatic = new IncManVRuleRelations().IncManReportRuleEntityUsingVrzId;

		/// <summary>CTor</summary>
		static StaticIncManVRuleRelations()
		{
		}
	}
}
