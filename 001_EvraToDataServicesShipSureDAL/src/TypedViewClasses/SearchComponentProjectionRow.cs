/*
 * Holds one row of a component search projection. The row covers identity and hierarchy, maker and
 * designer, system area and department, counters and flags, alternative part data, condition
 * source, landing details and warranty date. Every property is a string or a nullable value, so
 * unset fields read as null. The row is a superset of the columns in the plainer component search
 * row.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'SearchComponentProjection'. </summary>
	[Serializable]
	public class SearchComponentProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="SearchComponentProjectionRow"/> class.</summary>
		public SearchComponentProjectionRow()
		{ }


		public string AlternateName { get; set; }
		/// <summary>
		/// AlternativeNoCount is a nullable int carried beside a single alternative part number and
		/// its description and type.
		/// </summary>
		public System.Nullable<int> AlternativeNoCount { get; set; }
		public string AlternativePartNumber { get; set; }
		public string AlternativePartNumberDescription { get; set; }
		public string AlternativePartType { get; set; }
		public string ComponentClassCode { get; set; }
		public string ComponentCode { get; set; }
		public string ComponentId { get; set; }
		public string ComponentName { get; set; }
		public string ComponentPosition { get; set; }
		public System.Nullable<int> ComponentSequence { get; set; }
		public string ComponentType { get; set; }
		public string ConditionName { get; set; }
		public string ConditionSourceId { get; set; }
		public string DepartmentId { get; set; }
		public string Designer { get; set; }
		public string EquipmentCategoryName { get; set; }
		/// <summary>
		/// The counter flags here are nullable bools, whereas the generic job search row holds its
		/// counters as strings.
		/// </summary>
		public System.Nullable<bool> EventCounter { get; set; }
		public System.Nullable<bool> IsActive { get; set; }
		public System.Nullable<bool> IsAddedToLandingBasket { get; set; }
		/// <summary>
		/// IsCritical is a nullable byte here, not a bool as in several other rows, so tests must
		/// compare it with a number.
		/// </summary>
		public System.Nullable<byte> IsCritical { get; set; }
		public System.Nullable<bool> IsLanded { get; set; }
		public System.Nullable<bool> IsMarketPlace { get; set; }
		public string LandingCountryName { get; set; }
		/// <summary>
		/// Landing details are a nullable date plus text for the country, port and form number;
		/// they have no tie to the IsLanded flag in this class.
		/// </summary>
		public System.Nullable<System.DateTime> LandingDate { get; set; }
		public string LandingFormNumber { get; set; }
		public string LandingPortName { get; set; }
		public string LfdId { get; set; }
		public string LinkedHdmcomponentId { get; set; }
		public string MakerId { get; set; }
		public string MakerName { get; set; }
		public string MlaIdConditionSource { get; set; }
		/// <summary>
		/// ParentComponentId is a string id that links a component to its parent in the hierarchy.
		/// </summary>
		public string ParentComponentId { get; set; }
		public string PwcId { get; set; }
		public System.Nullable<bool> RevolutionCounter { get; set; }
		public System.Nullable<bool> RunningHourCounter { get; set; }
		public string SerialNumber { get; set; }
		public string SystemAreaId { get; set; }
		/// <summary>
		/// This value is repeated on each row rather than returned separately.
		/// </summary>
		public System.Nullable<int> TotalRecords { get; set; }
		/// <summary>
		/// WarrantyDate is nullable, so null means no date was supplied.
		/// </summary>
		public System.Nullable<System.DateTime> WarrantyDate { get; set; }
	}
}
