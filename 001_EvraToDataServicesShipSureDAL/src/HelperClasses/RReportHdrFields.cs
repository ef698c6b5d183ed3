using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RReportHdrEntity</summary>
	public class RReportHdrFields
	{
		/// <summary>Creates a new RReportHdrEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Every getter here creates a header-entity field from RReportHdrFieldIndex on each
			// access. Changes made to a returned field, such as an alias for a self-join, stay
			// local to that instance.
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphAnnDays field instance</summary>
		public static EntityField2 RphAnnDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphAnnDays); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphChartType field instance</summary>
		public static EntityField2 RphChartType
		{
			// The RphChartType, RphCoyId, RphDateTo, RphRepId and RphVessShortCode fields here
			// belong to the header entity. The same names in RReportDetFields build detail-entity
			// fields, so pick the class that matches the table being filtered.
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphChartType); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphCoyId field instance</summary>
		public static EntityField2 RphCoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphCoyId); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphCoyName field instance</summary>
		public static EntityField2 RphCoyName
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphCoyName); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphCurr field instance</summary>
		public static EntityField2 RphCurr
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphCurr); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphDateTo field instance</summary>
		public static EntityField2 RphDateTo
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphDateTo); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphGeneratedBy field instance</summary>
		public static EntityField2 RphGeneratedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphGeneratedBy); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphGeneratedOn field instance</summary>
		public static EntityField2 RphGeneratedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphGeneratedOn); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphRcdays field instance</summary>
		public static EntityField2 RphRcdays
		{
			// The Rc fields (days, from, to) and the Trans fields are separate index members. A
			// range filter on RphRcfrom and RphRcto does not restrict RphTransFrom or RphTransTo.
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphRcdays); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphRcfrom field instance</summary>
		public static EntityField2 RphRcfrom
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphRcfrom); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphRcto field instance</summary>
		public static EntityField2 RphRcto
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphRcto); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphRepId field instance</summary>
		public static EntityField2 RphRepId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphRepId); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphTransFrom field instance</summary>
		public static EntityField2 RphTransFrom
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphTransFrom); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphTransTo field instance</summary>
		public static EntityField2 RphTransTo
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphTransTo); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphVessName field instance</summary>
		public static EntityField2 RphVessName
		{
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphVessName); }
		}
		/// <summary>Creates a new RReportHdrEntity.RphVessShortCode field instance</summary>
		public static EntityField2 RphVessShortCode
		{
			// The cast assumes the factory returns EntityField2 for this index. If it does not,
			// reading the property throws instead of returning null.
			get { return (EntityField2)EntityFieldFactory.Create(RReportHdrFieldIndex.RphVessShortCode); }
		}
	}

}
