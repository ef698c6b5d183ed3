namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CatalogueAuditLogEventType'.
	/// </summary>
	public partial class CatalogueAuditLogEventTypeEntity
	{
		#region Custom Entity code

		#endregion

	}
}
