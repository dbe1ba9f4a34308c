using Act.Framework;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;

namespace act.web.api.models.Opportunities
{
    /// <summary>
    /// Opportunity line item mapped from the SDK record and its fields.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Opportunities.OpportunityProduct))]
    public class OpportunityProduct : ModelWithCustomFields<OpportunityProduct>
    {
        private string name;
        private decimal cost;
        private decimal? discount;
        private decimal? discountPrice;
        private string itemNumber;
        private decimal? price;
        private Guid productID;
        private decimal? quantity;
        private string type;
        private decimal? total;
        private bool isQuickbooksProduct;

        [DirectMapProperty("ID", PropertyMode.SetOnlyExceptZero)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        /// <summary>
        /// Mapped fields raise change notifications so only edited values are written back.
        /// </summary>
        [CustomFieldMap("NAME", PropertyMode.GetSet, true)]
        public string Name
        {
            get { return name; }
            set { name = value; NotifyPropertyChanged(p => p.Name); }
        }

        [CustomFieldMap("UNIT_COST", PropertyMode.GetSet, false)]
        public decimal Cost
        {
            get { return cost; }
            set { cost = value; NotifyPropertyChanged(p => p.Cost); }
        }

        [DirectMapProperty("CreateDate", PropertyMode.SetOnlyExceptZero)]
        public DateTime CreateDate { get; set; }

        [CustomFieldMap("UNIT_DISCOUNT", PropertyMode.GetSet, false)]
        public decimal? Discount
        {
            get { return discount; }
            set { discount = value; NotifyPropertyChanged(p => p.Discount); }
        }

        /// <summary>
        /// Null becomes 0 on both read and write, so DiscountPrice is never null, e.g. a client
        /// sending null stores 0.
        /// </summary>
        [CustomFieldMap("DISCOUNT_PRICE", PropertyMode.GetSet, true)]
        public decimal? DiscountPrice
        {
            get { return discountPrice ?? 0; }
            set { discountPrice = value ?? 0; NotifyPropertyChanged(p => p.DiscountPrice); }
        }

        [DirectMapProperty("EditDate", PropertyMode.SetOnlyExceptZero)]
        public DateTime? EditDate { get; set; }

        [CustomFieldMap("ITEM_CODE", PropertyMode.GetSet, false)]
        public string ItemNumber
        {
            get { return itemNumber; }
            set { itemNumber = value; NotifyPropertyChanged(p => p.ItemNumber); }
        }

        [DirectMapProperty("OpportunityID", PropertyMode.SetOnlyExceptZero)]
        public Guid OpportunityID { get; set; }

        [CustomFieldMap("UNIT_PRICE", PropertyMode.GetSet, false)]
        public decimal? Price
        {
            get { return price; }
            set { price = value; NotifyPropertyChanged(p => p.Price); }
        }

        /// <summary>
        /// ProductID is skipped by the mapper and must be set by the caller.
        /// </summary>
        [MappingIgnoreChild]
        public Guid ProductID
        {
            get { return productID; }
            set { productID = value; NotifyPropertyChanged(p => p.ProductID); }
        }

        [CustomFieldMap("QUANTITY", PropertyMode.GetSet, false)]
        public decimal? Quantity
        {
            get { return quantity; }
            set { quantity = value; NotifyPropertyChanged(p => p.Quantity); }
        }

        [CustomFieldMap("ITEM_TYPE", PropertyMode.GetSet, false)]
        public string Type
        {
            get { return type; }
            set { type = value; NotifyPropertyChanged(p => p.Type); }
        }

        /// <summary>
        /// Total is stored as sent; nothing here works it out from price and quantity.
        /// </summary>
        [CustomFieldMap("EXTENDED_AMT", PropertyMode.GetSet, false)]
        public decimal? Total
        {
            get { return total; }
            set { total = value; NotifyPropertyChanged(p => p.Total); }
        }

        [CustomFieldMap("IS_QUICKBOOK_PRODUCT", PropertyMode.GetSet, true)]
        public bool IsQuickbooksProduct
        {
            get { return isQuickbooksProduct; }
            set { isQuickbooksProduct = value; NotifyPropertyChanged(p => p.IsQuickbooksProduct); }
        }
    }
}
