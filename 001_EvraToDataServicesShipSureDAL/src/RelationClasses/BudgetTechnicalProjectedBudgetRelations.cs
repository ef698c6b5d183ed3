///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetTechnicalProjectedBudget. </summary>
	public class BudgetTechnicalProjectedBudgetRelations
	{
		/// <summary>CTor</summary>
		public BudgetTechnicalProjectedBudgetRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetTechnicalProjectedBudgetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>()	{ AccountMasterEntityUsingAccId, ChartHeaderEntityUsingChhId, BudgetBudgetOptionEntityUsingBudId, BudgetChartTemplateCostSplitUpEntityUsingCtsId};	}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetTechnicalProjectedBudgetEntity' and the entity of type 'AccountMasterEntity' over the m:1 relation they have, using the relation between the fields: AccountMaster.AccId - BudgetTechnicalProjectedBudget.AccId (m:1)</summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// All four relations of this entity are ManyToOne, so this entity always holds the
				// foreign keys and never owns the key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				// The AccountMaster key is listed first as the primary key side, and the AccId on
				// this entity refers to it.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetTechnicalProjectedBudgetFields.AccId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				// The true flag is always given to this entity, because in every relation here it
				// is on the foreign key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalProjectedBudgetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetTechnicalProjectedBudgetEntity' and the entity of type 'ChartHeaderEntity' over the m:1 relation they have, using the relation between the fields: ChartHeader.ChhId - BudgetTechnicalProjectedBudget.ChhId (m:1)</summary>
		public virtual IEntityRelation ChartHeaderEntityUsingChhId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ChartHeader", false);
				// The join pairs the ChhId on ChartHeader with the ChhId on this entity.
				relation.AddEntityFieldPair(ChartHeaderFields.ChhId, BudgetTechnicalProjectedBudgetFields.ChhId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalProjectedBudgetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetTechnicalProjectedBudgetEntity' and the entity of type 'BudgetBudgetOptionEntity' over the m:1 relation they have, using the relation between the fields: BudgetBudgetOption.BudId - BudgetTechnicalProjectedBudget.BudId (m:1)</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				// BudId links this entity to its budget option in the same way the lube oil
				// relations do.
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetTechnicalProjectedBudgetFields.BudId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalProjectedBudgetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetTechnicalProjectedBudgetEntity' and the entity of type 'BudgetChartTemplateCostSplitUpEntity' over the m:1 relation they have, using the relation between the fields: BudgetChartTemplateCostSplitUp.CtsId - BudgetTechnicalProjectedBudget.CtsId (m:1)</summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				// CtsId ties each projected budget row to one cost split-up.
				relation.AddEntityFieldPair(BudgetChartTemplateCostSplitUpFields.CtsId, BudgetTechnicalProjectedBudgetFields.CtsId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalProjectedBudgetEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets the subtype relation for the subtype entity specified.</summary>
		/// <param name="subTypeEntityName">Typename of the subtype to get the value for.</param>
		/// <returns>IEntityRelation instance or null if this entity doesn't have a subtype relation with the entity specified.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This returns null because no subtype relations are defined.
			return null;
		}

		/// <summary>Gets the supertype relation of this entity.</summary>
		/// <returns>IEntityRelation instance or null if this entity doesn't have a supertype relation.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetTechnicalProjectedBudgetRelations
	{
		/// <summary>
		/// These are built once when the static class is first used and are then shared for
		/// syncing.
		/// </summary>
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new BudgetTechnicalProjectedBudgetRelations().AccountMasterEntityUsingAccId;
		internal static readonly IEntityRelation ChartHeaderEntityUsingChhIdStatic = new BudgetTechnicalProjectedBudgetRelations().ChartHeaderEntityUsingChhId;
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetTechnicalProjectedBudgetRelations().BudgetBudgetOptionEntityUsingBudId;
		internal static readonly IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic = new BudgetTechnicalProjectedBudgetRelations().BudgetChartTemplateCostSplitUpEntityUsingCtsId;

		/// <summary>CTor</summary>
		static StaticBudgetTechnicalProjectedBudgetRelations()
		{
		}
	}
}
