using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class with the field definitions which can be used to define a resultset which is targeted at a typed collection or an IDataReader.</summary>
	public class GetPostedBudgetDetailsResultFields
	{
		/// <summary>Creates a new GetPostedBudgetDetailsResultFields instance</summary>
		public GetPostedBudgetDetailsResultFields()
		{
		}


		/// <summary>Returns the field object to use for the property with name: TotalBudget</summary>
		public static EntityField2 TotalBudget { get { return (EntityField2)EntityFieldFactory.Create(GetPostedBudgetDetailsResultFieldIndex.TotalBudget); }}
		/// <summary>Returns the field object to use for the property with name: TotalActual</summary>
		public static EntityField2 TotalActual { get { return (EntityField2)EntityFieldFactory.Create(GetPostedBudgetDetailsResultFieldIndex.TotalActual); }}
		/// <summary>Returns the field object to use for the property with name: BudgetType</summary>
		public static EntityField2 BudgetType { get { return (EntityField2)EntityFieldFactory.Create(GetPostedBudgetDetailsResultFieldIndex.BudgetType); }}
	}
}
