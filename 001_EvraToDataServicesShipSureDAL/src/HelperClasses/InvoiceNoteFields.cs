using System.CodeDom.Compiler;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceNoteEntity</summary>
	public class InvoiceNoteFields
	{
		/// <summary>Creates a new InvoiceNoteEntity.InvId field instance</summary>
		public static EntityField2 InvId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceNoteFieldIndex.InvId);}	}
		/// <summary>Creates a new InvoiceNoteEntity.Note field instance</summary>
		public static EntityField2 Note { get { return (EntityField2)EntityFieldFactory.Create(InvoiceNoteFieldIndex.Note);}	}
		/// <summary>Creates a new InvoiceNoteEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InvoiceNoteFieldIndex.Rowguid);}	}
	}
}
