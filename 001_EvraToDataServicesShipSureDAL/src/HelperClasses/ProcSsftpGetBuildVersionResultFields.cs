namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetBuildVersionResultEntity</summary>
	public class ProcSsftpGetBuildVersionResultFields
	{
		/// <summary>Returns a new IEntityField object which targets the DateTime field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateTime { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetBuildVersionResultFieldIndex.DateTime);}}
		/// <summary>Returns a new IEntityField object which targets the VersionNumber field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VersionNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetBuildVersionResultFieldIndex.VersionNumber);}}
	}
}
