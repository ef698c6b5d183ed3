namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed view 'Rank'. </summary>
	[Serializable]
	public class RankRow
	{
		/// <summary>Initializes a new instance of the <see cref="RankRow"/> class.</summary>
		public RankRow()
		{ }


		/// <summary>
		/// RnkActive is a byte flag that cannot be null, unlike the nullable bool flags on the
		/// other rows. Test it against zero rather than casting it to bool.
		/// </summary>
		public byte RnkActive { get; set; }
		public string RnkDesc { get; set; }
		public string RnkGroup { get; set; }
		public string RnkId { get; set; }
		/// <summary>
		/// Nullable sort key. A rank with no sequence is null, and ordering by this property puts
		/// those ranks together.
		/// </summary>
		public System.Nullable<int> RnkSeq { get; set; }
		public string RnkSubGroup { get; set; }
		public string RnkUpdatedBy { get; set; }
		public System.DateTime RnkUpdatedOn { get; set; }
	}
}
