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
	/// <summary>Field Creation Class for entity ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResult</summary>
	public class ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.VesName field instance</summary>
		public static EntityField2 VesName
		{
			// Each property builds a fresh field from the factory on every access, so a caller
			// that adds aliases or expressions to one instance does not change what later reads of
			// VesName return.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.VesName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.NoOfDueDays field instance</summary>
		public static EntityField2 NoOfDueDays
		{
			// The index passed here chooses which column of the result row the field reads;
			// swapping it for a neighbouring index compiles fine but maps the wrong data.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.NoOfDueDays);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.RankDesc field instance</summary>
		public static EntityField2 RankDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.RankDesc);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.FirstName field instance</summary>
		public static EntityField2 FirstName
		{
			// FirstName, MiddleName and LastName are three separate fields; code that sorts or
			// filters by a full name has to use each of them, since no combined name field exists
			// in this class.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.FirstName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.MiddleName field instance</summary>
		public static EntityField2 MiddleName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.MiddleName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.LastName field instance</summary>
		public static EntityField2 LastName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.LastName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.PlanningType field instance</summary>
		public static EntityField2 PlanningType
		{
			// PlanningType and IsCritical are separate fields, so a filter on one does not imply a
			// value for the other.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.PlanningType);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.RejectReason field instance</summary>
		public static EntityField2 RejectReason
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.RejectReason);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.CrewId field instance</summary>
		public static EntityField2 CrewId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.CrewId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.PlanningCell field instance</summary>
		public static EntityField2 PlanningCell
		{
			// PlanningCell and CellManager are independent columns; renaming either property means
			// renaming its index in the enum too, because the pair has to stay in step for the
			// code to build.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.PlanningCell);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.CellManager field instance</summary>
		public static EntityField2 CellManager
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.CellManager);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.Status field instance</summary>
		public static EntityField2 Status
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.Status);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.UsvisaRequired field instance</summary>
		public static EntityField2 UsvisaRequired
		{
			// The cast assumes the factory returns an EntityField2 for every index of this result;
			// another field kind would throw an invalid cast exception when this getter runs.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.UsvisaRequired);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.IsCritical field instance</summary>
		public static EntityField2 IsCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.IsCritical);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.AssignedRecruiter field instance</summary>
		public static EntityField2 AssignedRecruiter
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.AssignedRecruiter);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.DateReceived field instance</summary>
		public static EntityField2 DateReceived
		{
			// DateReceived and ExactDateNeeded are distinct columns; code that sorts by date must
			// name the one it wants.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.DateReceived);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.ExactDateNeeded field instance</summary>
		public static EntityField2 ExactDateNeeded
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.ExactDateNeeded);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFields.NumberOfBerth field instance</summary>
		public static EntityField2 NumberOfBerth
		{
			// A result column added after NumberOfBerth needs a new index in the enum and a
			// matching property here before callers can sort or filter on it.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.NumberOfBerth);}
		}
	}
}
