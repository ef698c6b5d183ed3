using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary> Entity class which represents the entity 'BudgetSupportingDoc'.<br/><br/></summary>
	public partial class BudgetSupportingDocEntity
	{
		#region Custom Methods

		/// <summary>
		///     All names of relations to other entities, as they are defined in the ShipSure database.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Must match the "BudgetBudgetOption" case labels used in the relation switches of
			/// this entity.
			/// </summary>
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
		}
		#endregion

	}
}
