using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralLedgerReportTypeEntity</summary>
	public partial class GeneralLedgerReportTypeEntityFactory : EntityFactoryBase2<GeneralLedgerReportTypeEntity>
	{
		/// <summary>CTor</summary>
		public GeneralLedgerReportTypeEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportTypeEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralLedgerReportTypeEntity object.</summary>
		/// <returns>A new, empty GeneralLedgerReportTypeEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Returns a fresh, unsaved instance on every call.
			IEntity2 toReturn = new GeneralLedgerReportTypeEntity();
			return toReturn;
		}
	}
}
