namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MonitoringPlansXmlProjectionFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MonitoringPlansXmlProjectionFieldIndex
	{
		///<summary>MonitoringPlanXml. </summary>
		MonitoringPlanXml = 0, AmountOfFields = 1		
	};
}
