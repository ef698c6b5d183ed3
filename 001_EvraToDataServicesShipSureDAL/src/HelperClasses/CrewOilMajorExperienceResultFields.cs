using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing the fields of CrewOilMajorExperienceResult.</summary>
	public class CrewOilMajorExperienceResultFields
	{
		/// <summary>Creates a new EntityField2 object for the CrwId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOilMajorExperienceResultFieldIndex.CrwId);}}
		/// <summary>Creates a new EntityField2 object for the VmsDecMonths field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsDecMonths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOilMajorExperienceResultFieldIndex.VmsDecMonths);}}
		/// <summary>Creates a new EntityField2 object for the GasDecMonths field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GasDecMonths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOilMajorExperienceResultFieldIndex.GasDecMonths);}}
		/// <summary>Creates a new EntityField2 object for the ChemDecMonths field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChemDecMonths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOilMajorExperienceResultFieldIndex.ChemDecMonths);}}
		/// <summary>Creates a new EntityField2 object for the OilDecMonths field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OilDecMonths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOilMajorExperienceResultFieldIndex.OilDecMonths);}}
		/// <summary>Creates a new EntityField2 object for the VmsMonths field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsMonths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewOilMajorExperienceResultFieldIndex.VmsMonths);}}
	}
}
