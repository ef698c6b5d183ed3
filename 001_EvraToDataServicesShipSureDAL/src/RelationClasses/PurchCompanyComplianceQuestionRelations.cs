#pragma warning disable 1591
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relations factory for the entity: PurchCompanyComplianceQuestion. </summary>
	public class PurchCompanyComplianceQuestionRelations
	{
		/// <summary>CTor</summary>
		public PurchCompanyComplianceQuestionRelations()
		{
		}

		/// <summary>Gets all relations of the PurchCompanyComplianceQuestionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds only the one-to-many link to the mappings. The compliance question is
			// the parent in that link, so it has no foreign keys of its own.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.PurchTypeComplianceQuestionsMappingEntityUsingPcqId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between PurchCompanyComplianceQuestionEntity and PurchTypeComplianceQuestionsMappingEntity over the 1:n relation they have, using the relation between the fields: PurchCompanyComplianceQuestion.PcqId - PurchTypeComplianceQuestionsMapping.PcqId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchTypeComplianceQuestionsMappingEntityUsingPcqId
		{
			get
			{
				// The plural navigator "PurchTypeComplianceQuestionsMappings" names the
				// collection. The true flag marks this entity as the primary-key side, the reverse
				// of the many-to-one relations.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PurchTypeComplianceQuestionsMappings", true);
				// Here the first field belongs to this entity because it is the primary-key side.
				// The mapping's PcqId is the foreign key that points back to it.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchCompanyComplianceQuestionFields.PcqId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchTypeComplianceQuestionsMappingFields.PcqId);
				// The flags are reversed from the many-to-one case: true for this entity, which
				// holds the primary key, and false for the mapping side.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchCompanyComplianceQuestionEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchTypeComplianceQuestionsMappingEntity", false);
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
	internal static class StaticPurchCompanyComplianceQuestionRelations
	{

		/// <summary>
		/// This is the only cached relation for this entity. It matches the single entry returned
		/// by GetAllRelations.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchTypeComplianceQuestionsMappingEntityUsingPcqIdStatic = new PurchCompanyComplianceQuestionRelations().PurchTypeComplianceQuestionsMappingEntityUsingPcqId;
		/// <summary>CTor</summary>
		static StaticPurchCompanyComplianceQuestionRelations() { }
	}
}
