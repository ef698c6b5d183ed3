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
	/// <summary>Field Creation Class for entity ProcSsftpCrwgetCrewUserVesselsLookupResult</summary>
	public class ProcSsftpCrwgetCrewUserVesselsLookupResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetCrewUserVesselsLookupResultFields.VesselId field instance</summary>
		public static EntityField2 VesselId
		{
			// Every getter calls the factory again, so each read hands back a new field object;
			// two reads of VesselId are never the same instance, and settings put on one read do
			// not carry over to the next.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesselId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrewUserVesselsLookupResultFields.VesselName field instance</summary>
		public static EntityField2 VesselName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesselName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrewUserVesselsLookupResultFields.VesImonumber field instance</summary>
		public static EntityField2 VesImonumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesImonumber);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrewUserVesselsLookupResultFields.CountryId field instance</summary>
		public static EntityField2 CountryId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.CountryId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrewUserVesselsLookupResultFields.VesselType field instance</summary>
		public static EntityField2 VesselType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesselType);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrewUserVesselsLookupResultFields.VesselTypeId field instance</summary>
		public static EntityField2 VesselTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesselTypeId);}
		}

		/// <summary>Creates a new ProcSsftpCrwgetCrewUserVesselsLookupResultFields.VesselManagementStatus field instance</summary>
		public static EntityField2 VesselManagementStatus
		{
			// The field index enum must have a member for each property here; adding a column to
			// the result means adding it to the enum and the factory first, or this line will not
			// compile.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesselManagementStatus);}
        }
		
		/// <summary>Creates a new ProcSsftpCrwgetCrewUserVesselsLookupResultFields.TotalOnboard field instance</summary>
		public static EntityField2 TotalOnboard
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.TotalOnboard);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrewUserVesselsLookupResultFields.IsForwardPlanningApplicable field instance</summary>
		public static EntityField2 IsForwardPlanningApplicable
		{
			// The cast to EntityField2 relies on the factory building adapter-style fields for
			// this index; a factory that returned another field kind would fail here at run time
			// with an invalid cast.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.IsForwardPlanningApplicable);}
        }

        /// <summary>Creates a new ProcSsftpCrwgetCrewUserVesselsLookupResultFields.IsOptimiserEnabled field instance</summary>
        public static EntityField2 IsOptimiserEnabled
        {
            // Keep each property paired with the index of the same name, because a mismatched
            // index would silently read a different column of the result row.
            get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.IsOptimiserEnabled); }
        }

        /// <summary>Creates a new ProcSsftpCrwgetCrewUserVesselsLookupResultFields.VesselGenType field instance</summary>
        public static EntityField2 VesselGenType
        {
            get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesselGenType); }
        }
    }
}
