using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresult</summary>
	public class ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFields
	{
		/// <summary>Creates a new ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFields Instance</summary>
		public ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFields()
		{
		}
		/// <summary>Generates and returns the EntityField object for the property ActiveInPayrollCount.</summary>
		/// <value>Property</value>
		public static EntityField2 ActiveInPayrollCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFieldIndex.ActiveInPayrollCount);}}
		/// <summary>Generates and returns the EntityField object for the property ExcludedCount.</summary>
		/// <value>Property</value>
		public static EntityField2 ExcludedCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFieldIndex.ExcludedCount);}}
		/// <summary>Generates and returns the EntityField object for the property MismatchedCrewCount.</summary>
		/// <value>Property</value>
		public static EntityField2 MismatchedCrewCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFieldIndex.MismatchedCrewCount);}}
		/// <summary>Generates and returns the EntityField object for the property CrewOnboardCount.</summary>
		/// <value>Property</value>
		public static EntityField2 CrewOnboardCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFieldIndex.CrewOnboardCount);}}
	}
}
