namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: BudgetSfDocumentUploadLog. </summary>
	public partial class BudgetSfDocumentUploadLogRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfDocumentUploadLogRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfDocumentUploadLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The only relation is the many-to-one link to the budget option, so an upload log row
			// has no child collections here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetSfDocumentUploadLogEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfDocumentUploadLog.BudId - BudgetBudgetOption.BudId</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get
			{
				// The side flag is false because this entity is the foreign key side; the budget
				// option owns the BudId key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				// The budget option key is added first as the primary key side and the log's BudId
				// second, matching the many-to-one direction.
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetSfDocumentUploadLogFields.BudId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				// The flag is true here, the reverse of the flag for the primary key side, marking
				// the log as the foreign key holder.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfDocumentUploadLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object for a subType. The name has to be equal: a relation from this entity to a subtype of that entity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the relation instance or null if the subTypeEntityName is not found as a subtype</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Returns the relation object for the super type of this type, the name of the relation is the contents of the proper constant
		/// from a class called RelationConstants. The class is assumed to be defined in the namespace ORMRelationNamespace which is defined in the
		/// configuration file.</summary>
		/// <returns>the relation instance if this entity has a super type and SetUpSupertypeRelation has prepared a HPH for it, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No super type exists, so the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		#region Class Property Declarations
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfDocumentUploadLogRelations
	{
		/// <summary>
		/// This shared instance is created once when the static class first loads, and is reused
		/// for syncing instead of a fresh one from the getter.
		/// </summary>
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetSfDocumentUploadLogRelations().BudgetBudgetOptionEntityUsingBudId;

		/// <summary>CTor</summary>
		static StaticBudgetSfDocumentUploadLogRelations()
		{
		}
	}
}
