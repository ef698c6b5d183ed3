using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum WebUserIdFieldIndex
	{
		/// <summary>
		/// PortEnabled is 0 and UsrUpdatedOn is 17, so AmountOfFields is 18. Positions follow
		/// sorted name order.
		/// </summary>
		PortEnabled,
		Rowguid,
		UseCatering,
		UseConfirm,
		UseFreight,
		UseInvoice,
		UseQuotes,
		UsrDeleted,
		UsrDisplayName,
		UsrEmail,
		UsrId,
		UsrLoggedOn,
		UsrLoginid,
		UsrOffice,
		UsrPassword,
		UsrProfType,
		UsrUpdatedBy,
		UsrUpdatedOn,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
