using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlGetDetailsForPostProjection</summary>
	public class ProcSsftpPrlGetDetailsForPostProjectionFields
	{
		/// <summary>Creates a new ProcSsftpPrlGetDetailsForPostProjectionFields Instance</summary>
		public ProcSsftpPrlGetDetailsForPostProjectionFields()
		{
		}
		/// <summary>Generates and returns the EntityField object for the property PayPeriodEndDate.</summary>
		/// <value>Property</value>
		public static EntityField2 PayPeriodEndDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.PayPeriodEndDate);}}
		/// <summary>Generates and returns the EntityField object for the property PsnId.</summary>
		/// <value>Property</value>
		public static EntityField2 PsnId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.PsnId);}}
		/// <summary>Generates and returns the EntityField object for the property PsnName.</summary>
		/// <value>Property</value>
		public static EntityField2 PsnName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.PsnName);}}
		/// <summary>Generates and returns the EntityField object for the property ChdId.</summary>
		/// <value>Property</value>
		public static EntityField2 ChdId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.ChdId);}}
		/// <summary>Generates and returns the EntityField object for the property AccountName.</summary>
		/// <value>Property</value>
		public static EntityField2 AccountName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.AccountName);}}
		/// <summary>Generates and returns the EntityField object for the property TotalAmount.</summary>
		/// <value>Property</value>
		public static EntityField2 TotalAmount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.TotalAmount);}}
		/// <summary>Generates and returns the EntityField object for the property Reference.</summary>
		/// <value>Property</value>
		public static EntityField2 Reference { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.Reference);}}
		/// <summary>Generates and returns the EntityField object for the property PayText.</summary>
		/// <value>Property</value>
		public static EntityField2 PayText { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetDetailsForPostProjectionFieldIndex.PayText);}}
    }
}
