/*
 * Describes one attribute change record for binding: the attribute's id and name, its old and new
 * values, who updated it and when, and a type id with its text. Every property assigns through the
 * base Set helper. The empty constructor leaves the strings null and UpdatedOn at
 * DateTime.MinValue.
 */
using CrewViewModel = EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyAttributesEntity : CrewViewModel.BaseViewModel
    {
        private string _attributeId;
        private string _attribute;
        /// <summary>
        /// Old and new values are held as strings whatever the attribute's own type is.
        /// </summary>
        private string _oldValue;
        private string _newValue;
        /// <summary>
        /// Not nullable, so a record that was never filled shows DateTime.MinValue rather than an
        /// empty value.
        /// </summary>
        private DateTime _updatedOn;
        private string _updatedBy;
        /// <summary>
        /// The type id and its display text are separate properties and are not kept in step by
        /// this class.
        /// </summary>
        private string _typeId;
        private string _type;

        public string AttributeId
        {
            get { return this._attributeId; }
            set { Set(() => this.AttributeId, ref this._attributeId, value); }
        }
        public string Attribute
        {
            get { return this._attribute; }
            set { Set(() => this.Attribute, ref this._attribute, value); }
        }
        public string OldValue
        {
            get { return this._oldValue; }
            set { Set(() => this.OldValue, ref this._oldValue, value); }
        }
        public string NewValue
        {
            get { return this._newValue; }
            set { Set(() => this.NewValue, ref this._newValue, value); }
        }
        public DateTime UpdatedOn
        {
            get { return this._updatedOn; }
            set { Set(() => this.UpdatedOn, ref this._updatedOn, value); }
        }
        public string UpdatedBy
        {
            get { return this._updatedBy; }
            set { Set(() => this.UpdatedBy, ref this._updatedBy, value); }
        }
        public string TypeId
        {
            get { return this._typeId; }
            set { Set(() => this.TypeId, ref this._typeId, value); }
        }
        public string Type
        {
            get { return this._type; }
            set { Set(() => this.Type, ref this._type, value); }
        }

        public DummyAttributesEntity()
        {

        }
    }
}
