namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	#region Using directives

	using System;

	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	#endregion

	public partial class DefectAttributeLookupEntity
	{

		#region Constructors (System.Object derived)

		#endregion Constructors (System.Object derived)

		#region Serialization constructor

		#endregion Serialization constructor
	}
}
