namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Contains the validation rules for the different fields of the entity.
	/// </summary>
	public partial class CrwPromotionHeaderEntity 
	{
		#region Class Defines for constants related to validation
		/// <summary>
		/// Class which defines the names of the fields in the entity. 
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewInterviewDetail = "CrewInterviewDetail";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewRank = "CrewRank";
			public static readonly string CrewRank_ = "CrewRank_";
			public static readonly string CrwPromotionMemos = "CrwPromotionMemos";
		}
		#endregion
		/// <summary>
		///  Sets the error message held by the entity per fieldname.
		/// </summary>
		/// <param name="fieldname">Name of the field which holds the error</param>
		/// <param name="result">the error message. Can be an empty string or null.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Not correct. Set the error field and call OnPropertyChanged.
			this.SetEntityFieldError(fieldname, result, false);
			// Raises a property change so that bound views pick up the new error for this field.
			OnPropertyChanged(fieldname);
		}
	}
}
