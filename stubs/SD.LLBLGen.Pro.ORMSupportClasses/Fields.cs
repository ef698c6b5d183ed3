// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): entity fields and their descriptions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Static description of one field of an entity, as the generated field info provider registers it.</summary>
	[Serializable]
	public class FieldInfo : IFieldInfo
	{
		public FieldInfo(string name, string containingObjectName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
		{
			Name = name;
			ContainingObjectName = containingObjectName;
			DataType = dataType;
			IsPrimaryKey = isPrimaryKey;
			IsForeignKey = isForeignKey;
			IsReadOnly = isReadOnly;
			IsNullable = isNullable;
			FieldIndex = fieldIndex;
			MaxLength = maxLength;
			Scale = scale;
			Precision = precision;
		}

		public string Name { get; private set; }
		public string ContainingObjectName { get; private set; }
		public Type DataType { get; private set; }
		public bool IsPrimaryKey { get; private set; }
		public bool IsForeignKey { get; private set; }
		public bool IsReadOnly { get; private set; }
		public bool IsNullable { get; private set; }
		public int FieldIndex { get; private set; }
		public int MaxLength { get; private set; }
		public byte Scale { get; private set; }
		public byte Precision { get; private set; }
	}

	/// <summary>One field of an adapter entity: its description, its current value, the value last read or saved, and whether it changed.</summary>
	[Serializable]
	public class EntityField2 : IEntityField2
	{
		private IFieldInfo _fieldInfo;
		private object _currentValue;
		private object _dbValue;
		private bool _isChanged;
		private bool _isNull = true;

		/// <summary>Creates a field from its description.</summary>
		public EntityField2(IFieldInfo fieldInfo)
		{
			_fieldInfo = fieldInfo;
		}

		/// <summary>Creates a loose field (e.g. for a projection) with a name, an object alias and a type.</summary>
		public EntityField2(string name, string objectAlias, Type dataType)
		{
			_fieldInfo = new FieldInfo(name, string.Empty, dataType ?? typeof(object), false, false, true, true, 0, 0, 0, 0);
			ObjectAlias = objectAlias ?? string.Empty;
		}

		/// <summary>Creates a loose field of type object.</summary>
		public EntityField2(string name, object expressionOrValue) : this(name, string.Empty, typeof(object))
		{
			ExpressionToApply = expressionOrValue as IExpression;
		}

		/// <summary>Creates a loose field with a name and a type.</summary>
		public EntityField2(string name, Type dataType) : this(name, string.Empty, dataType)
		{
		}

		/// <summary>Creates a loose field with a name and an expression.</summary>
		public EntityField2(string name, IExpression expressionToApply) : this(name, string.Empty, typeof(object))
		{
			ExpressionToApply = expressionToApply;
		}

		/// <summary>Creates a loose field with a name, an expression and an aggregate.</summary>
		public EntityField2(string name, IExpression expressionToApply, AggregateFunction aggregateFunctionToApply) : this(name, expressionToApply)
		{
			AggregateFunctionToApply = aggregateFunctionToApply;
		}

		public IFieldInfo FieldInfo { get { return _fieldInfo; } }
		public string Name { get { return _fieldInfo.Name; } }
		public Type DataType { get { return _fieldInfo.DataType; } }
		public int FieldIndex { get { return _fieldInfo.FieldIndex; } }
		public bool IsPrimaryKey { get { return _fieldInfo.IsPrimaryKey; } }
		public bool IsForeignKey { get { return _fieldInfo.IsForeignKey; } }
		public bool IsNullable { get { return _fieldInfo.IsNullable; } }
		public bool IsReadOnly { get { return _fieldInfo.IsReadOnly; } }
		public int MaxLength { get { return _fieldInfo.MaxLength; } }
		public byte Scale { get { return _fieldInfo.Scale; } }
		public byte Precision { get { return _fieldInfo.Precision; } }
		public string ContainingObjectName { get { return _fieldInfo.ContainingObjectName; } }
		public string ObjectAlias { get; set; }
		public string Alias { get; set; }
		public AggregateFunction AggregateFunctionToApply { get; set; }
		public IExpression ExpressionToApply { get; set; }

		/// <summary>The value the field holds now.</summary>
		public object CurrentValue
		{
			get { return _currentValue; }
			set
			{
				_currentValue = value;
				_isNull = (value == null);
				_isChanged = true;
			}
		}

		/// <summary>The value the field held when it was last read or saved.</summary>
		public object DbValue { get { return _dbValue; } }

		/// <summary>Whether the current value was set since the field was last read or saved.</summary>
		public bool IsChanged
		{
			get { return _isChanged; }
			set { _isChanged = value; }
		}

		/// <summary>Whether the field holds no value.</summary>
		public bool IsNull { get { return _isNull; } }

		/// <summary>Sets a value as read from storage: current and original value alike, not changed.</summary>
		public void ForcedCurrentValueWrite(object value, object dbValue)
		{
			_currentValue = value;
			_dbValue = dbValue;
			_isNull = (value == null);
			_isChanged = false;
		}

		/// <summary>Takes the current value as the original value, as after a save.</summary>
		public void AcceptChange()
		{
			_dbValue = _currentValue;
			_isChanged = false;
		}

		/// <summary>Restores the original value.</summary>
		public void RejectChange()
		{
			_currentValue = _dbValue;
			_isNull = (_dbValue == null);
			_isChanged = false;
		}

		/// <summary>Sets the alias of the field and returns it.</summary>
		public EntityField2 SetFieldAlias(string alias)
		{
			Alias = alias;
			return this;
		}

		/// <summary>Sets the object alias of the field and returns it.</summary>
		public EntityField2 SetObjectAlias(string objectAlias)
		{
			ObjectAlias = objectAlias;
			return this;
		}

		/// <summary>Sets the aggregate of the field and returns it.</summary>
		public EntityField2 SetAggregateFunction(AggregateFunction function)
		{
			AggregateFunctionToApply = function;
			return this;
		}

		/// <summary>Sets the expression of the field and returns it.</summary>
		public EntityField2 SetExpression(IExpression expression)
		{
			ExpressionToApply = expression;
			return this;
		}

		public IEntityField2 Clone()
		{
			return (EntityField2)MemberwiseClone();
		}

		/// <summary>A predicate comparing this field with the value for equality.</summary>
		public FieldCompareValuePredicate Equal(object value)
		{
			return new FieldCompareValuePredicate(this, null, ComparisonOperator.Equal, value);
		}

		public static FieldCompareValuePredicate operator ==(EntityField2 field, object value)
		{
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.Equal, value);
		}

		public static FieldCompareValuePredicate operator !=(EntityField2 field, object value)
		{
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.NotEqual, value);
		}

		public static FieldCompareValuePredicate operator >(EntityField2 field, object value)
		{
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.GreaterThan, value);
		}

		public static FieldCompareValuePredicate operator <(EntityField2 field, object value)
		{
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.LesserThan, value);
		}

		public static FieldCompareValuePredicate operator >=(EntityField2 field, object value)
		{
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.GreaterEqual, value);
		}

		public static FieldCompareValuePredicate operator <=(EntityField2 field, object value)
		{
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.LessEqual, value);
		}

		public static SortClause operator |(EntityField2 field, SortOperator sortOperator)
		{
			return new SortClause(field, null, sortOperator);
		}

		public override bool Equals(object obj)
		{
			return ReferenceEquals(this, obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			return Name;
		}
	}

	/// <summary>The field set of an adapter entity.</summary>
	[Serializable]
	public class EntityFields2 : IEntityFields2
	{
		private readonly IEntityField2[] _fields;
		private Dictionary<string, int> _fieldIndexes;

		/// <summary>Creates a field set with room for the given number of fields.</summary>
		public EntityFields2(int amountFields, IInheritanceInfoProvider inheritanceInfoProvider, Dictionary<string, int> fieldIndexes)
		{
			_fields = new IEntityField2[amountFields];
			_fieldIndexes = fieldIndexes;
		}

		/// <summary>Creates a field set from the given fields.</summary>
		public EntityFields2(IEntityFieldCore[] fields, IInheritanceInfoProvider inheritanceInfoProvider, Dictionary<string, int> fieldIndexes)
		{
			_fields = (fields ?? new IEntityFieldCore[0]).Cast<IEntityField2>().ToArray();
			_fieldIndexes = fieldIndexes;
		}

		public int Count { get { return _fields.Length; } }
		public bool IsDirty { get; set; }
		public State State { get; set; }

		public IEntityField2 this[int index]
		{
			get { return _fields[index]; }
			set { _fields[index] = value; _fieldIndexes = null; }
		}

		public IEntityField2 this[string name]
		{
			get
			{
				int index = IndexOf(name);
				return index < 0 ? null : _fields[index];
			}
		}

		/// <summary>Position of the field with the given name, or -1.</summary>
		public int IndexOf(string name)
		{
			if(_fieldIndexes == null)
			{
				_fieldIndexes = new Dictionary<string, int>();
				for(int i = 0; i < _fields.Length; i++)
				{
					if(_fields[i] != null && !_fieldIndexes.ContainsKey(_fields[i].Name))
					{
						_fieldIndexes.Add(_fields[i].Name, i);
					}
				}
			}
			int index;
			return (name != null && _fieldIndexes.TryGetValue(name, out index)) ? index : -1;
		}

		public IEntityFieldCore GetFieldCore(int index)
		{
			return _fields[index];
		}

		public IFieldInfo GetFieldInfo(int index)
		{
			return _fields[index] == null ? null : _fields[index].FieldInfo;
		}

		public object GetCurrentValue(int index)
		{
			return _fields[index] == null ? null : _fields[index].CurrentValue;
		}

		#region IList<IEntityFieldCore>
		IEntityFieldCore IList<IEntityFieldCore>.this[int index]
		{
			get { return _fields[index]; }
			set { this[index] = (IEntityField2)value; }
		}

		int IList<IEntityFieldCore>.IndexOf(IEntityFieldCore item)
		{
			return Array.IndexOf(_fields, item);
		}

		void IList<IEntityFieldCore>.Insert(int index, IEntityFieldCore item)
		{
			throw new NotSupportedException("A field set has a fixed size.");
		}

		void IList<IEntityFieldCore>.RemoveAt(int index)
		{
			throw new NotSupportedException("A field set has a fixed size.");
		}

		void ICollection<IEntityFieldCore>.Add(IEntityFieldCore item)
		{
			throw new NotSupportedException("A field set has a fixed size.");
		}

		void ICollection<IEntityFieldCore>.Clear()
		{
			throw new NotSupportedException("A field set has a fixed size.");
		}

		bool ICollection<IEntityFieldCore>.Contains(IEntityFieldCore item)
		{
			return Array.IndexOf(_fields, item) >= 0;
		}

		void ICollection<IEntityFieldCore>.CopyTo(IEntityFieldCore[] array, int arrayIndex)
		{
			Array.Copy(_fields, 0, array, arrayIndex, _fields.Length);
		}

		bool ICollection<IEntityFieldCore>.Remove(IEntityFieldCore item)
		{
			throw new NotSupportedException("A field set has a fixed size.");
		}

		bool ICollection<IEntityFieldCore>.IsReadOnly { get { return true; } }

		IEnumerator<IEntityFieldCore> IEnumerable<IEntityFieldCore>.GetEnumerator()
		{
			return ((IEnumerable<IEntityFieldCore>)_fields).GetEnumerator();
		}
		#endregion

		public List<IEntityField2> PrimaryKeyFields
		{
			get { return _fields.Where(f => f != null && f.IsPrimaryKey).ToList(); }
		}

		public FieldNames GetFieldNames()
		{
			FieldNames toReturn = new FieldNames();
			toReturn.AddRange(_fields.Where(f => f != null).Select(f => f.Name));
			return toReturn;
		}

		/// <summary>Whether any field was changed.</summary>
		public bool GetIsChanged()
		{
			return _fields.Any(f => f != null && f.IsChanged);
		}

		/// <summary>Takes the current values as the original values.</summary>
		public void AcceptChanges()
		{
			foreach(EntityField2 field in _fields.OfType<EntityField2>())
			{
				field.AcceptChange();
			}
			IsDirty = false;
		}

		/// <summary>Restores the original values.</summary>
		public void RejectChanges()
		{
			foreach(EntityField2 field in _fields.OfType<EntityField2>())
			{
				field.RejectChange();
			}
			IsDirty = false;
		}

		public IEntityFields2 Clone()
		{
			EntityFields2 toReturn = new EntityFields2(_fields.Length, null, _fieldIndexes);
			for(int i = 0; i < _fields.Length; i++)
			{
				toReturn._fields[i] = _fields[i] == null ? null : _fields[i].Clone();
			}
			toReturn.IsDirty = IsDirty;
			toReturn.State = State;
			return toReturn;
		}

		public IEnumerator GetEnumerator()
		{
			return _fields.GetEnumerator();
		}
	}

	/// <summary>A field set used as the select list of a dynamic list or projection.</summary>
	[Serializable]
	public class ResultsetFields : EntityFields2
	{
		public ResultsetFields(int amountFields) : base(amountFields, null, null)
		{
		}

		/// <summary>Puts a field in the given slot under an alias.</summary>
		public void DefineField(IEntityField2 field, int index, string alias)
		{
			IEntityField2 copy = field.Clone();
			copy.Alias = alias;
			this[index] = copy;
		}

		/// <summary>Puts a field in the given slot.</summary>
		public void DefineField(IEntityField2 field, int index)
		{
			DefineField(field, index, field.Name);
		}

		/// <summary>Puts a field in the given slot under an alias with an aggregate.</summary>
		public void DefineField(IEntityField2 field, int index, string alias, AggregateFunction aggregateFunctionToApply)
		{
			DefineField(field, index, alias);
			this[index].AggregateFunctionToApply = aggregateFunctionToApply;
		}
	}
}

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>The names of the fields of a field set, in field index order; callers read it as a list or as an array.</summary>
	public class FieldNames : List<string>
	{
		/// <summary>Number of names.</summary>
		public int Length
		{
			get { return Count; }
		}

		public static implicit operator string[](FieldNames names)
		{
			return names == null ? null : names.ToArray();
		}
	}
}
