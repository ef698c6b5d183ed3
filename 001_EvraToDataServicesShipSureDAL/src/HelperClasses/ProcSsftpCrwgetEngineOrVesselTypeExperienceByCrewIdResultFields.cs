/*
 * Exposes each column of one procedure result as a static LLBLGen EntityField2 for building
 * filters, sorts or projections. Each getter passes its FieldIndex enum member to
 * EntityFieldFactory.Create and casts the result, caching nothing.
 */
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSSFTPCrwgetEngineOrVesselTypeExperienceByCrewIdResult</summary>
	public class ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFields.Status field instance</summary>
		public static EntityField2 Status
		{
			// Every read calls the factory again, so two reads are two separate factory calls
			// rather than one shared cached field.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFieldIndex.Status);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFields.StatusDescription field instance</summary>
		public static EntityField2 StatusDescription
		{
			// The explicit cast throws InvalidCastException if the factory returns a field of a
			// type other than EntityField2.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFieldIndex.StatusDescription);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFields.ExperienceInMonths field instance</summary>
		public static EntityField2 ExperienceInMonths
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFieldIndex.ExperienceInMonths);}
		}
		/// <summary>Creates a new ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFields.OverAllExperienceMonth field instance</summary>
		public static EntityField2 OverAllExperienceMonth
		{
			// A missing enum member breaks compilation here.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFieldIndex.OverAllExperienceMonth);}
		}
	}
}
