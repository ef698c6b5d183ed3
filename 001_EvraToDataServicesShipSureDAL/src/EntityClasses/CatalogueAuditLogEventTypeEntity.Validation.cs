namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CatalogueAuditLogEventType'.<br/><br/></summary>
	public partial class CatalogueAuditLogEventTypeEntity
	{				
		/// <summary>
		/// Sets the error for the given field and notifies that the field has changed.
		/// </summary>
		/// <param name="fieldname">The name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Passing false adds this error without clearing the field's earlier errors.
			SetEntityFieldError(fieldname, result, false);
			// Fire the changed property. Otherwise errorinfo is not notified.
			OnPropertyChanged(fieldname);
		}
	}
}
