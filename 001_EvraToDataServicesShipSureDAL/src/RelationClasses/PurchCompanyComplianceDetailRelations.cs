#pragma warning disable 1591
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relations factory for the entity: PurchCompanyComplianceDetail. </summary>
	public class PurchCompanyComplianceDetailRelations
	{
		/// <summary>CTor</summary>
		public PurchCompanyComplianceDetailRelations()
		{
		}

		/// <summary>Gets all relations of the PurchCompanyComplianceDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list holding freshly built relation objects, so callers may
			// add to it or alter its entries without affecting any other caller.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Both relations point from this entity towards its parents, so this entity is always
			// the foreign-key side of each one.
			relations.Add(this.CompanyEntityUsingCmpId);
			relations.Add(this.PurchTypeComplianceQuestionsMappingEntityUsingPtmId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between PurchCompanyComplianceDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: PurchCompanyComplianceDetail.CmpId - Company.CmpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			// Every read builds a new relation object. Code that needs a single shared instance
			// uses the static class below, not this property.
			get
			{
				// The name "Company" is the navigator on this entity that the relation fills. The
				// false flag marks that this entity does not hold the primary key in this pairing.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The primary-key field comes first and the foreign-key field second, so swapping
				// these two arguments would reverse the direction of the join.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchCompanyComplianceDetailFields.CmpId);
				// The true and false arguments here mirror the flag given to the constructor
				// above: false for the Company side and true for this entity's side.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchCompanyComplianceDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PurchCompanyComplianceDetailEntity and PurchTypeComplianceQuestionsMappingEntity over the m:1 relation they have, using the relation between the fields: PurchCompanyComplianceDetail.PtmId - PurchTypeComplianceQuestionsMapping.PtmId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchTypeComplianceQuestionsMappingEntityUsingPtmId
		{
			get
			{
				// The navigator is singular because this is a many-to-one link, and false again
				// marks that this entity holds the foreign key.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchTypeComplianceQuestionsMapping", false);
				// Company.CmpId and PtmId each join on a single field, so each relation adds
				// exactly one field pair.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchTypeComplianceQuestionsMappingFields.PtmId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchCompanyComplianceDetailFields.PtmId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchTypeComplianceQuestionsMappingEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchCompanyComplianceDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the subtype relation for the entity with the specified name. If the name is empty, it will search up the hierarchy. It will return null if the relation isn't found.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The subtype relation for the entity with the specified name. If the name is empty, it will search up the hierarchy. It will return null if the relation isn't found.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so this always returns null
			// whatever name is passed, including an empty name.
			return null;
		}
		
		/// <summary>Gets the super type relation for this entity.</summary>
		/// <returns>CS.LLBLGen.Pro.ORMSupportClasses.IEntityRelation for the relation to the super type of this entity, or null if there is no super type.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype there is no relation to a parent type, so this always returns
			// null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPurchCompanyComplianceDetailRelations
	{
		/// <summary>
		/// Each field is built once, on first use of this class, and then shared. A change made to
		/// a shared instance would therefore be seen by every user of it.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new PurchCompanyComplianceDetailRelations().CompanyEntityUsingCmpId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchTypeComplianceQuestionsMappingEntityUsingPtmIdStatic = new PurchCompanyComplianceDetailRelations().PurchTypeComplianceQuestionsMappingEntityUsingPtmId;
		/// <summary>CTor</summary>
		static StaticPurchCompanyComplianceDetailRelations() { }
	}
}
