using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'DefectWorkOrderAccessoryWork'. <br/><br/>
	/// </summary>
	public partial class DefectWorkOrderAccessoryWorkEntity 
	{
		// __LLBLGENPRO_USER_CODE_REGION_START EventHandlers
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary> Member added for Events on this class</summary>
		protected override void OnInitialized()
		{
			// The base call runs first; the user region below may rely on its initialization.
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START InitializedHandler

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	}
}
