using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ExistingBudgetMenuTreeProjection. </summary>
	public class ExistingBudgetMenuTreeProjectionFields
	{
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 BudgetOfficeId
		{
			// Each access builds a new EntityField2 through EntityFieldFactory, so a caller that
			// sets an alias or expression on the result changes only its own copy and never the
			// next one read from this property.
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.BudgetOfficeId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 BudgetOffice
		{
			// The field comes from the ExistingBudgetMenuTreeProjectionFieldIndex member of the
			// same name, so renaming or reordering that enum member changes which column this
			// property returns.
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.BudgetOffice);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 FleetId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.FleetId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 FleetName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.FleetName);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 VesselId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.VesselId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 VesselName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.VesselName);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 VesselImonumber
		{
			// The property is named VesselImonumber, and the index member it reads is
			// VesselImonumber; keep both spellings the same or the build fails.
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.VesselImonumber);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 BudgetId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.BudgetId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 ManagementType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.ManagementType);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 BudgetType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.BudgetType);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 BudgetYear
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.BudgetYear);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 IsSignOff
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.IsSignOff);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 IsBudgetLocked
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.IsBudgetLocked);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 MinRowId
		{
			// MinRowId is read like every other column here; any grouping or minimum it reflects
			// is worked out where the projection is filled, not in this class.
			get	{ return (EntityField2)EntityFieldFactory.Create(ExistingBudgetMenuTreeProjectionFieldIndex.MinRowId);}
		}
	}
}
