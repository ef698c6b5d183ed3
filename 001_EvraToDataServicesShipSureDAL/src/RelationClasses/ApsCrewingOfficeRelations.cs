using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to expose all possible relations for entity 'ApsCrewingOfficeEntity'.</summary>
	public class ApsCrewingOfficeRelations
	{
		/// <summary>CTor</summary>
		public ApsCrewingOfficeRelations()
		{
		}

		/// <summary>Gets all relations of the ApsCrewingOfficeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The three relations all key on ApsCrewingOffice.AfcId. Only the FK field on the
			// child side differs.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsCrewingOfficeAccountEntityUsingAfcIdCrewingOffice);
			toReturn.Add(this.ApsFundRequestEntityUsingAfcIdApsCrewingOffice);
			toReturn.Add(this.ApsVesselGroupEntityUsingAfcIdApsCrewingOffice);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewingOfficeEntity and ApsCrewingOfficeAccountEntity over the 1:n relation they have, using the relation between the fields: ApsCrewingOffice.AfcId - ApsCrewingOfficeAccount.AfcIdCrewingOffice</summary>
		public virtual IEntityRelation ApsCrewingOfficeAccountEntityUsingAfcIdCrewingOffice
		{
			get
			{
				// This pairs with the m:1 relation in ApsCrewingOfficeAccountRelations. Changing
				// either field here without the other breaks the join in one direction.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsCrewingOfficeAccounts", true);
				relation.AddEntityFieldPair(ApsCrewingOfficeFields.AfcId, ApsCrewingOfficeAccountFields.AfcIdCrewingOffice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewingOfficeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewingOfficeAccountEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsCrewingOfficeEntity and ApsFundRequestEntity over the 1:n relation they have, using the relation between the fields: ApsCrewingOffice.AfcId - ApsFundRequest.AfcIdApsCrewingOffice</summary>
		public virtual IEntityRelation ApsFundRequestEntityUsingAfcIdApsCrewingOffice
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsFundRequests", true);
				// The FK column is named AfcIdApsCrewingOffice, unlike AfcIdCrewingOffice on the
				// account entity, so the two names cannot be swapped.
				relation.AddEntityFieldPair(ApsCrewingOfficeFields.AfcId, ApsFundRequestFields.AfcIdApsCrewingOffice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewingOfficeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsCrewingOfficeEntity and ApsVesselGroupEntity over the 1:n relation they have, using the relation between the fields: ApsCrewingOffice.AfcId - ApsVesselGroup.AfcIdApsCrewingOffice</summary>
		public virtual IEntityRelation ApsVesselGroupEntityUsingAfcIdApsCrewingOffice
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsVesselGroups", true);
				relation.AddEntityFieldPair(ApsCrewingOfficeFields.AfcId, ApsVesselGroupFields.AfcIdApsCrewingOffice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewingOfficeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselGroupEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsCrewingOfficeRelations
	{
		/// <summary>
		/// The static fields hold single shared instances, so nothing may change them after the
		/// class is initialized.
		/// </summary>
		internal static readonly IEntityRelation ApsCrewingOfficeAccountEntityUsingAfcIdCrewingOfficeStatic = new ApsCrewingOfficeRelations().ApsCrewingOfficeAccountEntityUsingAfcIdCrewingOffice;
		internal static readonly IEntityRelation ApsFundRequestEntityUsingAfcIdApsCrewingOfficeStatic = new ApsCrewingOfficeRelations().ApsFundRequestEntityUsingAfcIdApsCrewingOffice;
		internal static readonly IEntityRelation ApsVesselGroupEntityUsingAfcIdApsCrewingOfficeStatic = new ApsCrewingOfficeRelations().ApsVesselGroupEntityUsingAfcIdApsCrewingOffice;

		/// <summary>CTor</summary>
		static StaticApsCrewingOfficeRelations()
		{
		}
	}
}
