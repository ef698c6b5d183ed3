using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: ExcludeAuxiliaryEntity</summary>
	public partial class ExcludeAuxiliaryEntityFactory : EntityFactoryBase2<ExcludeAuxiliaryEntity>
	{
		/// <summary>CTor</summary>
		public ExcludeAuxiliaryEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.ExcludeAuxiliaryEntity)
		{
		}
		/// <summary>Creates a new, empty ExcludeAuxiliaryEntity object.</summary>
		/// <returns>A new, empty ExcludeAuxiliaryEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Returns a new instance on every call, typed as IEntity2 so the ORM can build fetched
			// entities through the base factory.
			IEntity2 toReturn = new ExcludeAuxiliaryEntity();
			return toReturn;
		}
	}
}
