using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity StatementGroupMasterEntity</summary>
	public class StatementGroupMasterFields
	{
		/// <summary>Creates a new StatementGroupMasterEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Each getter builds a new field, so reading a property in a loop allocates once per
			// pass. Hold the instance in a local when the same field is needed several times in
			// one query.
			get { return (EntityField2)EntityFieldFactory.Create(StatementGroupMasterFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new StatementGroupMasterEntity.SgrCoy field instance</summary>
		public static EntityField2 SgrCoy
		{
			get { return (EntityField2)EntityFieldFactory.Create(StatementGroupMasterFieldIndex.SgrCoy);}
		}

		/// <summary>Creates a new StatementGroupMasterEntity.SgrDescr field instance</summary>
		public static EntityField2 SgrDescr
		{
			get { return (EntityField2)EntityFieldFactory.Create(StatementGroupMasterFieldIndex.SgrDescr);}
		}

		/// <summary>Creates a new StatementGroupMasterEntity.SgrId field instance</summary>
		public static EntityField2 SgrId
		{
			// SgrId has the same name on master and detail. Only the enum type decides which
			// entity the field binds to, so keep the class prefix when both are in scope.
			get { return (EntityField2)EntityFieldFactory.Create(StatementGroupMasterFieldIndex.SgrId);}
		}

		/// <summary>Creates a new StatementGroupMasterEntity.SgrRespOff field instance</summary>
		public static EntityField2 SgrRespOff
		{
			get { return (EntityField2)EntityFieldFactory.Create(StatementGroupMasterFieldIndex.SgrRespOff);}
		}
	}

}
