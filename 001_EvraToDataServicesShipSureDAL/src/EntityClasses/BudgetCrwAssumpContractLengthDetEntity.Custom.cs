using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpContractLengthDet'.<br/><br/>
	/// </summary>
	public partial class BudgetCrwAssumpContractLengthDetEntity : CommonEntityBase
	{
		/// <summary>Returns a new BudgetCrwAssumpContractLengthDetRelations object, to walk the relations of this entity.</summary>
		public static BudgetCrwAssumpContractLengthDetRelations Relations
		{
			// A new object on every read, so callers may change it without affecting others.
			get { return new BudgetCrwAssumpContractLengthDetRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Is resolved statically, requires an instance of an object of this type</remarks>
		public new static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType property recursion breaker, will return the static property CustomProperties</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		/// <remarks>Is resolved statically, requires an instance of an object of this type</remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The FieldsCustomPropertiesOfType property recursion breaker, will return the static property FieldsCustomProperties</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary> The ActContractLength property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual Nullable<System.Int32> ActContractLength
		{
			// Nullable: a row with no stored contract length reads as null, not zero.
			get { return (Nullable<System.Int32>)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActContractLength, false); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActContractLength, value); }
		}

		/// <summary> The ActCreatedBy property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual System.String ActCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActCreatedBy, true); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActCreatedBy, value); }
		}

		/// <summary> The ActCreatedOn property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual Nullable<System.DateTime> ActCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActCreatedOn, false); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActCreatedOn, value); }
		}

		/// <summary> The ActId property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual System.String ActId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActId, true); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActId, value); }
		}

		/// <summary> The ActUpdatedBy property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual System.String ActUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActUpdatedBy, true); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActUpdatedBy, value); }
		}

		/// <summary> The ActUpdatedOn property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual Nullable<System.DateTime> ActUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActUpdatedOn, false); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActUpdatedOn, value); }
		}

		/// <summary> The ActVacationPeriod property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual Nullable<System.Int32> ActVacationPeriod
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActVacationPeriod, false); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ActVacationPeriod, value); }
		}

		/// <summary> The CcaId property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.CcaId, true); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.CcaId, value); }
		}

		/// <summary> The ClhId property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual System.String ClhId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ClhId, true); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.ClhId, value); }
		}

		/// <summary> The NatId property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.NatId, true); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.NatId, value); }
		}

		/// <summary> The RnkId property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.RnkId, true); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual System.Guid Rowguid
		{
			// The direct cast to Guid throws if the field holds null, for example on a new entity
			// before any value is set.
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.Rowguid, true); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.Rowguid, value); }
		}

		/// <summary> The VtyId property of the Entity BudgetCrwAssumpContractLengthDet</summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.VtyId, true); }
			set { SetValue((int)BudgetCrwAssumpContractLengthDetFieldIndex.VtyId, value); }
		}

		/// <summary> Gets the BudgetCrwAssumpContractLengthHdrEntity instance which is related to this entity with a m:1 relation, using field: BudgetCrwAssumpContractLengthDetEntity.ClhId - BudgetCrwAssumpContractLengthHdrEntity.ClhId</summary>
		[Browsable(false)]
		public virtual BudgetCrwAssumpContractLengthHdrEntity BudgetCrwAssumpContractLengthHdr
		{
			get { return _budgetCrwAssumpContractLengthHdr; }
			set
			{
				// During deserialization the plain sync path is used, because the navigator would
				// also update the header's collection, which the deserializer restores separately.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetCrwAssumpContractLengthHdr(value);
				}
				else
				{
					// Outside deserialization this keeps both sides in step. The header's
					// BudgetCrwAssumpContractLengthDets collection and this entity's ClhId are
					// updated together.
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpContractLengthDets", "BudgetCrwAssumpContractLengthHdr", _budgetCrwAssumpContractLengthHdr, true);
				}
			}
		}
		
		/// <summary> Gets the prefetch path for the specifed relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpContractLengthHdr { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpContractLengthHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpContractLengthHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpContractLengthDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpContractLengthHdrEntity, 0, null, null, null, null, "BudgetCrwAssumpContractLengthHdr", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets the type of the hierarchy this entity is in. This property is only valid if InheritanceInfoProvider is assigned and the corresponding entity 
		/// is in an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get 
			{
				return InheritanceHierarchyType.None;
			} 
		}
		
		/// <summary> Returns true if this entity is a subType of another entity. This property is only valid if InheritanceInfoProvider is assigned. </summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get 
			{
				return false;
			} 
		}

		/// <summary> Gets the type of this entity at runtime, independent of the type hierarchy.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get 
			{ 
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpContractLengthDetEntity; 
			}
		}

		#region Custom Entity code


		
		/// <summary> Executes after the DAO is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#endregion
	}
}
