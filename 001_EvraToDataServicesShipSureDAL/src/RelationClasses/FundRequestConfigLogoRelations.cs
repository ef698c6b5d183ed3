namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FundRequestConfigLogo. </summary>
	public class FundRequestConfigLogoRelations
	{
		/// <summary>CTor</summary>
		public FundRequestConfigLogoRelations()
		{
		}

		/// <summary>Gets all relations of the FundRequestConfigLogoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so an empty list is returned, never null.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}
		#region Custom FundRequestConfigLogoRelations code

		/// <summary>Returns always null as FundRequestConfigLogoEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so callers always get null back.
			return null;
		}

		/// <summary>Returns always null as FundRequestConfigLogoEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFundRequestConfigLogoRelations
	{

		/// <summary>CTor</summary>
		static StaticFundRequestConfigLogoRelations()
		{
		}
	}
}
