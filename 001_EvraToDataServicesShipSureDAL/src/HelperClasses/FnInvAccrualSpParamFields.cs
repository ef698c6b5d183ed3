using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about available fields in the entity.</summary>
	public class FnInvAccrualSpParamFields
	{
		/// <summary>Returns a new IEntityField2 object which maps onto the IspId field in the Fn_INV_AccrualSpParam table.</summary>
		public static EntityField2 IspId
		{
			// The column is IspId without an underscore, while the voucher column is Isp_Voucher,
			// so the two property names do not follow one pattern.
			get { return (EntityField2)EntityFieldFactory.Create(FnInvAccrualSpParamFieldIndex.IspId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isp_Voucher field in the Fn_INV_AccrualSpParam table.</summary>
		public static EntityField2 IspVoucher
		{
			// This class exposes only these two fields; other members of the index enum, if any,
			// have no property here.
			get { return (EntityField2)EntityFieldFactory.Create(FnInvAccrualSpParamFieldIndex.IspVoucher);}
		}
	}
}
