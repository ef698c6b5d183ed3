// Stand-in for the LLBLGen Pro QuerySpec API (SD.LLBLGen.Pro.QuerySpec): query objects that keep what they are built with; nothing here reaches a database.
using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SD.LLBLGen.Pro.QuerySpec
{
	/// <summary>Base of the query objects.</summary>
	public abstract class QueryBase
	{
		protected QueryBase(IElementCreatorCore elementCreator, string alias, int aliasCounterValue)
		{
			ElementCreator = elementCreator;
			Alias = alias;
			AliasCounterValue = aliasCounterValue;
			Filters = new PredicateExpression();
			Relations = new RelationCollection();
		}

		public IElementCreatorCore ElementCreator { get; private set; }
		public string Alias { get; private set; }
		public int AliasCounterValue { get; private set; }
		public PredicateExpression Filters { get; private set; }
		public RelationCollection Relations { get; private set; }
		public int? RowsToTake { get; protected set; }
	}

	/// <summary>A query for entities of one type.</summary>
	public class EntityQuery<TEntity> : QueryBase
		where TEntity : IEntityCore
	{
		public EntityQuery(IElementCreatorCore elementCreator, string alias, int aliasCounterValue) : base(elementCreator, alias, aliasCounterValue)
		{
		}

		public EntityQuery<TEntity> Where(IPredicate filter)
		{
			Filters.Add(filter);
			return this;
		}

		public EntityQuery<TEntity> Limit(int rowsToTake)
		{
			RowsToTake = rowsToTake;
			return this;
		}
	}

	/// <summary>A query returning a projection.</summary>
	public class DynamicQuery : QueryBase
	{
		private readonly List<object> _sources = new List<object>();
		private readonly List<object> _selected = new List<object>();

		public DynamicQuery(IElementCreatorCore elementCreator, string alias, int aliasCounterValue) : base(elementCreator, alias, aliasCounterValue)
		{
		}

		public IList<object> Sources { get { return _sources; } }
		public IList<object> Selected { get { return _selected; } }

		public DynamicQuery From(object source)
		{
			_sources.Add(source);
			return this;
		}

		public DynamicQuery Select(params object[] fields)
		{
			_selected.AddRange(fields);
			return this;
		}

		public DynamicQuery<T> Select<T>(ProjectionLambda<T> projector)
		{
			DynamicQuery<T> toReturn = new DynamicQuery<T>(ElementCreator, Alias, AliasCounterValue, projector);
			foreach(object source in _sources)
			{
				toReturn.Sources.Add(source);
			}
			return toReturn;
		}

		public DynamicQuery Where(IPredicate filter)
		{
			Filters.Add(filter);
			return this;
		}

		/// <summary>Selects the fields the static properties of TFieldsClass give, projected to T.</summary>
		public DynamicQuery<T> Select<T, TFieldsClass>()
		{
			List<IEntityFieldCore> fields = typeof(TFieldsClass)
				.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
				.Where(p => typeof(IEntityFieldCore).IsAssignableFrom(p.PropertyType))
				.Select(p => (IEntityFieldCore)p.GetValue(null, null))
				.ToList();
			return Select(ProjectionLambdaCreator.Create<T>(fields, true));
		}
	}

	/// <summary>A query returning a projection to T.</summary>
	public class DynamicQuery<T> : DynamicQuery
	{
		public DynamicQuery(IElementCreatorCore elementCreator, string alias, int aliasCounterValue, ProjectionLambda<T> projector) : base(elementCreator, alias, aliasCounterValue)
		{
			Projector = projector;
		}

		public ProjectionLambda<T> Projector { get; private set; }
	}

	/// <summary>Projects a row of field values to a T.</summary>
	public class ProjectionLambda<T>
	{
		public ProjectionLambda(IList<IEntityFieldCore> fields, Func<object[], T> projector)
		{
			Fields = fields;
			Projector = projector;
		}

		public IList<IEntityFieldCore> Fields { get; private set; }
		public Func<object[], T> Projector { get; private set; }
	}

	/// <summary>Creates projections to types whose properties carry the names of the fields.</summary>
	public static class ProjectionLambdaCreator
	{
		public static ProjectionLambda<T> Create<T>(IList<IEntityFieldCore> fields, bool allowNullsForValueTypes)
		{
			List<IEntityFieldCore> fieldList = fields.ToList();
			return new ProjectionLambda<T>(fieldList, values =>
			{
				T toReturn = Activator.CreateInstance<T>();
				for(int i = 0; i < fieldList.Count && i < values.Length; i++)
				{
					System.Reflection.PropertyInfo property = typeof(T).GetProperty(fieldList[i].Alias ?? fieldList[i].Name) ?? typeof(T).GetProperty(fieldList[i].Name);
					if(property != null && property.CanWrite && values[i] != null && values[i] != DBNull.Value)
					{
						property.SetValue(toReturn, values[i], null);
					}
				}
				return toReturn;
			});
		}
	}

	/// <summary>Wraps a table-valued function call as a query source.</summary>
	public class TvfCallWrapper
	{
		public TvfCallWrapper(TableValuedFunctionCall call)
		{
			Call = call;
		}

		public TableValuedFunctionCall Call { get; private set; }
	}
}

namespace SD.LLBLGen.Pro.QuerySpec
{
	/// <summary>Base of the generated query factory.</summary>
	public abstract class QueryFactoryBase
	{
	}
}

namespace SD.LLBLGen.Pro.QuerySpec.Adapter
{
	/// <summary>The namespace of the adapter query fetch methods. The generated code imports it; this program calls none of its methods.</summary>
	public static class QuerySpecAdapterNamespace
	{
	}
}
