using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralLedgerTransactionDetailRecoveryEntity</summary>
	public partial class GeneralLedgerTransactionDetailRecoveryEntityFactory : EntityFactoryBase2<GeneralLedgerTransactionDetailRecoveryEntity>
	{
		/// <summary>CTor</summary>
		public GeneralLedgerTransactionDetailRecoveryEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionDetailRecoveryEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralLedgerTransactionDetailRecoveryEntity object.</summary>
		/// <returns>A new, empty GeneralLedgerTransactionDetailRecoveryEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Returns a fresh, unsaved recovery-line instance on every call.
			IEntity2 toReturn = new GeneralLedgerTransactionDetailRecoveryEntity();
			return toReturn;
		}
	}
}
