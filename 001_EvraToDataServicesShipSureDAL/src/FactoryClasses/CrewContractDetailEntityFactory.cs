/////////////////////////////////////////////////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of type CrewContractDetailEntity</summary>
	public partial class CrewContractDetailEntityFactory : EntityFactoryBase2<CrewContractDetailEntity>
	{
		/// <summary>CTor. Will initialize the factory with the proper factory map to be able</summary>
		public CrewContractDetailEntityFactory() : base("CrewContractDetailEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, false) { }

		/// <summary>Factory method to create a new IEntity2 object</summary>
		/// <returns></returns>
		public override IEntity2 Create()
		{
			// Always builds through the parameterless constructor, so the entity starts with fresh
			// fields, no validator and no key; a string key is only generated later, on first
			// save, if it is still null and the key generator accepts this entity.
			IEntity2 toReturn = new CrewContractDetailEntity();
			return toReturn;
		}
	}
}
