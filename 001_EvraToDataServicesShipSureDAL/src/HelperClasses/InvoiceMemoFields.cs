using System.CodeDom.Compiler;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceMemoEntity</summary>
	public class InvoiceMemoFields
	{
		/// <summary>Creates a new InvoiceMemoEntity.ImeDate field instance</summary>
		public static EntityField2 ImeDate { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.ImeDate);}	}
		/// <summary>Creates a new InvoiceMemoEntity.ImeFrom field instance</summary>
		public static EntityField2 ImeFrom { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.ImeFrom);}	}
		/// <summary>Creates a new InvoiceMemoEntity.ImeId field instance</summary>
		public static EntityField2 ImeId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.ImeId);}	}
		/// <summary>Creates a new InvoiceMemoEntity.ImeInvoiceInhId field instance</summary>
		public static EntityField2 ImeInvoiceInhId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.ImeInvoiceInhId);}	}
		/// <summary>Creates a new InvoiceMemoEntity.ImeMessage field instance</summary>
		public static EntityField2 ImeMessage { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.ImeMessage);}	}
		/// <summary>Creates a new InvoiceMemoEntity.ImeResolved field instance</summary>
		public static EntityField2 ImeResolved { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.ImeResolved);}	}
		/// <summary>Creates a new InvoiceMemoEntity.ImeTitle field instance</summary>
		public static EntityField2 ImeTitle { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.ImeTitle);}	}
		/// <summary>Creates a new InvoiceMemoEntity.ImeTo field instance</summary>
		public static EntityField2 ImeTo { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.ImeTo);}	}
		/// <summary>Creates a new InvoiceMemoEntity.ImeToCompanyId field instance</summary>
		public static EntityField2 ImeToCompanyId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.ImeToCompanyId);}	}
		/// <summary>Creates a new InvoiceMemoEntity.ImeToUserId field instance</summary>
		public static EntityField2 ImeToUserId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.ImeToUserId);}	}
		/// <summary>Creates a new InvoiceMemoEntity.ImeUpdatedBy field instance</summary>
		public static EntityField2 ImeUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.ImeUpdatedBy);}	}
		/// <summary>Creates a new InvoiceMemoEntity.ImeUpdatedOn field instance</summary>
		public static EntityField2 ImeUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.ImeUpdatedOn);}	}
		/// <summary>Creates a new InvoiceMemoEntity.MntId field instance</summary>
		public static EntityField2 MntId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.MntId);}	}
		/// <summary>Creates a new InvoiceMemoEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMemoFieldIndex.Rowguid);}	}
	}
}
