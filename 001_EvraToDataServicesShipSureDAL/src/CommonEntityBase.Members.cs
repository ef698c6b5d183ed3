using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>General base class for the generated entity classes: construction and the member collections of the related entities.</summary>
	public abstract partial class CommonEntityBase
	{
		/// <summary>CTor</summary>
		protected CommonEntityBase() : base()
		{
		}

		/// <summary>CTor</summary>
		/// <param name="name">The name of the entity</param>
		protected CommonEntityBase(string name) : base(name)
		{
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CommonEntityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The member collections created by GetOrCreateEntityCollection without a backing field, per element type and navigator name.</summary>
		private Dictionary<string, IEntityCollection2> _memberCollections;

		/// <summary>Returns the member collection in the field specified, creating it first when it is not there yet.</summary>
		/// <typeparam name="TElement">Type of the entities in the collection</typeparam>
		/// <typeparam name="TElementFactory">Factory of the entities in the collection</typeparam>
		/// <param name="navigatorName">Name under which an entity in the collection refers to this entity</param>
		/// <param name="setContainingEntityInfo">When true, an entity added to the collection gets this entity as its related entity</param>
		/// <param name="forMN">True for the collection of an m:n relation, which holds no link back to this entity</param>
		/// <param name="collection">The field holding the collection</param>
		protected EntityCollection<TElement> GetOrCreateEntityCollection<TElement, TElementFactory>(string navigatorName, bool setContainingEntityInfo, bool forMN, ref EntityCollection<TElement> collection)
			where TElement : EntityBase2, IEntity2
			where TElementFactory : IEntityFactory2
		{
			if(collection == null)
			{
				collection = new EntityCollection<TElement>(EntityFactoryCache2.GetEntityFactory(typeof(TElementFactory)));
				if(setContainingEntityInfo && !forMN)
				{
					collection.SetContainingEntityInfo(this, navigatorName);
				}
			}
			return collection;
		}

		/// <summary>Returns the member collection for the navigator specified, creating it first when it is not there yet.</summary>
		protected EntityCollection<TElement> GetOrCreateEntityCollection<TElement, TElementFactory>(string navigatorName, bool setContainingEntityInfo, bool forMN)
			where TElement : EntityBase2, IEntity2
			where TElementFactory : IEntityFactory2
		{
			if(_memberCollections == null)
			{
				_memberCollections = new Dictionary<string, IEntityCollection2>();
			}
			string key = typeof(TElement).FullName + "|" + navigatorName;
			IEntityCollection2 existing;
			EntityCollection<TElement> collection = _memberCollections.TryGetValue(key, out existing) ? (EntityCollection<TElement>)existing : null;
			collection = GetOrCreateEntityCollection<TElement, TElementFactory>(navigatorName, setContainingEntityInfo, forMN, ref collection);
			_memberCollections[key] = collection;
			return collection;
		}

		/// <summary>Returns the member collection of the m:n or one-way relation, creating it first when it is not there yet.</summary>
		protected EntityCollection<TElement> GetOrCreateEntityCollection<TElement, TElementFactory>(bool forMN)
			where TElement : EntityBase2, IEntity2
			where TElementFactory : IEntityFactory2
		{
			return GetOrCreateEntityCollection<TElement, TElementFactory>(string.Empty, false, forMN);
		}
	}
}
