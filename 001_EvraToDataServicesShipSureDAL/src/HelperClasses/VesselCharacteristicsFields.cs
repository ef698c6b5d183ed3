namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCharacteristicsEntity</summary>
	public class VesselCharacteristicsFields
	{
		/// <summary>Creates a new EntityField2 object which represents the entityfield CsyId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.CsyId); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield MmcId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MmcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.MmcId); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield MstId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MstId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.MstId); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.Rowguid); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsAlcoholProhibited</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsAlcoholProhibited { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsAlcoholProhibited); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsCargoGearDetails</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsCargoGearDetails { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsCargoGearDetails); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsContractingCompany</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsContractingCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsContractingCompany); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsCrewSuperUserId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsCrewSuperUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsCrewSuperUserId); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsDailyFuelConsump</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsDailyFuelConsump { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsDailyFuelConsump); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsEexi</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsEexi { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsEexi); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsElectricalLoad</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsElectricalLoad { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsElectricalLoad); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsEnergyEfficiencyDesignIndex</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsEnergyEfficiencyDesignIndex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsEnergyEfficiencyDesignIndex); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsId); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsIncinerator</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsIncinerator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsIncinerator); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsMcr</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsMcr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsMcr); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsMcrrevolution</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsMcrrevolution { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsMcrrevolution); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsMepower</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsMepower { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsMepower); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsNcr</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsNcr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsNcr); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsNcrrevolution</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsNcrrevolution { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsNcrrevolution); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsNewDailyFuelConsump</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsNewDailyFuelConsump { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsNewDailyFuelConsump); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsNewElectricalLoad</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsNewElectricalLoad { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsNewElectricalLoad); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsNewMcr</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsNewMcr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsNewMcr); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsNewMcrrevolution</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsNewMcrrevolution { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsNewMcrrevolution); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsNewNcr</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsNewNcr { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsNewNcr); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsNewNcrrevolution</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsNewNcrrevolution { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsNewNcrrevolution); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsNewServiceSpeed</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsNewServiceSpeed { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsNewServiceSpeed); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsNoOfEngines</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsNoOfEngines { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsNoOfEngines); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsOdme</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsOdme { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsOdme); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsOilyWaterSeparator</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsOilyWaterSeparator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsOilyWaterSeparator); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsRpm</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsRpm { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsRpm); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsServiceSpeed</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsServiceSpeed { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsServiceSpeed); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsShipAtBerth</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsShipAtBerth { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsShipAtBerth); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsUmsfitted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsUmsfitted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsUmsfitted); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsUmsworking</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsUmsworking { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsUmsworking); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsUpdatedBy); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsUpdatedOn); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VcsVesProfileType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcsVesProfileType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VcsVesProfileType); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VesId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VesId); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VwgId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VwgId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCharacteristicsFieldIndex.VwgId); }}
	}
}
