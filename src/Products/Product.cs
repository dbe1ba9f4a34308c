/*
 * Maps the SDK's opportunity Product record to an API model whose edits can be tracked. The
 * editable fields Name, Cost, ItemNumber and Price keep private backing fields, and each setter
 * stores the value and then calls the inherited NotifyPropertyChanged with a lambda that names the
 * property. ID, CreateDate and EditDate are plain auto-properties marked Read in their
 * DirectMapProperty, so setting them raises no notification.
 */
using System;
using System.Linq.Expressions;
using Act.Framework;
using Newtonsoft.Json;
using Act.SDK.Mapping.Attributes;
using Act.SDK.Mapping;
using Act.Framework.Opportunities;

namespace act.web.api.models.Products
{
    [FromSDKEntity(typeof(Act.Framework.Opportunities.Product))]
    public class Product: DeltaBase<Product>
    {
        /// <summary>
        ///     Unique Identifier
        /// </summary>
        [DirectMapProperty("ID", PropertyMode.Read)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        private string name;
        /// <summary>
        ///     Name
        /// </summary>
        [DirectMapProperty("Name", PropertyMode.Edit)]
        public string Name
        {
            get { return name; }
            // The setter writes the field before calling NotifyPropertyChanged, and it makes the
            // call on every assignment, even when the value is unchanged.
            set
            {
                name = value;
                NotifyPropertyChanged(p => p.Name);
            }
        }

        private decimal cost;
        /// <summary>
        ///     Unit Cost
        /// </summary>
        [DirectMapProperty("Cost", PropertyMode.Edit)]
        public decimal Cost
        {
            // Cost and Price are non-nullable decimals, so a product with no cost set reads 0,
            // unlike the nullable dates.
            get { return cost; }
            set
            {
                cost = value;
                NotifyPropertyChanged(p => p.Cost);
            }
        }

        /// <summary>
        ///     The create date of this record in the current user's time zone.
        /// </summary>
        [DirectMapProperty("CreateDate", PropertyMode.Read)]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        ///     The last modify date of this record in the current user's time zone.
        /// </summary>
        [DirectMapProperty("EditDate", PropertyMode.Read)]
        public DateTime? EditDate { get; set; }

        private string itemNumber;
        /// <summary>
        ///     Item #
        /// </summary>
        [DirectMapProperty("ItemNumber", PropertyMode.Edit)]
        public string ItemNumber
        {
            // ItemNumber is stored as given, and null or empty strings are accepted without
            // checks.
            get { return itemNumber; }
            set
            {
                itemNumber = value;
                NotifyPropertyChanged(p => p.ItemNumber);
            }
        }

        private decimal price;
        /// <summary>
        ///     Price
        /// </summary>
        [DirectMapProperty("Price", PropertyMode.Edit)]
        public decimal Price
        {
            get { return price; }
            set
            {
                price = value;
                NotifyPropertyChanged(p => p.Price);
            }
        }
    }
}
