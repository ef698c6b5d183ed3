using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralLedgerReportDefinitionMasterEntity</summary>
	public partial class GeneralLedgerReportDefinitionMasterEntityFactory : EntityFactoryBase2<GeneralLedgerReportDefinitionMasterEntity>
	{
		/// <summary>CTor</summary>
		public GeneralLedgerReportDefinitionMasterEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionMasterEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralLedgerReportDefinitionMasterEntity object.</summary>
		/// <returns>A new, empty GeneralLedgerReportDefinitionMasterEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Builds the current master entity, which is distinct from the old master entity type.
			IEntity2 toReturn = new GeneralLedgerReportDefinitionMasterEntity();
			return toReturn;
		}
	}
}
