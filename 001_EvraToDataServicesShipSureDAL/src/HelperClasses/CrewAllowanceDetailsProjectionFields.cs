using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>ProjectionFields for the 'CrewAllowanceDetails' view. This class is used to improve code-readability when specifying values for IPredicate's, which are passed on to FieldCompareRangePredicate's.</summary>
	public class CrewAllowanceDetailsProjectionFields
	{
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.VesselId'.<br/><br/></summary>
		public static EntityField2 VesselId
		{
			// Same pattern as the allotment view: every property read builds a fresh field from
			// the factory, so it is cheap to call repeatedly but callers should not rely on
			// reference equality between reads.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.VesselId)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.VesselName'.<br/><br/></summary>
		public static EntityField2 VesselName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.VesselName)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.RankId'.<br/><br/></summary>
		public static EntityField2 RankId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.RankId)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.RankDescription'.<br/><br/></summary>
		public static EntityField2 RankDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.RankDescription)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.RankShortCode'.<br/><br/></summary>
		public static EntityField2 RankShortCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.RankShortCode)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.ServiceId'.<br/><br/></summary>
		public static EntityField2 ServiceId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.ServiceId)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.StsId'.<br/><br/></summary>
		public static EntityField2 StsId
		{
			// StsId is used as it stands; it is resolved only through its index value in the
			// projection field index enum.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.StsId)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.ServiceStartDate'.<br/><br/></summary>
		public static EntityField2 ServiceStartDate
		{
			// ServiceStartDate and ServiceEndDate together bound a service period; a range
			// predicate over a period uses both fields, one per bound.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.ServiceStartDate)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.ServiceEndDate'.<br/><br/></summary>
		public static EntityField2 ServiceEndDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.ServiceEndDate)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.AllowanceStatusId'.<br/><br/></summary>
		public static EntityField2 AllowanceStatusId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.AllowanceStatusId)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.AllowanceStatus'.<br/><br/></summary>
		public static EntityField2 AllowanceStatus
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.AllowanceStatus)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.AllowanceStatuShortCode'.<br/><br/></summary>
		public static EntityField2 AllowanceStatuShortCode
		{
			// The property name AllowanceStatuShortCode must keep its spelling to match the index
			// enum member; correcting it here alone would not compile.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.AllowanceStatuShortCode)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.AllowanceDays'.<br/><br/></summary>
		public static EntityField2 AllowanceDays
		{
			// AllowanceDays, AllowanceValue and AllowanceTotalValue are all read from the view;
			// any total is computed by the view, not in this class.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.AllowanceDays)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.PayScaleId'.<br/><br/></summary>
		public static EntityField2 PayScaleId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.PayScaleId)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.PayScaleName'.<br/><br/></summary>
		public static EntityField2 PayScaleName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.PayScaleName)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.AllowanceValue'.<br/><br/></summary>
		public static EntityField2 AllowanceValue
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.AllowanceValue)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.AllowanceTotalValue'.<br/><br/></summary>
		public static EntityField2 AllowanceTotalValue
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.AllowanceTotalValue)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllowanceDetails.IsAllowPartDays'.<br/><br/></summary>
		public static EntityField2 IsAllowPartDays
		{
			// IsAllowPartDays is a plain view column exposed for filtering and projection like the
			// rest.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex.IsAllowPartDays)); }
		}
	}
}
