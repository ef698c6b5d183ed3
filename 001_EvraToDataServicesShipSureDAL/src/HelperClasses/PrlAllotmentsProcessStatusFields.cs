using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlAllotmentsProcessStatusEntity</summary>
	public class PrlAllotmentsProcessStatusFields
	{
		/// <summary>Creates a new PrlAllotmentsProcessStatusEntity.CreatedOn field instance</summary>
		public static EntityField2 CreatedOn { get	{ return (EntityField2)EntityFieldFactory.Create(PrlAllotmentsProcessStatusFieldIndex.CreatedOn); }}
		/// <summary>Creates a new PrlAllotmentsProcessStatusEntity.IsInProcess field instance</summary>
		public static EntityField2 IsInProcess { get	{ return (EntityField2)EntityFieldFactory.Create(PrlAllotmentsProcessStatusFieldIndex.IsInProcess); }}
		/// <summary>Creates a new PrlAllotmentsProcessStatusEntity.PtaId field instance</summary>
		public static EntityField2 PtaId { get	{ return (EntityField2)EntityFieldFactory.Create(PrlAllotmentsProcessStatusFieldIndex.PtaId); }}
		/// <summary>Creates a new PrlAllotmentsProcessStatusEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get	{ return (EntityField2)EntityFieldFactory.Create(PrlAllotmentsProcessStatusFieldIndex.Rowguid); }}

		
	}
}
