using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralAuxiliaryEntity</summary>
	public partial class GeneralAuxiliaryEntityFactory : EntityFactoryBase2<GeneralAuxiliaryEntity>
	{
		/// <summary>CTor</summary>
		public GeneralAuxiliaryEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralAuxiliaryEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralAuxiliaryEntity object.</summary>
		/// <returns>A new, empty GeneralAuxiliaryEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Returns a fresh, unsaved instance on every call.
			IEntity2 toReturn = new GeneralAuxiliaryEntity();
			return toReturn;
		}
	}
}
