using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the static field definitions for the <see cref="AddressMasterEntity"/> class.</summary>
	public class AddressMasterFields
	{
		#region Class Member Declarations
		/// <summary>Gets the EntityField2 object which maps onto field AddAddline1 in table 'AddressMaster'.</summary>
		public static EntityField2 AddAddline1 { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddAddline1); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddAddLine1N in table 'AddressMaster'.</summary>
		public static EntityField2 AddAddLine1N { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddAddLine1N); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddAddLine2 in table 'AddressMaster'.</summary>
		public static EntityField2 AddAddLine2 { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddAddLine2); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddAddLine2N in table 'AddressMaster'.</summary>
		public static EntityField2 AddAddLine2N { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddAddLine2N); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddAddLine3 in table 'AddressMaster'.</summary>
		public static EntityField2 AddAddLine3 { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddAddLine3); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddAddLine3N in table 'AddressMaster'.</summary>
		public static EntityField2 AddAddLine3N { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddAddLine3N); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddCancelled in table 'AddressMaster'.</summary>
		public static EntityField2 AddCancelled { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddCancelled); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddComments in table 'AddressMaster'.</summary>
		public static EntityField2 AddComments { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddComments); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddCommentsN in table 'AddressMaster'.</summary>
		public static EntityField2 AddCommentsN { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddCommentsN); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddCountry in table 'AddressMaster'.</summary>
		public static EntityField2 AddCountry { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddCountry); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddId in table 'AddressMaster'.</summary>
		public static EntityField2 AddId { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddId); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddPhoneNo in table 'AddressMaster'.</summary>
		public static EntityField2 AddPhoneNo { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddPhoneNo); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddPhoneNoN in table 'AddressMaster'.</summary>
		public static EntityField2 AddPhoneNoN { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddPhoneNoN); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddPostCode in table 'AddressMaster'.</summary>
		public static EntityField2 AddPostCode { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddPostCode); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddPostCodeN in table 'AddressMaster'.</summary>
		public static EntityField2 AddPostCodeN { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddPostCodeN); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddRegion in table 'AddressMaster'.</summary>
		public static EntityField2 AddRegion { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddRegion); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddRegionN in table 'AddressMaster'.</summary>
		public static EntityField2 AddRegionN { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddRegionN); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddTown in table 'AddressMaster'.</summary>
		public static EntityField2 AddTown { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddTown); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddTownN in table 'AddressMaster'.</summary>
		public static EntityField2 AddTownN { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddTownN); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddUpdatedBy in table 'AddressMaster'.</summary>
		public static EntityField2 AddUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddUpdatedBy); } }
		/// <summary>Gets the EntityField2 object which maps onto field AddUpdatedOn in table 'AddressMaster'.</summary>
		public static EntityField2 AddUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.AddUpdatedOn); } }
		/// <summary>Gets the EntityField2 object which maps onto field CntId in table 'AddressMaster'.</summary>
		public static EntityField2 CntId { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.CntId); } }
		/// <summary>Gets the EntityField2 object which maps onto field Rowguid in table 'AddressMaster'.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.Rowguid); } }
		/// <summary>Gets the EntityField2 object which maps onto field SdcId in table 'AddressMaster'.</summary>
		public static EntityField2 SdcId { get { return (EntityField2)EntityFieldFactory.Create(AddressMasterFieldIndex.SdcId); } }
	
		#endregion
	}
}
