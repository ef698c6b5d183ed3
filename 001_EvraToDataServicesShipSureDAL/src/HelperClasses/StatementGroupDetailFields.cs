using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity StatementGroupDetailEntity</summary>
	public class StatementGroupDetailFields
	{
		/// <summary>Creates a new StatementGroupDetailEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// A fresh field comes back on every access, so two filters that both use CmpId stay
			// independent even when one of them is given an alias for a join.
			get { return (EntityField2)EntityFieldFactory.Create(StatementGroupDetailFieldIndex.CmpId);}
		}

		/// <summary>Creates a new StatementGroupDetailEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(StatementGroupDetailFieldIndex.CoyId);}
		}

		/// <summary>Creates a new StatementGroupDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid here belongs to StatementGroupDetailFieldIndex. It is not the same field as
			// the Rowguid of the other entities, even though the names match.
			get { return (EntityField2)EntityFieldFactory.Create(StatementGroupDetailFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new StatementGroupDetailEntity.SgdId field instance</summary>
		public static EntityField2 SgdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(StatementGroupDetailFieldIndex.SgdId);}
		}

		/// <summary>Creates a new StatementGroupDetailEntity.SgrId field instance</summary>
		public static EntityField2 SgrId
		{
			// SgrId is taken from the detail index. When joining to the master, pair it with
			// StatementGroupMasterFields.SgrId so that each side resolves to its own entity.
			get { return (EntityField2)EntityFieldFactory.Create(StatementGroupDetailFieldIndex.SgrId);}
		}
	}

}
