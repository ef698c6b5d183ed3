#pragma warning disable 1591
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relations factory for the entity: PURCHCompanyCreditDaysDiscount. </summary>
	public class PURCHCompanyCreditDaysDiscountRelations
	{
		/// <summary>CTor</summary>
		public PURCHCompanyCreditDaysDiscountRelations()
		{
		}

		/// <summary>Gets all relations of the PURCHCompanyCreditDaysDiscountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list order gives the child collection first and the Company parent second.
			// Callers should not rely on this order to tell the relations apart.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Office links hang off a discount through PddId. The same pairing appears from the
			// other end in the office-link relations, with the sides swapped.
			relations.Add(this.PURCHCompanyDiscountOfficeLinkEntityUsingPddId);
			relations.Add(this.CompanyEntityUsingCmpId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHCompanyCreditDaysDiscountEntity and PURCHCompanyDiscountOfficeLinkEntity over the 1:n relation they have, using the relation between the fields: PURCHCompanyCreditDaysDiscount.PddId - PURCHCompanyDiscountOfficeLink.PddId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHCompanyDiscountOfficeLinkEntityUsingPddId
		{
			get
			{
				// The true flag marks the discount as the primary-key side, and the office links
				// hold PddId as their foreign key.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PURCHCompanyDiscountOfficeLinks", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHCompanyCreditDaysDiscountFields.PddId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHCompanyDiscountOfficeLinkFields.PddId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHCompanyCreditDaysDiscountEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHCompanyDiscountOfficeLinkEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PURCHCompanyCreditDaysDiscountEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: PURCHCompanyCreditDaysDiscount.CmpId - Company.CmpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// Company is the parent here, so this discount is the foreign-key side and the
				// flag is false.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// CmpId on this discount has to match a Company.CmpId for the join to return a
				// row.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHCompanyCreditDaysDiscountFields.CmpId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHCompanyCreditDaysDiscountEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the subtype relation for the entity with the specified name. If the name is empty, it will search up the hierarchy. It will return null if the relation isn't found.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The subtype relation for the entity with the specified name. If the name is empty, it will search up the hierarchy. It will return null if the relation isn't found.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Gets the super type relation for this entity.</summary>
		/// <returns>CS.LLBLGen.Pro.ORMSupportClasses.IEntityRelation for the relation to the super type of this entity, or null if there is no super type.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPURCHCompanyCreditDaysDiscountRelations
	{
		/// <summary>
		/// These cached instances are built once, the first time this class is used. Later readers
		/// all share the same objects.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHCompanyDiscountOfficeLinkEntityUsingPddIdStatic = new PURCHCompanyCreditDaysDiscountRelations().PURCHCompanyDiscountOfficeLinkEntityUsingPddId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new PURCHCompanyCreditDaysDiscountRelations().CompanyEntityUsingCmpId;
		/// <summary>CTor</summary>
		static StaticPURCHCompanyCreditDaysDiscountRelations() { }
	}
}
