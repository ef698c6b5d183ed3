/*
 * View-model row for an auxiliary entity entry with an optional AuxiliaryEntityTypes value, a
 * shortcode, a description and notes. Only Active raises property-change notification through Set;
 * the other members are plain auto-properties.
 */
using System;

using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class ProtoEntityAuxiliaryMaintainerEntity : BaseViewModel
    {
        private bool _active;
        public AuxiliaryEntityTypes? Type { get; set; }
        public string Shortcode { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public bool Active
        {
            get { return _active; }
            set
            {
                Set(() => Active, ref _active, value);  
            }
        }
    }
}
