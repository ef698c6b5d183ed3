// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): entity collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Base of the typed entity collections.</summary>
	[Serializable]
	public abstract class CollectionCore<T>
	{
		/// <summary>Adds the item and returns its position.</summary>
		public abstract int Add(T item);

		/// <summary>Number of items.</summary>
		public abstract int Count { get; }
	}

	/// <summary>Typed collection of adapter entities: holds and returns its entities, links an added entity to the
	/// entity that owns the collection, and (de)serializes its contents.</summary>
	[Serializable]
	public abstract class EntityCollectionBase2<TEntity> : CollectionCore<TEntity>, IList<TEntity>, IEntityCollection2, ISerializable, IDeserializationCallback, INotifyCollectionChanged, ITypedList
		where TEntity : EntityBase2, IEntity2
	{
		private List<TEntity> _items = new List<TEntity>();
		private TEntity[] _deserializedItems;
		private IEntityFactory2 _entityFactoryToUse;
		private IEntity2 _containingEntity;
		private string _containingEntityNavigatorName;
		private IEntityCollection2 _removedEntitiesTracker;
		private bool _doNotPerformAddIfPresent = true;

		[field: NonSerialized]
		public event NotifyCollectionChangedEventHandler CollectionChanged;
		[field: NonSerialized]
		public event EventHandler<CollectionChangedEventArgs> EntityAdded;
		[field: NonSerialized]
		public event EventHandler<CollectionChangedEventArgs> EntityRemoved;

		protected EntityCollectionBase2()
		{
		}

		protected EntityCollectionBase2(IEntityFactory2 entityFactoryToUse)
		{
			_entityFactoryToUse = entityFactoryToUse;
		}

		protected EntityCollectionBase2(IEnumerable<TEntity> initialContents)
		{
			if(initialContents != null)
			{
				_items.AddRange(initialContents);
			}
		}

		/// <summary>Deserialization CTor.</summary>
		protected EntityCollectionBase2(SerializationInfo info, StreamingContext context)
		{
			_deserializedItems = (TEntity[])info.GetValue("_items", typeof(TEntity[]));
			_entityFactoryToUse = (IEntityFactory2)info.GetValue("_entityFactoryToUse", typeof(IEntityFactory2));
			_containingEntity = (IEntity2)info.GetValue("_containingEntity", typeof(IEntity2));
			_containingEntityNavigatorName = info.GetString("_containingEntityNavigatorName");
			_doNotPerformAddIfPresent = info.GetBoolean("_doNotPerformAddIfPresent");
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		/// <summary>Writes the contents of the collection.</summary>
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_items", _items.ToArray(), typeof(TEntity[]));
			info.AddValue("_entityFactoryToUse", _entityFactoryToUse, typeof(IEntityFactory2));
			info.AddValue("_containingEntity", _containingEntity, typeof(IEntity2));
			info.AddValue("_containingEntityNavigatorName", _containingEntityNavigatorName);
			info.AddValue("_doNotPerformAddIfPresent", _doNotPerformAddIfPresent);
		}

		void IDeserializationCallback.OnDeserialization(object sender)
		{
			if(_deserializedItems != null)
			{
				_items = new List<TEntity>(_deserializedItems);
				_deserializedItems = null;
			}
		}

		/// <summary>The entities the collection holds (callers clear it directly).</summary>
		public List<TEntity> Items
		{
			get
			{
				if(_deserializedItems != null)
				{
					_items = new List<TEntity>(_deserializedItems);
					_deserializedItems = null;
				}
				return _items;
			}
		}

		/// <summary>Factory used to create new entities for this collection.</summary>
		public IEntityFactory2 EntityFactoryToUse
		{
			get { return _entityFactoryToUse; }
			set { _entityFactoryToUse = value; }
		}

		/// <summary>When true, Add skips an entity already in the collection.</summary>
		public bool DoNotPerformAddIfPresent
		{
			get { return _doNotPerformAddIfPresent; }
			set { _doNotPerformAddIfPresent = value; }
		}

		/// <summary>Collection that receives the entities removed from this one.</summary>
		public IEntityCollection2 RemovedEntitiesTracker
		{
			get { return _removedEntitiesTracker; }
			set { _removedEntitiesTracker = value; }
		}

		public bool AllowNew { get; set; } = true;
		public bool AllowEdit { get; set; } = true;
		public bool AllowRemove { get; set; } = true;
		public bool IsReadOnly { get; set; }
		public bool ActiveContext { get; set; }

		/// <summary>The entity that owns this collection.</summary>
		public IEntity2 ContainingEntity { get { return _containingEntity; } }

		/// <summary>The name under which an entity of this collection refers to the owner.</summary>
		public string ContainingEntityNavigatorName { get { return _containingEntityNavigatorName; } }

		/// <summary>Sets the owner of this collection and the name under which its entities refer to it.</summary>
		public void SetContainingEntityInfo(IEntity2 containingEntity, string containingEntityNavigatorName)
		{
			_containingEntity = containingEntity;
			_containingEntityNavigatorName = containingEntityNavigatorName;
		}

		/// <summary>Whether an entity in the collection is dirty or new.</summary>
		public bool IsDirty
		{
			get { return Items.Any(e => e.IsDirty || e.IsNew); }
		}

		public override int Count { get { return Items.Count; } }

		public TEntity this[int index]
		{
			get { return Items[index]; }
			set
			{
				TEntity old = Items[index];
				Items[index] = value;
				LinkToContainingEntity(value);
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, value, old, index));
			}
		}

		/// <summary>Adds the entity unless it is already present; links it to the owning entity.</summary>
		public override int Add(TEntity entity)
		{
			if(entity == null)
			{
				throw new ArgumentNullException("entity");
			}
			int index = Items.IndexOf(entity);
			if(index >= 0 && _doNotPerformAddIfPresent)
			{
				return index;
			}
			Items.Add(entity);
			index = Items.Count - 1;
			LinkToContainingEntity(entity);
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, entity, index));
			EventHandler<CollectionChangedEventArgs> handler = EntityAdded;
			if(handler != null)
			{
				handler(this, new CollectionChangedEventArgs(entity));
			}
			return index;
		}

		void ICollection<TEntity>.Add(TEntity item)
		{
			Add(item);
		}

		/// <summary>Adds all entities.</summary>
		public void AddRange(IEnumerable<TEntity> entities)
		{
			foreach(TEntity entity in entities)
			{
				Add(entity);
			}
		}

		public void Insert(int index, TEntity entity)
		{
			if(Items.Contains(entity) && _doNotPerformAddIfPresent)
			{
				return;
			}
			Items.Insert(index, entity);
			LinkToContainingEntity(entity);
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, entity, index));
		}

		public bool Remove(TEntity entity)
		{
			int index = Items.IndexOf(entity);
			if(index < 0)
			{
				return false;
			}
			RemoveAt(index);
			return true;
		}

		public void RemoveAt(int index)
		{
			TEntity entity = Items[index];
			Items.RemoveAt(index);
			if(_removedEntitiesTracker != null && !entity.IsNew)
			{
				_removedEntitiesTracker.Add(entity);
			}
			if(_containingEntity != null && !string.IsNullOrEmpty(_containingEntityNavigatorName))
			{
				((IEntityCore)entity).UnsetRelatedEntity(_containingEntity, _containingEntityNavigatorName);
			}
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, entity, index));
			EventHandler<CollectionChangedEventArgs> handler = EntityRemoved;
			if(handler != null)
			{
				handler(this, new CollectionChangedEventArgs(entity));
			}
		}

		public void Clear()
		{
			Items.Clear();
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		public bool Contains(TEntity entity)
		{
			return Items.Contains(entity);
		}

		public int IndexOf(TEntity entity)
		{
			return Items.IndexOf(entity);
		}

		public void CopyTo(TEntity[] array, int arrayIndex)
		{
			Items.CopyTo(array, arrayIndex);
		}

		public IEnumerator<TEntity> GetEnumerator()
		{
			return Items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>Creates a new entity with the collection's factory and adds it.</summary>
		public TEntity AddNew()
		{
			TEntity entity = (TEntity)(_entityFactoryToUse != null ? _entityFactoryToUse.Create() : Activator.CreateInstance(typeof(TEntity)));
			Add(entity);
			return entity;
		}

		/// <summary>The positions of the entities matching the filter.</summary>
		public List<int> FindMatches(Func<TEntity, bool> filter)
		{
			List<int> toReturn = new List<int>();
			for(int i = 0; i < Items.Count; i++)
			{
				if(filter(Items[i]))
				{
					toReturn.Add(i);
				}
			}
			return toReturn;
		}

		/// <summary>The entities that are new or changed.</summary>
		public List<TEntity> GetDirtyEntities()
		{
			return Items.Where(e => e.IsDirty || e.IsNew).ToList();
		}

		private void LinkToContainingEntity(TEntity entity)
		{
			if(entity != null && _containingEntity != null && !string.IsNullOrEmpty(_containingEntityNavigatorName))
			{
				((IEntityCore)entity).SetRelatedEntity(_containingEntity, _containingEntityNavigatorName);
			}
		}

		protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			NotifyCollectionChangedEventHandler handler = CollectionChanged;
			if(handler != null)
			{
				handler(this, e);
			}
		}

		#region IList
		int IList.Add(object value)
		{
			return Add((TEntity)value);
		}

		bool IList.Contains(object value)
		{
			return value is TEntity && Contains((TEntity)value);
		}

		int IList.IndexOf(object value)
		{
			return value is TEntity ? IndexOf((TEntity)value) : -1;
		}

		void IList.Insert(int index, object value)
		{
			Insert(index, (TEntity)value);
		}

		void IList.Remove(object value)
		{
			if(value is TEntity)
			{
				Remove((TEntity)value);
			}
		}

		object IList.this[int index]
		{
			get { return this[index]; }
			set { this[index] = (TEntity)value; }
		}

		bool IList.IsFixedSize { get { return false; } }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return this; } }

		void ICollection.CopyTo(Array array, int index)
		{
			((ICollection)Items).CopyTo(array, index);
		}
		#endregion

		#region ITypedList
		PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			return TypeDescriptor.GetProperties(typeof(TEntity));
		}

		string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
		{
			return typeof(TEntity).Name;
		}
		#endregion
	}

	/// <summary>Collection of adapter entities of a type not known up front.</summary>
	[Serializable]
	public class EntityCollectionNonGeneric : EntityCollectionBase2<EntityBase2>
	{
		public EntityCollectionNonGeneric() : base((IEntityFactory2)null)
		{
		}

		public EntityCollectionNonGeneric(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		protected EntityCollectionNonGeneric(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>Arguments of an entity added to or removed from a collection.</summary>
	public class CollectionChangedEventArgs : EventArgs
	{
		public CollectionChangedEventArgs(IEntityCore involvedEntity)
		{
			InvolvedEntity = involvedEntity;
		}

		public IEntityCore InvolvedEntity { get; private set; }
	}
}
