using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// A static class (not a factory, not a Singleton) instance of which creates calls to
	/// table-valued functions to be executed by the framework.
	/// </summary>
	public static class TvfCallFactory
	{
		/// <summary>Calls the UdfSsftpGetVesselDetailsForSelectedMenuType function as defined in the catalog.</summary>
		public static TableValuedFunctionCall UdfSsftpGetVesselDetailsForSelectedMenuType(string alias, string sMenuType, string sUserId, string sIdentifier, string sVesselId) 
		{
			// The argument order in the object array must match the function's parameter order in
			// the catalog, because values are passed by position, not by name. The alias is the
			// name other query parts use to refer to this function's result set.
			return new TableValuedFunctionCall(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.UdfSsftpGetVesselDetailsForSelectedMenuTypeResultTypedView), alias, "UdfSsftpGetVesselDetailsForSelectedMenuType", new object[] { sMenuType, sUserId, sIdentifier, sVesselId});
		}
	}
}
