using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for the budget header entity</summary>
	public class BudgetHeaderFields
	{
		/// <summary>Creates a new BghActualUpdated field instance</summary>
		public static EntityField2 BghActualUpdated { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghActualUpdated); }}

		/// <summary>Creates a new BghBuiltDate field instance</summary>
		public static EntityField2 BghBuiltDate { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghBuiltDate); }}

		/// <summary>Creates a new BghCompleted field instance</summary>
		public static EntityField2 BghCompleted { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghCompleted); }}

		/// <summary>Creates a new BghCrwComplCount field instance</summary>
		public static EntityField2 BghCrwComplCount { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghCrwComplCount); }}

		/// <summary>Creates a new BghDddate field instance</summary>
		public static EntityField2 BghDddate { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghDddate); }}

		/// <summary>Creates a new BghDdproAction field instance</summary>
		public static EntityField2 BghDdproAction { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghDdproAction); }}

		/// <summary>Creates a new BghDdproAmt field instance</summary>
		public static EntityField2 BghDdproAmt { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghDdproAmt); }}

		/// <summary>Creates a new BghDdproEnd field instance</summary>
		public static EntityField2 BghDdproEnd { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghDdproEnd); }}

		/// <summary>Creates a new BghDdproRep field instance</summary>
		public static EntityField2 BghDdproRep { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghDdproRep); }}

		/// <summary>Creates a new BghDdproStart field instance</summary>
		public static EntityField2 BghDdproStart { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghDdproStart); }}

		/// <summary>Creates a new BghDdproType field instance</summary>
		public static EntityField2 BghDdproType { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghDdproType); }}

		/// <summary>Creates a new BghEnd field instance</summary>
		public static EntityField2 BghEnd { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghEnd); }}

		/// <summary>Creates a new BghId field instance</summary>
		public static EntityField2 BghId { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghId); }}

		/// <summary>Creates a new BghInsDetUpdate field instance</summary>
		public static EntityField2 BghInsDetUpdate { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghInsDetUpdate); }}

		/// <summary>Creates a new BghIsdate field instance</summary>
		public static EntityField2 BghIsdate { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghIsdate); }}

		/// <summary>Creates a new BghIsproAction field instance</summary>
		public static EntityField2 BghIsproAction { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghIsproAction); }}

		/// <summary>Creates a new BghIsproAmt field instance</summary>
		public static EntityField2 BghIsproAmt { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghIsproAmt); }}

		/// <summary>Creates a new BghIsproEnd field instance</summary>
		public static EntityField2 BghIsproEnd { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghIsproEnd); }}

		/// <summary>Creates a new BghIsproRep field instance</summary>
		public static EntityField2 BghIsproRep { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghIsproRep); }}

		/// <summary>Creates a new BghIsproStart field instance</summary>
		public static EntityField2 BghIsproStart { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghIsproStart); }}

		/// <summary>Creates a new BghIsproType field instance</summary>
		public static EntityField2 BghIsproType { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghIsproType); }}

		/// <summary>Creates a new BghLocked field instance</summary>
		public static EntityField2 BghLocked { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghLocked); }}

		/// <summary>Creates a new BghLockedBy field instance</summary>
		public static EntityField2 BghLockedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghLockedBy); }}

		/// <summary>Creates a new BghNewBus field instance</summary>
		public static EntityField2 BghNewBus { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghNewBus); }}

		/// <summary>Creates a new BghPeriodLen field instance</summary>
		public static EntityField2 BghPeriodLen { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghPeriodLen); }}

		/// <summary>Creates a new BghPeriods field instance</summary>
		public static EntityField2 BghPeriods { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghPeriods); }}

		/// <summary>Creates a new BghPeriodUnit field instance</summary>
		public static EntityField2 BghPeriodUnit { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghPeriodUnit); }}

		/// <summary>Creates a new BghPrvDdcost field instance</summary>
		public static EntityField2 BghPrvDdcost { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghPrvDdcost); }}

		/// <summary>Creates a new BghPrvDddate field instance</summary>
		public static EntityField2 BghPrvDddate { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghPrvDddate); }}

		/// <summary>Creates a new BghPrvIscost field instance</summary>
		public static EntityField2 BghPrvIscost { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghPrvIscost); }}

		/// <summary>Creates a new BghPrvIsdate field instance</summary>
		public static EntityField2 BghPrvIsdate { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghPrvIsdate); }}

		/// <summary>Creates a new BghPrvSscost field instance</summary>
		public static EntityField2 BghPrvSscost { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghPrvSscost); }}

		/// <summary>Creates a new BghPrvSsdate field instance</summary>
		public static EntityField2 BghPrvSsdate { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghPrvSsdate); }}

		/// <summary>Creates a new BghRepDest field instance</summary>
		public static EntityField2 BghRepDest { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghRepDest); }}

		/// <summary>Creates a new BghRunDays field instance</summary>
		public static EntityField2 BghRunDays { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghRunDays); }}

		/// <summary>Creates a new BghSsdate field instance</summary>
		public static EntityField2 BghSsdate { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghSsdate); }}

		/// <summary>Creates a new BghSsproAction field instance</summary>
		public static EntityField2 BghSsproAction { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghSsproAction); }}

		/// <summary>Creates a new BghSsproAmt field instance</summary>
		public static EntityField2 BghSsproAmt { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghSsproAmt); }}

		/// <summary>Creates a new BghSsproEnd field instance</summary>
		public static EntityField2 BghSsproEnd { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghSsproEnd); }}

		/// <summary>Creates a new BghSsproRep field instance</summary>
		public static EntityField2 BghSsproRep { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghSsproRep); }}

		/// <summary>Creates a new BghSsproStart field instance</summary>
		public static EntityField2 BghSsproStart { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghSsproStart); }}

		/// <summary>Creates a new BghSsproType field instance</summary>
		public static EntityField2 BghSsproType { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghSsproType); }}

		/// <summary>Creates a new BghStart field instance</summary>
		public static EntityField2 BghStart { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStart); }}

		/// <summary>Creates a new BghStat1Date field instance</summary>
		public static EntityField2 BghStat1Date { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat1Date); }}

		/// <summary>Creates a new BghStat1Note field instance</summary>
		public static EntityField2 BghStat1Note { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat1Note); }}

		/// <summary>Creates a new BghStat2Date field instance</summary>
		public static EntityField2 BghStat2Date { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat2Date); }}

		/// <summary>Creates a new BghStat2Note field instance</summary>
		public static EntityField2 BghStat2Note { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat2Note); }}

		/// <summary>Creates a new BghStat3Date field instance</summary>
		public static EntityField2 BghStat3Date { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat3Date); }}

		/// <summary>Creates a new BghStat3Note field instance</summary>
		public static EntityField2 BghStat3Note { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat3Note); }}

		/// <summary>Creates a new BghStat4Date field instance</summary>
		public static EntityField2 BghStat4Date { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat4Date); }}

		/// <summary>Creates a new BghStat4Note field instance</summary>
		public static EntityField2 BghStat4Note { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat4Note); }}

		/// <summary>Creates a new BghStat5Date field instance</summary>
		public static EntityField2 BghStat5Date { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat5Date); }}

		/// <summary>Creates a new BghStat5Note field instance</summary>
		public static EntityField2 BghStat5Note { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat5Note); }}

		/// <summary>Creates a new BghStat6Date field instance</summary>
		public static EntityField2 BghStat6Date { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat6Date); }}

		/// <summary>Creates a new BghStat6Note field instance</summary>
		public static EntityField2 BghStat6Note { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat6Note); }}

		/// <summary>Creates a new BghStat7Date field instance</summary>
		public static EntityField2 BghStat7Date { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat7Date); }}

		/// <summary>Creates a new BghStat7Note field instance</summary>
		public static EntityField2 BghStat7Note { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat7Note); }}

		/// <summary>Creates a new BghStat8Date field instance</summary>
		public static EntityField2 BghStat8Date { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat8Date); }}

		/// <summary>Creates a new BghStat8Note field instance</summary>
		public static EntityField2 BghStat8Note { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStat8Note); }}

		/// <summary>Creates a new BghStatus field instance</summary>
		public static EntityField2 BghStatus { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStatus); }}

		/// <summary>Creates a new BghStatus1 field instance</summary>
		public static EntityField2 BghStatus1 { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStatus1); }}

		/// <summary>Creates a new BghStatus2 field instance</summary>
		public static EntityField2 BghStatus2 { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStatus2); }}

		/// <summary>Creates a new BghStatus3 field instance</summary>
		public static EntityField2 BghStatus3 { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStatus3); }}

		/// <summary>Creates a new BghStatus4 field instance</summary>
		public static EntityField2 BghStatus4 { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStatus4); }}

		/// <summary>Creates a new BghStatus5 field instance</summary>
		public static EntityField2 BghStatus5 { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStatus5); }}

		/// <summary>Creates a new BghStatus6 field instance</summary>
		public static EntityField2 BghStatus6 { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStatus6); }}

		/// <summary>Creates a new BghStatus7 field instance</summary>
		public static EntityField2 BghStatus7 { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStatus7); }}

		/// <summary>Creates a new BghStatus8 field instance</summary>
		public static EntityField2 BghStatus8 { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghStatus8); }}

		/// <summary>Creates a new BghUpdatedBy field instance</summary>
		public static EntityField2 BghUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghUpdatedBy); }}

		/// <summary>Creates a new BghUpdatedOn field instance</summary>
		public static EntityField2 BghUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghUpdatedOn); }}

		/// <summary>Creates a new BghYear field instance</summary>
		public static EntityField2 BghYear { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BghYear); }}

		/// <summary>Creates a new BtyId field instance</summary>
		public static EntityField2 BtyId { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.BtyId); }}

		/// <summary>Creates a new ChhId field instance</summary>
		public static EntityField2 ChhId { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.ChhId); }}

		/// <summary>Creates a new CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.CoyId); }}

		/// <summary>Creates a new CurId field instance</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.CurId); }}

		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.Rowguid); }}

		/// <summary>Creates a new VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(BudgetHeaderFieldIndex.VesId); }}

	}
}
