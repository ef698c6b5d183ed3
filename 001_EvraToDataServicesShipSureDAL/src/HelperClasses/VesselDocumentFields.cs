using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselDocumentEntity</summary>
	public class VesselDocumentFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the Comment field.</summary>
		public static EntityField2 Comment { get { return (EntityField2)EntityFieldFactory.Create(VesselDocumentFieldIndex.Comment);}}
		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesselDocumentFieldIndex.Rowguid);}}
		/// <summary>Returns a new IEntityField2 object for the VdcCreatedBy field.</summary>
		public static EntityField2 VdcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesselDocumentFieldIndex.VdcCreatedBy);}}
		/// <summary>Returns a new IEntityField2 object for the VdcCreatedOn field.</summary>
		public static EntityField2 VdcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselDocumentFieldIndex.VdcCreatedOn);}}
		/// <summary>Returns a new IEntityField2 object for the VdcDeleted field.</summary>
		public static EntityField2 VdcDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesselDocumentFieldIndex.VdcDeleted);}}
		/// <summary>Returns a new IEntityField2 object for the VdcId field.</summary>
		public static EntityField2 VdcId { get { return (EntityField2)EntityFieldFactory.Create(VesselDocumentFieldIndex.VdcId);}}
		/// <summary>Returns a new IEntityField2 object for the VdcTitle field.</summary>
		public static EntityField2 VdcTitle { get { return (EntityField2)EntityFieldFactory.Create(VesselDocumentFieldIndex.VdcTitle);}}
		/// <summary>Returns a new IEntityField2 object for the VdcUpdatedBy field.</summary>
		public static EntityField2 VdcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesselDocumentFieldIndex.VdcUpdatedBy);}}
		/// <summary>Returns a new IEntityField2 object for the VdcUpdatedOn field.</summary>
		public static EntityField2 VdcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselDocumentFieldIndex.VdcUpdatedOn);}}
		/// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(VesselDocumentFieldIndex.VesId);}}
		/// <summary>Returns a new IEntityField2 object for the VlkId field.</summary>
		public static EntityField2 VlkId { get { return (EntityField2)EntityFieldFactory.Create(VesselDocumentFieldIndex.VlkId);}}
		#endregion
	}
}
