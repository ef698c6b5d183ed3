using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesstatusFieldIndex
	{
		/// <summary>
		/// Rowguid is 0 and VssUpdatedOn is 7, so AmountOfFields is 8. Positions follow sorted name
		/// order.
		/// </summary>
		Rowguid,
		VssAvailableForCmo,
		VssId,
		VssIsactivestatus,
		VssName,
		VssNeedElevatedAccess,
		VssUpdatedBy,
		VssUpdatedOn,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
