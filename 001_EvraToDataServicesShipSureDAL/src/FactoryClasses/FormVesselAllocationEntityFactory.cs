using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: FormVesselAllocationEntity</summary>
	public partial class FormVesselAllocationEntityFactory : EntityFactoryBase2<FormVesselAllocationEntity>
	{
		/// <summary>CTor</summary>
		public FormVesselAllocationEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.FormVesselAllocationEntity)
		{
		}
		/// <summary>Creates a new, empty FormVesselAllocationEntity object.</summary>
		/// <returns>A new, empty FormVesselAllocationEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each call yields a distinct, unsaved entity; callers must not expect a shared or
			// cached object.
			IEntity2 toReturn = new FormVesselAllocationEntity();
			return toReturn;
		}
	}
}
