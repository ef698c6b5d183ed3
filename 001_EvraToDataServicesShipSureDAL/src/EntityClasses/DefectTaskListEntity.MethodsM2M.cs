using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalM2MCode
	// __LLBLGENPRO_USER_CODE_REGION_END
}
