/////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwGetDispensationSummaryByPoolIdResult</summary>
	public class ProcSsftpCrwGetDispensationSummaryByPoolIdResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwGetDispensationSummaryByPoolIdResultFields.NoOfDraft field instance</summary>
		public static EntityField2 NoOfDraft
		{
			// Each count comes from its own index and is built fresh on every read, so the three
			// summary fields never share one instance.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationSummaryByPoolIdResultFieldIndex.NoOfDraft);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationSummaryByPoolIdResultFields.NoOfActiveOnboard field instance</summary>
		public static EntityField2 NoOfActiveOnboard
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationSummaryByPoolIdResultFieldIndex.NoOfActiveOnboard);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwGetDispensationSummaryByPoolIdResultFields.NoOfExpiringExpired field instance</summary>
		public static EntityField2 NoOfExpiringExpired
		{
			// NoOfExpiringExpired is one field read from one index, so this class cannot split
			// expiring rows from expired ones.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetDispensationSummaryByPoolIdResultFieldIndex.NoOfExpiringExpired);}
		}
	}
}
