/*
 * Gives static EntityField2 handles for the columns of the
 * CheckCustomerCreditLimitByInvoiceIdsResult shape, each built on every read by
 * EntityFieldFactory.Create from its CheckCustomerCreditLimitByInvoiceIdsResultFieldIndex member.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class CheckCustomerCreditLimitByInvoiceIdsResultFields
{
	public static EntityField2 CompanyId
	{
		get { return (EntityField2)EntityFieldFactory.Create(CheckCustomerCreditLimitByInvoiceIdsResultFieldIndex.CompanyId); }
	}

	public static EntityField2 CompanyName
	{
		get { return (EntityField2)EntityFieldFactory.Create(CheckCustomerCreditLimitByInvoiceIdsResultFieldIndex.CompanyName); }
	}

	/// <summary>
	/// The data type of ShowWarning comes from the factory's definition for this index, not from
	/// this class.
	/// </summary>
	public static EntityField2 ShowWarning
	{
		get { return (EntityField2)EntityFieldFactory.Create(CheckCustomerCreditLimitByInvoiceIdsResultFieldIndex.ShowWarning); }
	}
}
