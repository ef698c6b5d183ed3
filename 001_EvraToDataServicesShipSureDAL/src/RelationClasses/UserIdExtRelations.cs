namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a list of all RelationInfo objects, and it also is used to gain access to the predefined RelationInfo objects.</summary>
	public class UserIdExtRelations
	{
		/// <summary>Gets a list with all relations defined in the DAO. Used by code only.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds a new list on every call, with one freshly created relation per entry.
			// Callers may change the list or its relations without touching the cached statics.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The list holds the five m:1 relations in the same order as the properties below. Add
			// any new relation here as well as declaring its property.
			toReturn.Add(this.CrewRankEntityUsingUstManagerRank);
			toReturn.Add(this.CrewVesselListEntityUsingUstSvlId);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselUserEntityUsingUsrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between UserIdExtEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - UserIdExt.UstManagerRank
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingUstManagerRank
		{
			// Every read builds a new EntityRelation, so changes to the returned object stay with
			// the caller. Code that needs one shared instance should use StaticUserIdExtRelations.
			get
			{
				// The false flag marks UserIdExt, the start entity, as the FK side of this m:1
				// link. "CrewRank" is the name of the field on UserIdExt that the related entity
				// maps to.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The PK-side field comes first and the FK-side field second. Swapping them would
				// reverse the join direction relative to the false flag above.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserIdExtFields.UstManagerRank);

				// Inheritance info is looked up for each side by entity name, so these strings
				// must match the registered entity names exactly.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserIdExtEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserIdExtEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewVesselList.SvlId - UserIdExt.UstSvlId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselListEntityUsingUstSvlId
		{
			get
			{
				// This is m:1 with UserIdExt as the FK side, like the CrewRank relation. UstSvlId
				// holds the CrewVesselList key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewVesselList", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserIdExtFields.UstSvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserIdExtEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserIdExtEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// UserDetail.UsrId - UserIdExt.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				// UserIdExt.UsrId is also the FK in the VesselUser relation below. The same column
				// therefore joins to two different parent entities.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserIdExtFields.UsrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserIdExtEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserIdExtEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - UserIdExt.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This is m:1 from UserIdExt.VesId to Vessel.VesId. The field pair order is PK
				// first, then FK.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserIdExtFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserIdExtEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserIdExtEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselUser.UsrId - UserIdExt.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				// VesselUser is keyed here on UsrId, the same FK column as the UserDetail
				// relation. The two relations differ only in the PK-side entity and the mapped
				// field name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselUser", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserIdExtFields.UsrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserIdExtEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation of a subType based on the string passed in. It will return null if a non-existent or non-subtype name is passed in.</summary>
		/// <param name="subTypeEntityName">The subtype entity name, from which the relation is generated.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are declared, so every name, including null, falls through to the
			// default case and returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation belonging to the relation between this entity and its supertype, if any. Otherwise it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// UserIdExt has no supertype here, so this always returns null.
			return null;
		}
		#endregion
	}
}
