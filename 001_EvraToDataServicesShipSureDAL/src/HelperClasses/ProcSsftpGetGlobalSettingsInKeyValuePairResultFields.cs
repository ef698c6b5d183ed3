namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Static helper class to produce so called 'IEntityFields' objects for use to define resultsets for typed resultset classes. 
	/// Produces the fields required to build a resultset class for a predefined resultset in the structure.</summary>
	public class ProcSsftpGetGlobalSettingsInKeyValuePairResultFields
	{
		/// <summary>Creates a new ProcSsftpGetGlobalSettingsInKeyValuePairResultFields.DataKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DataKey
		{
			// DataKey and DataValue are the only two columns, so each result row is one key and
			// value pair.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetGlobalSettingsInKeyValuePairResultFieldIndex.DataKey)));}
		}

		/// <summary>Creates a new ProcSsftpGetGlobalSettingsInKeyValuePairResultFields.DataValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DataValue
		{
			// Every read returns a new field instance, so configure it once and reuse that local
			// rather than reading the property again.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetGlobalSettingsInKeyValuePairResultFieldIndex.DataValue)));}
		}
	}
}
