using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GenericDataAccessLogEntity</summary>
	public partial class GenericDataAccessLogEntityFactory : EntityFactoryBase2<GenericDataAccessLogEntity>
	{
		/// <summary>CTor</summary>
		public GenericDataAccessLogEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GenericDataAccessLogEntity)
		{
		}
		/// <summary>Creates a new, empty GenericDataAccessLogEntity object.</summary>
		/// <returns>A new, empty GenericDataAccessLogEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Returns a fresh, unsaved instance on every call.
			IEntity2 toReturn = new GenericDataAccessLogEntity();
			return toReturn;
		}
	}
}
