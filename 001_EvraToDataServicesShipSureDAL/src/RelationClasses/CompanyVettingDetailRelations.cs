using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CompanyVettingDetail. </summary>
	public class CompanyVettingDetailRelations
	{
		public CompanyVettingDetailRelations()
		{
		}

		/// <summary>Returns all relations of this entity</summary>		
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list and fresh relation objects, so callers may modify the
			// result without affecting other callers or the shared static instances.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CompanyVettingDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CompanyVettingDetail.CmpId - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// Many-to-one from this entity to Company; "Company" is the navigator name on this
				// side, and false marks this side as not holding a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// Pair order is primary key side first (Company.CmpId), then the foreign key side;
				// swapping them would reverse the join direction.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyVettingDetailFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				// The true flag marks this entity as the foreign key side, while Company is looked
				// up with false as the primary key side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyVettingDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyVettingDetailEntity and an entity of the passed type name, which is a subtype of this entity. The subtype has to be in an inheritance hierarchy and have this entity as the root of the hierarchy. Will return null if the passed sub type is unknown.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist in this hierarchy, so null is returned for any name, including
			// null or empty.
			return null;
		}

		/// <summary>Returns ALWAYS null, because CompanyVettingDetail entity is the root of an inheritance hierarchy.</summary>
		/// <returns>null, because CompanyVettingDetail entity is the root of an inheritance hierarchy.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCompanyVettingDetailRelations
	{
		/// <summary>
		/// Built once at type initialization and shared; callers must not mutate it, because every
		/// sync that reads this field sees the same object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new CompanyVettingDetailRelations().CompanyEntityUsingCmpId;

		/// <summary>CTor</summary>
		static StaticCompanyVettingDetailRelations()
		{
		}
	}
}
