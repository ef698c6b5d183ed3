namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult</summary>
	public class ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFields
	{
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.VsuId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsuId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.VsuId);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.VersionNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VersionNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.VersionNumber);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.ReleasedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReleasedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.ReleasedOn);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.ChecksumValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChecksumValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.ChecksumValue);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.FileCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.FileCount);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.FileSizeInKb field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileSizeInKb { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.FileSizeInKb);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.VaurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaurId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.VaurId);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.AppId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.AppId);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.ApplicationName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicationName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.ApplicationName);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.InstallationLogsPath field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InstallationLogsPath { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.InstallationLogsPath);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.RequiredVersionNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiredVersionNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.RequiredVersionNumber);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.IsManualVesInstallRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManualVesInstallRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.IsManualVesInstallRequired);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.ReleaseNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReleaseNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.ReleaseNotes);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.IsDownloaded field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDownloaded { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.IsDownloaded);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.IsInstalled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsInstalled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.IsInstalled);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.FileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.FileName);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.VesId);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.CurrentStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.CurrentStatus);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.RequiredShipsureVersionNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiredShipsureVersionNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.RequiredShipsureVersionNumber);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.ApplicationIcon field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicationIcon { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.ApplicationIcon);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.CurrentVersionNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentVersionNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.CurrentVersionNo);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.IsPatchInstallable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPatchInstallable { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.IsPatchInstallable);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.ExecutableFileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExecutableFileName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.ExecutableFileName);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.DisplayFriendlyName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayFriendlyName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.DisplayFriendlyName);}}
		/// <summary>Creates a new ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResult.IsCheckVersionForDownload field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCheckVersionForDownload { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.IsCheckVersionForDownload);}}
	}
}
