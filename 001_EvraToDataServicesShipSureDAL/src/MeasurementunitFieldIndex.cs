namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MeasurementunitFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MeasurementunitFieldIndex
	{
		///<summary>EquivalentMunId. </summary>
		EquivalentMunId = 0, MnuShortCode = 1, MunDesc = 2, MunFormat = 3, MunId = 4, MunUpdatedBy = 5, MunUpdatedOn = 6, Rowguid = 7, AmountOfFields = 8		
	};
}
