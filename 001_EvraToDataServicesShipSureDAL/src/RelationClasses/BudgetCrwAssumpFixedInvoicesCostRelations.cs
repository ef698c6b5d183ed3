namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpFixedInvoicesCost. </summary>
	public class BudgetCrwAssumpFixedInvoicesCostRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpFixedInvoicesCostRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpFixedInvoicesCostEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The cost row links to three parents, and this list holds them in the same order as
			// the properties below: cost split-up, detail, header.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
			toReturn.Add(this.BudgetCrwAssumpFixedInvoicesDetEntityUsingFidId);
			toReturn.Add(this.BudgetCrwAssumpFixedInvoicesHdrEntityUsingFihId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpFixedInvoicesCostEntity and BudgetChartTemplateCostSplitUpEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetChartTemplateCostSplitUp.CtsId - BudgetCrwAssumpFixedInvoicesCost.CtsId
		/// </summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsId
		{
			get
			{
				// Each fixed-invoice cost row points at one chart-template cost split-up through
				// CtsId; the cost row carries the foreign key, so false here.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				relation.AddEntityFieldPair(BudgetChartTemplateCostSplitUpFields.CtsId, BudgetCrwAssumpFixedInvoicesCostFields.CtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesCostEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpFixedInvoicesCostEntity and BudgetCrwAssumpFixedInvoicesDetEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpFixedInvoicesDet.FidId - BudgetCrwAssumpFixedInvoicesCost.FidId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpFixedInvoicesDetEntityUsingFidId
		{
			get
			{
				// The cost row also references a fixed-invoice detail by FidId. The header is held
				// separately by FihId below, so the two keys are independent columns on the cost
				// row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwAssumpFixedInvoicesDet", false);
				relation.AddEntityFieldPair(BudgetCrwAssumpFixedInvoicesDetFields.FidId, BudgetCrwAssumpFixedInvoicesCostFields.FidId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesDetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesCostEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpFixedInvoicesCostEntity and BudgetCrwAssumpFixedInvoicesHdrEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpFixedInvoicesHdr.FihId - BudgetCrwAssumpFixedInvoicesCost.FihId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpFixedInvoicesHdrEntityUsingFihId
		{
			get
			{
				// Link to the fixed-invoice header through FihId. Because both FidId and FihId are
				// stored on the cost row, a join can reach the header directly without passing
				// through the detail.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwAssumpFixedInvoicesHdr", false);
				// Header FihId is the key side and cost FihId the referencing side; the cost
				// entity is again the FK side, hence true in the inheritance lookup below.
				relation.AddEntityFieldPair(BudgetCrwAssumpFixedInvoicesHdrFields.FihId, BudgetCrwAssumpFixedInvoicesCostFields.FihId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesHdrEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesCostEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for a SubType entity. Always returns NULL
		/// </summary>
		/// <param name="subTypeEntityName">eventual QNameAlias for the subtype. If not given, normal name is used.</param>
		/// <returns>Returns null if the parameter asked for doesn't exist, the relation if it has a relation with this entity and it's a targe's subtype, or else NULL.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary> Returns the IEntityRelation instance for the supertype of the entity. Always returns null.</summary>
		/// <returns>Returns always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}



	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwAssumpFixedInvoicesCostRelations
	{
		/// <summary>
		/// The three cached relations mirror the three properties in the factory, each taken from
		/// its own new factory instance, and are fixed for the life of the application domain.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic = new BudgetCrwAssumpFixedInvoicesCostRelations().BudgetChartTemplateCostSplitUpEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpFixedInvoicesDetEntityUsingFidIdStatic = new BudgetCrwAssumpFixedInvoicesCostRelations().BudgetCrwAssumpFixedInvoicesDetEntityUsingFidId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpFixedInvoicesHdrEntityUsingFihIdStatic = new BudgetCrwAssumpFixedInvoicesCostRelations().BudgetCrwAssumpFixedInvoicesHdrEntityUsingFihId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpFixedInvoicesCostRelations()
		{
		}
	}
}
