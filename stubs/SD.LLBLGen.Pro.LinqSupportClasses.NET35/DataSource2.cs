// Stand-in for the LLBLGen Pro Linq support (SD.LLBLGen.Pro.LinqSupportClasses): the query roots of the generated LinqMetaData keep what they are built with; nothing here reaches a database.
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SD.LLBLGen.Pro.LinqSupportClasses
{
	/// <summary>A query root.</summary>
	public interface IDataSource
	{
		Type ElementType { get; }
	}

	/// <summary>The meta data giving the query roots of the generated entities.</summary>
	public interface ILinqMetaData
	{
		IDataSource GetQueryableForEntity(int typeOfEntity);
	}

	/// <summary>Function mappings for Linq queries.</summary>
	public class FunctionMappingStore
	{
	}

	/// <summary>Query root for the entities of type T, with the adapter, element creator, function mappings and context it is built with.</summary>
	public class DataSource2<T> : IDataSource
	{
		public DataSource2(IDataAccessAdapter adapterToUse, IElementCreator2 elementCreator, FunctionMappingStore customFunctionMappings, Context contextToUse)
		{
			AdapterToUse = adapterToUse;
			ElementCreator = elementCreator;
			CustomFunctionMappings = customFunctionMappings;
			ContextToUse = contextToUse;
		}

		public IDataAccessAdapter AdapterToUse { get; set; }
		public IElementCreator2 ElementCreator { get; private set; }
		public FunctionMappingStore CustomFunctionMappings { get; set; }
		public Context ContextToUse { get; set; }
		public Type ElementType { get { return typeof(T); } }
	}
}
