using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum WCFCallStatisticFieldIndex
	{
		/// <summary>
		/// AdditionalInfo is 0 and WcsId is 19, so AmountOfFields is 20. Inserting a member shifts
		/// every later position.
		/// </summary>
		AdditionalInfo,
		CallSource,
		DateRecordedUtc,
		ExceptionCategory,
		ExceptionMessage,
		ExecutionEndTime,
		ExecutionStartTime,
		Host,
		Identifier,
		InnerException,
		MethodName,
		MethodParameters,
		Port,
		Rowguid,
		ServiceName,
		SitId,
		StackTrace,
		UllId,
		UserId,
		WcsId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
