using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CloudEntityExtensionEntity : CommonEntityBase
	{
		/// <summary>The property name definitions.</summary>
		public static class MemberNames
		{
			public static readonly string CloudDataSource = "CloudDataSource";
			public static readonly string CloudDocumentExtension = "CloudDocumentExtension";
		}
	
		/// <summary> The Active property of the Entity CloudEntityExtension<br/><br/></summary>
		public virtual System.Boolean Active
		{
			// These getters cast the stored value directly, so a null field value throws on a
			// non-nullable type.
			get { return (bool)GetValue((int)CloudEntityExtensionFieldIndex.Active, true); }
			set	{ SetValue((int)CloudEntityExtensionFieldIndex.Active, value); }
		}

		/// <summary> The CeeId property of the Entity CloudEntityExtension<br/><br/></summary>
		public virtual System.String CeeId
		{
			get { return (string)GetValue((int)CloudEntityExtensionFieldIndex.CeeId, true); }
			set	{ SetValue((int)CloudEntityExtensionFieldIndex.CeeId, value); }
		}

		/// <summary> The CteAllowCompression property of the Entity CloudEntityExtension<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> CteAllowCompression
		{
			// The only nullable column; it is read without the flag the other getters pass, so
			// null is returned as is.
			get { return (System.Nullable<System.Boolean>)GetValue((int)CloudEntityExtensionFieldIndex.CteAllowCompression, false); }
			set	{ SetValue((int)CloudEntityExtensionFieldIndex.CteAllowCompression, value); }
		}

		/// <summary> The CteCaptureDownloadLog property of the Entity CloudEntityExtension<br/><br/></summary>
		public virtual System.Boolean CteCaptureDownloadLog
		{
			get { return (bool)GetValue((int)CloudEntityExtensionFieldIndex.CteCaptureDownloadLog, true); }
			set	{ SetValue((int)CloudEntityExtensionFieldIndex.CteCaptureDownloadLog, value); }
		}

		/// <summary> The CteMaxUploadSize property of the Entity CloudEntityExtension<br/><br/></summary>
		public virtual System.Int32 CteMaxUploadSize
		{
			get { return (int)GetValue((int)CloudEntityExtensionFieldIndex.CteMaxUploadSize, true); }
			set	{ SetValue((int)CloudEntityExtensionFieldIndex.CteMaxUploadSize, value); }
		}

		/// <summary> The DetId property of the Entity CloudEntityExtension<br/><br/></summary>
		public virtual System.String DetId
		{
			get { return (string)GetValue((int)CloudEntityExtensionFieldIndex.DetId, true); }
			set	{ SetValue((int)CloudEntityExtensionFieldIndex.DetId, value); }
		}

		/// <summary> The EtxId property of the Entity CloudEntityExtension<br/><br/></summary>
		public virtual System.String EtxId
		{
			get { return (string)GetValue((int)CloudEntityExtensionFieldIndex.EtxId, true); }
			set	{ SetValue((int)CloudEntityExtensionFieldIndex.EtxId, value); }
		}

		/// <summary> The Rowguid property of the Entity CloudEntityExtension<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CloudEntityExtensionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CloudEntityExtensionFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CloudDataSourceEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual CloudDataSourceEntity CloudDataSource
		{
			get { return _cloudDataSource; }
			set
			{
				// During deserialization the sync is set up directly; the navigator path would try
				// to update the other side, which may not be restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncCloudDataSource(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the parent's
					// "CloudEntityExtensions" collection.
					SetSingleRelatedEntityNavigator(value, "CloudEntityExtensions", "CloudDataSource", _cloudDataSource, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CloudDocumentExtensionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual CloudDocumentExtensionEntity CloudDocumentExtension
		{
			get { return _cloudDocumentExtension; }
			set
			{
				// Same deserialization split as CloudDataSource.
				if(this.IsDeserializing)
				{
					SetupSyncCloudDocumentExtension(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CloudEntityExtensions", "CloudDocumentExtension", _cloudDocumentExtension, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this object is a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the EntityType value of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {  return (int)EntityType.CloudEntityExtensionEntity; } }
	}
}
