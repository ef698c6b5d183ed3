using System.CodeDom.Compiler;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceMappingEntity</summary>
	public class InvoiceMappingFields
	{
		/// <summary>Creates a new InvoiceMappingEntity.InvId field instance</summary>
		public static EntityField2 InvId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMappingFieldIndex.InvId);}	}
		/// <summary>Creates a new InvoiceMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMappingFieldIndex.Rowguid);}	}
		/// <summary>Creates a new InvoiceMappingEntity.ToInvId field instance</summary>
		public static EntityField2 ToInvId { get { return (EntityField2)EntityFieldFactory.Create(InvoiceMappingFieldIndex.ToInvId);}	}
	}
}
