namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'SaveCbaCostElementMappingResult'. </summary>
	[Serializable]
	public class SaveCbaCostElementMappingResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="SaveCbaCostElementMappingResultRow"/> class.</summary>
		public SaveCbaCostElementMappingResultRow()
		{ }


		/// <summary>
		/// The int Result cannot be null, so a missing value fails to map rather than becoming
		/// zero.
		/// </summary>
		public int Result { get; set; }
	}
}
