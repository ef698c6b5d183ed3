using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralLedgerReportDefinitionCustomMappingEntity</summary>
	public partial class GeneralLedgerReportDefinitionCustomMappingEntityFactory : EntityFactoryBase2<GeneralLedgerReportDefinitionCustomMappingEntity>
	{
		/// <summary>CTor</summary>
		public GeneralLedgerReportDefinitionCustomMappingEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionCustomMappingEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralLedgerReportDefinitionCustomMappingEntity object.</summary>
		/// <returns>A new, empty GeneralLedgerReportDefinitionCustomMappingEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Returns a fresh, unsaved mapping instance on every call, typed as IEntity2 for the
			// base factory.
			IEntity2 toReturn = new GeneralLedgerReportDefinitionCustomMappingEntity();
			return toReturn;
		}
	}
}
