// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): the interfaces the generated DAL and its callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>An entity of any kind.</summary>
	public interface IEntityCore : INotifyPropertyChanged
	{
		bool IsNew { get; set; }
		bool IsDirty { get; set; }
		bool MarkedForDeletion { get; set; }
		string LLBLGenProEntityName { get; }
		IValidator Validator { get; set; }
		event EventHandler AfterSave;
		void SetRelatedEntityProperty(string propertyName, IEntityCore entity);
		void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName);
		void SetRelatedEntity(IEntityCore relatedEntity, string fieldName);
		object GetCurrentFieldValue(int fieldIndex);
		IEntityFieldsCore FieldsCore { get; }
		IEntityFields2 Fields { get; set; }
		List<IEntityField2> PrimaryKeyFields { get; }
		void SetEntityFieldError(string fieldName, string errorMessage, bool append);
	}

	/// <summary>An adapter entity.</summary>
	public interface IEntity2 : IEntityCore
	{
	}

	/// <summary>A field of an entity.</summary>
	public interface IEntityFieldCore
	{
		string Name { get; }
		object CurrentValue { get; set; }
		object DbValue { get; }
		bool IsChanged { get; set; }
		bool IsNull { get; }
		Type DataType { get; }
		int FieldIndex { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsNullable { get; }
		bool IsReadOnly { get; }
		int MaxLength { get; }
		byte Scale { get; }
		byte Precision { get; }
		string ContainingObjectName { get; }
		string ObjectAlias { get; set; }
		string Alias { get; set; }
		AggregateFunction AggregateFunctionToApply { get; set; }
		IExpression ExpressionToApply { get; set; }
		IFieldInfo FieldInfo { get; }
	}

	/// <summary>A field of an adapter entity.</summary>
	public interface IEntityField2 : IEntityFieldCore
	{
		IEntityField2 Clone();
	}

	/// <summary>The field set of an entity.</summary>
	public interface IEntityFieldsCore : IList<IEntityFieldCore>
	{
		int Count { get; }
		IEntityFieldCore GetFieldCore(int index);
		bool IsDirty { get; set; }
		State State { get; set; }
		FieldNames GetFieldNames();
	}

	/// <summary>The field set of an adapter entity.</summary>
	public interface IEntityFields2 : IEntityFieldsCore
	{
		IEntityField2 this[int index] { get; set; }
		IEntityField2 this[string name] { get; }
		List<IEntityField2> PrimaryKeyFields { get; }
		IEntityFields2 Clone();
		IFieldInfo GetFieldInfo(int index);
		object GetCurrentValue(int index);
	}

	/// <summary>Persisted state of a field set.</summary>
	public enum State
	{
		New,
		Fetched,
		OutOfSync,
		Deleted
	}

	/// <summary>Static description of a field.</summary>
	public interface IFieldInfo
	{
		string Name { get; }
		string ContainingObjectName { get; }
		Type DataType { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsReadOnly { get; }
		bool IsNullable { get; }
		int FieldIndex { get; }
		int MaxLength { get; }
		byte Scale { get; }
		byte Precision { get; }
	}

	/// <summary>Gives the field descriptions per entity.</summary>
	public interface IFieldInfoProvider
	{
		IFieldInfo GetFieldInfo(string elementName, int fieldIndex);
		IFieldInfo[] GetFieldInfos(string elementName);
		Dictionary<string, int> GetFieldIndexes(string elementName);
	}

	/// <summary>Collection of entities.</summary>
	public interface IEntityCollectionCore : IList
	{
	}

	/// <summary>Collection of adapter entities.</summary>
	public interface IEntityCollection2 : IEntityCollectionCore
	{
		IEntityFactory2 EntityFactoryToUse { get; set; }
		bool DoNotPerformAddIfPresent { get; set; }
		IEntityCollection2 RemovedEntitiesTracker { get; set; }
		void SetContainingEntityInfo(IEntity2 containingEntity, string containingEntityNavigatorName);
		IEntity2 ContainingEntity { get; }
		string ContainingEntityNavigatorName { get; }
		bool IsDirty { get; }
	}

	/// <summary>Creates adapter entities.</summary>
	public interface IEntityFactory2
	{
		IEntity2 Create();
		IEntity2 Create(IEntityFields2 fields);
		IEntityFields2 CreateFields();
		IEntityCollection2 CreateEntityCollection();
		string ForEntityName { get; }
	}

	/// <summary>Validates an entity.</summary>
	public interface IValidator
	{
		bool ValidateFieldValue(IEntityCore involvedEntity, int fieldIndex, object value);
		void ValidateEntityBeforeSave(IEntityCore involvedEntity);
		void ValidateEntity(IEntityCore involvedEntity);
	}

	/// <summary>A relation between two entities.</summary>
	public interface IEntityRelation
	{
		RelationType TypeOfRelation { get; set; }
		string MappedFieldName { get; set; }
		bool StartEntityIsPkSide { get; set; }
		void AddEntityFieldPair(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField);
		void AddEntityFieldPair<TField>(TField primaryKeyField, TField foreignKeyField) where TField : IEntityFieldCore;
		List<IEntityFieldCore> GetAllPKEntityFieldCoreObjects();
		List<IEntityFieldCore> GetAllFKEntityFieldCoreObjects();
		IEntityFieldCore GetPKEntityFieldCore(int index);
		IEntityFieldCore GetFKEntityFieldCore(int index);
		int AmountFields { get; }
		IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
		JoinHint HintForJoins { get; set; }
		string AliasStartEntity { get; set; }
		string AliasEndEntity { get; set; }
		IPredicateExpression CustomFilter { get; set; }
		bool IsWeak { get; set; }
	}

	/// <summary>A list of relations used in a query.</summary>
	public interface IRelationCollection : IList
	{
		int Add(IEntityRelation relationToAdd);
		IEntityRelation Add(IEntityRelation relationToAdd, JoinHint hint);
		IEntityRelation Add(IEntityRelation relationToAdd, string aliasStartEntity, string aliasEndEntity, JoinHint hint);
		bool ObeyWeakRelations { get; set; }
	}

	/// <summary>One step of a prefetch path.</summary>
	public interface IPrefetchPathElementCore
	{
		string PropertyName { get; set; }
		RelationType TypeOfRelation { get; set; }
		int ParentEntityType { get; }
		int ToFetchEntityType { get; }
		IEntityRelation Relation { get; }
		IPredicateExpression Filter { get; set; }
		ISortExpression Sorter { get; set; }
		IRelationCollection FilterRelations { get; set; }
		int MaxAmountOfItemsToReturn { get; set; }
	}

	/// <summary>One step of an adapter prefetch path.</summary>
	public interface IPrefetchPathElement2 : IPrefetchPathElementCore
	{
		IEntityCollection2 RetrievalStorage { get; set; }
		IEntityFactory2 EntityFactoryToUse { get; set; }
		IPrefetchPath2 SubPath { get; set; }
	}

	/// <summary>An adapter prefetch path.</summary>
	public interface IPrefetchPath2 : IEnumerable
	{
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd);
		int Count { get; }
		IPrefetchPathElement2 this[int index] { get; }
		int EntityType { get; }
	}

	/// <summary>A filter item.</summary>
	public interface IPredicate
	{
		bool Negate { get; set; }
	}

	/// <summary>A list of predicates joined by and/or.</summary>
	public interface IPredicateExpression : IPredicate, IEnumerable
	{
		IPredicateExpression Add(IPredicate predicateToAdd);
		IPredicateExpression AddWithAnd(IPredicate predicateToAdd);
		IPredicateExpression AddWithOr(IPredicate predicateToAdd);
		int Count { get; }
		void Clear();
	}

	/// <summary>A filter with the relations it needs.</summary>
	public interface IRelationPredicateBucket
	{
		IPredicateExpression PredicateExpression { get; }
		IRelationCollection Relations { get; }
	}

	/// <summary>An expression applied to a field.</summary>
	public interface IExpression
	{
	}

	/// <summary>A sort clause.</summary>
	public interface ISortClause
	{
		IEntityFieldCore FieldToSortCore { get; }
		SortOperator SortOperatorToUse { get; set; }
	}

	/// <summary>A list of sort clauses.</summary>
	public interface ISortExpression : IEnumerable
	{
		int Add(ISortClause clauseToAdd);
		int Count { get; }
	}

	/// <summary>Inheritance information of an entity.</summary>
	public interface IInheritanceInfo
	{
		string EntityName { get; }
		InheritanceHierarchyType HierarchyType { get; }
	}

	/// <summary>Gives inheritance information per entity.</summary>
	public interface IInheritanceInfoProvider
	{
		IInheritanceInfo GetInheritanceInfo(string entityName, bool isFKSubtype);
		IInheritanceInfo GetInheritanceInfo(string entityName);
		IRelationCollection GetHierarchyRelations(string entityName, string objectAlias);
		IEntityFactory2 GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
		IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate);
		IEntityFieldCore[] GetHierarchyFields(string entityName);
	}

	/// <summary>A group-by list.</summary>
	public interface IGroupByCollection : IEnumerable
	{
		int Count { get; }
	}

	/// <summary>A typed view.</summary>
	public interface ITypedView2
	{
		IEntityFields2 GetFieldsInfo();
		int Count { get; }
	}
}
