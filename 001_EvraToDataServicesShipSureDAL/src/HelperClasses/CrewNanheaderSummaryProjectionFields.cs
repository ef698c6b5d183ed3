using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing the fields of CrewNanheaderSummaryProjection.</summary>
	public class CrewNanheaderSummaryProjectionFields
	{
		/// <summary>Creates a new EntityField2 object for the AwaitingCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AwaitingCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewNanheaderSummaryProjectionFieldIndex.AwaitingCount);}}
		/// <summary>Creates a new EntityField2 object for the ExpiredCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpiredCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewNanheaderSummaryProjectionFieldIndex.ExpiredCount);}}
		/// <summary>Creates a new EntityField2 object for the RejectedCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RejectedCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewNanheaderSummaryProjectionFieldIndex.RejectedCount);}}
		/// <summary>Creates a new EntityField2 object for the DueToExpire field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueToExpire { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewNanheaderSummaryProjectionFieldIndex.DueToExpire);}}
	}
}
