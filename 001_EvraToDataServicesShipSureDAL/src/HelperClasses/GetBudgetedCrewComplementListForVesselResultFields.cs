using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetBudgetedCrewComplementListForVesselResult. </summary>
	public class GetBudgetedCrewComplementListForVesselResultFields
	{
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 SvlId
		{
			// Every property in this class reads
			// GetBudgetedCrewComplementListForVesselResultFieldIndex, so a field from this class
			// can only be matched to columns of that result.
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.SvlId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 VtyId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.VtyId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 RnkId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 RnkDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkDescription);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 RnkShortCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkShortCode);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 RnkSequenceNumber
		{
			// RnkSequenceNumber and CcaSequenceNumber are separate columns; sorting on one of them
			// does not order rows by the other.
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.RnkSequenceNumber);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CcaIsOfficer
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaIsOfficer);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CcaSequenceNumber
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaSequenceNumber);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 CcaId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.CcaId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 PsyId
		{
			// PsyId and PsyYear come back as two separate fields, and this class does not tie one
			// to the other.
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.PsyId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 PsyYear
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.PsyYear);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 NatId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.NatId);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 NatDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.NatDescription);}
		}
		/// <summary>Retrieves a EntityField instance for .</summary>
		public static EntityField2 ContractLength
		{
			// ContractLength is handed back without any unit or range check; whatever the result
			// column holds reaches the caller unchanged.
			get	{ return (EntityField2)EntityFieldFactory.Create(GetBudgetedCrewComplementListForVesselResultFieldIndex.ContractLength);}
		}
	}
}
