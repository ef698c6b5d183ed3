using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpRptFnRunningCostDrillDetailsResultEntity</summary>
	public class ProcSsftpRptFnRunningCostDrillDetailsResultFields
	{
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltCoyId
		{
			// This class mirrors the one for the rejected work-done list. Every getter builds a
			// new EntityField2 from its matching FieldIndex member, so each read yields an
			// independent object.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltCoyId);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltAccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltAccId);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 CurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.CurId);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltDateTran
		{
			// GltDateTran is a separate field object on each read. Comparing two reads by
			// reference is therefore always false, even though both describe the same column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltDateTran);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltVoucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltVoucher);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 JrnType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.JrnType);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltRef
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltRef);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltOrder);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltText
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltText);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltAmountOrig
		{
			// GltAmountOrig, GltAmountBase and GltAmountBaseUsd are three separate columns.
			// Choosing the wrong one in a sum or filter changes which figure is totalled without
			// any error being raised.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltAmountOrig);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltAmountBase
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltAmountBase);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltAmountBaseUsd
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltAmountBaseUsd);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltPayNoteNum
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltPayNoteNum);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltVessel
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltVessel);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 GltPayrunno
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.GltPayrunno);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 JrnShortDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.JrnShortDesc);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 JrnSeq
		{
			// JrnSeq and JrnType are distinct columns, and both come from the same enum lookup
			// pattern. A mismatched enum member would silently read the neighbouring column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.JrnSeq);}
		}
		/// <summary>Creates a new ProcSsftpRptFnRunningCostDrillDetailsResultFields Field instance</summary>
		public static EntityField2 JtJrnType
		{
			// JtJrnType and JrnType are separate indexes in the result set. Swapping them compiles
			// without error but targets a different column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpRptFnRunningCostDrillDetailsResultFieldIndex.JtJrnType);}
		}
	}

}
