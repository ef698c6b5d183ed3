namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrewContactTypeEntity
	{
		/// <summary>
		/// These names must match the strings used in SetRelatedEntityProperty and
		/// GetRelationsForField.
		/// </summary>
		public static class MemberNames
		{
			/// <summary> Member name CrewContactActions</summary>
			public static readonly string CrewContactActions = "CrewContactActions";
			/// <summary> Member name CrewDebriefingActions</summary>
			public static readonly string CrewDebriefingActions = "CrewDebriefingActions";
		}
	}
}
