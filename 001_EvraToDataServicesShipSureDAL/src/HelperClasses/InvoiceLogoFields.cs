using System.CodeDom.Compiler;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceLogoEntity</summary>
	public class InvoiceLogoFields
	{
		/// <summary>Creates a new InvoiceLogoEntity.IlgDeleted field instance</summary>
		public static EntityField2 IlgDeleted { get { return (EntityField2)EntityFieldFactory.Create(InvoiceLogoFieldIndex.IlgDeleted);}	}
		/// <summary>Creates a new InvoiceLogoEntity.IlgId field instance</summary>
		public static EntityField2 IlgId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceLogoFieldIndex.IlgId);}	}
		/// <summary>Creates a new InvoiceLogoEntity.IlgName field instance</summary>
		public static EntityField2 IlgName { get { return (EntityField2)EntityFieldFactory.Create(InvoiceLogoFieldIndex.IlgName);}	}
		/// <summary>Creates a new InvoiceLogoEntity.IlgPic field instance</summary>
		public static EntityField2 IlgPic { get { return (EntityField2)EntityFieldFactory.Create(InvoiceLogoFieldIndex.IlgPic);}	}
		/// <summary>Creates a new InvoiceLogoEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InvoiceLogoFieldIndex.Rowguid);}	}
	}
}
