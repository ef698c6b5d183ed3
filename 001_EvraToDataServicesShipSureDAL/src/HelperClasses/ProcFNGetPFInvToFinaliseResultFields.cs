using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the fields for the ProcFNGetPFInvToFinalise resultset.</summary>
	public class ProcFNGetPFInvToFinaliseResultFields
	{
		/// <summary>CoyId. </summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.CoyId);}}
		/// <summary>VesselName. </summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.VesselName);}}
		/// <summary>CmpId. </summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.CmpId);}}
		/// <summary>CmpName. </summary>
		public static EntityField2 CmpName { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.CmpName);}}
		/// <summary>GltDateTran. </summary>
		public static EntityField2 GltDateTran { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.GltDateTran);}}
		/// <summary>AccId. </summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.AccId);}}
		/// <summary>ChdDesc. </summary>
		public static EntityField2 ChdDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.ChdDesc);}}
		/// <summary>GltAmountOrig. </summary>
		public static EntityField2 GltAmountOrig { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.GltAmountOrig);}}
		/// <summary>CurId. </summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.CurId);}}
		/// <summary>GltAmountorigcurr. </summary>
		public static EntityField2 GltAmountorigcurr { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.GltAmountorigcurr);}}
		/// <summary>GltOrigCurr. </summary>
		public static EntityField2 GltOrigCurr { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.GltOrigCurr);}}
		/// <summary>GltPayrunno. </summary>
		public static EntityField2 GltPayrunno { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.GltPayrunno);}}
		/// <summary>EttId. </summary>
		public static EntityField2 EttId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.EttId);}}
		/// <summary>GltPayNoteNum. </summary>
		public static EntityField2 GltPayNoteNum { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.GltPayNoteNum);}}
		/// <summary>ChdCurrType. </summary>
		public static EntityField2 ChdCurrType { get { return (EntityField2)EntityFieldFactory.Create(ProcFNGetPFInvToFinaliseResultFieldIndex.ChdCurrType);}}
	}
}
