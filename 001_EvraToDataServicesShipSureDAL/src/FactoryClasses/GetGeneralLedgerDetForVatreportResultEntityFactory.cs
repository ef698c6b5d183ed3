using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetGeneralLedgerDetForVatreportResultEntity</summary>
	public partial class GetGeneralLedgerDetForVatreportResultEntityFactory : EntityFactoryBase2<GetGeneralLedgerDetForVatreportResultEntity>
	{
		/// <summary>CTor</summary>
		public GetGeneralLedgerDetForVatreportResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetGeneralLedgerDetForVatreportResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetGeneralLedgerDetForVatreportResultEntity object.</summary>
		/// <returns>A new, empty GetGeneralLedgerDetForVatreportResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetGeneralLedgerDetForVatreportResultEntity();
			return toReturn;
		}
	}
}
