/*
 * Runs each validation rule, stores any non-empty message as that field's error with a change
 * notification, then derives IsValidEntity from the remaining errors.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CatalogueAuditLogEventType'.<br/><br/></summary>
	public partial class CatalogueAuditLogEventTypeEntity
	{
		#region Validator Rules System
									
		/// <inheritdoc />
		public bool ValidateThis()
		{
			foreach(var rule in _validationRules)
			{
				var result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// A null error dictionary counts as no errors, so the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion
	}
}
