namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Validates an entity by the data annotation attributes on its properties.
	/// </summary>
	public class AttributesValidationStrategy
	{
		/// <summary>Checks the entity; sets an error on each field that fails.</summary>
		/// <returns>true when every property passes</returns>
		public bool Validate(CommonEntityBase entity)
		{
			return entity.ValidateEntityDataAnnotation();
		}
	}
}
