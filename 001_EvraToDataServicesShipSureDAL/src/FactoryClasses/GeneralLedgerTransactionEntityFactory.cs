using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralLedgerTransactionEntity</summary>
	public partial class GeneralLedgerTransactionEntityFactory : EntityFactoryBase2<GeneralLedgerTransactionEntity>
	{
		/// <summary>CTor</summary>
		public GeneralLedgerTransactionEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralLedgerTransactionEntity object.</summary>
		/// <returns>A new, empty GeneralLedgerTransactionEntity object.</returns>
		public override IEntity2 Create() 
		{
			// A new instance per call, returned as IEntity2 for the base factory.
			IEntity2 toReturn = new GeneralLedgerTransactionEntity();
			return toReturn;
		}
	}
}
