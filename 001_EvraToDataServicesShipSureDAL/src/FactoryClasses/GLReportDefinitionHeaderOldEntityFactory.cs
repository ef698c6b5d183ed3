using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GLReportDefinitionHeaderOldEntity</summary>
	public partial class GLReportDefinitionHeaderOldEntityFactory : EntityFactoryBase2<GLReportDefinitionHeaderOldEntity>
	{
		/// <summary>CTor</summary>
		public GLReportDefinitionHeaderOldEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionHeaderOldEntity)
		{
		}
		/// <summary>Creates a new, empty GLReportDefinitionHeaderOldEntity object.</summary>
		/// <returns>A new, empty GLReportDefinitionHeaderOldEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Builds the old header entity; its fields match the current header's but it is a
			// separate type.
			IEntity2 toReturn = new GLReportDefinitionHeaderOldEntity();
			return toReturn;
		}
	}
}
