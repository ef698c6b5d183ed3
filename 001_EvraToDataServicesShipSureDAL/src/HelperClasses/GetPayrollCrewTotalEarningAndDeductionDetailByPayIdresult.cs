using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Represents the entity 'GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresult'</summary>
	public class GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFields
	{
		/// <summary>Creates a new GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFields.PayId field instance</summary>
		public static EntityField2 PayId { get { return (EntityField2)EntityFieldFactory.Create(GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.PayId); }}
		/// <summary>Creates a new GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFields.PpcId field instance</summary>
		public static EntityField2 PpcId { get { return (EntityField2)EntityFieldFactory.Create(GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.PpcId); }}
		/// <summary>Creates a new GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFields.Earnings field instance</summary>
		public static EntityField2 Earnings { get { return (EntityField2)EntityFieldFactory.Create(GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.Earnings); }}
		/// <summary>Creates a new GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFields.Deduction field instance</summary>
		public static EntityField2 Deduction { get { return (EntityField2)EntityFieldFactory.Create(GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.Deduction); }}
		/// <summary>Creates a new GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFields.Expenses field instance</summary>
		public static EntityField2 Expenses { get { return (EntityField2)EntityFieldFactory.Create(GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.Expenses); }}
		/// <summary>Creates a new GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFields.Contribution field instance</summary>
		public static EntityField2 Contribution { get { return (EntityField2)EntityFieldFactory.Create(GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.Contribution); }}
		/// <summary>Creates a new GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFields.EstContractualEarning field instance</summary>
		public static EntityField2 EstContractualEarning { get { return (EntityField2)EntityFieldFactory.Create(GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultFieldIndex.EstContractualEarning); }}
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFieldFactoryMethods
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
	
	/// <summary>Represents the entity 'GetPayrollCrewTotalPayscaleDetailByPayIdresult'</summary>
	public class GetPayrollCrewTotalPayscaleDetailByPayIdresultFields
	{
		/// <summary>Creates a new GetPayrollCrewTotalPayscaleDetailByPayIdresultFields.PpcId field instance</summary>
		public static EntityField2 PpcId { get { return (EntityField2)EntityFieldFactory.Create(GetPayrollCrewTotalPayscaleDetailByPayIdresultFieldIndex.PpcId); }}
		/// <summary>Creates a new GetPayrollCrewTotalPayscaleDetailByPayIdresultFields.PsnId field instance</summary>
		public static EntityField2 PsnId { get { return (EntityField2)EntityFieldFactory.Create(GetPayrollCrewTotalPayscaleDetailByPayIdresultFieldIndex.PsnId); }}
		/// <summary>Creates a new GetPayrollCrewTotalPayscaleDetailByPayIdresultFields.TotalPayScaleTransaction field instance</summary>
		public static EntityField2 TotalPayScaleTransaction { get { return (EntityField2)EntityFieldFactory.Create(GetPayrollCrewTotalPayscaleDetailByPayIdresultFieldIndex.TotalPayScaleTransaction); }}
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFieldFactoryMethods
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
}
