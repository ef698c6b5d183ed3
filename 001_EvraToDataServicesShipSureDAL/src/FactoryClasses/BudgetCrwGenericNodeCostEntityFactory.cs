///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.6
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of type BudgetCrwGenericNodeCostEntity</summary>
	public partial class BudgetCrwGenericNodeCostEntityFactory : EntityFactoryBase2<BudgetCrwGenericNodeCostEntity>
	{
		/// <summary>CTor</summary>
		public BudgetCrwGenericNodeCostEntityFactory() : base("BudgetCrwGenericNodeCostEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity, false)
		{
		}

		/// <summary>CreateFields implementation for this factory. Creates the fields collection with all the necessary IEntityField2 objects for a BudgetCrwGenericNodeCostEntity</summary> 
		public override IEntityFields2 CreateFields()
		{
			// The field set comes from the shared factory keyed by entity type, so the field order
			// matches the field index enum used by the entity's properties.
			return EntityFieldsFactory.CreateEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity);
		}

		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity</summary>
		/// <param name="fields">Fields object to use for the entity</param>
		/// <returns>A newly initialized BudgetCrwGenericNodeCostEntity</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The supplied fields are used as they are. The entity goes through InitClassEmpty
			// with no validator, so initialization hooks and dependency injection still run.
			return new BudgetCrwGenericNodeCostEntity(fields);
		}
	}
}
