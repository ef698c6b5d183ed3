/*
 * Exposes six static EntityField2 getters for the payment confirmation procedure's result columns.
 * Each getter passes a ProcSsftpFnConfirmPaymentResultFieldIndex member to
 * EntityFieldFactory.Create and casts the result, and the class keeps no state.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field creation class for the result set of the payment confirmation procedure.</summary>
	public class ProcSsftpFnConfirmPaymentResultFields
	{
		public static EntityField2 ReturnType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnConfirmPaymentResultFieldIndex.ReturnType); }
		}

		public static EntityField2 ErrorCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnConfirmPaymentResultFieldIndex.ErrorCode); }
		}

		public static EntityField2 ErrorMessage
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnConfirmPaymentResultFieldIndex.ErrorMessage); }
		}

		public static EntityField2 ParameterName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnConfirmPaymentResultFieldIndex.ParameterName); }
		}

		/// <summary>
		/// TextParameterValue and NumberParameterValue are separate columns with separate index
		/// members, so each needs its own getter.
		/// </summary>
		public static EntityField2 TextParameterValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnConfirmPaymentResultFieldIndex.TextParameterValue); }
		}

		public static EntityField2 NumberParameterValue
		{
			// The factory is called again on every read of this property, and the cast throws
			// InvalidCastException on a non-EntityField2 result.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnConfirmPaymentResultFieldIndex.NumberParameterValue); }
		}
	}
}
