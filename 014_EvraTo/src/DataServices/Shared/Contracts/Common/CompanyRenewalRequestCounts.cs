namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CompanyRenewalRequestCounts
    {
        /// <summary>
        /// Nothing to release: the counts are plain values.
        /// </summary>
        public void Cleanup()
        {
        }
    }
}
