namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MaritalStatus. </summary>
	public partial class MaritalStatusRelations
	{
		/// <summary>CTor</summary>
		public MaritalStatusRelations()
		{
		}

		/// <summary>Gets all relations of the MaritalStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This returns only the single 1:n relation to crew personal details.
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwMarStatus);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MaritalStatusEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// MaritalStatus.MarId - CrewPersonalDetail.CrwMarStatus
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwMarStatus
		{
			get
			{
				// For a 1:n relation the name is plural ("CrewPersonalDetails") and names the
				// collection of records on the many side. The third argument is true, the opposite
				// of the m:1 relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails", true);
				// MarId on this entity is the primary key side. CrewPersonalDetail stores it in
				// CrwMarStatus, so the column names differ between the two ends.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MaritalStatusFields.MarId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwMarStatus);
				// Here this entity is the primary key side and gets true. The foreign key side
				// gets false, which is the reverse of the flags in the m:1 relations.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MaritalStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		#endregion

		#region Custom Relation code

		/// <summary>Used by the MaritalStatusEntity.GetSubTypeRelation() hook in the Conditional Entity Fetch logic.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>IEntityRelation for the type hierarchy path towards the subtype entity, or empty IEntityRelation if there is no path.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// empty; insert code in partial class to complete.
			return null;
		}

		/// <summary>Used by the MaritalStatusEntity.GetSuperTypeRelation() hook in the Conditional Entity Fetch logic.</summary>
		/// <returns>IEntityRelation for the type hierarchy path towards the super type entity, or empty IEntityRelation if ther eis no path.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// empty; insert code in partial class to complete.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMaritalStatusRelations
	{
		/// <summary>
		/// Built once at type initialisation and kept for reuse in internal syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwMarStatusStatic = new MaritalStatusRelations().CrewPersonalDetailEntityUsingCrwMarStatus;

		/// <summary>CTor</summary>
		static StaticMaritalStatusRelations()
		{
		}
	}
}
