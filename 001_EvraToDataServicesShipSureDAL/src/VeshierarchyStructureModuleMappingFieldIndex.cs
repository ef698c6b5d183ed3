namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VeshierarchyStructureModuleMapping entity.</summary>
	public enum VeshierarchyStructureModuleMappingFieldIndex
	{
		///<summary>HsmCreatedBy. </summary>
		HsmCreatedBy,
		///<summary>HsmCreatedOn. </summary>
		HsmCreatedOn,
		///<summary>HsmDeleted. </summary>
		HsmDeleted,
		///<summary>HsmId. </summary>
		HsmId,
		///<summary>HsmUpdatedBy. </summary>
		HsmUpdatedBy,
		///<summary>HsmUpdatedOn. </summary>
		HsmUpdatedOn,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SyaId. </summary>
		SyaId,
		///<summary>VlkIdModule. </summary>
		VlkIdModule,
		/// <summary>
		/// Holds the field count of 10 (HsmCreatedBy = 0 to VlkIdModule = 9). Adding or moving a
		/// member above this line changes the count.
		/// </summary>
		AmountOfFields
	}
}
