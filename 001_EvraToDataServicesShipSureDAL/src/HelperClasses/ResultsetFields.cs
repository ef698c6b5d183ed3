using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field container which is used to pass field information to the dynamic list routines</summary>
	[Serializable]
	public class ResultsetFields : EntityFields2, ISerializable
	{
		/// <summary>CTor</summary>
		/// <param name="amountFields">The amount fields.</param>
		public ResultsetFields(int amountFields) : base(amountFields, InheritanceInfoProviderSingleton.GetInstance(), null)
		{
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">The SerializationInfo object to deserialize the instance data from</param>
		/// <param name="context">Contextual information.</param>
		protected ResultsetFields(SerializationInfo info, StreamingContext context) : 
				base(info.GetInt32("_amountFields"), InheritanceInfoProviderSingleton.GetInstance(), null)
		{
			// The base constructor has already sized the container from _amountFields. The stored
			// list must therefore hold no more fields than that count.
			List<IEntityField2> fields = (List<IEntityField2>)info.GetValue("_fields", typeof(List<IEntityField2>));
			for(int i = 0; i < fields.Count; i++)
			{
				// Fields are assigned back by position, so each field keeps the index it had when
				// serialized.
				this[i] = fields[i];
			}
		}

		/// <summary>GetObjectData method for serializing dynamically build resultsets</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">context</param>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The keys "_amountFields" and "_fields" must match the ones read in the
			// deserialization constructor. Renaming either key breaks the round trip.
			info.AddValue("_amountFields", this.Count);
			// Fields are copied into a plain list so that they serialize as one value.
			List<IEntityField2> fieldsForSerialization = new List<IEntityField2>(this.Count);
			for(int i = 0; i < this.Count; i++)
			{
				fieldsForSerialization.Add(this[i]);
			}
			info.AddValue("_fields", fieldsForSerialization, typeof(List<IEntityField2>));
		}
	}
}
