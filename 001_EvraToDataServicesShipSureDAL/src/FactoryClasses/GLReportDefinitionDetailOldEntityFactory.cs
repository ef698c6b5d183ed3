using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GLReportDefinitionDetailOldEntity</summary>
	public partial class GLReportDefinitionDetailOldEntityFactory : EntityFactoryBase2<GLReportDefinitionDetailOldEntity>
	{
		/// <summary>CTor</summary>
		public GLReportDefinitionDetailOldEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionDetailOldEntity)
		{
		}
		/// <summary>Creates a new, empty GLReportDefinitionDetailOldEntity object.</summary>
		/// <returns>A new, empty GLReportDefinitionDetailOldEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Builds the old detail entity, whose field indices differ from the current detail
			// entity's.
			IEntity2 toReturn = new GLReportDefinitionDetailOldEntity();
			return toReturn;
		}
	}
}
