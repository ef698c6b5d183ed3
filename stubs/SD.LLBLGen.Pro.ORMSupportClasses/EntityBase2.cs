// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): the base class of the generated adapter entities.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Base class of an adapter entity: keeps the fields (current and original values, changed flags),
	/// the links to related entities, field errors, and (de)serializes itself.</summary>
	[Serializable]
	public abstract class EntityBase2 : EntityCore<IEntityFields2>, IEntity2, ISerializable, IDataErrorInfo
	{
		private IEntityFields2 _fields;
		private string _entityName;
		private bool _isNew = true;
		private bool _isDirty;
		private bool _markedForDeletion;
		[NonSerialized]
		private IValidator _validator;
		[NonSerialized]
		private bool _isDeserializing;
		/// <summary>Set while a collection on the related side takes this entity out on this entity's own request, so that the collection does not signal it back.</summary>
		[NonSerialized]
		private bool _isRemovedOnOwnRequest;
		private Dictionary<string, string> _errorsPerField;
		private string _entityError;
		private object _tag;
		private Dictionary<string, object> _relatedEntitySyncInfo;
		[NonSerialized]
		private IEntity2 _containingEntity;
		[NonSerialized]
		private string _containingEntityNavigatorName;

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
		[field: NonSerialized]
		public event EventHandler Initializing;
		[field: NonSerialized]
		public event EventHandler Initialized;

		/// <summary>CTor</summary>
		protected EntityBase2(string name)
		{
			_entityName = name;
		}

		/// <summary>CTor</summary>
		protected EntityBase2() : this(string.Empty)
		{
		}

		/// <summary>Deserialization CTor: reads the fields and state written by GetObjectData.</summary>
		protected EntityBase2(SerializationInfo info, StreamingContext context)
		{
			_isDeserializing = true;
			_entityName = info.GetString("_entityName");
			_fields = (IEntityFields2)info.GetValue("_fields", typeof(IEntityFields2));
			_isNew = info.GetBoolean("_isNew");
			_isDirty = info.GetBoolean("_isDirty");
			_markedForDeletion = info.GetBoolean("_markedForDeletion");
			_errorsPerField = (Dictionary<string, string>)info.GetValue("_errorsPerField", typeof(Dictionary<string, string>));
			_entityError = info.GetString("_entityError");
		}

		#region Serialization
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		/// <summary>Writes the fields and the state of this entity.</summary>
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectDataPreProcess(info, context);
			info.AddValue("_entityName", _entityName);
			info.AddValue("_fields", _fields, typeof(IEntityFields2));
			info.AddValue("_isNew", _isNew);
			info.AddValue("_isDirty", _isDirty);
			info.AddValue("_markedForDeletion", _markedForDeletion);
			info.AddValue("_errorsPerField", _errorsPerField, typeof(Dictionary<string, string>));
			info.AddValue("_entityError", _entityError);
			GetObjectDataPostProcess(info, context);
		}

		/// <summary>Called before the entity's own data is written.</summary>
		protected virtual void GetObjectDataPreProcess(SerializationInfo info, StreamingContext context)
		{
		}

		/// <summary>Called after the entity's own data is written.</summary>
		protected virtual void GetObjectDataPostProcess(SerializationInfo info, StreamingContext context)
		{
		}

		/// <summary>Ends the deserialization of this entity.</summary>
		protected void FixupDeserialization(IFieldInfoProvider fieldInfoProvider)
		{
			_isDeserializing = false;
		}

		/// <summary>Ends the deserialization of this entity.</summary>
		protected void FixupDeserialization(IFieldInfoProvider fieldInfoProvider, object persistenceInfoProvider)
		{
			FixupDeserialization(fieldInfoProvider);
		}

		/// <summary>Whether the entity is being deserialized.</summary>
		[Browsable(false)]
		protected bool IsDeserializing
		{
			get { return _isDeserializing; }
			set { _isDeserializing = value; }
		}

		/// <summary>Links a deserialized related entity.</summary>
		protected void CallSetRelatedEntityDuringDeserialization(IEntityCore relatedEntity, string fieldName)
		{
			if(relatedEntity != null)
			{
				SetRelatedEntity(relatedEntity, fieldName);
			}
		}
		#endregion

		#region Fields and values
		/// <summary>The fields of this entity.</summary>
		[Browsable(false)]
		public override IEntityFields2 Fields
		{
			get { return _fields; }
			set { _fields = value; }
		}

		IEntityFieldsCore IEntityCore.FieldsCore { get { return _fields; } }

		/// <summary>Creates the field set of this entity through its factory.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			IEntityFactory2 factory = CreateEntityFactory();
			return factory == null ? null : factory.CreateFields();
		}

		/// <summary>The primary key fields.</summary>
		[Browsable(false)]
		public virtual List<IEntityField2> PrimaryKeyFields
		{
			get { return _fields == null ? new List<IEntityField2>() : _fields.PrimaryKeyFields; }
		}

		/// <summary>The name of this entity.</summary>
		[Browsable(false)]
		public virtual string LLBLGenProEntityName
		{
			get { return _entityName; }
		}

		/// <summary>Whether the entity was not yet saved.</summary>
		[Browsable(false)]
		public virtual bool IsNew
		{
			get { return _isNew; }
			set
			{
				_isNew = value;
				if(_fields != null)
				{
					_fields.State = value ? EntityState.New : EntityState.Fetched;
				}
			}
		}

		/// <summary>Whether a field was changed since the entity was last read or saved.</summary>
		[Browsable(false)]
		public virtual bool IsDirty
		{
			get { return _isDirty; }
			set
			{
				_isDirty = value;
				if(_fields != null)
				{
					_fields.IsDirty = value;
				}
			}
		}

		/// <summary>Whether the entity is marked to be deleted.</summary>
		[Browsable(false)]
		public virtual bool MarkedForDeletion
		{
			get { return _markedForDeletion; }
			set { _markedForDeletion = value; }
		}

		/// <summary>The validator called when a field is set and before a save.</summary>
		[Browsable(false)]
		public virtual IValidator Validator
		{
			get { return _validator; }
			set { _validator = value; }
		}

		/// <summary>Free object the caller may attach.</summary>
		[Browsable(false)]
		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		/// <summary>Returns the current value of the field; for a null value of a non-nullable value type the type's default when asked.</summary>
		protected virtual object GetValue(int fieldIndex, bool returnDefaultIfNull)
		{
			if(_fields == null || fieldIndex < 0 || fieldIndex >= _fields.Count || _fields[fieldIndex] == null)
			{
				return null;
			}
			IEntityField2 field = _fields[fieldIndex];
			object value = field.CurrentValue;
			if(value == null && returnDefaultIfNull)
			{
				Type type = field.DataType;
				if(type != null && type.IsValueType && Nullable.GetUnderlyingType(type) == null)
				{
					return Activator.CreateInstance(type);
				}
			}
			return value;
		}

		/// <summary>Returns the current value of the field.</summary>
		protected object GetValue(int fieldIndex)
		{
			return GetValue(fieldIndex, false);
		}

		/// <summary>Sets the field to the value: calls the validator, marks the field changed and the entity dirty,
		/// breaks the link to a related entity when a foreign key field changes, and signals the change.</summary>
		protected virtual bool SetValue(int fieldIndex, object value, bool performDesyncForFKFields)
		{
			if(_fields == null || fieldIndex < 0 || fieldIndex >= _fields.Count)
			{
				throw new ArgumentOutOfRangeException("fieldIndex");
			}
			IEntityField2 field = _fields[fieldIndex];
			object oldValue = field.CurrentValue;
			if(_validator != null && !_validator.ValidateFieldValue(this, fieldIndex, value))
			{
				return false;
			}
			if(!OnValidateFieldValue(fieldIndex, value))
			{
				return false;
			}
			if(Equals(oldValue, value))
			{
				return true;
			}
			field.CurrentValue = value;
			_isDirty = true;
			_fields.IsDirty = true;
			OnSetValue(fieldIndex, oldValue, value);
			if(performDesyncForFKFields && field.IsForeignKey && !_isDeserializing)
			{
				PerformDesyncSetupFKFieldChange(fieldIndex);
			}
			OnFieldValueChanged(oldValue, field);
			OnPropertyChanged(field.Name);
			return true;
		}

		/// <summary>Sets the field to the value.</summary>
		protected bool SetValue(int fieldIndex, object value)
		{
			return SetValue(fieldIndex, value, true);
		}

		/// <summary>Called before a field value is set; false refuses the value.</summary>
		protected virtual bool OnValidateFieldValue(int fieldIndex, object value)
		{
			return true;
		}

		/// <summary>Called after a field value was set.</summary>
		protected virtual void OnSetValue(int fieldIndex, object oldValue, object newValue)
		{
		}

		/// <summary>Called after a field value was changed.</summary>
		protected virtual void OnFieldValueChanged(object originalValue, IEntityField2 field)
		{
		}

		/// <summary>Sets the field with the given name to the value.</summary>
		public virtual void SetNewFieldValue(string fieldName, object value)
		{
			int index = IndexOfField(fieldName);
			if(index < 0)
			{
				throw new ArgumentException("The entity has no field named '" + fieldName + "'.", "fieldName");
			}
			SetValue(index, value, true);
		}

		/// <summary>Sets the field with the given index to the value.</summary>
		public virtual bool SetNewFieldValue(int fieldIndex, object value)
		{
			return SetValue(fieldIndex, value, true);
		}

		/// <summary>Returns the current value of the field with the given name.</summary>
		public virtual object GetCurrentFieldValue(string fieldName)
		{
			int index = IndexOfField(fieldName);
			return index < 0 ? null : GetValue(index, false);
		}

		/// <summary>Returns the current value of the field with the given index.</summary>
		public virtual object GetCurrentFieldValue(int fieldIndex)
		{
			return GetValue(fieldIndex, false);
		}

		private int IndexOfField(string fieldName)
		{
			if(_fields == null)
			{
				return -1;
			}
			for(int i = 0; i < _fields.Count; i++)
			{
				if(_fields[i] != null && _fields[i].Name == fieldName)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>Whether the field with the given index is null.</summary>
		public bool TestCurrentFieldValueForNull(Enum fieldIndex)
		{
			return GetValue(Convert.ToInt32(fieldIndex), false) == null;
		}

		/// <summary>Whether the field with the given index was null when last read.</summary>
		public bool TestOriginalFieldValueForNull(Enum fieldIndex)
		{
			return _fields[Convert.ToInt32(fieldIndex)].DbValue == null;
		}

		/// <summary>Takes the current values as the original values and marks the entity clean and not new, as after a save.</summary>
		public virtual void AcceptChanges()
		{
			EntityFields2 fields = _fields as EntityFields2;
			if(fields != null)
			{
				fields.AcceptChanges();
			}
			IsNew = false;
			IsDirty = false;
		}

		/// <summary>Restores the original values of the fields.</summary>
		public virtual void RejectChanges()
		{
			EntityFields2 fields = _fields as EntityFields2;
			if(fields != null)
			{
				fields.RejectChanges();
			}
			_isDirty = false;
		}
		#endregion

		#region Events and hooks
		/// <summary>Raises PropertyChanged.</summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if(handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>Raises AfterSave.</summary>
		protected virtual void OnAfterSave()
		{
			RaiseAfterSave();
		}

		/// <summary>Called when a related entity was saved.</summary>
		protected virtual void OnEntityAfterSave(object sender, EventArgs e)
		{
		}

		/// <summary>Called before the entity is initialized.</summary>
		protected virtual void OnInitializing()
		{
			EventHandler handler = Initializing;
			if(handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		/// <summary>Called after the entity was initialized.</summary>
		protected virtual void OnInitialized()
		{
			EventHandler handler = Initialized;
			if(handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		/// <summary>Called when the initialization of the entity is complete.</summary>
		protected virtual void OnInitializeComplete()
		{
		}

		/// <summary>Signals that the property with the given name changed; an empty name signals all properties.</summary>
		protected void RaisePropertyChanged(string propertyName)
		{
			OnPropertyChanged(propertyName);
		}

		/// <summary>Called when the members of the entity were initialized.</summary>
		protected virtual void OnInitClassMembersComplete()
		{
		}

		/// <summary>Dependency injection hook; nothing is injected.</summary>
		protected virtual void PerformDependencyInjection()
		{
		}

		/// <summary>Called before the entity is saved.</summary>
		protected virtual void OnBeforeEntitySave()
		{
		}

		/// <summary>Called by the generated code before a save: runs the validator's entity check.</summary>
		protected virtual void OnValidateEntityBeforeSave()
		{
			if(_validator != null)
			{
				_validator.ValidateEntityBeforeSave(this);
			}
		}

		/// <summary>Runs the entity's checks before it is saved: the save hook, then the validator.</summary>
		public virtual void ValidateEntityBeforeSave()
		{
			OnBeforeEntitySave();
			OnValidateEntityBeforeSave();
		}

		/// <summary>Runs the validator's entity check.</summary>
		public virtual void ValidateEntity()
		{
			if(_validator != null)
			{
				_validator.ValidateEntity(this);
			}
		}
		#endregion

		#region Field errors (IDataErrorInfo)
		/// <summary>Whether the entity reports its field errors through IDataErrorInfo.</summary>
		[Browsable(false)]
		protected bool DataErrorInfoProviderEnabled { get; set; }

		/// <summary>The error message per field name.</summary>
		[Browsable(false)]
		protected Dictionary<string, string> DataErrorInfoErrorsPerField
		{
			get { return _errorsPerField; }
		}

		/// <summary>Sets (or appends to) the error of a field.</summary>
		public virtual void SetEntityFieldError(string fieldName, string errorMessage, bool append)
		{
			if(_errorsPerField == null)
			{
				_errorsPerField = new Dictionary<string, string>();
			}
			if(string.IsNullOrEmpty(errorMessage))
			{
				_errorsPerField.Remove(fieldName);
				return;
			}
			string existing;
			if(append && _errorsPerField.TryGetValue(fieldName, out existing) && !string.IsNullOrEmpty(existing))
			{
				_errorsPerField[fieldName] = existing + Environment.NewLine + errorMessage;
			}
			else
			{
				_errorsPerField[fieldName] = errorMessage;
			}
		}

		/// <summary>Sets the error of the entity as a whole.</summary>
		public virtual void SetEntityError(string errorMessage)
		{
			_entityError = errorMessage;
		}

		/// <summary>Clears the errors of all fields.</summary>
		public virtual void ClearFieldErrors()
		{
			if(_errorsPerField != null)
			{
				_errorsPerField.Clear();
			}
		}

		string IDataErrorInfo.this[string columnName]
		{
			get
			{
				string toReturn;
				return (_errorsPerField != null && columnName != null && _errorsPerField.TryGetValue(columnName, out toReturn)) ? toReturn : string.Empty;
			}
		}

		string IDataErrorInfo.Error
		{
			get { return _entityError ?? string.Empty; }
		}
		#endregion

		#region Custom properties
		/// <summary>The custom properties of the entity type.</summary>
		[Browsable(false)]
		protected virtual Dictionary<string, string> CustomPropertiesOfType
		{
			get { return new Dictionary<string, string>(); }
		}

		/// <summary>The custom properties per field of the entity type.</summary>
		[Browsable(false)]
		protected virtual Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return new Dictionary<string, Dictionary<string, string>>(); }
		}

		/// <summary>The custom properties per field of the entity type.</summary>
		protected virtual Dictionary<string, Dictionary<string, string>> GetFieldsCustomProperties()
		{
			return FieldsCustomPropertiesOfType;
		}

		/// <summary>The custom properties of the entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return new Dictionary<string, string>(); }
		}

		/// <summary>The custom properties per field of the entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return new Dictionary<string, Dictionary<string, string>>(); }
		}
		#endregion

		#region Inheritance and type info
		/// <summary>The kind of hierarchy the entity is part of.</summary>
		protected virtual InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Whether the entity is a subtype.</summary>
		protected virtual bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Whether the entity's class is the root of its hierarchy: it derives from no other entity class.</summary>
		protected bool LLBLGenProIsRootEntity
		{
			get
			{
				Type baseType = GetType().BaseType;
				return baseType == null || baseType.IsAbstract;
			}
		}

		/// <summary>The save-time property change action being applied to this entity; none while no save applies one.</summary>
		protected PropertyChangedEventArgsAction LLBLGenProIsApplyingSavePropertyChangedDataAction
		{
			get { return PropertyChangedEventArgsAction.None; }
		}

		/// <summary>The entity type value of the entity.</summary>
		protected virtual int LLBLGenProEntityTypeValue
		{
			get { return 0; }
		}

		/// <summary>The entity type value of the entity.</summary>
		[Browsable(false)]
		public int EntityTypeValue
		{
			get { return LLBLGenProEntityTypeValue; }
		}

		/// <summary>Creates the factory of this entity.</summary>
		protected abstract IEntityFactory2 CreateEntityFactory();

		/// <summary>The factory of this entity.</summary>
		[Browsable(false)]
		public IEntityFactory2 GetEntityFactory()
		{
			return CreateEntityFactory();
		}
		#endregion

		#region Related entities
		/// <summary>All relations of this entity.</summary>
		protected virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>The relations used to reach a related field.</summary>
		protected virtual RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return new RelationCollection();
		}

		/// <summary>The related entities and collections by name.</summary>
		protected virtual Dictionary<string, object> GetRelatedData()
		{
			return new Dictionary<string, object>();
		}

		/// <summary>Entities this entity refers to by foreign key.</summary>
		protected virtual List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>Entities referring to this entity by foreign key.</summary>
		protected virtual List<IEntity2> GetDependentRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>The member collections.</summary>
		protected virtual List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>();
		}

		/// <summary>Queues the member collections.</summary>
		protected virtual void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
		}

		/// <summary>Reads the member collections from the queue.</summary>
		protected virtual void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
		}

		/// <summary>Whether a member collection is populated.</summary>
		protected virtual bool HasPopulatedMemberEntityCollections()
		{
			return false;
		}

		/// <summary>Creates the member collections in the queue.</summary>
		protected virtual void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
		}

		/// <summary>The filters that fetch the member collections.</summary>
		protected virtual List<IRelationPredicateBucket> GetRelatedDataForMemberCollections()
		{
			return new List<IRelationPredicateBucket>();
		}

		/// <summary>The relations of the inheritance hierarchy of this entity.</summary>
		protected virtual RelationCollection GetInheritanceRelationGraph()
		{
			return new RelationCollection();
		}

		/// <summary>Creates an entity of the type of the related property with the given name, or null.</summary>
		protected virtual IEntityCore CreateRelatedEntityOfType(string propertyName)
		{
			return null;
		}

		/// <summary>Called on a clone of an entity with the original it was made from.</summary>
		protected virtual void OnCloneInitialize(IEntityCore original, CloneOptions cloneOptions)
		{
		}

		/// <summary>Creates a new entity of type T holding copies of this entity's current field values.</summary>
		public virtual T CopyToNewEntity<T>() where T : EntityBase2, new()
		{
			T toReturn = new T();
			foreach(IEntityFieldCore field in this.Fields)
			{
				IEntityField2 target = toReturn.Fields[field.Name];
				if(target != null)
				{
					target.CurrentValue = field.CurrentValue;
				}
			}
			return toReturn;
		}

		/// <summary>Checks the one-way relations.</summary>
		protected virtual bool CheckOneWayRelations(string propertyName)
		{
			return false;
		}

		/// <summary>Called when a foreign key field changed.</summary>
		protected virtual void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
		}

		/// <summary>Sets the related entity or adds it to the related collection with the given name.</summary>
		protected virtual void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Hook for related properties the generated code does not know.</summary>
		protected virtual void OnSetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
		}

		/// <summary>Links the related entity under the given name.</summary>
		protected virtual void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary>Links the given entity under the given name; called on a related entity by the entity on the other side.</summary>
		public void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			SetRelatedEntity((IEntityCore)relatedEntity, fieldName);
		}

		/// <summary>Unlinks the related entity under the given name.</summary>
		protected virtual void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>Unlinks the related entity under the given name.</summary>
		protected void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			UnsetRelatedEntity(relatedEntity, fieldName, true);
		}

		void IEntityCore.SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			SetRelatedEntityProperty(propertyName, entity);
		}

		void IEntityCore.SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			SetRelatedEntity(relatedEntity, fieldName);
		}

		void IEntityCore.UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			if(!_isRemovedOnOwnRequest)
			{
				UnsetRelatedEntity(relatedEntity, fieldName, false);
			}
		}

		/// <summary>Sets a single related entity through its navigator name alone.</summary>
		protected bool SetSingleRelatedEntityNavigator(IEntityCore relatedEntity, string navigatorName)
		{
			if(relatedEntity == null)
			{
				UnsetRelatedEntity(null, navigatorName, true);
			}
			else
			{
				SetRelatedEntity(relatedEntity, navigatorName);
			}
			return true;
		}

		/// <summary>Sets a single related entity through its navigator: unlinks the old one from this entity and links the new one both ways.</summary>
		protected bool SetSingleRelatedEntityNavigator(IEntityCore relatedEntity, string navigatorNameOnRelatedEntity, string navigatorName, IEntityCore currentRelatedEntity, bool isManyToOne)
		{
			if(ReferenceEquals(relatedEntity, currentRelatedEntity))
			{
				return false;
			}
			if(relatedEntity == null)
			{
				if(currentRelatedEntity != null && !string.IsNullOrEmpty(navigatorNameOnRelatedEntity))
				{
					currentRelatedEntity.UnsetRelatedEntity(this, navigatorNameOnRelatedEntity);
				}
				UnsetRelatedEntity(currentRelatedEntity, navigatorName, true);
				return true;
			}
			if(currentRelatedEntity != null && !string.IsNullOrEmpty(navigatorNameOnRelatedEntity))
			{
				currentRelatedEntity.UnsetRelatedEntity(this, navigatorNameOnRelatedEntity);
			}
			SetRelatedEntity(relatedEntity, navigatorName);
			if(!string.IsNullOrEmpty(navigatorNameOnRelatedEntity))
			{
				relatedEntity.SetRelatedEntity(this, navigatorNameOnRelatedEntity);
			}
			return true;
		}

		/// <summary>Links a related entity: copies the primary key values of the PK side into the foreign key fields
		/// of the FK side and follows the related entity's changes.</summary>
		protected void PerformSetupSyncRelatedEntity(IEntityCore relatedEntity, PropertyChangedEventHandler handler, string fieldName, IEntityRelation relation, bool forceSync, string[] fkFieldNames)
		{
			if(relatedEntity == null)
			{
				return;
			}
			if(handler != null)
			{
				relatedEntity.PropertyChanged += handler;
			}
			if(relation != null)
			{
				SyncFKFields(relatedEntity, relation, false);
			}
		}

		/// <summary>Links a related entity.</summary>
		protected void PerformSetupSyncRelatedEntity(IEntityCore relatedEntity, PropertyChangedEventHandler handler, string fieldName, IEntityRelation relation, bool forceSync, bool signalRelatedEntity, string[] fkFieldNames)
		{
			PerformSetupSyncRelatedEntity(relatedEntity, handler, fieldName, relation, forceSync, fkFieldNames);
		}

		/// <summary>Unlinks a related entity: stops following it, removes this entity from its side when asked, and clears the foreign key fields when asked.</summary>
		protected void PerformDesetupSyncRelatedEntity(IEntityCore relatedEntity, PropertyChangedEventHandler handler, string fieldName, IEntityRelation relation, bool isOneWayOrFkSide, bool signalRelatedEntity, string navigatorNameOnRelatedEntity, bool resetFKFields, int[] fkFieldIndexes)
		{
			if(relatedEntity == null)
			{
				return;
			}
			if(handler != null)
			{
				relatedEntity.PropertyChanged -= handler;
			}
			if(signalRelatedEntity && !string.IsNullOrEmpty(navigatorNameOnRelatedEntity))
			{
				relatedEntity.UnsetRelatedEntity(this, navigatorNameOnRelatedEntity);
			}
			if(resetFKFields && fkFieldIndexes != null && _fields != null)
			{
				foreach(int index in fkFieldIndexes)
				{
					if(index >= 0 && index < _fields.Count && _fields[index] != null && _fields[index].CurrentValue != null)
					{
						SetValue(index, null, false);
					}
				}
			}
		}

		/// <summary>Unlinks all related entities after their references were cleared (clone init). The stand-in keeps
		/// no link state beyond those references and the handlers that PerformDesetupSyncRelatedEntity removes.</summary>
		protected void PerformDesetupSyncRelatedEntities()
		{
		}

		/// <summary>Records the entity that holds this one and the navigator it holds it under.</summary>
		public void SetContainingEntityInfo(IEntity2 containingEntity, string containingEntityNavigatorName)
		{
			_containingEntity = containingEntity;
			_containingEntityNavigatorName = containingEntityNavigatorName;
		}

		/// <summary>Removes a related entity from a member collection.</summary>
		protected void PerformRelatedEntityRemoval(IEntityCollectionCore collectionToRemoveFrom, IEntityCore entityToRemove, bool signalRelatedEntityManyToOne)
		{
			if(collectionToRemoveFrom == null || entityToRemove == null)
			{
				return;
			}
			int index = collectionToRemoveFrom.IndexOf(entityToRemove);
			if(index >= 0)
			{
				// Without the many-to-one signal the removed entity started this removal and unlinks its own navigator.
				EntityBase2 removed = entityToRemove as EntityBase2;
				if(removed != null)
				{
					removed._isRemovedOnOwnRequest = !signalRelatedEntityManyToOne;
				}
				try
				{
					collectionToRemoveFrom.RemoveAt(index);
				}
				finally
				{
					if(removed != null)
					{
						removed._isRemovedOnOwnRequest = false;
					}
				}
			}
		}

		private void SyncFKFields(IEntityCore relatedEntity, IEntityRelation relation, bool reset)
		{
			IEntity2 related = relatedEntity as IEntity2;
			if(related == null || related.Fields == null || _fields == null)
			{
				return;
			}
			bool thisIsFkSide = IsFkSide(relation, related);
			if(!thisIsFkSide)
			{
				return;
			}
			for(int i = 0; i < relation.AmountFields; i++)
			{
				IEntityFieldCore pkField = relation.GetPKEntityFieldCore(i);
				IEntityFieldCore fkField = relation.GetFKEntityFieldCore(i);
				IEntityField2 source = related.Fields[pkField.Name];
				IEntityField2 target = _fields[fkField.Name];
				if(source == null || target == null)
				{
					continue;
				}
				object value = reset ? null : source.CurrentValue;
				if(!Equals(target.CurrentValue, value))
				{
					SetValue(FieldIndexOf(target), value, false);
				}
			}
		}

		private bool IsFkSide(IEntityRelation relation, IEntity2 related)
		{
			if(relation.AmountFields == 0)
			{
				return false;
			}
			IEntityFieldCore fkField = relation.GetFKEntityFieldCore(0);
			IEntityFieldCore pkField = relation.GetPKEntityFieldCore(0);
			string fkEntity = fkField.ContainingObjectName;
			string pkEntity = pkField.ContainingObjectName;
			if(fkEntity == pkEntity)
			{
				return relation.TypeOfRelation == RelationType.ManyToOne || (relation.TypeOfRelation == RelationType.OneToOne && !relation.StartEntityIsPkSide);
			}
			return fkEntity == _entityName;
		}

		private int FieldIndexOf(IEntityField2 field)
		{
			for(int i = 0; i < _fields.Count; i++)
			{
				if(ReferenceEquals(_fields[i], field))
				{
					return i;
				}
			}
			return field.FieldIndex;
		}
		#endregion

		#region Custom property lookups
		/// <summary>Value of a custom property of the entity type, or null.</summary>
		protected string GetCustomProperty(string propertyName)
		{
			string toReturn;
			return CustomPropertiesOfType != null && CustomPropertiesOfType.TryGetValue(propertyName, out toReturn) ? toReturn : null;
		}

		/// <summary>Value of a custom property of the entity type as T, or T's default when the property is not set.</summary>
		public T GetCustomProperty<T>(string propertyName)
		{
			string value = GetCustomProperty(propertyName);
			return value == null ? default(T) : (T)Convert.ChangeType(value, typeof(T));
		}

		/// <summary>Value of a custom property of a field as T, or T's default when the property is not set.</summary>
		public T GetFieldCustomProperty<T>(string fieldName, string propertyName)
		{
			string value = GetFieldCustomProperty(fieldName, propertyName);
			return value == null ? default(T) : (T)Convert.ChangeType(value, typeof(T));
		}

		/// <summary>Value of a custom property of a field, or null.</summary>
		protected string GetFieldCustomProperty(string fieldName, string propertyName)
		{
			Dictionary<string, string> properties;
			string toReturn;
			return FieldsCustomPropertiesOfType != null && FieldsCustomPropertiesOfType.TryGetValue(fieldName, out properties) && properties.TryGetValue(propertyName, out toReturn) ? toReturn : null;
		}
		#endregion
	}
}
