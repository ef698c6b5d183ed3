///////////////////////////////////////////////////////////////
// This is generated code. 
// Code is generated using LLBLGen Pro version: 3.5
///////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmSpareSerialNumberDetailEntity</summary>
	public class PPMSpareSerialNumberDetailFields
	{
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.CmpIdRentedFrom field instance</summary>
		public static EntityField2 CmpIdRentedFrom
		{
			// The class name uses PPM while the summaries name PpmSpareSerialNumberDetailEntity;
			// callers must use the class name as written here.
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.CmpIdRentedFrom);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.MlaIdStatus field instance</summary>
		public static EntityField2 MlaIdStatus
		{
			// Each getter returns a freshly created field, so a returned object can be changed
			// without touching later reads.
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.MlaIdStatus);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.MlaIdUisource field instance</summary>
		public static EntityField2 MlaIdUisource
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.MlaIdUisource);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.MunId field instance</summary>
		public static EntityField2 MunId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.MunId);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.PilIdLocation field instance</summary>
		public static EntityField2 PilIdLocation
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.PilIdLocation);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.SsnCertificateReceieved field instance</summary>
		public static EntityField2 SsnCertificateReceieved
		{
			// SsnCertificateReceieved keeps its spelling from the index enum; renaming the
			// property alone would leave it out of step with the enum member.
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.SsnCertificateReceieved);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.SsnCreatedBy field instance</summary>
		public static EntityField2 SsnCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.SsnCreatedBy);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.SsnCreatedOn field instance</summary>
		public static EntityField2 SsnCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.SsnCreatedOn);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.SsnDeleted field instance</summary>
		public static EntityField2 SsnDeleted
		{
			// Filtering out deleted serial numbers is left to the query, since this getter adds no
			// condition.
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.SsnDeleted);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.SsnDescription field instance</summary>
		public static EntityField2 SsnDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.SsnDescription);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.SsnId field instance</summary>
		public static EntityField2 SsnId
		{
			// Which column this reaches depends only on
			// PPMSpareSerialNumberDetailFieldIndex.SsnId; the cast assumes the factory returns an
			// EntityField2.
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.SsnId);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.SsnManufacturer field instance</summary>
		public static EntityField2 SsnManufacturer
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.SsnManufacturer);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.SsnRented field instance</summary>
		public static EntityField2 SsnRented
		{
			// SsnRented and CmpIdRentedFrom are independent fields here; nothing ties one to the
			// other.
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.SsnRented);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.SsnSerialNumber field instance</summary>
		public static EntityField2 SsnSerialNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.SsnSerialNumber);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.SsnUpdatedBy field instance</summary>
		public static EntityField2 SsnUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.SsnUpdatedBy);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.SsnUpdatedOn field instance</summary>
		public static EntityField2 SsnUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.SsnUpdatedOn);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.SsnVolume field instance</summary>
		public static EntityField2 SsnVolume
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.SsnVolume);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.VesId);}
		}
		/// <summary>Creates a new PpmSpareSerialNumberDetailEntity.VivId field instance</summary>
		public static EntityField2 VivId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PPMSpareSerialNumberDetailFieldIndex.VivId);}
		}
	}
}
