// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): entity factories, the field and inheritance info provider bases, and small helpers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Base of the generated entity factories.</summary>
	[Serializable]
	public abstract class EntityFactoryCore2 : IEntityFactory2
	{
		private readonly string _entityName;

		protected EntityFactoryCore2(string entityName)
		{
			_entityName = entityName;
		}

		/// <summary>The name of the entity this factory creates.</summary>
		public string ForEntityName { get { return _entityName; } }

		/// <summary>Creates a new, empty entity with a new field set.</summary>
		public virtual IEntity2 Create()
		{
			IEntity2 toReturn = Create(CreateFields());
			toReturn.IsNew = true;
			return toReturn;
		}

		/// <summary>Creates an entity holding the given fields; the generated factories say which entity.</summary>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			throw new ORMGeneralOperationException("The factory for '" + _entityName + "' does not create entities from a field set.");
		}

		/// <summary>Creates the field set of the entity; the generated factories say which fields.</summary>
		public virtual IEntityFields2 CreateFields()
		{
			throw new ORMGeneralOperationException("The factory for '" + _entityName + "' does not create field sets.");
		}

		public virtual IEntityCollection2 CreateEntityCollection()
		{
			return null;
		}

		public virtual IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
			return null;
		}

		public virtual IRelationCollection CreateHierarchyRelations(string objectAlias)
		{
			return new RelationCollection();
		}

		public virtual IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			return this;
		}

		public virtual IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias)
		{
			return null;
		}

		public IPredicateExpression GetEntityTypeFilter(bool negate)
		{
			return GetEntityTypeFilter(negate, string.Empty);
		}

		public virtual IEntityFields2 CreateHierarchyFields()
		{
			return CreateFields();
		}
	}

	/// <summary>Keeps one factory instance per factory type.</summary>
	public static class EntityFactoryCache2
	{
		private static readonly Dictionary<Type, IEntityFactory2> _factories = new Dictionary<Type, IEntityFactory2>();

		public static IEntityFactory2 GetEntityFactory(Type factoryType)
		{
			lock(_factories)
			{
				IEntityFactory2 toReturn;
				if(!_factories.TryGetValue(factoryType, out toReturn))
				{
					toReturn = (IEntityFactory2)Activator.CreateInstance(factoryType);
					_factories.Add(factoryType, toReturn);
				}
				return toReturn;
			}
		}
	}

	/// <summary>Base of the generated field info provider: keeps the field descriptions per element.</summary>
	public abstract class FieldInfoProviderBase : IFieldInfoProvider
	{
		private readonly Dictionary<string, SortedDictionary<int, IFieldInfo>> _fieldInfos = new Dictionary<string, SortedDictionary<int, IFieldInfo>>();
		private readonly Dictionary<string, Type> _fieldIndexEnums = new Dictionary<string, Type>();
		private readonly Dictionary<string, Dictionary<string, int>> _fieldIndexes = new Dictionary<string, Dictionary<string, int>>();

		/// <summary>Prepares the store for the given number of elements.</summary>
		protected void InitClass(int amountElements)
		{
		}

		/// <summary>Registers the field index enum of an element.</summary>
		protected void AddFieldIndexEnumForElementName(Type fieldIndexEnum, string elementName)
		{
			_fieldIndexEnums[elementName] = fieldIndexEnum;
		}

		/// <summary>Registers the description of a field.</summary>
		protected void AddElementFieldInfo(string elementName, string fieldName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength = 0, byte scale = 0, byte precision = 0)
		{
			SortedDictionary<int, IFieldInfo> infos;
			if(!_fieldInfos.TryGetValue(elementName, out infos))
			{
				infos = new SortedDictionary<int, IFieldInfo>();
				_fieldInfos.Add(elementName, infos);
			}
			infos[fieldIndex] = new FieldInfo(fieldName, elementName, dataType, isPrimaryKey, isForeignKey, isReadOnly, isNullable, fieldIndex, maxLength, scale, precision);
		}

		/// <summary>Builds the name-to-index maps once all elements are registered.</summary>
		protected void ConstructElementFieldStructures(IInheritanceInfoProvider inheritanceInfoProvider)
		{
			foreach(KeyValuePair<string, SortedDictionary<int, IFieldInfo>> pair in _fieldInfos)
			{
				Dictionary<string, int> indexes = new Dictionary<string, int>();
				foreach(IFieldInfo info in pair.Value.Values)
				{
					indexes[info.Name] = info.FieldIndex;
				}
				_fieldIndexes[pair.Key] = indexes;
			}
		}

		public IFieldInfo GetFieldInfo(string elementName, int fieldIndex)
		{
			SortedDictionary<int, IFieldInfo> infos;
			IFieldInfo toReturn;
			if(_fieldInfos.TryGetValue(elementName, out infos) && infos.TryGetValue(fieldIndex, out toReturn))
			{
				return toReturn;
			}
			throw new ORMGeneralOperationException(string.Format("No field info for field index {0} of element '{1}'.", fieldIndex, elementName));
		}

		public IFieldInfo[] GetFieldInfos(string elementName)
		{
			SortedDictionary<int, IFieldInfo> infos;
			return _fieldInfos.TryGetValue(elementName, out infos) ? infos.Values.ToArray() : new IFieldInfo[0];
		}

		public Dictionary<string, int> GetFieldIndexes(string elementName)
		{
			Dictionary<string, int> toReturn;
			if(!_fieldIndexes.TryGetValue(elementName, out toReturn))
			{
				toReturn = GetFieldInfos(elementName).ToDictionary(f => f.Name, f => f.FieldIndex);
			}
			return toReturn;
		}
	}

	/// <summary>Inheritance information of an entity.</summary>
	[Serializable]
	public class InheritanceInfo : IInheritanceInfo
	{
		public InheritanceInfo(string entityName, InheritanceHierarchyType hierarchyType)
		{
			EntityName = entityName;
			HierarchyType = hierarchyType;
		}

		public string EntityName { get; private set; }
		public InheritanceHierarchyType HierarchyType { get; private set; }
	}

	/// <summary>Base of the generated inheritance info provider. Entities registered with no hierarchy get no inheritance info.</summary>
	public abstract class InheritanceInfoProviderBase : IInheritanceInfoProvider
	{
		private readonly Dictionary<string, InheritanceHierarchyType> _hierarchies = new Dictionary<string, InheritanceHierarchyType>();

		/// <summary>Builds the hierarchy store; entities without a registered hierarchy have none.</summary>
		protected void BuildHierarchyInfoStore()
		{
		}

		/// <summary>Registers an entity as part of a hierarchy.</summary>
		protected void AddEntityInfo(string entityName, string superTypeEntityName, InheritanceHierarchyType hierarchyType)
		{
			_hierarchies[entityName] = hierarchyType;
		}

		public virtual IInheritanceInfo GetInheritanceInfo(string entityName, bool isFKSubtype)
		{
			InheritanceHierarchyType hierarchyType;
			return _hierarchies.TryGetValue(entityName, out hierarchyType) ? new InheritanceInfo(entityName, hierarchyType) : null;
		}

		public IInheritanceInfo GetInheritanceInfo(string entityName)
		{
			return GetInheritanceInfo(entityName, false);
		}

		public virtual IRelationCollection GetHierarchyRelations(string entityName, string objectAlias)
		{
			return new RelationCollection();
		}

		public virtual IEntityFactory2 GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			return null;
		}

		public virtual IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate)
		{
			return null;
		}

		public virtual IEntityFieldCore[] GetHierarchyFields(string entityName)
		{
			return GetEntityFields(entityName);
		}

		public abstract IEntityFieldCore[] GetEntityFields(string entityName);
	}

	/// <summary>How entity graphs are serialized.</summary>
	public static class SerializationHelper
	{
		public static SerializationOptimization Optimization { get; set; }

		/// <summary>Reads the reference written under the name, or null when none was written.</summary>
		public static object Optimization_SetManagedReference(SerializationInfo info, string name)
		{
			foreach(SerializationEntry entry in info)
			{
				if(entry.Name == name)
				{
					return entry.Value;
				}
			}
			return null;
		}

		/// <summary>Reads the collection written under the name, or keeps the current one when none was written.</summary>
		public static object Optimization_SetManagedCollectionReference(SerializationInfo info, object currentCollection, string name)
		{
			return Optimization_SetManagedReference(info, name) ?? currentCollection;
		}
	}

	/// <summary>Base of a validator: accepts every value unless a subclass says otherwise.</summary>
	[Serializable]
	public class ValidatorBase : IValidator
	{
		public virtual bool ValidateFieldValue(IEntityCore involvedEntity, int fieldIndex, object value)
		{
			return true;
		}

		public virtual void ValidateEntityBeforeSave(IEntityCore involvedEntity)
		{
		}

		public virtual void ValidateEntity(IEntityCore involvedEntity)
		{
		}
	}

	/// <summary>Marks the element type a property holds.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TypeContainedAttribute : Attribute
	{
		public TypeContainedAttribute(Type typeContainedInCollection)
		{
			TypeContainedInCollection = typeContainedInCollection;
		}

		public Type TypeContainedInCollection { get; private set; }
	}

	/// <summary>Base of the runtime's exceptions.</summary>
	[Serializable]
	public class ORMException : ApplicationException
	{
		public ORMException()
		{
		}

		public ORMException(string message) : base(message)
		{
		}

		public ORMException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected ORMException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>Thrown when an entity fails validation before a save.</summary>
	[Serializable]
	public class ORMEntityValidationException : ORMException
	{
		[NonSerialized]
		private readonly IEntityCore _involvedEntity;

		public ORMEntityValidationException(string message, IEntityCore involvedEntity) : base(message)
		{
			_involvedEntity = involvedEntity;
		}

		protected ORMEntityValidationException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public IEntityCore InvolvedEntity { get { return _involvedEntity; } }
	}

	/// <summary>Thrown when entity meta data is incomplete.</summary>
	[Serializable]
	public class ORMEntityInformationException : ORMException
	{
		public ORMEntityInformationException(string message) : base(message)
		{
		}
	}

	/// <summary>Thrown when an operation cannot be performed.</summary>
	[Serializable]
	public class ORMGeneralOperationException : ORMException
	{
		public ORMGeneralOperationException(string message) : base(message)
		{
		}

		public ORMGeneralOperationException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
