using System;
using System.Collections.Generic;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;

namespace act.web.api.models.MetaData.Picklists
{
    /// <summary>
    /// Editable drop-down list; each writable setter records a change through DeltaBase so that
    /// only modified fields need to be applied.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.PickLists.PickList))]
    public class DropDownList : DeltaBase<DropDownList>
    {
        /// <summary>
        /// Backing fields exist so the setters can raise change notifications; auto-properties
        /// could not.
        /// </summary>
        private string name;
        private string type;
        private bool isEditable;
        private bool isAutoInsert;
        private string description;

        public DropDownList()
        {
            Items = new List<DropDownPickListItem>();
        }

        /// <summary>
        /// Id and the dates are ReadOnly and raise no notification, so changing them is never
        /// tracked as a delta.
        /// </summary>
        [DirectMapProperty("ID", PropertyMode.ReadOnly)]
        public Guid Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.ReadWrite)]
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                // Without this call the change to Name would not be recorded as a delta.
                NotifyPropertyChanged(p => p.Name);
            }
        }

        /// <summary>
        /// Typed as string here, while CreateDropDownList uses the PickListType enum.
        /// </summary>
        [DirectMapProperty("Type", PropertyMode.ReadWrite)]
        public string Type
        {
            get { return type; }
            set
            {
                type = value;
                NotifyPropertyChanged(p => p.Type);
            }
        }

        [DirectMapProperty("IsEditable", PropertyMode.ReadWrite)]
        public bool IsEditable
        {
            get { return isEditable; }
            set
            {
                isEditable = value;
                NotifyPropertyChanged(p => p.IsEditable);
            }
        }

        [DirectMapProperty("IsAutoInsert", PropertyMode.ReadWrite)]
        public bool IsAutoInsert
        {
            get { return isAutoInsert; }
            set
            {
                isAutoInsert = value;
                NotifyPropertyChanged(p => p.IsAutoInsert);
            }
        }

        [DirectMapProperty("Description", PropertyMode.ReadWrite)]
        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                NotifyPropertyChanged(p => p.Description);
            }
        }

        [DirectMapProperty("CreateDate", PropertyMode.ReadOnly)]
        public DateTime Created { get; set; }

        [DirectMapProperty("EditDate", PropertyMode.ReadOnly)]
        public DateTime Edited { get; set; }

        /// <summary>
        /// Not mapped from the SDK; starts as an empty list from the constructor.
        /// </summary>
        [MappingIgnoreChild]
        public List<DropDownPickListItem> Items { get; set; }
    }
}
