using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the fields for the PROCFNGarriTecTBSummaryNew resultset.</summary>
	public class PROCFNGarriTecTBSummaryNewResultFields
	{
		/// <summary>AccId. </summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBSummaryNewResultFieldIndex.AccId);}}
		/// <summary>ChdDesc. </summary>
		public static EntityField2 ChdDesc { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBSummaryNewResultFieldIndex.ChdDesc);}}
		/// <summary>Openbal. </summary>
		public static EntityField2 Openbal { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBSummaryNewResultFieldIndex.Openbal);}}
		/// <summary>PerBal. </summary>
		public static EntityField2 PerBal { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBSummaryNewResultFieldIndex.PerBal);}}
		/// <summary>PerAccrual. </summary>
		public static EntityField2 PerAccrual { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBSummaryNewResultFieldIndex.PerAccrual);}}
		/// <summary>BalCf. </summary>
		public static EntityField2 BalCf { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBSummaryNewResultFieldIndex.BalCf);}}
		/// <summary>BalOrig. </summary>
		public static EntityField2 BalOrig { get { return (EntityField2)EntityFieldFactory.Create(PROCFNGarriTecTBSummaryNewResultFieldIndex.BalOrig);}}
	}
}
