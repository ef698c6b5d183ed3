namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>
	/// Exposes the columns of the UserTaskDocAdditionalData entity as static EntityField2
	/// accessors. Each getter asks EntityFieldFactory for the field matching one
	/// UserTaskDocAdditionalDataFieldIndex member, and this class stores nothing. So every read
	/// goes back to the factory. The explicit cast means the factory's result must be an
	/// EntityField2, otherwise the property access itself throws InvalidCastException.
	/// </summary>
	public class UserTaskDocAdditionalDataFields {
		/// <summary>
		/// The enum member passed to Create is the only thing that decides which column this
		/// property stands for. The property name plays no part. If a different member of the same
		/// enum is pasted in here, it still compiles, but queries built from this property would
		/// read or filter the wrong column.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalDataContent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocAdditionalDataFieldIndex.AdditionalDataContent); } }
		/// <summary>
		/// Same pattern as the property above, keyed by AdditionalDataTypeId. The value returned is
		/// a field description for use in query building, not the stored type id of any row.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalDataTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocAdditionalDataFieldIndex.AdditionalDataTypeId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocAdditionalDataFieldIndex.CreatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocAdditionalDataFieldIndex.CreatedOn); } }
		/// <summary>
		/// Id, Rowguid, CreatedBy, CreatedOn, UpdatedBy and UpdatedOn appear in each of the six
		/// classes here. Each class resolves them through its own index enum, so they are distinct
		/// fields. A condition built on this class's Id applies to UserTaskDocAdditionalData only.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocAdditionalDataFieldIndex.Id); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocAdditionalDataFieldIndex.Rowguid); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocAdditionalDataFieldIndex.UpdatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocAdditionalDataFieldIndex.UpdatedOn); } }
		/// <summary>
		/// This property only names a column of this entity. Nothing in this class ties it to
		/// UserTaskDocMasterFields.Id. Any comparison or join between the two entities has to be
		/// expressed by the caller using both field objects explicitly.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserTaskDocMasterId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocAdditionalDataFieldIndex.UserTaskDocMasterId); } }
	}

	/// <summary>
	/// Field accessors for the UserTaskDocMaster entity, built the same way as the class above but
	/// keyed by UserTaskDocMasterFieldIndex. Because the index enum type differs, a member of
	/// another entity's enum cannot be passed here by mistake without a compile error. A wrong
	/// member of this enum still can be.
	/// </summary>
	public class UserTaskDocMasterFields {
		/// <summary>
		/// Active here and UserTaskTypeFields.Active share a name but come from different index
		/// enums. When a query mixes both entities, the class prefix is what picks the table, so it
		/// must not be dropped or swapped.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocMasterFieldIndex.Active); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocMasterFieldIndex.CreatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocMasterFieldIndex.CreatedOn); } }
		/// <summary>
		/// DocId is resolved like every other member. The cast to EntityField2 happens on each
		/// access, because no instance is cached in this class to reuse.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocMasterFieldIndex.DocId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocMasterFieldIndex.Id); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocMasterFieldIndex.Rowguid); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocMasterFieldIndex.UpdatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocMasterFieldIndex.UpdatedOn); } }
		/// <summary>
		/// The properties in each class are listed alphabetically. Their order in the class says
		/// nothing about the numeric value of the index enum members; only the enum member named in
		/// the call matters. Adding a property in sorted order therefore cannot shift the other
		/// fields.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserTaskTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocMasterFieldIndex.UserTaskTypeId); } }
		/// <summary>
		/// UserTaskValidationId is looked up through UserTaskDocMasterFieldIndex like its siblings.
		/// A property that names an enum member the enum lacks fails at compile time, not at query
		/// time.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserTaskValidationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskDocMasterFieldIndex.UserTaskValidationId); } }
	}

	/// <summary>
	/// Field accessors for the UserTaskNote entity, keyed by UserTaskNoteFieldIndex. Besides the
	/// six columns shared by every class here, it exposes Content, IsDeleted and RecipientId.
	/// </summary>
	public class UserTaskNoteFields {
		/// <summary>
		/// UserTaskNoteFields.Content and UserTaskResponseDataFields.Content have the same name but
		/// separate index enums. Each therefore describes a column of its own entity, and the one
		/// chosen decides which table a condition or projection touches.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Content { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskNoteFieldIndex.Content); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskNoteFieldIndex.CreatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskNoteFieldIndex.CreatedOn); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskNoteFieldIndex.Id); } }
		/// <summary>
		/// IsDeleted is returned as a field description like any other column. This accessor
		/// applies no filtering of its own. Any restriction on it has to be added to a query by the
		/// caller through this field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskNoteFieldIndex.IsDeleted); } }
		/// <summary>
		/// RecipientId is exposed here and in UserTaskResponseDataFields, each through its own
		/// enum. This class defines no link to UserTaskRecipientFields.Id.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecipientId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskNoteFieldIndex.RecipientId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskNoteFieldIndex.Rowguid); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskNoteFieldIndex.UpdatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskNoteFieldIndex.UpdatedOn); } }
	}

	/// <summary>
	/// Field accessors for the UserTaskRecipient entity, keyed by UserTaskRecipientFieldIndex. It
	/// has sixteen properties, the second largest set here after UserTaskTypeFields with twenty.
	/// Every getter still has the same single-call shape: look up the field by index in the factory
	/// and cast the result.
	/// </summary>
	public class UserTaskRecipientFields {
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiClientId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.ApiClientId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.ApiUserId); } }
		/// <summary>
		/// CplId and PotId, below, are used exactly as named. Like every property here, each maps
		/// to whichever column its enum member names in the factory.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.CplId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.CreatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.CreatedOn); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.Id); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PotId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.PotId); } }
		/// <summary>
		/// ReadDateUtc and StatusChangedDateUtc are returned as plain field descriptions. Nothing
		/// in this accessor converts or checks date values; that happens wherever the field is
		/// used.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReadDateUtc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.ReadDateUtc); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.Rowguid); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipsureUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.ShipsureUserId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusChangedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.StatusChangedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusChangedDateUtc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.StatusChangedDateUtc); } }
		/// <summary>
		/// StatusId also exists on UserTaskTypeFields. Both properties are static, so an
		/// unqualified reference after a static import of both classes would be ambiguous. The
		/// class name is needed to say which entity's status column a condition targets.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.StatusId); } }
		/// <summary>
		/// TaskId appears here and in UserTaskResponseDataFields, each backed by a different index
		/// enum. A condition on one does not restrict the other unless the caller relates them in
		/// the query.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.TaskId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.UpdatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskRecipientFieldIndex.UpdatedOn); } }
	}

	/// <summary>
	/// Field accessors for the UserTaskResponseData entity, keyed by
	/// UserTaskResponseDataFieldIndex. It exposes Content, RecipientId, TaskId and TypeId alongside
	/// the six shared columns.
	/// </summary>
	public class UserTaskResponseDataFields {
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Content { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskResponseDataFieldIndex.Content); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskResponseDataFieldIndex.CreatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskResponseDataFieldIndex.CreatedOn); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskResponseDataFieldIndex.Id); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecipientId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskResponseDataFieldIndex.RecipientId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskResponseDataFieldIndex.Rowguid); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskResponseDataFieldIndex.TaskId); } }
		/// <summary>
		/// TypeId is also a member of UserTaskTypeFields. The two properties resolve through
		/// different enums, so they are separate fields even though they share a name.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskResponseDataFieldIndex.TypeId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskResponseDataFieldIndex.UpdatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskResponseDataFieldIndex.UpdatedOn); } }
	}

	/// <summary>
	/// Field accessors for the UserTaskType entity, keyed by UserTaskTypeFieldIndex and holding the
	/// most properties of the six classes. As elsewhere, the class has no state of its own, and
	/// every property simply forwards one enum member to EntityFieldFactory.Create.
	/// </summary>
	public class UserTaskTypeFields {
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.Active); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.CreatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.CreatedOn); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.Description); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.Id); } }
		/// <summary>
		/// OutcomeType and ResponseDataTypeId follow the same lookup pattern. The getter returns a
		/// description of the column, not any row's value, so reading it never touches stored data.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OutcomeType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.OutcomeType); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponseDataTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.ResponseDataTypeId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.Rowguid); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.StatusId); } }
		/// <summary>
		/// TaskBeMarkedCompleteByUser is exposed under the name used by its enum member. Renaming
		/// the property would break callers, but it would not change the column, which is fixed by
		/// the enum member.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskBeMarkedCompleteByUser { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.TaskBeMarkedCompleteByUser); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Title { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.Title); } }
		/// <summary>
		/// ToBeCompletedIn is resolved like the rest. Any unit or range for its values is defined
		/// by the column and the code that uses it, not by this accessor.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToBeCompletedIn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.ToBeCompletedIn); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.TypeId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.UpdatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.UpdatedOn); } }
		/// <summary>
		/// UtgId and UttTaskTypeGroupId, further down, are separate enum members and therefore
		/// separate fields. Neither is derived from the other in this class, and each has to be
		/// referenced on its own.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtgId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.UtgId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UttCustomTitleId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.UttCustomTitleId); } }
		/// <summary>
		/// UttInitialStatusOpen and UttNotificationPriority are looked up through
		/// UserTaskTypeFieldIndex like every other member here. Like every getter in this class,
		/// they resolve through the factory on each access and rely on the cast succeeding.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UttInitialStatusOpen { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.UttInitialStatusOpen); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UttNotificationPriority { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.UttNotificationPriority); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UttTaskTypeGroupId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeFieldIndex.UttTaskTypeGroupId); } }
	}
}
