using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ACCCompanyExtraInfo. </summary>
	public class ACCCompanyExtraInfoRelations
	{
		/// <summary>CTor</summary>
		public ACCCompanyExtraInfoRelations()
		{
		}

		/// <summary>Gets all relations of the ACCCompanyExtraInfoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ACCCompanyExtraInfoEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields: ACCCompanyExtraInfo.CoyId - Acccompany.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				relation.AddEntityFieldPair(HelperClasses.AcccompanyFields.CoyId, HelperClasses.ACCCompanyExtraInfoFields.CoyId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ACCCompanyExtraInfoEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticACCCompanyExtraInfoRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new ACCCompanyExtraInfoRelations().AcccompanyEntityUsingCoyId;

		/// <summary>CTor</summary>
		static StaticACCCompanyExtraInfoRelations()
		{
		}
	}
}
