#pragma warning disable 1591
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relations factory for the entity: PURCHCompanyDiscountOfficeLink. </summary>
	public class PURCHCompanyDiscountOfficeLinkRelations
	{
		/// <summary>CTor</summary>
		public PURCHCompanyDiscountOfficeLinkRelations()
		{
		}

		/// <summary>Gets all relations of the PURCHCompanyDiscountOfficeLinkEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The office link has only one relation, to its parent discount, so it never owns
			// children in this layer.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.PURCHCompanyCreditDaysDiscountEntityUsingPddId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between PURCHCompanyDiscountOfficeLinkEntity and PURCHCompanyCreditDaysDiscountEntity over the m:1 relation they have, using the relation between the fields: PURCHCompanyDiscountOfficeLink.PddId - PURCHCompanyCreditDaysDiscount.PddId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHCompanyCreditDaysDiscountEntityUsingPddId
		{
			get
			{
				// The navigator "PURCHCompanyCreditDaysDiscount" is singular. It is the inverse of
				// the "PURCHCompanyDiscountOfficeLinks" collection on the discount.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PURCHCompanyCreditDaysDiscount", false);
				// The field pair is the same as in the discount's one-to-many relation, with the
				// primary key still first. Only the relation type and the flag differ.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHCompanyCreditDaysDiscountFields.PddId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PURCHCompanyDiscountOfficeLinkFields.PddId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHCompanyCreditDaysDiscountEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHCompanyDiscountOfficeLinkEntity", true);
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
	internal static class StaticPURCHCompanyDiscountOfficeLinkRelations
	{
		/// <summary>
		/// The cached relation is built once, on first use of this class, and shared by every later
		/// reader.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHCompanyCreditDaysDiscountEntityUsingPddIdStatic = new PURCHCompanyDiscountOfficeLinkRelations().PURCHCompanyCreditDaysDiscountEntityUsingPddId;
		/// <summary>CTor</summary>
		static StaticPURCHCompanyDiscountOfficeLinkRelations() { }
	}
}
