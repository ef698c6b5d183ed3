/*
 * Describes one account for roll-and-clear processing: its id, base balance, whether it is a
 * fixed-asset account and a related account string.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class RollAndClearAccDetails
    {
		[System.Runtime.Serialization.DataMember()]
		public string AccountID { get; set; }

		/// <summary>
		/// Nullable, so a missing balance is null and differs from a zero balance.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public decimal? BaseBalance { get; set; }


		[System.Runtime.Serialization.DataMember()]
		public bool IsFixedAssetAcc { get; set; }


		/// <summary>
		/// A separate string that is not checked against IsFixedAssetAcc here.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string FARollNClearOBAcc { get; set; }
	}
}
