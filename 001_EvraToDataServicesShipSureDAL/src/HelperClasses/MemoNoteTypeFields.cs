using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MemoNoteTypeEntity</summary>
	public class MemoNoteTypeFields
	{
		/// <summary>Creates a new MemoNoteTypeEntity.MntId field instance</summary>
		public static EntityField2 MntId { get { return (EntityField2)EntityFieldFactory.Create(MemoNoteTypeFieldIndex.MntId);}}
		/// <summary>Creates a new MemoNoteTypeEntity.MntMessage field instance</summary>
		public static EntityField2 MntMessage { get { return (EntityField2)EntityFieldFactory.Create(MemoNoteTypeFieldIndex.MntMessage);}}
		/// <summary>Creates a new MemoNoteTypeEntity.MntName field instance</summary>
		public static EntityField2 MntName { get { return (EntityField2)EntityFieldFactory.Create(MemoNoteTypeFieldIndex.MntName);}}
		/// <summary>Creates a new MemoNoteTypeEntity.MntReplyRequested field instance</summary>
		public static EntityField2 MntReplyRequested { get { return (EntityField2)EntityFieldFactory.Create(MemoNoteTypeFieldIndex.MntReplyRequested);}}
		/// <summary>Creates a new MemoNoteTypeEntity.MntUpdatedBy field instance</summary>
		public static EntityField2 MntUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(MemoNoteTypeFieldIndex.MntUpdatedBy);}}
		/// <summary>Creates a new MemoNoteTypeEntity.MntUpdatedOn field instance</summary>
		public static EntityField2 MntUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(MemoNoteTypeFieldIndex.MntUpdatedOn);}}
		/// <summary>Creates a new MemoNoteTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(MemoNoteTypeFieldIndex.Rowguid);}}
	}
}
