using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralAmountEntity</summary>
	public partial class GeneralAmountEntityFactory : EntityFactoryBase2<GeneralAmountEntity>
	{
		/// <summary>CTor</summary>
		public GeneralAmountEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralAmountEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralAmountEntity object.</summary>
		/// <returns>A new, empty GeneralAmountEntity object.</returns>
		public override IEntity2 Create() 
		{
			// A new instance per call, returned as IEntity2 for the base factory.
			IEntity2 toReturn = new GeneralAmountEntity();
			return toReturn;
		}
	}
}
