using Act.Framework;
using Act.Framework.Opportunities;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;

namespace act.web.api.models.Products
{
    /// <summary>
    /// Maps to and from the SDK product record; setters on the mapped editable fields raise change
    /// notifications so only edited values are treated as changed.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Opportunities.Product))]
    public class Product : DeltaBase<Product>
    {
        private string name;
        private decimal cost;
        private string itemNumber;
        private decimal price;

        /// <summary>
        /// The record's ID, create and edit dates are only written back when non-zero, so an empty
        /// value in a request never overwrites them.
        /// </summary>
        [DirectMapProperty("ID", PropertyMode.SetOnlyExceptZero)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        [DirectMapProperty("Name", PropertyMode.GetSet)]
        public string Name
        {
            get { return name; }
            // The notification names the property by expression, so a rename keeps the
            // changed-field tracking in step.
            set { name = value; NotifyPropertyChanged(p => p.Name); }
        }

        [DirectMapProperty("Cost", PropertyMode.GetSet)]
        public decimal Cost
        {
            get { return cost; }
            set { cost = value; NotifyPropertyChanged(p => p.Cost); }
        }

        [DirectMapProperty("CreateDate", PropertyMode.SetOnlyExceptZero)]
        public DateTime? CreateDate { get; set; }

        [DirectMapProperty("EditDate", PropertyMode.SetOnlyExceptZero)]
        public DateTime? EditDate { get; set; }

        [DirectMapProperty("ItemNumber", PropertyMode.GetSet)]
        public string ItemNumber
        {
            get { return itemNumber; }
            set { itemNumber = value; NotifyPropertyChanged(p => p.ItemNumber); }
        }

        [DirectMapProperty("Price", PropertyMode.GetSet)]
        public decimal Price
        {
            get { return price; }
            set { price = value; NotifyPropertyChanged(p => p.Price); }
        }
    }
}
