using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralLedgerReportDefinitionHeaderEntity</summary>
	public partial class GeneralLedgerReportDefinitionHeaderEntityFactory : EntityFactoryBase2<GeneralLedgerReportDefinitionHeaderEntity>
	{
		/// <summary>CTor</summary>
		public GeneralLedgerReportDefinitionHeaderEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionHeaderEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralLedgerReportDefinitionHeaderEntity object.</summary>
		/// <returns>A new, empty GeneralLedgerReportDefinitionHeaderEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Builds the current header entity, which is distinct from the old header entity type.
			IEntity2 toReturn = new GeneralLedgerReportDefinitionHeaderEntity();
			return toReturn;
		}
	}
}
