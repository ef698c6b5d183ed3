using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the FieldInfo objects for the HDMComponentListDownloadPagedProjection projection/poco class.<br/><br/></summary>
	public class HDMComponentListDownloadPagedProjectionFields
	{
		/// <summary>Returns the EntityField2 object mapped onto HDMComponentListDownloadPagedProjectionFieldIndex.CategoryId. </summary>
		public static EntityField2 CategoryId { get { return (EntityField2)EntityFieldFactory.Create(HDMComponentListDownloadPagedProjectionFieldIndex.CategoryId);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMComponentListDownloadPagedProjectionFieldIndex.ComponentId. </summary>
		public static EntityField2 ComponentId { get { return (EntityField2)EntityFieldFactory.Create(HDMComponentListDownloadPagedProjectionFieldIndex.ComponentId);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMComponentListDownloadPagedProjectionFieldIndex.AlternativeNumber. </summary>
		public static EntityField2 AlternativeNumber { get { return (EntityField2)EntityFieldFactory.Create(HDMComponentListDownloadPagedProjectionFieldIndex.AlternativeNumber);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMComponentListDownloadPagedProjectionFieldIndex.PartName. </summary>
		public static EntityField2 PartName { get { return (EntityField2)EntityFieldFactory.Create(HDMComponentListDownloadPagedProjectionFieldIndex.PartName);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMComponentListDownloadPagedProjectionFieldIndex.ParentId. </summary>
		public static EntityField2 ParentId { get { return (EntityField2)EntityFieldFactory.Create(HDMComponentListDownloadPagedProjectionFieldIndex.ParentId);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMComponentListDownloadPagedProjectionFieldIndex.MlaIdVectorImage. </summary>
		public static EntityField2 MlaIdVectorImage { get { return (EntityField2)EntityFieldFactory.Create(HDMComponentListDownloadPagedProjectionFieldIndex.MlaIdVectorImage);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMComponentListDownloadPagedProjectionFieldIndex.LinkedPmscomponentId. </summary>
		public static EntityField2 LinkedPmscomponentId { get { return (EntityField2)EntityFieldFactory.Create(HDMComponentListDownloadPagedProjectionFieldIndex.LinkedPmscomponentId);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMComponentListDownloadPagedProjectionFieldIndex.Position. </summary>
		public static EntityField2 Position { get { return (EntityField2)EntityFieldFactory.Create(HDMComponentListDownloadPagedProjectionFieldIndex.Position);}}
		/// <summary>Returns the EntityField2 object mapped onto HDMComponentListDownloadPagedProjectionFieldIndex.TotalRecords. </summary>
		public static EntityField2 TotalRecords { get { return (EntityField2)EntityFieldFactory.Create(HDMComponentListDownloadPagedProjectionFieldIndex.TotalRecords);}}
	}
}
