using System.CodeDom.Compiler;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceHeaderGroupEntity</summary>
	public class InvoiceHeaderGroupFields
	{
		/// <summary>Creates a new InvoiceHeaderGroupEntity.GroupCount field instance</summary>
		public static EntityField2 GroupCount { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderGroupFieldIndex.GroupCount);}	}
		/// <summary>Creates a new InvoiceHeaderGroupEntity.InhId field instance</summary>
		public static EntityField2 InhId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderGroupFieldIndex.InhId);}	}
		/// <summary>Creates a new InvoiceHeaderGroupEntity.IprTotal field instance</summary>
		public static EntityField2 IprTotal { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderGroupFieldIndex.IprTotal);}	}
		/// <summary>Creates a new InvoiceHeaderGroupEntity.IssuedCount field instance</summary>
		public static EntityField2 IssuedCount { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderGroupFieldIndex.IssuedCount);}	}
		/// <summary>Creates a new InvoiceHeaderGroupEntity.PreviousInhId field instance</summary>
		public static EntityField2 PreviousInhId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderGroupFieldIndex.PreviousInhId);}	}
		/// <summary>Creates a new InvoiceHeaderGroupEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InvoiceHeaderGroupFieldIndex.Rowguid);}	}
	}
}
