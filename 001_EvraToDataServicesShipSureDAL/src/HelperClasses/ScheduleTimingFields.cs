using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ScheduleTimingEntity</summary>
	public class ScheduleTimingFields
	{
		/// <summary>Creates a new ScheduleTimingEntity.Attribute field instance</summary>
		public static EntityField2 Attribute
		{
			// Each read calls the factory again, so every caller gets its own field object.
			// Setting an alias, an aggregate or an expression on one never changes the field
			// another query holds.
			get { return (EntityField2)EntityFieldFactory.Create(ScheduleTimingFieldIndex.Attribute);}
		}

		/// <summary>Creates a new ScheduleTimingEntity.IstDescription field instance</summary>
		public static EntityField2 IstDescription
		{
			// The index passed to the factory picks the column. Copying a getter without changing
			// its index silently makes it return the wrong column.
			get { return (EntityField2)EntityFieldFactory.Create(ScheduleTimingFieldIndex.IstDescription);}
		}

		/// <summary>Creates a new ScheduleTimingEntity.IstDom field instance</summary>
		public static EntityField2 IstDom
		{
			get { return (EntityField2)EntityFieldFactory.Create(ScheduleTimingFieldIndex.IstDom);}
		}

		/// <summary>Creates a new ScheduleTimingEntity.IstFrequency field instance</summary>
		public static EntityField2 IstFrequency
		{
			get { return (EntityField2)EntityFieldFactory.Create(ScheduleTimingFieldIndex.IstFrequency);}
		}

		/// <summary>Creates a new ScheduleTimingEntity.IstId field instance</summary>
		public static EntityField2 IstId
		{
			// The cast to EntityField2 throws InvalidCastException if the factory returns another
			// field type, so the index enum and the factory must come from the same generated set.
			get { return (EntityField2)EntityFieldFactory.Create(ScheduleTimingFieldIndex.IstId);}
		}

		/// <summary>Creates a new ScheduleTimingEntity.IstInterval field instance</summary>
		public static EntityField2 IstInterval
		{
			get { return (EntityField2)EntityFieldFactory.Create(ScheduleTimingFieldIndex.IstInterval);}
		}

		/// <summary>Creates a new ScheduleTimingEntity.IstQuarterStart field instance</summary>
		public static EntityField2 IstQuarterStart
		{
			get { return (EntityField2)EntityFieldFactory.Create(ScheduleTimingFieldIndex.IstQuarterStart);}
		}

		/// <summary>Creates a new ScheduleTimingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Build a new instance for each query you write rather than caching this value in a
			// static, because a cached field carries any changes made to it from one use into the
			// next.
			get { return (EntityField2)EntityFieldFactory.Create(ScheduleTimingFieldIndex.Rowguid);}
		}
	}

}
