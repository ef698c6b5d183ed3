namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class TransportModeEntity
	{
		/// <summary>Member name MemberNames.</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name EntOrderDeliveries</summary>
			public static readonly string EntOrderDeliveries = "EntOrderDeliveries";
			/// <summary>Member name OrderDeliveries</summary>
			public static readonly string OrderDeliveries = "OrderDeliveries";
			/// <summary>Member name OrderFreightDetail</summary>
			public static readonly string OrderFreightDetail = "OrderFreightDetail";

		}
    }
}
