using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GenderEntity</summary>
	public partial class GenderEntityFactory : EntityFactoryBase2<GenderEntity>
	{
		/// <summary>CTor</summary>
		public GenderEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GenderEntity)
		{
		}
		/// <summary>Creates a new, empty GenderEntity object.</summary>
		/// <returns>A new, empty GenderEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Returns a fresh, unsaved instance on every call.
			IEntity2 toReturn = new GenderEntity();
			return toReturn;
		}
	}
}
