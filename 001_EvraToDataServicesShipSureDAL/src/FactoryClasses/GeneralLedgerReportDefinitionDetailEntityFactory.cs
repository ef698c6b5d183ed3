using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralLedgerReportDefinitionDetailEntity</summary>
	public partial class GeneralLedgerReportDefinitionDetailEntityFactory : EntityFactoryBase2<GeneralLedgerReportDefinitionDetailEntity>
	{
		/// <summary>CTor</summary>
		public GeneralLedgerReportDefinitionDetailEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionDetailEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralLedgerReportDefinitionDetailEntity object.</summary>
		/// <returns>A new, empty GeneralLedgerReportDefinitionDetailEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Builds the current detail entity, whose field indices run two higher than the old
			// one's after RddAdHoc.
			IEntity2 toReturn = new GeneralLedgerReportDefinitionDetailEntity();
			return toReturn;
		}
	}
}
