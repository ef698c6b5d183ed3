namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserTaskTypeRelationshipEntity</summary>
	public class UserTaskTypeRelationshipFields
	{
		/// <summary>Creates a new Active field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active
		{
			// The pattern is the same as in the other field classes: a fresh factory call per
			// read, cast to EntityField2, keyed only by UserTaskTypeRelationshipFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeRelationshipFieldIndex.Active);}
		}
		
		/// <summary>Creates a new ChildTaskId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChildTaskId
		{
			// ChildTaskId and UserTaskTypeId are both in this entity. Swapping the two index
			// members would reverse the direction of any filter built on them, with no compile
			// error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeRelationshipFieldIndex.ChildTaskId);}
		}
		
		/// <summary>Creates a new CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeRelationshipFieldIndex.CreatedBy);}
		}
		
		/// <summary>Creates a new CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeRelationshipFieldIndex.CreatedOn);}
		}
		
		/// <summary>Creates a new Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeRelationshipFieldIndex.Id);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeRelationshipFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new Sequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sequence
		{
			// Sequence is exposed only as a column here. This class applies no ordering or
			// uniqueness to it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeRelationshipFieldIndex.Sequence);}
		}
		
		/// <summary>Creates a new UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeRelationshipFieldIndex.UpdatedBy);}
		}
		
		/// <summary>Creates a new UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeRelationshipFieldIndex.UpdatedOn);}
		}
		
		/// <summary>Creates a new UserTaskTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserTaskTypeId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeRelationshipFieldIndex.UserTaskTypeId);}
		}
		
	}
}
