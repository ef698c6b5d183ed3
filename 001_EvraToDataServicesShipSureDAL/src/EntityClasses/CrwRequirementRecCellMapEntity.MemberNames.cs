using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrwRequirementRecCellMapEntity
	{

		/// <summary>Those are navigator properties of the entity which do not relate reflective</summary>
		public static class MemberNames
		{
			///<summary>Member name for property CrewPool</summary>
			public static readonly string CrewPool = "CrewPool";

			///<summary>Member name for property CrewRequirement</summary>
			public static readonly string CrewRequirement = "CrewRequirement";
		}
	}
}
