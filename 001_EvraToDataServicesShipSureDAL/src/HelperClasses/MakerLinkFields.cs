///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////

using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MakerLinkEntity</summary>
	public partial class MakerLinkFields
	{
		/// <summary>Creates a new MakerLinkEntity.CurId field instance</summary>
		public static EntityField2 CurId
		{
			// Every getter builds a new object, so repeated use in a loop creates one field per
			// pass.
			get { return (EntityField2)EntityFieldFactory.Create(MakerLinkFieldIndex.CurId);}
		}
		
		/// <summary>Creates a new MakerLinkEntity.LinkId field instance</summary>
		public static EntityField2 LinkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MakerLinkFieldIndex.LinkId);}
		}
		
		/// <summary>Creates a new MakerLinkEntity.MslId field instance</summary>
		public static EntityField2 MslId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MakerLinkFieldIndex.MslId);}
		}
		
		/// <summary>Creates a new MakerLinkEntity.Ppmmaker field instance</summary>
		public static EntityField2 Ppmmaker
		{
			// The name is used as written; the enum member must carry the same spelling or this
			// getter no longer compiles.
			get { return (EntityField2)EntityFieldFactory.Create(MakerLinkFieldIndex.Ppmmaker);}
		}
		
		/// <summary>Creates a new MakerLinkEntity.PurchOffice field instance</summary>
		public static EntityField2 PurchOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(MakerLinkFieldIndex.PurchOffice);}
		}

		/// <summary>Creates a new MakerLinkEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(MakerLinkFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new MakerLinkEntity.SupplierId field instance</summary>
		public static EntityField2 SupplierId
		{
			// A field object with no further setup; aliasing it for a self join needs a separate
			// call per side.
			get { return (EntityField2)EntityFieldFactory.Create(MakerLinkFieldIndex.SupplierId);}
		}
		
		/// <summary>Creates a new MakerLinkEntity.TechOffice field instance</summary>
		public static EntityField2 TechOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create(MakerLinkFieldIndex.TechOffice);}
		}
		
		/// <summary>Creates a new MakerLinkEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			// Unlike most classes here, the audit fields carry no table prefix, so matching them
			// with other entities' UpdatedBy needs care over which class is used.
			get { return (EntityField2)EntityFieldFactory.Create(MakerLinkFieldIndex.UpdatedBy);}
		}
		
		/// <summary>Creates a new MakerLinkEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MakerLinkFieldIndex.UpdatedOn);}
		}
		
	}
}
