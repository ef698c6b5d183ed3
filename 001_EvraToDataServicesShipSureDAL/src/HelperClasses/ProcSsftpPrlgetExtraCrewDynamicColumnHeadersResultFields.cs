using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResult</summary>
	public class ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFields
	{
		/// <summary>Creates a new ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFields Instance</summary>
		public ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFields()
		{
		}
		/// <summary>Generates and returns the EntityField object for the property PayItemId.</summary>
		/// <value>Property</value>
		public static EntityField2 PayItemId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex.PayItemId);}}
		/// <summary>Generates and returns the EntityField object for the property PayItemName.</summary>
		/// <value>Property</value>
		public static EntityField2 PayItemName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex.PayItemName);}}
		/// <summary>Generates and returns the EntityField object for the property IsDeduction.</summary>
		/// <value>Property</value>
		public static EntityField2 IsDeduction { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex.IsDeduction);}}
		/// <summary>Generates and returns the EntityField object for the property PsnPayAttribute.</summary>
		/// <value>Property</value>
		public static EntityField2 PsnPayAttribute { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex.PsnPayAttribute);}}
		/// <summary>Generates and returns the EntityField object for the property PayItemCode.</summary>
		/// <value>Property</value>
		public static EntityField2 PayItemCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex.PayItemCode);}}
		/// <summary>Generates and returns the EntityField object for the property IsRequiredForLetter.</summary>
		/// <value>Property</value>
		public static EntityField2 IsRequiredForLetter { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewDynamicColumnHeadersResultFieldIndex.IsRequiredForLetter);}}
	}
}
