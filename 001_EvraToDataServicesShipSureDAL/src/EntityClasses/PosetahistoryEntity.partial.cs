using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'Posetahistory'.<br/><br/></summary>
	public partial class PosetahistoryEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Events, Properties

    public event EventHandler ValidationChanged;

    private bool _isValid;

    /// <summary>
    /// ValidationChanged fires only when the validity really changes, not on every assignment.
    /// </summary>
    public bool IsValidEntity
    {
      get
      {
        return _isValid;
      }
      set
      {
        if (_isValid != value)
        {
          _isValid = value;
          if (ValidationChanged != null)
          {
            ValidationChanged(this, EventArgs.Empty);
          }
        }
      }
    }

    public bool ValidateThis()
    {
      // Only failing rules set errors. A rule that now passes does not clear an error left on its
      // field earlier, so a field stays invalid until something else clears it.
      foreach (var rule in _validationRules)
      {
        var result = rule.Value();
        if (!string.IsNullOrEmpty(result))
        {
          this.SetEntityFieldError(rule.Key, result, false);
          this.OnPropertyChanged(rule.Key);
        }
      }
      // Validity covers every field error, including errors set through
      // SetRelatedEntityFieldError, not just the rules run here.
      IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
      return IsValidEntity;
    }

    private void SetAuditFields()
    {
      // The service is resolved on each save, so a locator with no registered IContextUserService
      // makes the save throw.
      var ctx = ServiceLocator.Current.GetInstance<IContextUserService>();
      foreach (var f in Fields.GetFieldNames())
      {
        if (this.IsNew)
        {
          // Audit fields are matched by name suffix; for this entity only PehUpdatedBy and
          // PehUpdatedOn match, since there are no Created fields.
          if (f.EndsWith("CreatedBy"))
          {
            // When the current user has no id, the field keeps its value, so a new row depends on
            // PehUpdatedBy being set already, because the column is not nullable.
            if (ctx.GetCurrentUser().UserId != null)
            {
              this.Fields[f].CurrentValue = ctx.GetCurrentUser().UserId;
            }
          }
          if (f.EndsWith("CreatedOn"))
          {
            // Local server time, not UTC.
            this.Fields[f].CurrentValue = DateTime.Now;
          }

        }
        // Updated fields are stamped on inserts and updates alike, unlike the Created fields,
        // which are stamped only on inserts.
        if (f.EndsWith("UpdatedBy"))
        {
          if (ctx.GetCurrentUser().UserId != null)
          {
            this.Fields[f].CurrentValue = ctx.GetCurrentUser().UserId;
          }
        }
        if (f.EndsWith("UpdatedOn"))
        {
          this.Fields[f].CurrentValue = DateTime.Now;
        }
      }
    }

    /// <summary>
    /// When set, the audit fields are saved exactly as the caller left them.
    /// </summary>
    public bool ByPassAutoAuditing { get; set; }

    #endregion
		#region Standard Methods

    protected override void OnBeforeEntitySave()
    {
      // Audit stamping happens before validation, so rules see the stamped values.
      base.OnBeforeEntitySave();
      if (!ByPassAutoAuditing)
      {
        SetAuditFields();
      }
      if (!ValidateThis())
      {
				var msg = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null) 
				{
					foreach(var err in this.DataErrorInfoErrorsPerField)
					{
						msg.Append(Environment.NewLine);
						msg.Append(err.Value);
					}
				}
        // Any failed rule aborts the save with every current field error listed, one per line.
        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg.ToString(), this);
      }
      if (this.IsNew)
      {
        // Key generation applies only to a single string key that is still null; a key the caller
        // supplied is never overwritten.
        if (this.PrimaryKeyFields.Count == 1)
        {
          if (this.PrimaryKeyFields[0].DataType == typeof(string))
          {
            if (this.PrimaryKeyFields[0].CurrentValue == null)
            {
              var k = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
              // The generator decides whether this entity uses the standard identifier format; if
              // it does not, the key stays null and the insert goes ahead without one.
              if (k.IsEvraToStandardIdentifier(this))
              {
                var key = k.GeneratePrimaryKey(this);
                this.PrimaryKeyFields[0].CurrentValue = key;
              }
            }
          }
        }
      }
    }

    /// <summary> Sets an error on the given field and signals the change of that field. </summary>
    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
      // The error is added next to the rule errors, so the next ValidateThis call treats the
      // entity as invalid.
      this.SetEntityFieldError(fieldname, result, false);
      this.OnPropertyChanged(fieldname);
    }

		#endregion
		
		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PosetahistoryRelations Relations { get { return new PosetahistoryRelations(); } }



		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			// Builds a many-to-one path from the single relation found under the name
			// "UserDetail"; indexing element 0 throws if that name is ever changed.
			get { return new PrefetchPathElement2((IEntityCollection2) (new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosetahistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PosetahistoryEntity.CustomProperties;}
		}
		
		/// <summary>The field custom properties for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The field custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PosetahistoryEntity.FieldsCustomProperties;}
		}

		/// <summary>The PehDate property of the Entity Posetahistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posetahistory"."peh_Date"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime PehDate
		{
			get { return (System.DateTime)GetValue((int)PosetahistoryFieldIndex.PehDate, true); }
			set	{ SetValue((int)PosetahistoryFieldIndex.PehDate, value); }
		}

		/// <summary>The PehId property of the Entity Posetahistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posetahistory"."peh_Id"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>Table primary key field</remarks>
		public virtual System.String PehId
		{
			get { return (System.String)GetValue((int)PosetahistoryFieldIndex.PehId, true); }
			set	{ SetValue((int)PosetahistoryFieldIndex.PehId, value); }
		}

		/// <summary>The PehUpdatedBy property of the Entity Posetahistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posetahistory"."peh_UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PehUpdatedBy
		{
			get { return (System.String)GetValue((int)PosetahistoryFieldIndex.PehUpdatedBy, true); }
			set	{ SetValue((int)PosetahistoryFieldIndex.PehUpdatedBy, value); }
		}

		/// <summary>The PehUpdatedOn property of the Entity Posetahistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posetahistory"."peh_UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): *Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.DateTime> PehUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosetahistoryFieldIndex.PehUpdatedOn, false); }
			set	{ SetValue((int)PosetahistoryFieldIndex.PehUpdatedOn, value); }
		}

		/// <summary>The PosId property of the Entity Posetahistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posetahistory"."pos_Id"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)PosetahistoryFieldIndex.PosId, true); }
			set	{ SetValue((int)PosetahistoryFieldIndex.PosId, value); }
		}

		/// <summary>The Rowguid property of the Entity Posetahistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Posetahistory"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosetahistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosetahistoryFieldIndex.Rowguid, value); }
		}

	
		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				// During deserialization the reverse link is restored through the ORM helper, not
				// by a normal SetRelatedEntity call.
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
					CallSetRelatedEntityDuringDeserialization(value, "Posetahistory");
				}
				else
				{
					if(value==null)
					{
						// Capture whether a link existed before clearing it, so a change is raised
						// only when something was actually removed.
						bool raisePropertyChanged = (_userDetail !=null);
						DesetupSyncUserDetail(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("UserDetail");
						}
					}
					else
					{
						if(_userDetail!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Posetahistory");
							SetupSyncUserDetail(value);
						}
					}
				}
			}
		}

	
		#endregion
	}
}
