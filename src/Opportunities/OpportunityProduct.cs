/*
 * Maps the SDK's OpportunityProduct, a product line on an opportunity, to an edit-tracking model.
 * The line's name, unit cost, price, discount, quantity, item code, type, extended amount and
 * QuickBooks flag map to named custom fields through CustomFieldMap. ID, CreateDate, EditDate and
 * OpportunityID map directly and read-only. Every editable setter stores its value and then calls
 * NotifyPropertyChanged with a lambda that names the property.
 */
using System;
using System.Linq.Expressions;
using Act.Framework;
using Newtonsoft.Json;
using Act.SDK.Mapping.Attributes;
using Act.SDK.Mapping;
using Act.Framework.Opportunities;

namespace act.web.api.models.Opportunities
{
    [FromSDKEntity(typeof(Act.Framework.Opportunities.OpportunityProduct))]
    public class OpportunityProduct : ModelWithCustomFields<OpportunityProduct>
    {
        /// <summary>
        ///     Unique Identifier
        /// </summary>
        [DirectMapProperty("ID", PropertyMode.Read)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        /// <summary>
        /// Name, DiscountPrice and IsQuickbooksProduct pass true as CustomFieldMap's third
        /// argument; the other custom-field properties omit it.
        /// </summary>
        private string name;
        /// <summary>
        /// Item Name
        /// </summary>
        [CustomFieldMap("NAME", PropertyMode.Edit, true)]
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                NotifyPropertyChanged(p => p.Name);
            }
        }

        /// <summary>
        /// Cost is a non-nullable decimal, so an unset cost reads 0, while Price on the same line
        /// is nullable.
        /// </summary>
        private decimal cost;
        /// <summary>
        ///     Unit Cost
        /// </summary>
        [CustomFieldMap("UNIT_COST", PropertyMode.Edit)]
        public decimal Cost
        {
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
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Discount keeps null distinct from zero, unlike DiscountPrice below.
        /// </summary>
        private decimal? discount;
        /// <summary>
        ///     Unit discount percentage %
        /// </summary>
        [CustomFieldMap("UNIT_DISCOUNT", PropertyMode.Edit)]
        public decimal? Discount
        {
            get { return discount; }
            set
            {
                discount = value;
                NotifyPropertyChanged(p => p.Discount);
            }
        }

        /// <summary>
        /// The backing field can hold null only before the first set, because the setter always
        /// stores a value.
        /// </summary>
        private decimal? discountPrice;
        /// <summary>
        ///     0.00
        /// </summary>
        [CustomFieldMap("DISCOUNT_PRICE", PropertyMode.Edit, true)]
        public decimal? DiscountPrice
        {
            // Reads 0 instead of null, so this nullable property never yields null: a new line
            // reads 0, and after setting 12.50 it reads 12.50.
            get { return discountPrice ?? 0; }
            set
            {
                // A null assignment is stored as zero, so setting null and then reading gives 0,
                // and NotifyPropertyChanged still fires.
                discountPrice = value ?? decimal.Zero;
                NotifyPropertyChanged(p => p.DiscountPrice);
            }
        }

        /// <summary>
        ///     The last modify date of this record in the current user's time zone.
        /// </summary>
        [DirectMapProperty("EditDate", PropertyMode.Read)]
        public DateTime? EditDate { get; set; }

        private string itemNumber;
        /// <summary>
        ///     Item #
        /// </summary>
        [CustomFieldMap("ITEM_CODE", PropertyMode.Edit)]
        public string ItemNumber
        {
            get { return itemNumber; }
            set
            {
                itemNumber = value;
                NotifyPropertyChanged(p => p.ItemNumber);
            }
        }

        /// <summary>
        ///     Unique Identifier of the opportunity that contains this opportunity product.
        /// </summary>
        [DirectMapProperty("OpportunityID", PropertyMode.Read)]
        public Guid OpportunityID { get; set; }

        /// <summary>
        /// Price, Quantity and Total stay nullable, so unlike DiscountPrice a null set reads back
        /// as null.
        /// </summary>
        private decimal? price;
        /// <summary>
        ///     Unit Price
        /// </summary>
        [CustomFieldMap("UNIT_PRICE", PropertyMode.Edit)]
        public decimal? Price
        {
            get { return price; }
            set
            {
                price = value;
                NotifyPropertyChanged(p => p.Price);
            }
        }

        private Guid productID;
        /// <summary>
        /// ProductID has no custom-field map and is excluded by MappingIgnoreChild, yet its setter
        /// still raises NotifyPropertyChanged like the mapped properties.
        /// </summary>
        [MappingIgnoreChild]
        public Guid ProductID
        {
            get { return productID; }
            set
            {
                productID = value;
                NotifyPropertyChanged(p => p.ProductID);
            }
        }
        /// <summary>
        /// Quantity defaults to null, not 1, until assigned.
        /// </summary>
        private decimal? quantity;
        /// <summary>
        /// Quantity.
        /// </summary>
        [CustomFieldMap("QUANTITY", PropertyMode.Edit)]
        public decimal? Quantity
        {
            get { return quantity; }
            set
            {
                quantity = value;
                NotifyPropertyChanged(p => p.Quantity);
            }
        }

        /// <summary>
        /// Type is a free string mapped to ITEM_TYPE; no set of allowed values is checked here.
        /// </summary>
        private string type;
        /// <summary>
        ///     Item type
        /// </summary>
        [CustomFieldMap("ITEM_TYPE", PropertyMode.Edit)]
        public string Type
        {
            get { return type; }
            set
            {
                type = value;
                NotifyPropertyChanged(p => p.Type);
            }
        }

        /// <summary>
        /// Total is stored as given; nothing here computes it from Price, Quantity or Discount, so
        /// it changes only when assigned.
        /// </summary>
        private decimal? total;
        /// <summary>
        ///     Amount, Extended (Price-Discount)
        /// </summary>
        [CustomFieldMap("EXTENDED_AMT", PropertyMode.Edit)]
        public decimal? Total
        {
            get { return total; }
            set
            {
                total = value;
                NotifyPropertyChanged(p => p.Total);
            }
        }

        /// <summary>
        /// The flag is non-nullable, so an unset flag reads false.
        /// </summary>
        private bool isQuickbooksProduct;

        /// <summary>
        ///     Quickbooks related product.
        /// </summary>
        [CustomFieldMap("IS_QUICKBOOK_PRODUCT", PropertyMode.Edit, true)]
        public bool IsQuickbooksProduct
        {
            get { return isQuickbooksProduct; }
            set
            {
                isQuickbooksProduct = value;
                NotifyPropertyChanged(p => p.IsQuickbooksProduct);
            }
        }
    }
}
