namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses {
	/// <summary>Factory class for entity CompservEntity.</summary>
	public partial class CompservEntityFactory : EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CommonEntityFactoryBase {
		/// <summary>Creates new entities of type CompservEntity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() {
			// Always returns a new, empty CompservEntity.
			return new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompservEntity();
		}
	}
}
