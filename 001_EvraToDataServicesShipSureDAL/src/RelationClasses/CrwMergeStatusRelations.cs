namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwMergeStatus. </summary>
	public class CrwMergeStatusRelations
	{
		/// <summary>CTor</summary>
		public CrwMergeStatusRelations()
		{
		}

		/// <summary>Gets all relations of the CrwMergeStatusEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Useful for database maintenance tasks concerning entity relations.</remarks>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCdsId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrwMergeStatusEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields: CrwMergeStatus.CdsId - CrewPersonalDetail.CdsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCdsId
		{
			get
			{
				// CdsId is the key on CrwMergeStatus, and many CrewPersonalDetail rows can point
				// at the same merge status through the "CrewPersonalDetails" collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails", true);
				// The PK CrwMergeStatus.CdsId is paired with the FK CrewPersonalDetail.CdsId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwMergeStatusFields.CdsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CdsId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwMergeStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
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
