namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the Vescertmaster entity.</summary>
	public enum VescertmasterFieldIndex
	{
		///<summary>CrtAllowDuplicate. </summary>
		CrtAllowDuplicate,
		///<summary>CrtAppendCertName. </summary>
		CrtAppendCertName,
		///<summary>CrtBulk. </summary>
		CrtBulk,
		///<summary>CrtChemical. </summary>
		CrtChemical,
		///<summary>CrtchildIsMandatory. </summary>
		CrtchildIsMandatory,
		///<summary>CrtCode. </summary>
		CrtCode,
		///<summary>CrtContainer. </summary>
		CrtContainer,
		///<summary>CrtCreatedBy. </summary>
		CrtCreatedBy,
		///<summary>CrtCreatedOn. </summary>
		CrtCreatedOn,
		///<summary>CrtDefault. </summary>
		CrtDefault,
		///<summary>CrtDeleted. </summary>
		CrtDeleted,
		///<summary>CrtGas. </summary>
		CrtGas,
		///<summary>CrtGeneral. </summary>
		CrtGeneral,
		///<summary>CrtGroup. </summary>
		CrtGroup,
		///<summary>CrtHighSpeedCargo. </summary>
		CrtHighSpeedCargo,
		///<summary>CrtHighSpeedPass. </summary>
		CrtHighSpeedPass,
		///<summary>CrtId. </summary>
		CrtId,
		///<summary>CrtimpId. </summary>
		CrtimpId,
		///<summary>CrtIsSire. </summary>
		CrtIsSire,
		///<summary>CrtIssuedBy. </summary>
		CrtIssuedBy,
		///<summary>CrtIssuedByType. </summary>
		CrtIssuedByType,
		///<summary>CrtIssuedWhereType. </summary>
		CrtIssuedWhereType,
		///<summary>CrtName. </summary>
		CrtName,
		///<summary>CrtOil. </summary>
		CrtOil,
		///<summary>CrtOther. </summary>
		CrtOther,
		///<summary>CrtParent. </summary>
		CrtParent,
		///<summary>CrtPassenger. </summary>
		CrtPassenger,
		///<summary>CrtReference. </summary>
		CrtReference,
		///<summary>CrtRequireShipVisit. </summary>
		CrtRequireShipVisit,
		///<summary>CrtRestriction. </summary>
		CrtRestriction,
		///<summary>CrtRoRo. </summary>
		CrtRoRo,
		///<summary>CrtSection1. </summary>
		CrtSection1,
		///<summary>CrtSection2. </summary>
		CrtSection2,
		///<summary>CrtSection3. </summary>
		CrtSection3,
		///<summary>CrtSectionSire. </summary>
		CrtSectionSire,
		///<summary>CrtType. </summary>
		CrtType,
		///<summary>CrtUpdatedBy. </summary>
		CrtUpdatedBy,
		///<summary>CrtUpdatedOn. </summary>
		CrtUpdatedOn,
		///<summary>CrtValidity. </summary>
		CrtValidity,
		///<summary>CrtVesselType. </summary>
		CrtVesselType,
		///<summary>CrtWindowAfterExpiry. </summary>
		CrtWindowAfterExpiry,
		///<summary>CrtWindowBeforeExpiry. </summary>
		CrtWindowBeforeExpiry,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Holds the field count of 43 (CrtAllowDuplicate = 0 to Rowguid = 42). This is the largest
		/// certificate enum shown, and Rowguid is last here.
		/// </summary>
		AmountOfFields
	}
}
