#region Using Directives 

using System;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses; 
using EvraTo.DataServices.ShipSure.DAL.EntityClasses; 
using EvraTo.DataServices.ShipSure.DAL.HelperClasses; 
using EvraTo.DataServices.ShipSure.DAL.RelationClasses; 

#endregion

namespace EvraTo.DataServices.ShipSure.DAL
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	///		<para>General base class for the generated key-less entity classes which are a subtype.</para>
	/// </summary>
	[Serializable()]
	public abstract partial class CommonEntityBase : EntityBase2
	{
		// __LLBLGENPRO_USER_CODE_REGION_START CodeInCommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
