using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum TelbelixPostingLogFieldIndex
	{
		/// <summary>
		/// IdetAccId is 0 and LogId is 12, so AmountOfFields is 13. An insertion renumbers later
		/// fields.
		/// </summary>
		IdetAccId,
		IhdrCmpId,
		IhdrCoyId,
		IhdrCurId,
		IhdrDateSupInv,
		IhdrInhOrigin,
		IhdrInhStatus,
		IhdrInhVoucher,
		IhdrText,
		IhdrTotalCurr,
		IhdrTotalUsd,
		IhdrTravelVouch,
		LogId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
