using System;

namespace EvraTo.Framework.Common.Model.Finance
{
	/// <summary>
	/// One pay run of a company with its payment date.
	/// </summary>
	public class PRPayRunNoListResponse
	{

		/// <summary>
		/// CoyId
		/// </summary>
		public string CoyId { get; set; }
				
		/// <summary>
		/// PayRunNo
		/// </summary>
		public string PayRunNo { get; set; }

        /// <summary>
        /// PaymentDate
        /// </summary>
        public DateTime? PaymentDate { get; set; }
		

    }
}
