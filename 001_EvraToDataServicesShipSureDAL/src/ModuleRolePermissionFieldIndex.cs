namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for ModuleRolePermissionFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum ModuleRolePermissionFieldIndex
	{
		///<summary>CreatedBy. </summary>
		CreatedBy = 0, CreatedOn = 1, HasAccess = 2, ModuleId = 3, ModuleIdentifier = 4, ModuleRolePermissionIdentifier = 5, MouleRolePermissionId = 6, RoleId = 7, RoleIdentifier = 8, Rowguid = 9, UpdatedBy = 10, UpdatedOn = 11, AmountOfFields = 12		
	};
}
