using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetEntitySparePartForRequisitionResultEntity</summary>
	public partial class GetEntitySparePartForRequisitionResultEntityFactory : EntityFactoryBase2<GetEntitySparePartForRequisitionResultEntity>
	{
		/// <summary>CTor</summary>
		public GetEntitySparePartForRequisitionResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetEntitySparePartForRequisitionResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetEntitySparePartForRequisitionResultEntity object.</summary>
		/// <returns>A new, empty GetEntitySparePartForRequisitionResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetEntitySparePartForRequisitionResultEntity();
			return toReturn;
		}
	}
}
