/*
 * Gives the four CompanyRejectionReason columns as static EntityField2 properties. Each is built
 * on every read by passing its CompanyRejectionReasonFieldIndex member to
 * EntityFieldFactory.Create and casting the result.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class CompanyRejectionReasonFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReasonDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyRejectionReasonFieldIndex.ReasonDesc); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyRejectionReasonFieldIndex.Rowguid); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyRejectionReasonFieldIndex.SNo); } }
		/// <summary>
		/// Inside this class the simple name Type resolves to this property before System.Type from
		/// the using above. Code added here must write System.Type to mean the framework type.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CompanyRejectionReasonFieldIndex.Type); } }
	}
}
