namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCharacteristics entity.</summary>
	public enum VesselCharacteristicsFieldIndex
	{
		///<summary>CsyId. </summary>
		CsyId,
		///<summary>MmcId. </summary>
		MmcId,
		///<summary>MstId. </summary>
		MstId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VcsAlcoholProhibited. </summary>
		VcsAlcoholProhibited,
		///<summary>VcsCargoGearDetails. </summary>
		VcsCargoGearDetails,
		///<summary>VcsContractingCompany. </summary>
		VcsContractingCompany,
		///<summary>VcsCrewSuperUserId. </summary>
		VcsCrewSuperUserId,
		///<summary>VcsDailyFuelConsump. </summary>
		VcsDailyFuelConsump,
		///<summary>VcsEexi. </summary>
		VcsEexi,
		///<summary>VcsElectricalLoad. </summary>
		VcsElectricalLoad,
		///<summary>VcsEnergyEfficiencyDesignIndex. </summary>
		VcsEnergyEfficiencyDesignIndex,
		///<summary>VcsId. </summary>
		VcsId,
		///<summary>VcsIncinerator. </summary>
		VcsIncinerator,
		///<summary>VcsMcr. </summary>
		VcsMcr,
		///<summary>VcsMcrrevolution. </summary>
		VcsMcrrevolution,
		///<summary>VcsMepower. </summary>
		VcsMepower,
		///<summary>VcsNcr. </summary>
		VcsNcr,
		///<summary>VcsNcrrevolution. </summary>
		VcsNcrrevolution,
		///<summary>VcsNewDailyFuelConsump. </summary>
		VcsNewDailyFuelConsump,
		///<summary>VcsNewElectricalLoad. </summary>
		VcsNewElectricalLoad,
		///<summary>VcsNewMcr. </summary>
		VcsNewMcr,
		///<summary>VcsNewMcrrevolution. </summary>
		VcsNewMcrrevolution,
		///<summary>VcsNewNcr. </summary>
		VcsNewNcr,
		///<summary>VcsNewNcrrevolution. </summary>
		VcsNewNcrrevolution,
		///<summary>VcsNewServiceSpeed. </summary>
		VcsNewServiceSpeed,
		///<summary>VcsNoOfEngines. </summary>
		VcsNoOfEngines,
		///<summary>VcsOdme. </summary>
		VcsOdme,
		///<summary>VcsOilyWaterSeparator. </summary>
		VcsOilyWaterSeparator,
		///<summary>VcsRpm. </summary>
		VcsRpm,
		///<summary>VcsServiceSpeed. </summary>
		VcsServiceSpeed,
		///<summary>VcsShipAtBerth. </summary>
		VcsShipAtBerth,
		///<summary>VcsUmsfitted. </summary>
		VcsUmsfitted,
		///<summary>VcsUmsworking. </summary>
		VcsUmsworking,
		///<summary>VcsUpdatedBy. </summary>
		VcsUpdatedBy,
		///<summary>VcsUpdatedOn. </summary>
		VcsUpdatedOn,
		///<summary>VcsVesProfileType. </summary>
		VcsVesProfileType,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VwgId. </summary>
		VwgId,
		/// <summary>
		/// Holds the field count of 39 (CsyId = 0 to VwgId = 38). Each "New" variant is a separate
		/// field with its own index.
		/// </summary>
		AmountOfFields
	}
}
