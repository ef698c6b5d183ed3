using System.CodeDom.Compiler;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceNumberEntity</summary>
	public class InvoiceNumberFields
	{
		/// <summary>Creates a new InvoiceNumberEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceNumberFieldIndex.CoyId);}	}
		/// <summary>Creates a new InvoiceNumberEntity.InvNumberLen field instance</summary>
		public static EntityField2 InvNumberLen { get { return (EntityField2)EntityFieldFactory.Create(InvoiceNumberFieldIndex.InvNumberLen);}	}
		/// <summary>Creates a new InvoiceNumberEntity.InvPrefix field instance</summary>
		public static EntityField2 InvPrefix { get { return (EntityField2)EntityFieldFactory.Create(InvoiceNumberFieldIndex.InvPrefix);}	}
		/// <summary>Creates a new InvoiceNumberEntity.InvSeed field instance</summary>
		public static EntityField2 InvSeed { get { return (EntityField2)EntityFieldFactory.Create(InvoiceNumberFieldIndex.InvSeed);}	}
		/// <summary>Creates a new InvoiceNumberEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InvoiceNumberFieldIndex.Rowguid);}	}
	}
}
