namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrewMobChecklistQuestionEntity
	{
		/// <summary>Names of the member collections of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewMobCheckListAnswerDetails</summary>
			public static readonly string CrewMobCheckListAnswerDetails = "CrewMobCheckListAnswerDetails";
			/// <summary>Member name CrewMobChecklistTemplateQuestions</summary>
			public static readonly string CrewMobChecklistTemplateQuestions = "CrewMobChecklistTemplateQuestions";
		}
	}
}
