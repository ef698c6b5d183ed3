using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity POSSeaPassageExtraInfoEntity</summary>
	public class POSSeaPassageExtraInfoFields
	{

		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.PlkIdOffHire field instance</summary>
		public static EntityField2 PlkIdOffHire { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.PlkIdOffHire);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.PlkIdVerificationResponseStatus field instance</summary>
		public static EntityField2 PlkIdVerificationResponseStatus { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.PlkIdVerificationResponseStatus);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.PpfId field instance</summary>
		public static EntityField2 PpfId { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.PpfId);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaCapacitySewageGreyWater field instance</summary>
		public static EntityField2 SpaCapacitySewageGreyWater { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaCapacitySewageGreyWater);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaCreatedBy field instance</summary>
		public static EntityField2 SpaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaCreatedBy);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaCreatedOn field instance</summary>
		public static EntityField2 SpaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaCreatedOn);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaDistanceByEcdis field instance</summary>
		public static EntityField2 SpaDistanceByEcdis { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaDistanceByEcdis);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaFreeCapacitySewageGreyWater field instance</summary>
		public static EntityField2 SpaFreeCapacitySewageGreyWater { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaFreeCapacitySewageGreyWater);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaFuelChangeOverEndDateTime field instance</summary>
		public static EntityField2 SpaFuelChangeOverEndDateTime { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaFuelChangeOverEndDateTime);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaFuelChangeOverStartDateTime field instance</summary>
		public static EntityField2 SpaFuelChangeOverStartDateTime { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaFuelChangeOverStartDateTime);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaId field instance</summary>
		public static EntityField2 SpaId { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaId);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaIsDataCorrected field instance</summary>
		public static EntityField2 SpaIsDataCorrected { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaIsDataCorrected);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaIsEventInIceCondition field instance</summary>
		public static EntityField2 SpaIsEventInIceCondition { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaIsEventInIceCondition);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaLngcargoBoiler field instance</summary>
		public static EntityField2 SpaLngcargoBoiler { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaLngcargoBoiler);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaLngcargoCargoHeat field instance</summary>
		public static EntityField2 SpaLngcargoCargoHeat { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaLngcargoCargoHeat);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaLngcargoDeball field instance</summary>
		public static EntityField2 SpaLngcargoDeball { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaLngcargoDeball);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaLngcargoDiesAlt field instance</summary>
		public static EntityField2 SpaLngcargoDiesAlt { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaLngcargoDiesAlt);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaLngcargoEql field instance</summary>
		public static EntityField2 SpaLngcargoEql { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaLngcargoEql);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaLngcargoInert field instance</summary>
		public static EntityField2 SpaLngcargoInert { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaLngcargoInert);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaLngcargoMainEng field instance</summary>
		public static EntityField2 SpaLngcargoMainEng { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaLngcargoMainEng);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaLngcargoMainEngBreak field instance</summary>
		public static EntityField2 SpaLngcargoMainEngBreak { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaLngcargoMainEngBreak);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaLngcargoOther field instance</summary>
		public static EntityField2 SpaLngcargoOther { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaLngcargoOther);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaLngcargoRob field instance</summary>
		public static EntityField2 SpaLngcargoRob { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaLngcargoRob);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaLngcargoTnkClean field instance</summary>
		public static EntityField2 SpaLngcargoTnkClean { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaLngcargoTnkClean);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaNonReeferCount field instance</summary>
		public static EntityField2 SpaNonReeferCount { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaNonReeferCount);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaNoOfSupernumeraries field instance</summary>
		public static EntityField2 SpaNoOfSupernumeraries { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaNoOfSupernumeraries);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaOffHire field instance</summary>
		public static EntityField2 SpaOffHire { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaOffHire);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaReeferCount field instance</summary>
		public static EntityField2 SpaReeferCount { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaReeferCount);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaRobsewageGreyWater field instance</summary>
		public static EntityField2 SpaRobsewageGreyWater { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaRobsewageGreyWater);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaSewageProductionQtyGreyWater field instance</summary>
		public static EntityField2 SpaSewageProductionQtyGreyWater { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaSewageProductionQtyGreyWater);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaTotalCrewOnboard field instance</summary>
		public static EntityField2 SpaTotalCrewOnboard { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaTotalCrewOnboard);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaTotalLngcargo field instance</summary>
		public static EntityField2 SpaTotalLngcargo { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaTotalLngcargo);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaTotalPassenger field instance</summary>
		public static EntityField2 SpaTotalPassenger { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaTotalPassenger);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaUpdatedBy field instance</summary>
		public static EntityField2 SpaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaUpdatedBy);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.SpaUpdatedOn field instance</summary>
		public static EntityField2 SpaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.SpaUpdatedOn);}}
		
		/// <summary>Creates a new POSSeaPassageExtraInfoEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(POSSeaPassageExtraInfoFieldIndex.VesId);}}
	}
}
