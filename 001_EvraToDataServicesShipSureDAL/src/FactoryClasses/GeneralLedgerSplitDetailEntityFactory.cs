using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralLedgerSplitDetailEntity</summary>
	public partial class GeneralLedgerSplitDetailEntityFactory : EntityFactoryBase2<GeneralLedgerSplitDetailEntity>
	{
		/// <summary>CTor</summary>
		public GeneralLedgerSplitDetailEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerSplitDetailEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralLedgerSplitDetailEntity object.</summary>
		/// <returns>A new, empty GeneralLedgerSplitDetailEntity object.</returns>
		public override IEntity2 Create() 
		{
			// A new instance per call, returned as IEntity2 for the base factory.
			IEntity2 toReturn = new GeneralLedgerSplitDetailEntity();
			return toReturn;
		}
	}
}
