namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixDocumentEquivalent'.<br/><br/></summary>
	public partial class CrewTrainingMatrixDocumentEquivalentEntity : CommonEntityBase
	{

		/// <summary>Creates a new CrewTrainingMatrixDocumentEquivalentEntity.RelationsClass object for using the relations available for this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixDocumentEquivalentRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixDocumentEquivalentRelations(); } }

		/// <summary>Returns the custom properties hashtable, used in db actions for SelectResult validation</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Returns the prefetch path element for indicating that the query should prefetch the related entities mapped on this relationType</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType { get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixDocumentEquivalentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns the prefetch path element for indicating that the query should prefetch the related entities mapped on this relationType</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType1 { get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewDocumentType1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixDocumentEquivalentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		
		/// <summary>Gets the custom properties hashtable for a single field, used in db actions for SelectResult validation</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>Returns the custom fields properties hashtable, used in db actions for fields validation</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
	
		/// <summary>Gets the custom fields hashtable for a single field, used in db actions for fields validation</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }
		/// <summary>The Active property of the Entity CrewTrainingMatrixDocumentEquivalent<br/><br/></summary>
		/// <remarks>Mapped on column Active in table CrewTrainingMatrixDocumentEquivalent</remarks>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.Active, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.Active, value); }
		}

		/// <summary>The CreatedBy property of the Entity CrewTrainingMatrixDocumentEquivalent<br/><br/></summary>
		/// <remarks>Mapped on column CreatedBy in table CrewTrainingMatrixDocumentEquivalent</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.CreatedBy, value); }
		}

		/// <summary>The CreatedDate property of the Entity CrewTrainingMatrixDocumentEquivalent<br/><br/></summary>
		/// <remarks>Mapped on column CreatedDate in table CrewTrainingMatrixDocumentEquivalent</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.CreatedDate, value); }
		}

		/// <summary>The DocumentIdEquivalent1 property of the Entity CrewTrainingMatrixDocumentEquivalent<br/><br/></summary>
		/// <remarks>Mapped on column DocumentIdEquivalent1 in table CrewTrainingMatrixDocumentEquivalent</remarks>
		public virtual System.String DocumentIdEquivalent1
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.DocumentIdEquivalent1, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.DocumentIdEquivalent1, value); }
		}

		/// <summary>The DocumentIdEquivalent2 property of the Entity CrewTrainingMatrixDocumentEquivalent<br/><br/></summary>
		/// <remarks>Mapped on column DocumentIdEquivalent2 in table CrewTrainingMatrixDocumentEquivalent</remarks>
		public virtual System.String DocumentIdEquivalent2
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.DocumentIdEquivalent2, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.DocumentIdEquivalent2, value); }
		}

		/// <summary>The Id property of the Entity CrewTrainingMatrixDocumentEquivalent<br/><br/></summary>
		/// <remarks>Mapped on column Id in table CrewTrainingMatrixDocumentEquivalent</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.Id, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.Id, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewTrainingMatrixDocumentEquivalent<br/><br/></summary>
		/// <remarks>Mapped on column rowguid in table CrewTrainingMatrixDocumentEquivalent</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.Rowguid, value); }
		}

		/// <summary>The UpdatedBy property of the Entity CrewTrainingMatrixDocumentEquivalent<br/><br/></summary>
		/// <remarks>Mapped on column UpdatedBy in table CrewTrainingMatrixDocumentEquivalent</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.UpdatedBy, value); }
		}

		/// <summary>The UpdatedDate property of the Entity CrewTrainingMatrixDocumentEquivalent<br/><br/></summary>
		/// <remarks>Mapped on column UpdatedDate in table CrewTrainingMatrixDocumentEquivalent</remarks>
		public virtual Nullable<System.DateTime> UpdatedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.UpdatedDate, false); }
			set	{ SetValue((int)CrewTrainingMatrixDocumentEquivalentFieldIndex.UpdatedDate, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeEntity' which has a 1:n relation with this entity. Check first this entity actually has a related entity, see property CrewDocumentType and sub-property Verified.</summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			set { if(IsDeserializing) { SetupSyncCrewDocumentType(value);} else {SetSingleRelatedEntityNavigator(value, "CrewTrainingMatrixDocumentEquivalent1", "CrewDocumentType", _crewDocumentType, true); }}
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeEntity' which has a 1:1 relation with this entity. Check first this entity actually has a related entity, see property CrewDocumentType1 and sub-property Verified.</summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType1
		{
			get { return _crewDocumentType1; }
			set 
			{ 
				if(IsDeserializing) 
				{
					SetupSyncCrewDocumentType1(value);
					CallSetRelatedEntityDuringDeserialization(value, "CrewTrainingMatrixDocumentEquivalent2");
				}
				else 
				{
					if(value==null)
					{
						bool changeFiresPropertyChanged = (_crewDocumentType1 != null);
						DesetupSyncCrewDocumentType1(true, true); 
						if(changeFiresPropertyChanged) { this.OnPropertyChanged("CrewDocumentType1"); }
					}
					else
					{
						if(_crewDocumentType1 != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewTrainingMatrixDocumentEquivalent2");
							SetupSyncCrewDocumentType1(value); 
						}
					}
				}
			}
		}

		/// <summary>Gets the hierarchy type this object is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this instance is sub type. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>The relation object holding the relation between this entity and the target having the foreign key.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixDocumentEquivalentEntity; } }

		/// <summary> Gets called when this entity is in deserialization, and entities it references or that reference it have to be resolved. This is done by
		/// the deserialization constructor which collected references which have to be resolved later in the deserialization process once all entities are fetched. 
		/// This method will be called by the CommonEntityBase.OnDeserializationComplete()</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		
	}
}
