namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity LedgerAutoCloseScheduleEntity</summary>
	public class LedgerAutoCloseScheduleFields
	{
		#region Class Member Declarations
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Apr field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsApr { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsApr);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_AprSecond field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsAprSecond { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsAprSecond);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Aug field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsAug { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsAug);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_AugSecond field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsAugSecond { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsAugSecond);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_CreatedBy field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsCreatedBy);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_CreatedOn field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsCreatedOn);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Dec field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsDec { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsDec);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_DecSecond field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsDecSecond { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsDecSecond);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Feb field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsFeb { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsFeb);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_FebSecond field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsFebSecond { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsFebSecond);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Id field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsId);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Jan field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsJan { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsJan);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_JanSecond field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsJanSecond { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsJanSecond);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_JournalType field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsJournalType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsJournalType);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Jul field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsJul { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsJul);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_JulSecond field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsJulSecond { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsJulSecond);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Jun field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsJun { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsJun);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_JunSecond field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsJunSecond { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsJunSecond);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Mar field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsMar { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsMar);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_MarSecond field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsMarSecond { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsMarSecond);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_May field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsMay { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsMay);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_MaySecond field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsMaySecond { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsMaySecond);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Nov field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsNov { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsNov);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_NovSecond field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsNovSecond { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsNovSecond);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Oct field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsOct { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsOct);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_OctSecond field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsOctSecond { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsOctSecond);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Sep field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsSep { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsSep);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_SepSecond field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsSepSecond { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsSepSecond);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_UpdatedBy field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsUpdatedBy);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_UpdatedOn field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsUpdatedOn);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.LCS_Year field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LcsYear { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.LcsYear);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_AutoClose_Schedule.ROWGUID field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LedgerAutoCloseScheduleFieldIndex.Rowguid);}}
		#endregion

		#region Custom Properties
		#endregion
	}
}
