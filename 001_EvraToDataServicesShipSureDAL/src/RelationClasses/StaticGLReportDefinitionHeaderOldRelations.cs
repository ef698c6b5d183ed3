using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGLReportDefinitionHeaderOldRelations
	{
		#region Class Constructor

		/// <summary>Static CTor for setting up custom filter Relations</summary>
		static StaticGLReportDefinitionHeaderOldRelations()
		{
			// Each static is taken from its own new instance. Since the getters do not cache, this
			// is equivalent to taking both from a single instance.
			GLReportDefinitionDetailOldEntityUsingRdhIdStatic = new GLReportDefinitionHeaderOldRelations().GLReportDefinitionDetailOldEntityUsingRdhId;
			// Shared single instance of the m:1 link to the master, created once on first use of
			// the static class.
			GLReportDefinitionMasterOldEntityUsingRdmIdStatic = new GLReportDefinitionHeaderOldRelations().GLReportDefinitionMasterOldEntityUsingRdmId;
		}
		#endregion
		/// <summary>CustomFilter for the relationship: GLReportDefinitionHeaderOld.RdhId - GLReportDefinitionDetailOld.RdhId</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GLReportDefinitionDetailOldEntityUsingRdhIdStatic;
		/// <summary>CustomFilter for the relationship: GLReportDefinitionMasterOld.RdmId - GLReportDefinitionHeaderOld.RdmId</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GLReportDefinitionMasterOldEntityUsingRdmIdStatic;
	}
}
