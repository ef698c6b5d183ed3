namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwmemoReadHistory. </summary>
	public class CrwmemoReadHistoryRelations
	{
		/// <summary>CTor</summary>
		public CrwmemoReadHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the CrwmemoReadHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Useful for database maintenance tasks concerning entity relations.</remarks>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewMemoEntityUsingCrmId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrwmemoReadHistoryEntity and CrewMemoEntity over the m:1 relation they have, using the relation between the fields: CrwmemoReadHistory.CrmId - CrewMemo.CrmId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMemoEntityUsingCrmId
		{
			get
			{
				// This is a ManyToOne relation with the false flag, because this entity holds the
				// FK CrmId. "CrewMemo" names the single-entity property on the read-history side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMemo", false);
				// The PK field CrewMemo.CrmId still comes first even though the relation is viewed
				// from the FK side; the argument order is PK then FK for every relation type.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMemoFields.CrmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwmemoReadHistoryFields.CrmId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMemoEntity", false);
				// The true flag sits on the FK side here, the reverse of the 1:n getters, because
				// this entity is the one the relation starts from.
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwmemoReadHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
		#region Included Code

		#endregion
	}
}
