/*
 * Save result holding an isSuccess flag and an errorMessage string.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
	public class SaveMappedLegalEntitiesResponse
	{
		public bool isSuccess { get; set; }
		public string errorMessage { get; set; }
	}
}
