namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWLanguageTypes. </summary>
	public class CRWLanguageTypesRelations
	{
		/// <summary>CTor</summary>
		public CRWLanguageTypesRelations()
		{
		}

		/// <summary>Gets all relations of the CRWLanguageTypesEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Useful for database maintenance tasks concerning entity relations.</remarks>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAddressEntityUsingLanId);
			toReturn.Add(this.CRWPersonalDetailsForeignEntityUsingLanId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CRWLanguageTypesEntity and CrewAddressEntity over the 1:n relation they have, using the relation between the fields: CRWLanguageTypes.LanId - CrewAddress.LanId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAddressEntityUsingLanId
		{
			get
			{
				// CrewAddress and CRWPersonalDetailsForeign both reference LanId, so one language
				// row can be shared by many addresses and many foreign personal-detail rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAddresses", true);
				// The CRWLanguageTypes.LanId primary key is paired with the CrewAddress.LanId
				// foreign key, in that order.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWLanguageTypesFields.LanId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAddressFields.LanId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWLanguageTypesEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAddressEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWLanguageTypesEntity and CRWPersonalDetailsForeignEntity over the 1:n relation they have, using the relation between the fields: CRWLanguageTypes.LanId - CRWPersonalDetailsForeign.LanId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWPersonalDetailsForeignEntityUsingLanId
		{
			get
			{
				// "CRWPersonalDetailsForeigns" must match the collection property name on
				// CRWLanguageTypesEntity, or relation-based fetches and syncing cannot find the
				// member.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWPersonalDetailsForeigns", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWLanguageTypesFields.LanId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWPersonalDetailsForeignFields.LanId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWLanguageTypesEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWPersonalDetailsForeignEntity", false);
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
