namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselComponent entity.</summary>
	public enum VesselComponentFieldIndex
	{
		///<summary>CamId. </summary>
		CamId,
		///<summary>ClsId. </summary>
		ClsId,
		///<summary>DepId. </summary>
		DepId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PvcApplicableForDualMode. </summary>
		PvcApplicableForDualMode,
		///<summary>PvcCanAddComponent. </summary>
		PvcCanAddComponent,
		///<summary>PvcCode. </summary>
		PvcCode,
		///<summary>PvcConsiderForConsumptionRateCalculation. </summary>
		PvcConsiderForConsumptionRateCalculation,
		///<summary>PvcDeleted. </summary>
		PvcDeleted,
		///<summary>PvcIsDefectCocApplicable. </summary>
		PvcIsDefectCocApplicable,
		///<summary>PvcMarcusCategoryId. </summary>
		PvcMarcusCategoryId,
		///<summary>PvcName. </summary>
		PvcName,
		///<summary>PvcNumberFormat. </summary>
		PvcNumberFormat,
		///<summary>PvcParentComponentRequired. </summary>
		PvcParentComponentRequired,
		///<summary>PvcParentId. </summary>
		PvcParentId,
		///<summary>PvcSequence. </summary>
		PvcSequence,
		///<summary>PvcUpdatedBy. </summary>
		PvcUpdatedBy,
		///<summary>PvcUpdatedOn. </summary>
		PvcUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VctId. </summary>
		VctId,
		/// <summary>
		/// Holds the field count of 20 (CamId = 0 to VctId = 19). Any member inserted above this
		/// line shifts the indexes of the members after it.
		/// </summary>
		AmountOfFields
	}
}
