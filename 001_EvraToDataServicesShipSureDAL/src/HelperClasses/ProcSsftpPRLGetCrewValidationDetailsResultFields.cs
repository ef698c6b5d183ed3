using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPRLGetCrewValidationDetailsResult</summary>
	public class ProcSsftpPRLGetCrewValidationDetailsResultFields
	{
		/// <summary>Creates a new ProcSsftpPRLGetCrewValidationDetailsResultFields Instance</summary>
		public ProcSsftpPRLGetCrewValidationDetailsResultFields()
		{
		}
		/// <summary>Generates and returns the EntityField object for the property VesId.</summary>
		/// <value>Property</value>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.VesId);}}
		/// <summary>Generates and returns the EntityField object for the property VesselName.</summary>
		/// <value>Property</value>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.VesselName);}}
		/// <summary>Generates and returns the EntityField object for the property PpcId.</summary>
		/// <value>Property</value>
		public static EntityField2 PpcId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.PpcId);}}
		/// <summary>Generates and returns the EntityField object for the property PayId.</summary>
		/// <value>Property</value>
		public static EntityField2 PayId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.PayId);}}
		/// <summary>Generates and returns the EntityField object for the property CrwId.</summary>
		/// <value>Property</value>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.CrwId);}}
		/// <summary>Generates and returns the EntityField object for the property SetId.</summary>
		/// <value>Property</value>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.SetId);}}
		/// <summary>Generates and returns the EntityField object for the property CcdId.</summary>
		/// <value>Property</value>
		public static EntityField2 CcdId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.CcdId);}}
		/// <summary>Generates and returns the EntityField object for the property CrewFirstName.</summary>
		/// <value>Property</value>
		public static EntityField2 CrewFirstName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.CrewFirstName);}}
		/// <summary>Generates and returns the EntityField object for the property CrewMiddleName.</summary>
		/// <value>Property</value>
		public static EntityField2 CrewMiddleName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.CrewMiddleName);}}
		/// <summary>Generates and returns the EntityField object for the property CrewLastName.</summary>
		/// <value>Property</value>
		public static EntityField2 CrewLastName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.CrewLastName);}}
		/// <summary>Generates and returns the EntityField object for the property SignOnDate.</summary>
		/// <value>Property</value>
		public static EntityField2 SignOnDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.SignOnDate);}}
		/// <summary>Generates and returns the EntityField object for the property SignOffDate.</summary>
		/// <value>Property</value>
		public static EntityField2 SignOffDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.SignOffDate);}}
		/// <summary>Generates and returns the EntityField object for the property Nationality.</summary>
		/// <value>Property</value>
		public static EntityField2 Nationality { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.Nationality);}}
		/// <summary>Generates and returns the EntityField object for the property RankShortCode.</summary>
		/// <value>Property</value>
		public static EntityField2 RankShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.RankShortCode);}}
		/// <summary>Generates and returns the EntityField object for the property RankDescription.</summary>
		/// <value>Property</value>
		public static EntityField2 RankDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.RankDescription);}}
		/// <summary>Generates and returns the EntityField object for the property Department.</summary>
		/// <value>Property</value>
		public static EntityField2 Department { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.Department);}}
		/// <summary>Generates and returns the EntityField object for the property Fds.</summary>
		/// <value>Property</value>
		public static EntityField2 Fds { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.Fds);}}
		/// <summary>Generates and returns the EntityField object for the property Lds.</summary>
		/// <value>Property</value>
		public static EntityField2 Lds { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.Lds);}}
		/// <summary>Generates and returns the EntityField object for the property MovementTypeId.</summary>
		/// <value>Property</value>
		public static EntityField2 MovementTypeId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.MovementTypeId);}}
		/// <summary>Generates and returns the EntityField object for the property MovementTypeDesc.</summary>
		/// <value>Property</value>
		public static EntityField2 MovementTypeDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.MovementTypeDesc);}}
		/// <summary>Generates and returns the EntityField object for the property PvlIds.</summary>
		/// <value>Property</value>
		public static EntityField2 PvlIds { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.PvlIds);}}
		/// <summary>Generates and returns the EntityField object for the property CrewStatus.</summary>
		/// <value>Property</value>
		public static EntityField2 CrewStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.CrewStatus);}}
		/// <summary>Generates and returns the EntityField object for the property ValidationCheckCount.</summary>
		/// <value>Property</value>
		public static EntityField2 ValidationCheckCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.ValidationCheckCount);}}
		/// <summary>Generates and returns the EntityField object for the property ErrorCount.</summary>
		/// <value>Property</value>
		public static EntityField2 ErrorCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.ErrorCount);}}
		/// <summary>Generates and returns the EntityField object for the property WarningCount.</summary>
		/// <value>Property</value>
		public static EntityField2 WarningCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.WarningCount);}}
		/// <summary>Generates and returns the EntityField object for the property OnboardDays.</summary>
		/// <value>Property</value>
		public static EntityField2 OnboardDays { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.OnboardDays);}}
		/// <summary>Generates and returns the EntityField object for the property AdditionalInfo.</summary>
		/// <value>Property</value>
		public static EntityField2 AdditionalInfo { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.AdditionalInfo);}}
		/// <summary>Generates and returns the EntityField object for the property IsApproved.</summary>
		/// <value>Property</value>
		public static EntityField2 IsApproved { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.IsApproved);}}
		/// <summary>Generates and returns the EntityField object for the property Detail.</summary>
		/// <value>Property</value>
		public static EntityField2 Detail { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewValidationDetailsResultFieldIndex.Detail);}}
	}
}
