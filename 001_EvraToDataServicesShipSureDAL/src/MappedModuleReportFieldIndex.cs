namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MappedModuleReport.
	/// </summary>
	public enum MappedModuleReportFieldIndex
	{
		/// <summary>
		/// The Mmr columns sort first, then ModuleId, Rowguid and RptId.
		/// </summary>
		MmrActive = 0,
		MmrCreatedBy = 1,
		MmrCreatedOn = 2,
		MmrId = 3,
		MmrUpdatedBy = 4,
		MmrUpdatedOn = 5,
		MmrUsedBy = 6,
		MmrWpfmoduleName = 7,
		MmrWpfviewName = 8,
		ModuleId = 9,
		ModuleIdentifier = 10,
		Rowguid = 11,
		RptId = 12,
		/// <summary>
		/// Thirteen fields, 0 to 12, give 13.
		/// </summary>
		AmountOfFields = 13
	}
}
