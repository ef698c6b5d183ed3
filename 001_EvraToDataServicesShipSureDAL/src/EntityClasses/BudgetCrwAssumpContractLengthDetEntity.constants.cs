using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpContractLengthDet'.<br/><br/>
	/// </summary>
	public partial class BudgetCrwAssumpContractLengthDetEntity : CommonEntityBase
    {
		#region Enums

		/// <summary>
		/// Member names of this class which are mapped onto a fieldname (property mapping inside their class). E.g. Customer.MemberNames.CompanyName is
		/// mapped onto 'CompanyName' in Customer (which should reside in the associated database table).<br/><br/>
		/// Can be used in custom sorter to prevent string literals.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetCrwAssumpContractLengthHdr</summary>
			public static readonly string BudgetCrwAssumpContractLengthHdr = "BudgetCrwAssumpContractLengthHdr";
		}
		#endregion
	}
}
