using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralLedgerMemoEntity</summary>
	public partial class GeneralLedgerMemoEntityFactory : EntityFactoryBase2<GeneralLedgerMemoEntity>
	{
		/// <summary>CTor</summary>
		public GeneralLedgerMemoEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerMemoEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralLedgerMemoEntity object.</summary>
		/// <returns>A new, empty GeneralLedgerMemoEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Returns a fresh, unsaved instance on every call.
			IEntity2 toReturn = new GeneralLedgerMemoEntity();
			return toReturn;
		}
	}
}
