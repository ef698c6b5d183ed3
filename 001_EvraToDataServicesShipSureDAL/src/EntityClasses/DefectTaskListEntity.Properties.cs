using System;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'dt_DefectTaskList'.<br/><br/>
	/// 
	/// </summary>
	public partial class DefectTaskListEntity
	{
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static DefectTaskListRelations Relations
		{
			// Returns a new instance on every read.
			get	{ return new DefectTaskListRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// This is the shared static dictionary, so changes made through it are seen by every
			// instance.
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The DtlCreatedBy property of the Entity DefectTaskList</summary>
		public virtual System.String DtlCreatedBy
		{
			// Passing true marks the field as non-nullable, so an unset value is replaced by the
			// type default instead of null.
			get { return (System.String)GetValue((int)DefectTaskListFieldIndex.DtlCreatedBy, true); }
			set	{ SetValue((int)DefectTaskListFieldIndex.DtlCreatedBy, value); }
		}

		/// <summary> The DtlCreatedOn property of the Entity DefectTaskList</summary>
		public virtual System.DateTime DtlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectTaskListFieldIndex.DtlCreatedOn, true); }
			set	{ SetValue((int)DefectTaskListFieldIndex.DtlCreatedOn, value); }
		}

		/// <summary> The DtlEstimatedCompletionDate property of the Entity DefectTaskList</summary>
		public virtual Nullable<System.DateTime> DtlEstimatedCompletionDate
		{
			// Passing false lets a database NULL come back as a null Nullable<DateTime>.
			get { return (Nullable<System.DateTime>)GetValue((int)DefectTaskListFieldIndex.DtlEstimatedCompletionDate, false); }
			set	{ SetValue((int)DefectTaskListFieldIndex.DtlEstimatedCompletionDate, value); }
		}

		/// <summary> The DtlId property of the Entity DefectTaskList</summary>
		public virtual System.String DtlId
		{
			get { return (System.String)GetValue((int)DefectTaskListFieldIndex.DtlId, true); }
			set	{ SetValue((int)DefectTaskListFieldIndex.DtlId, value); }
		}

		/// <summary> The DtlTaskName property of the Entity DefectTaskList</summary>
		public virtual System.String DtlTaskName
		{
			get { return (System.String)GetValue((int)DefectTaskListFieldIndex.DtlTaskName, true); }
			set	{ SetValue((int)DefectTaskListFieldIndex.DtlTaskName, value); }
		}

		/// <summary> The DtlUpdatedBy property of the Entity DefectTaskList</summary>
		public virtual System.String DtlUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectTaskListFieldIndex.DtlUpdatedBy, true); }
			set	{ SetValue((int)DefectTaskListFieldIndex.DtlUpdatedBy, value); }
		}

		/// <summary> The DtlUpdatedOn property of the Entity DefectTaskList</summary>
		public virtual System.DateTime DtlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectTaskListFieldIndex.DtlUpdatedOn, true); }
			set	{ SetValue((int)DefectTaskListFieldIndex.DtlUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity DefectTaskList</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectTaskListFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectTaskListFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity DefectTaskList</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DefectTaskListFieldIndex.VesId, true); }
			set	{ SetValue((int)DefectTaskListFieldIndex.VesId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DefectTaskWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(DefectTaskWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectTaskWorkOrderEntity> DefectTaskWorkOrders
		{
			// Created on first access, with this entity as the collection's "DefectTaskList" side,
			// so work orders added later are tied to it.
			get { return GetOrCreateEntityCollection<DefectTaskWorkOrderEntity, DefectTaskWorkOrderEntityFactory>("DefectTaskList", true, false, ref _defectTaskWorkOrders); }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization the link is rebuilt directly, without the notifications
				// the navigator setter sends to the vessel's DefectTaskLists.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Also keeps the vessel's DefectTaskLists collection and VesId in step with
					// the new value; null detaches the vessel.
					SetSingleRelatedEntityNavigator(value, "DefectTaskLists", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectTaskListEntity; }
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFields
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
