using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsSiteSetting. </summary>
	public class ApsSiteSettingRelations
	{
		/// <summary>Returns all defined relations in this factory.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the 1:n relation to users is defined here; a site setting points to no other
			// entity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsUserEntityUsingAsiIdSiteSetting);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns the relation object which relates the ApsSiteSetting Entity to the ApsUser Entity using a 1:n relation.</summary>
		public virtual IEntityRelation ApsUserEntityUsingAsiIdSiteSetting
		{
			get
			{
				// True puts the site setting on the PK side. Many users can share one setting
				// through AsiIdSiteSetting.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ApsUsers", true);
				// AsiId on the setting matches AsiIdSiteSetting on each user row.
				toReturn.AddEntityFieldPair(ApsSiteSettingFields.AsiId, ApsUserFields.AsiIdSiteSetting);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsSiteSettingEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsUserEntity", false);
				return toReturn;
			}
		}
#endregion

		/// <summary>Returns the relation to the given subtype entity; this entity has none.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype entity; this entity has none.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsSiteSettingRelations
	{
		/// <summary>
		/// A single shared instance of the user relation, used when syncing.
		/// </summary>
		internal static readonly IEntityRelation ApsUserEntityUsingAsiIdSiteSettingStatic = new ApsSiteSettingRelations().ApsUserEntityUsingAsiIdSiteSetting;
	}
}
