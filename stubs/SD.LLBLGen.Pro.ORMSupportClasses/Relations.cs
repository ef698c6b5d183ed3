// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): relations, prefetch paths, predicates, buckets and sorters; each keeps what it is built with.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>A relation between two entities over pairs of primary key and foreign key fields.</summary>
	[Serializable]
	public class EntityRelation : IEntityRelation
	{
		private readonly List<IEntityFieldCore> _pkFields = new List<IEntityFieldCore>();
		private readonly List<IEntityFieldCore> _fkFields = new List<IEntityFieldCore>();

		public EntityRelation()
		{
		}

		public EntityRelation(RelationType typeOfRelation)
		{
			TypeOfRelation = typeOfRelation;
		}

		public EntityRelation(RelationType typeOfRelation, string mappedFieldName, bool startEntityIsPkSide)
		{
			TypeOfRelation = typeOfRelation;
			MappedFieldName = mappedFieldName;
			StartEntityIsPkSide = startEntityIsPkSide;
		}

		public EntityRelation(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField, RelationType typeOfRelation)
		{
			TypeOfRelation = typeOfRelation;
			AddEntityFieldPair(primaryKeyField, foreignKeyField);
		}

		public RelationType TypeOfRelation { get; set; }
		public string MappedFieldName { get; set; }
		public bool StartEntityIsPkSide { get; set; }
		public IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		public IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
		public JoinHint HintForJoins { get; set; }
		public string AliasStartEntity { get; set; }
		public string AliasEndEntity { get; set; }
		public IPredicateExpression CustomFilter { get; set; }
		public bool IsWeak { get; set; }

		public void AddEntityFieldPair(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField)
		{
			_pkFields.Add(primaryKeyField);
			_fkFields.Add(foreignKeyField);
		}

		public void AddEntityFieldPair<TField>(TField primaryKeyField, TField foreignKeyField) where TField : IEntityFieldCore
		{
			AddEntityFieldPair((IEntityFieldCore)primaryKeyField, (IEntityFieldCore)foreignKeyField);
		}

		public int AmountFields { get { return _pkFields.Count; } }

		public List<IEntityFieldCore> GetAllPKEntityFieldCoreObjects()
		{
			return new List<IEntityFieldCore>(_pkFields);
		}

		public List<IEntityFieldCore> GetAllFKEntityFieldCoreObjects()
		{
			return new List<IEntityFieldCore>(_fkFields);
		}

		public IEntityFieldCore GetPKEntityFieldCore(int index)
		{
			return _pkFields[index];
		}

		public IEntityFieldCore GetFKEntityFieldCore(int index)
		{
			return _fkFields[index];
		}

		public static EntityRelation operator |(EntityRelation relation, JoinHint hint)
		{
			relation.HintForJoins = hint;
			return relation;
		}
	}

	/// <summary>A list of relations used in a query.</summary>
	[Serializable]
	public class RelationCollection : List<IEntityRelation>, IRelationCollection
	{
		public RelationCollection()
		{
		}

		public RelationCollection(params IEntityRelation[] relations) : base(relations)
		{
		}

		public bool ObeyWeakRelations { get; set; }

		public new int Add(IEntityRelation relationToAdd)
		{
			base.Add(relationToAdd);
			return Count - 1;
		}

		public IEntityRelation Add(IEntityRelation relationToAdd, JoinHint hint)
		{
			relationToAdd.HintForJoins = hint;
			base.Add(relationToAdd);
			return relationToAdd;
		}

		public IEntityRelation Add(IEntityRelation relationToAdd, string aliasEndEntity)
		{
			relationToAdd.AliasEndEntity = aliasEndEntity;
			base.Add(relationToAdd);
			return relationToAdd;
		}

		public IEntityRelation Add(IEntityRelation relationToAdd, string aliasEndEntity, JoinHint hint)
		{
			relationToAdd.AliasEndEntity = aliasEndEntity;
			relationToAdd.HintForJoins = hint;
			base.Add(relationToAdd);
			return relationToAdd;
		}

		public IEntityRelation Add(IEntityRelation relationToAdd, string aliasStartEntity, string aliasEndEntity, JoinHint hint)
		{
			relationToAdd.AliasStartEntity = aliasStartEntity;
			relationToAdd.AliasEndEntity = aliasEndEntity;
			relationToAdd.HintForJoins = hint;
			base.Add(relationToAdd);
			return relationToAdd;
		}

		int IList.Add(object value)
		{
			return Add((IEntityRelation)value);
		}
	}

	/// <summary>One step of an adapter prefetch path.</summary>
	[Serializable]
	public class PrefetchPathElement2 : IPrefetchPathElement2
	{
		public PrefetchPathElement2(IEntityCollection2 retrievalStorage, IEntityRelation relation, int parentEntityType, int toFetchEntityType, int maxAmountOfItemsToReturn, ISortExpression sorter, IPredicateExpression filter, IRelationCollection filterRelations, IEntityFactory2 entityFactoryToUse, string propertyName, RelationType typeOfRelation)
		{
			RetrievalStorage = retrievalStorage;
			Relation = relation;
			ParentEntityType = parentEntityType;
			ToFetchEntityType = toFetchEntityType;
			MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn;
			Sorter = sorter;
			Filter = filter;
			FilterRelations = filterRelations;
			EntityFactoryToUse = entityFactoryToUse ?? (retrievalStorage == null ? null : retrievalStorage.EntityFactoryToUse);
			PropertyName = propertyName;
			TypeOfRelation = typeOfRelation;
			SubPath = new PrefetchPath2(toFetchEntityType);
		}

		public PrefetchPathElement2(IEntityCollection2 retrievalStorage, IEntityRelation relation, int parentEntityType, int toFetchEntityType, int maxAmountOfItemsToReturn, ISortExpression sorter, IPredicateExpression filter, IRelationCollection filterRelations, IEntityFactory2 entityFactoryToUse, string propertyName, int typeOfRelation)
			: this(retrievalStorage, relation, parentEntityType, toFetchEntityType, maxAmountOfItemsToReturn, sorter, filter, filterRelations, entityFactoryToUse, propertyName, (RelationType)typeOfRelation)
		{
		}

		public IEntityCollection2 RetrievalStorage { get; set; }
		public IEntityRelation Relation { get; private set; }
		public int ParentEntityType { get; private set; }
		public int ToFetchEntityType { get; private set; }
		public int MaxAmountOfItemsToReturn { get; set; }
		public ISortExpression Sorter { get; set; }
		public IPredicateExpression Filter { get; set; }
		public IRelationCollection FilterRelations { get; set; }
		public IEntityFactory2 EntityFactoryToUse { get; set; }
		public string PropertyName { get; set; }
		public RelationType TypeOfRelation { get; set; }
		public IPrefetchPath2 SubPath { get; set; }
		public IEntityFields2 ExcludedIncludedFields { get; set; }
	}

	/// <summary>An adapter prefetch path: the related sets to fetch with a root entity type.</summary>
	[Serializable]
	public class PrefetchPath2 : IPrefetchPath2
	{
		private readonly List<IPrefetchPathElement2> _elements = new List<IPrefetchPathElement2>();

		public PrefetchPath2(int entityType)
		{
			EntityType = entityType;
		}

		public PrefetchPath2(Enum entityType) : this(Convert.ToInt32(entityType))
		{
		}

		public int EntityType { get; private set; }

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd)
		{
			if(elementToAdd.ParentEntityType != EntityType && EntityType != 0)
			{
				throw new ArgumentException("The prefetch path element does not start at the entity type of this path.");
			}
			_elements.Add(elementToAdd);
			return elementToAdd;
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn)
		{
			elementToAdd.MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn;
			return Add(elementToAdd);
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter)
		{
			elementToAdd.Filter = additionalFilter;
			return Add(elementToAdd, maxAmountOfItemsToReturn);
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations)
		{
			elementToAdd.FilterRelations = additionalFilterRelations;
			return Add(elementToAdd, maxAmountOfItemsToReturn, additionalFilter);
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations, ISortExpression additionalSorter)
		{
			elementToAdd.Sorter = additionalSorter;
			return Add(elementToAdd, maxAmountOfItemsToReturn, additionalFilter, additionalFilterRelations);
		}

		public int Count { get { return _elements.Count; } }

		public IPrefetchPathElement2 this[int index] { get { return _elements[index]; } }

		public IEnumerator GetEnumerator()
		{
			return _elements.GetEnumerator();
		}
	}

	/// <summary>Base of the predicates.</summary>
	[Serializable]
	public abstract class Predicate : IPredicate
	{
		public bool Negate { get; set; }

		public static PredicateExpression operator &(Predicate left, IPredicate right)
		{
			return new PredicateExpression(left).AddWithAnd(right) as PredicateExpression;
		}

		public static PredicateExpression operator |(Predicate left, IPredicate right)
		{
			return new PredicateExpression(left).AddWithOr(right) as PredicateExpression;
		}

		public static Predicate operator !(Predicate predicate)
		{
			predicate.Negate = !predicate.Negate;
			return predicate;
		}
	}

	/// <summary>Compares a field with a value.</summary>
	[Serializable]
	public class FieldCompareValuePredicate : Predicate
	{
		public FieldCompareValuePredicate(IEntityFieldCore field, ComparisonOperator comparisonOperator, object value) : this(field, null, comparisonOperator, value)
		{
		}

		public FieldCompareValuePredicate(IEntityFieldCore field, object persistenceInfo, ComparisonOperator comparisonOperator, object value)
		{
			Field = field;
			Operator = comparisonOperator;
			Value = value;
		}

		public FieldCompareValuePredicate(IEntityFieldCore field, object persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias) : this(field, persistenceInfo, comparisonOperator, value)
		{
			ObjectAlias = objectAlias;
		}

		public FieldCompareValuePredicate(IEntityFieldCore field, object persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias, bool negate) : this(field, persistenceInfo, comparisonOperator, value, objectAlias)
		{
			Negate = negate;
		}

		public IEntityFieldCore Field { get; private set; }
		public ComparisonOperator Operator { get; set; }
		public object Value { get; set; }
		public string ObjectAlias { get; set; }
	}

	/// <summary>Tests a field for null.</summary>
	[Serializable]
	public class FieldCompareNullPredicate : Predicate
	{
		public FieldCompareNullPredicate(IEntityFieldCore field, object persistenceInfo)
		{
			Field = field;
		}

		public FieldCompareNullPredicate(IEntityFieldCore field, object persistenceInfo, string objectAlias, bool negate) : this(field, persistenceInfo)
		{
			ObjectAlias = objectAlias;
			Negate = negate;
		}

		public IEntityFieldCore Field { get; private set; }
		public string ObjectAlias { get; set; }
	}

	/// <summary>Compares a field with a list of values.</summary>
	[Serializable]
	public class FieldCompareRangePredicate : Predicate
	{
		public FieldCompareRangePredicate(IEntityFieldCore field, object persistenceInfo, params object[] values)
		{
			Field = field;
			Values = FlattenValues(values);
		}

		public FieldCompareRangePredicate(IEntityFieldCore field, object persistenceInfo, string objectAlias, bool negate, params object[] values) : this(field, persistenceInfo, values)
		{
			ObjectAlias = objectAlias;
			Negate = negate;
		}

		public IEntityFieldCore Field { get; private set; }
		public List<object> Values { get; private set; }
		public string ObjectAlias { get; set; }

		private static List<object> FlattenValues(object[] values)
		{
			List<object> toReturn = new List<object>();
			foreach(object value in values ?? new object[0])
			{
				IEnumerable enumerable = value as IEnumerable;
				if(enumerable != null && !(value is string))
				{
					toReturn.AddRange(enumerable.Cast<object>());
				}
				else
				{
					toReturn.Add(value);
				}
			}
			return toReturn;
		}
	}

	/// <summary>Compares a field with a pattern.</summary>
	[Serializable]
	public class FieldLikePredicate : Predicate
	{
		public FieldLikePredicate(IEntityFieldCore field, object persistenceInfo, string pattern)
		{
			Field = field;
			Pattern = pattern;
		}

		public FieldLikePredicate(IEntityFieldCore field, object persistenceInfo, string pattern, bool negate) : this(field, persistenceInfo, pattern)
		{
			Negate = negate;
		}

		public IEntityFieldCore Field { get; private set; }
		public string Pattern { get; set; }
	}

	/// <summary>Tests a field for a value between two bounds.</summary>
	[Serializable]
	public class FieldBetweenPredicate : Predicate
	{
		public FieldBetweenPredicate(IEntityFieldCore field, object persistenceInfo, object valueBegin, object valueEnd)
		{
			Field = field;
			ValueBegin = valueBegin;
			ValueEnd = valueEnd;
		}

		public FieldBetweenPredicate(IEntityFieldCore field, object persistenceInfo, object valueBegin, object valueEnd, bool negate) : this(field, persistenceInfo, valueBegin, valueEnd)
		{
			Negate = negate;
		}

		public IEntityFieldCore Field { get; private set; }
		public object ValueBegin { get; private set; }
		public object ValueEnd { get; private set; }
	}

	/// <summary>A list of predicates joined by and/or.</summary>
	[Serializable]
	public class PredicateExpression : Predicate, IPredicateExpression
	{
		private readonly List<KeyValuePair<PredicateExpressionOperator, IPredicate>> _predicates = new List<KeyValuePair<PredicateExpressionOperator, IPredicate>>();

		public PredicateExpression()
		{
		}

		public PredicateExpression(IPredicate predicateToAdd)
		{
			Add(predicateToAdd);
		}

		public IPredicateExpression Add(IPredicate predicateToAdd)
		{
			return AddWithAnd(predicateToAdd);
		}

		public IPredicateExpression AddWithAnd(IPredicate predicateToAdd)
		{
			if(predicateToAdd != null)
			{
				_predicates.Add(new KeyValuePair<PredicateExpressionOperator, IPredicate>(PredicateExpressionOperator.And, predicateToAdd));
			}
			return this;
		}

		public IPredicateExpression AddWithOr(IPredicate predicateToAdd)
		{
			if(predicateToAdd != null)
			{
				_predicates.Add(new KeyValuePair<PredicateExpressionOperator, IPredicate>(PredicateExpressionOperator.Or, predicateToAdd));
			}
			return this;
		}

		public int Count { get { return _predicates.Count; } }

		/// <summary>The predicates with the operator that joins each to the ones before it.</summary>
		public List<KeyValuePair<PredicateExpressionOperator, IPredicate>> Predicates
		{
			get { return _predicates; }
		}

		public void Clear()
		{
			_predicates.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return _predicates.Select(p => p.Value).GetEnumerator();
		}
	}

	/// <summary>A filter with the relations it needs.</summary>
	[Serializable]
	public class RelationPredicateBucket : IRelationPredicateBucket
	{
		private readonly PredicateExpression _predicateExpression = new PredicateExpression();
		private readonly RelationCollection _relations = new RelationCollection();

		public RelationPredicateBucket()
		{
		}

		public RelationPredicateBucket(IPredicate filter)
		{
			_predicateExpression.Add(filter);
		}

		public IPredicateExpression PredicateExpression { get { return _predicateExpression; } }
		public IRelationCollection Relations { get { return _relations; } }
	}

	/// <summary>A sort clause on a field.</summary>
	[Serializable]
	public class SortClause : ISortClause
	{
		public SortClause(IEntityFieldCore fieldToSort, object persistenceInfo, SortOperator operatorToUse)
		{
			FieldToSortCore = fieldToSort;
			SortOperatorToUse = operatorToUse;
		}

		public SortClause(IEntityFieldCore fieldToSort, object persistenceInfo, SortOperator operatorToUse, string objectAlias) : this(fieldToSort, persistenceInfo, operatorToUse)
		{
			ObjectAlias = objectAlias;
		}

		public IEntityFieldCore FieldToSortCore { get; private set; }
		public SortOperator SortOperatorToUse { get; set; }
		public string ObjectAlias { get; set; }
	}

	/// <summary>A list of sort clauses.</summary>
	[Serializable]
	public class SortExpression : ISortExpression
	{
		private readonly List<ISortClause> _clauses = new List<ISortClause>();

		public SortExpression()
		{
		}

		public SortExpression(ISortClause clause)
		{
			Add(clause);
		}

		public int Add(ISortClause clauseToAdd)
		{
			_clauses.Add(clauseToAdd);
			return _clauses.Count - 1;
		}

		public int Count { get { return _clauses.Count; } }

		public ISortClause this[int index] { get { return _clauses[index]; } }

		public IEnumerator GetEnumerator()
		{
			return _clauses.GetEnumerator();
		}
	}
}
