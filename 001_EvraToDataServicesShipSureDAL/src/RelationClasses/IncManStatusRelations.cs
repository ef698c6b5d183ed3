namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncManStatus. </summary>
	public class IncManStatusRelations
	{
		/// <summary>CTor</summary>
		public IncManStatusRelations()
		{
		}
		
		/// <summary>Gets all relations of the IncManStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if not applicable.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This relation and the next are both keyed on ImsId, the first as one-to-many and the
			// second as one-to-one.
			toReturn.Add(this.IncManReportTypeStatusExclusionEntityUsingImsId);
			toReturn.Add(this.IncManReportEntityUsingImsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between IncManStatusEntity and IncManReportTypeStatusExclusionEntity over the 1:n relation they have, using the relation between the fields: IncManStatus.ImsId - IncManReportTypeStatusExclusion.ImsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportTypeStatusExclusionEntityUsingImsId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManReportTypeStatusExclusions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatusFields.ImsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportTypeStatusExclusionFields.ImsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportTypeStatusExclusionEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManStatusEntity and IncManReportEntity over the 1:1 relation they have, using the relation between the fields: IncManStatus.ImsId - IncManReport.ImsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImsId
		{
			get
			{
				// Because this relation is one-to-one, at most one IncManReport row matches each
				// ImsId. The navigator name is singular to match.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "IncManReport", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatusFields.ImsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				
				return relation;
			}
		}

		/// <summary>Returns the 1:1 relation between IncManStatusEntity and the specified sub type entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity at the end of the relation</param>
		/// <returns>Null, as this entity has no sub types.</returns>
		#pragma warning disable 1591
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, as this entity has no sub types.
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
	internal static class StaticIncManStatusRelations
	{
		/// <summary>
		/// Both fields are built once on first use of the class, then shared as readonly
		/// references.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportTypeStatusExclusionEntityUsingImsIdStatic = new IncManStatusRelations().IncManReportTypeStatusExclusionEntityUsingImsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImsIdStatic = new IncManStatusRelations().IncManReportEntityUsingImsId;

		/// <summary>CTor</summary>
		static StaticIncManStatusRelations()
		{
		}
	}
}
