namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VoyageLeisure'.<br/><br/>
	/// </summary>
	public partial class VoyageLeisureEntity : CommonEntityBase		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Validation rules
		// __LLBLGENPRO_USER_CODE_REGION_START PopulateValidationRules
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateDeclarations
		// __LLBLGENPRO_USER_CODE_REGION_END

		// __LLBLGENPRO_USER_CODE_REGION_START Methods
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
