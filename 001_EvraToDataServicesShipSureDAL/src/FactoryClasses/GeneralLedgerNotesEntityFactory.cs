using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralLedgerNotesEntity</summary>
	public partial class GeneralLedgerNotesEntityFactory : EntityFactoryBase2<GeneralLedgerNotesEntity>
	{
		/// <summary>CTor</summary>
		public GeneralLedgerNotesEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerNotesEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralLedgerNotesEntity object.</summary>
		/// <returns>A new, empty GeneralLedgerNotesEntity object.</returns>
		public override IEntity2 Create() 
		{
			// A new instance per call, returned as IEntity2 for the base factory.
			IEntity2 toReturn = new GeneralLedgerNotesEntity();
			return toReturn;
		}
	}
}
