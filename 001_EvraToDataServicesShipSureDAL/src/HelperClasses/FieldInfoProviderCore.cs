/*
 * Declares an internal field info provider whose constructor calls Init once.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		internal FieldInfoProviderCore()
		{
			Init();
		}
	}
}
