namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	#region Using directives


	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using System.Xml.Serialization;
	#endregion

	public partial class DefectAttributeLookupEntity
	{
	}
}
