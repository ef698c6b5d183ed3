namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Title. </summary>
	public class TitleRelations
	{
		/// <summary>CTor</summary>
		public TitleRelations()
		{
		}

		/// <summary>Gets all relations of the TitleEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Only the 1:n link to CrewPersonalDetail, with Title as the parent.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCtiId);
			return toReturn;
		}

		/// <summary>Returns the relation to the subtype with the name specified. This entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}



		/// <summary>Returns a new IEntityRelation object, between TitleEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields: Title.CtiId - CrewPersonalDetail.CtiId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCtiId
		{
			get
			{
				// OneToMany with Title as the primary-key side; both tables use a field named
				// CtiId, and Title.CtiId is the key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TitleFields.CtiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CtiId);
				// The true flag goes on Title because it is the primary-key side of this 1:n
				// relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TitleEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false );
				return relation;
			}
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticTitleRelations
	{
		/// <summary>
		/// Built once and shared for syncing, so treat it as read-only.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCtiIdStatic = new TitleRelations().CrewPersonalDetailEntityUsingCtiId;

		/// <summary>CTor</summary>
		static StaticTitleRelations()
		{
		}
	}
}
