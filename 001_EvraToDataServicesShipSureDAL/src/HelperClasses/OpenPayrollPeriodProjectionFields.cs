using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Represents the entity 'OpenPayrollPeriodProjection'</summary>
	public class OpenPayrollPeriodProjectionFields
	{
		/// <summary>Creates a new OpenPayrollPeriodProjectionFields.PayId field instance</summary>
		public static EntityField2 PayId { get { return (EntityField2)EntityFieldFactory.Create(OpenPayrollPeriodProjectionFieldIndex.PayId); }}
		/// <summary>Creates a new OpenPayrollPeriodProjectionFields.ErrorMessage field instance</summary>
		public static EntityField2 ErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(OpenPayrollPeriodProjectionFieldIndex.ErrorMessage); }}
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFieldFactoryMethods
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
}
