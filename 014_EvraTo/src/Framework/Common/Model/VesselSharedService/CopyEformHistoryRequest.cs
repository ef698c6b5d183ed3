/*
 * Carries an eform history id and a user name, both strings.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
	public class CopyEformHistoryRequest
	{
		public string EformHistoryId
		{
			get;
			set;
		}

		public string UserName
		{
			get;
			set;
		}
	}
}
