// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): the enumerations the generated DAL names.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Kind of a relation between two entities.</summary>
	public enum RelationType
	{
		OneToOne,
		OneToMany,
		ManyToOne,
		ManyToMany,
		OneToN = OneToMany
	}

	/// <summary>Operator of a field/value compare.</summary>
	public enum ComparisonOperator
	{
		Equal,
		NotEqual,
		GreaterThan,
		GreaterEqual,
		LesserThan,
		LessEqual
	}

	/// <summary>Kind of inheritance hierarchy an entity is part of.</summary>
	public enum InheritanceHierarchyType
	{
		None,
		TargetPerEntity,
		TargetPerEntityHierarchy,
		TargetHierarchyRoot,
		TargetPerEntityDangling,
		SubType,
		LeafNode
	}

	/// <summary>How entity graphs are serialized.</summary>
	public enum SerializationOptimization
	{
		None,
		Fast,
		Slim,
		Optimized,
		NoFastReflectionHandlesNoGetFieldAndGetRelated,
		DirtyFieldsOnly,
		All
	}

	/// <summary>Join kind of a relation used in a query.</summary>
	public enum JoinHint
	{
		None,
		Inner,
		Left,
		Right,
		Cross
	}

	/// <summary>Sort direction.</summary>
	public enum SortOperator
	{
		Ascending,
		Descending
	}

	/// <summary>Aggregate applied to a field.</summary>
	public enum AggregateFunction
	{
		None,
		Count,
		CountDistinct,
		CountRow,
		Avg,
		AvgDistinct,
		Max,
		Min,
		Sum,
		SumDistinct,
		StDev,
		StDevDistinct,
		Variance,
		VarianceDistinct,
		CountBig,
		CountBigDistinct,
		CountBigRow
	}

	/// <summary>Logical operator between two predicates of an expression.</summary>
	public enum PredicateExpressionOperator
	{
		And,
		Or
	}

	/// <summary>Where the entity is in its life cycle.</summary>
	public enum EntityState
	{
		New,
		Fetched,
		OutOfSync,
		Deleted
	}
}
