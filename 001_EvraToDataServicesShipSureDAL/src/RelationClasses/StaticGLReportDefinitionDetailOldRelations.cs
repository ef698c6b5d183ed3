using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGLReportDefinitionDetailOldRelations
	{
		#region Class Constructor

		/// <summary>Static CTor for setting up custom filter Relations</summary>
		static StaticGLReportDefinitionDetailOldRelations()
		{
			// Built once when the static class is first used and then shared. Code reading it must
			// not modify the relation, because every user sees the same object.
			GLReportDefinitionHeaderOldEntityUsingRdhIdStatic = new GLReportDefinitionDetailOldRelations().GLReportDefinitionHeaderOldEntityUsingRdhId;
		}
		#endregion
		/// <summary>CustomFilter for the relationship: GLReportDefinitionHeaderOld.RdhId - GLReportDefinitionDetailOld.RdhId</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GLReportDefinitionHeaderOldEntityUsingRdhIdStatic;
	}
}
