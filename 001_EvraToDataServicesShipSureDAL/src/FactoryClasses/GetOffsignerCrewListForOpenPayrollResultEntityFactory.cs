using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetOffsignerCrewListForOpenPayrollResultEntity</summary>
	public partial class GetOffsignerCrewListForOpenPayrollResultEntityFactory : EntityFactoryBase2<GetOffsignerCrewListForOpenPayrollResultEntity>
	{
		/// <summary>CTor</summary>
		public GetOffsignerCrewListForOpenPayrollResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetOffsignerCrewListForOpenPayrollResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetOffsignerCrewListForOpenPayrollResultEntity object.</summary>
		/// <returns>A new, empty GetOffsignerCrewListForOpenPayrollResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetOffsignerCrewListForOpenPayrollResultEntity();
			return toReturn;
		}
	}
}
