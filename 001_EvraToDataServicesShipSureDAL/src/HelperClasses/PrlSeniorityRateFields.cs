using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlSeniorityRateEntity</summary>
	public class PrlSeniorityRateFields
	{
		/// <summary>Creates a new PhaId field instance</summary>
		public static EntityField2 PhaId { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.PhaId);}}
		
		/// <summary>Creates a new PssCancelled field instance</summary>
		public static EntityField2 PssCancelled { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.PssCancelled);}}
		
		/// <summary>Creates a new PssCompanySeniorityRates field instance</summary>
		public static EntityField2 PssCompanySeniorityRates { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.PssCompanySeniorityRates);}}
		
		/// <summary>Creates a new PssCompanySeniorityYears field instance</summary>
		public static EntityField2 PssCompanySeniorityYears { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.PssCompanySeniorityYears);}}
		
		/// <summary>Creates a new PssCreatedBy field instance</summary>
		public static EntityField2 PssCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.PssCreatedBy);}}
		
		/// <summary>Creates a new PssCreatedOn field instance</summary>
		public static EntityField2 PssCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.PssCreatedOn);}}
		
		/// <summary>Creates a new PssId field instance</summary>
		public static EntityField2 PssId { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.PssId);}}
		
		/// <summary>Creates a new PssRankSeniorityRates field instance</summary>
		public static EntityField2 PssRankSeniorityRates { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.PssRankSeniorityRates);}}
		
		/// <summary>Creates a new PssRankSeniorityYears field instance</summary>
		public static EntityField2 PssRankSeniorityYears { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.PssRankSeniorityYears);}}
		
		/// <summary>Creates a new PssSeniorityMaximum field instance</summary>
		public static EntityField2 PssSeniorityMaximum { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.PssSeniorityMaximum);}}
		
		/// <summary>Creates a new PssUpdatedBy field instance</summary>
		public static EntityField2 PssUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.PssUpdatedBy);}}
		
		/// <summary>Creates a new PssUpdatedOn field instance</summary>
		public static EntityField2 PssUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.PssUpdatedOn);}}
		
		/// <summary>Creates a new RnkId field instance</summary>
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.RnkId);}}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PrlSeniorityRateFieldIndex.Rowguid);}}
	}
}
