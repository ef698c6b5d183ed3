using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class VoyageLeisureEntity
	{
		// __LLBLGENPRO_USER_CODE_REGION_START NestedClasses
		/// <summary>Member name definitions for the VoyageLeisureEntity class. This class is used to prevent usage of "magic strings".</summary>
		public static class MemberNames
		{
			/// <summary>Member name IncManReport </summary>
			public static readonly string IncManReport = "IncManReport";
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
