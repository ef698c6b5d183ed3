using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Collection class for storing and accessing a set of entity objects. Use this class if entity's type is not known up front, otherwise use EntityCollection&lt;TEntity.gt;.</summary>
	[Serializable]
	public class EntityCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionNonGeneric
	{
		#region Class Member Declarations
		#endregion

		/// <summary>CTor</summary>
		/// <remarks>Used by TypedPersistenceCore</remarks>
		public EntityCollection() : base()
		{
		}

        /// <summary>CTor</summary>
        /// <param name="entityFactoryToUse">Factory to use</param>
        /// <remarks>Used by TypedEntity</remarks>
        public EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>CTor for serialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected EntityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Collection class for storing TEntity instances. This generic version is meant for the framework, so the framework can work with typed collection objects. If the type of entity is not known, use the non-generic version EntityCollection</summary>
	/// <typeparam name="TEntity">Type of Entity objects this collection will store</typeparam>
	[Serializable]
	public class EntityCollection<TEntity> : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase2<TEntity>
		where TEntity : SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2
	{
		#region Class Member Declarations
        #endregion

		/// <summary>CTor</summary>
		/// <remarks>Used by TypedPersistenceCore</remarks>
		public EntityCollection() : base((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)null)
		{
		}

        /// <summary>CTor</summary>
        /// <param name="entityFactoryToUse">Factory to use</param>
		/// <remarks>Used by TypedEntity</remarks>
		public EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
		{
		}
		
		
        /// <summary>CTor. The contents is copied (not made part of) from the collection passed in</summary>
		/// <param name="initialContents">Te initial contents.</param>
        /// <remarks>Used by TypedEntity</remarks>
        public EntityCollection(IEnumerable<TEntity> initialContents) : base(initialContents)
		{
		}
		
		/// <summary>CTor for serialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected EntityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
