namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OcimfUploadLogFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OcimfUploadLogFieldIndex
	{
		///<summary>OcuDocumentKey. </summary>
		OcuDocumentKey = 0, OcuError = 1, OcuId = 2, OcuInspectionDate = 3, OcuStatus = 4, OcuTransferred = 5, OcuUpdateBy = 6, OcuUpdatedOn = 7, Rowguid = 8, VesId = 9, VstId = 10, AmountOfFields = 11		
	};
}
