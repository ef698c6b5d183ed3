using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCommunicationEntity</summary>
	public class VesselCommunicationFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the ComDeleted field.</summary>
		public static EntityField2 ComDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.ComDeleted);}}
		/// <summary>Returns a new IEntityField2 object for the ComDesc field.</summary>
		public static EntityField2 ComDesc { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.ComDesc);}}
		/// <summary>Returns a new IEntityField2 object for the ComExpiryDate field.</summary>
		public static EntityField2 ComExpiryDate { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.ComExpiryDate);}}
		/// <summary>Returns a new IEntityField2 object for the ComId field.</summary>
		public static EntityField2 ComId { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.ComId);}}
		/// <summary>Returns a new IEntityField2 object for the ComNumber field.</summary>
		public static EntityField2 ComNumber { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.ComNumber);}}
		/// <summary>Returns a new IEntityField2 object for the ComPrimaryContact field.</summary>
		public static EntityField2 ComPrimaryContact { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.ComPrimaryContact);}}
		/// <summary>Returns a new IEntityField2 object for the ComProvider field.</summary>
		public static EntityField2 ComProvider { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.ComProvider);}}
		/// <summary>Returns a new IEntityField2 object for the ComStartDate field.</summary>
		public static EntityField2 ComStartDate { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.ComStartDate);}}
		/// <summary>Returns a new IEntityField2 object for the ComUpdatedBy field.</summary>
		public static EntityField2 ComUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.ComUpdatedBy);}}
		/// <summary>Returns a new IEntityField2 object for the ComUpdatedOn field.</summary>
		public static EntityField2 ComUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.ComUpdatedOn);}}
		/// <summary>Returns a new IEntityField2 object for the CtyId field.</summary>
		public static EntityField2 CtyId { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.CtyId);}}
		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.Rowguid);}}
		/// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(VesselCommunicationFieldIndex.VesId);}}
		#endregion
	}
}
