using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetGlobalSettingsInKeyValuePair'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetGlobalSettingsInKeyValuePairResultRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetGlobalSettingsInKeyValuePairResultRow()
		{
		}

		/// <summary>Gets or sets field DataKey. </summary>
        public System.String DataKey { get; set; }

		/// <summary>Gets or sets field DataValue. </summary>
        public System.String DataValue { get; set; }
    }
}
