/*
 * Represents an existing drop-down pick list mapped from the SDK PickList entity, with Id and the
 * dates marked Inbound and the editable fields marked Both. Each editable property is backed by a
 * private field. Its setter stores the value and then calls NotifyPropertyChanged from DeltaBase
 * with an expression naming that property. Items is not mapped and begins empty.
 */
using Act.Framework.PickLists;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace act.web.api.models.MetaData.Picklists
{
    [FromSDKEntity(typeof(Act.Framework.PickLists.PickList))]
    public class DropDownList : DeltaBase<DropDownList>
    {
        public DropDownList()
        {
            Items = new List<DropDownPickListItem>();
        }

        [DirectMapProperty("ID", PropertyMode.Inbound)]
        public Guid Id { get; set; }

        private string name;
        /// <summary>
        /// The field is written before NotifyPropertyChanged is called, so anything that reads Name
        /// during the call sees the new value; the call runs on every assignment, even when the
        /// value is unchanged.
        /// </summary>
        [DirectMapProperty("Name", PropertyMode.Both)]
        public string Name
        {
            get { return name; }
            set { name = value; NotifyPropertyChanged(p => p.Name); }
        }

        private string type;
        [DirectMapProperty("Type", PropertyMode.Both)]
        public string Type
        {
            get { return type; }
            set { type = value; NotifyPropertyChanged(p => p.Type); }
        }

        private bool isEditable;
        [DirectMapProperty("IsEditable", PropertyMode.Both)]
        public bool IsEditable
        {
            get { return isEditable; }
            set { isEditable = value; NotifyPropertyChanged(p => p.IsEditable); }
        }

        private bool isAutoInsert;
        [DirectMapProperty("IsAutoInsert", PropertyMode.Both)]
        public bool IsAutoInsert
        {
            get { return isAutoInsert; }
            set { isAutoInsert = value; NotifyPropertyChanged(p => p.IsAutoInsert); }
        }

        private string description;
        [DirectMapProperty("Description", PropertyMode.Both)]
        public string Description
        {
            get { return description; }
            set { description = value; NotifyPropertyChanged(p => p.Description); }
        }

        /// <summary>
        /// Created, Edited, Id and Items are auto-properties, so changing them never calls
        /// NotifyPropertyChanged.
        /// </summary>
        [DirectMapProperty("CreateDate", PropertyMode.Inbound)]
        public DateTime Created { get; set; }

        [DirectMapProperty("EditDate", PropertyMode.Inbound)]
        public DateTime Edited { get; set; }

        [MappingIgnoreChild]
        public List<DropDownPickListItem> Items { get; set; }
    }
}
