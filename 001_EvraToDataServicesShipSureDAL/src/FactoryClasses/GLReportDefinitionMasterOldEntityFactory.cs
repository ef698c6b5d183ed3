using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GLReportDefinitionMasterOldEntity</summary>
	public partial class GLReportDefinitionMasterOldEntityFactory : EntityFactoryBase2<GLReportDefinitionMasterOldEntity>
	{
		/// <summary>CTor</summary>
		public GLReportDefinitionMasterOldEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionMasterOldEntity)
		{
		}
		/// <summary>Creates a new, empty GLReportDefinitionMasterOldEntity object.</summary>
		/// <returns>A new, empty GLReportDefinitionMasterOldEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Builds the old master entity; its fields match the current master's but it is a
			// separate type.
			IEntity2 toReturn = new GLReportDefinitionMasterOldEntity();
			return toReturn;
		}
	}
}
