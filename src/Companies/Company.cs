/*
 * Company record model for the web API, mapped to and from Act.Framework.Companies.Company by
 * attributes on the class and its properties. Most scalar properties store into a private field
 * and then call NotifyPropertyChanged from the generic base class, naming themselves through a
 * lambda. The three Address properties, HasDivisions, HierarchyLevel, ImportDate, ID and
 * RecordManagerID are auto-properties and raise no notification from this class. The constructor
 * creates the three addresses up front. Each address property carries one attribute per field it
 * maps, pairing a prefixed field name with a part name such as Line1 or City.
 */
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;

namespace act.web.api.models.Companies
{
    /// <summary>
    /// Ties the model to the SDK Company entity, the "Companies" name and RecordType.Companies. The
    /// base class is generic over Company, which lets the NotifyPropertyChanged lambdas below be
    /// typed against this class.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Companies.Company), "Companies", Act.Framework.RecordType.Companies)]
    public class Company : Act.SDK.Mapping.ModelWithCustomFields<Company>
    {
        /// <summary>
        /// Mapped with PropertyMode.Out, as are ParentID, HierarchyLevel, ImportDate and
        /// RecordManagerID, whereas most other fields use PropertyMode.Both.
        /// </summary>
        [DirectMapProperty("ID", PropertyMode.Out)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public System.Guid ID { get; set; }

        private string name;
        [CustomFieldMap("COMPANY", PropertyMode.Both)]
        public string Name
        {
            get { return this.name; }
            // Setter pattern used throughout: the backing field is assigned first and the
            // notification follows, so a handler that reads Name already sees the new value.
            // Leaving out the NotifyPropertyChanged call would mean listeners never hear of the
            // edit.
            set { this.name = value; NotifyPropertyChanged(p => p.Name); }
        }
        /// <summary>
        /// Nine attributes map the main address. The first argument is the field name and the
        /// second names the part it pairs with. BillingAddress and ShippingAddress below follow the
        /// same layout with BILLING_ and SHIPPING_ prefixes.
        /// </summary>
        [CustomFieldMap("ADDRESS_1", "Line1", PropertyMode.Both)]
        [CustomFieldMap("ADDRESS_2", "Line2", PropertyMode.Both)]
        [CustomFieldMap("ADDRESS_3", "Line3", PropertyMode.Both)]
        [CustomFieldMap("CITY", "City", PropertyMode.Both)]
        [CustomFieldMap("STATE", "State", PropertyMode.Both)]
        [CustomFieldMap("ZIP_CODE", "PostalCode", PropertyMode.Both)]
        [CustomFieldMap("COUNTRY", "Country", PropertyMode.Both)]
        [CustomFieldMap("BUSINESS_LATITUDE", "Latitude", PropertyMode.Both)]
        [CustomFieldMap("BUSINESS_LONGITUDE", "Longitude", PropertyMode.Both)]
        public Address Address { get; set; }

        /// <summary>
        /// Creates all three Address objects, so each is non-null on a new Company and the per-part
        /// mappings have an object to fill. No other code in this class creates them.
        /// </summary>
        public Company()
        {
            this.Address = new Address();
            this.BillingAddress = new Address();
            this.ShippingAddress = new Address();
        }

        [CustomFieldMap("BILLING_ADDRESS_1", "Line1", PropertyMode.Both)]
        [CustomFieldMap("BILLING_ADDRESS_2", "Line2", PropertyMode.Both)]
        [CustomFieldMap("BILLING_ADDRESS_3", "Line3", PropertyMode.Both)]
        [CustomFieldMap("BILLING_CITY", "City", PropertyMode.Both)]
        [CustomFieldMap("BILLING_STATE", "State", PropertyMode.Both)]
        [CustomFieldMap("BILLING_ZIP_CODE", "PostalCode", PropertyMode.Both)]
        [CustomFieldMap("BILLING_COUNTRY", "Country", PropertyMode.Both)]
        [CustomFieldMap("BILLING_LATITUDE", "Latitude", PropertyMode.Both)]
        [CustomFieldMap("BILLING_LONGITUDE", "Longitude", PropertyMode.Both)]
        public Address BillingAddress { get; set; }

        private string description;
        [CustomFieldMap("COMPANY_DESCRIPTION", PropertyMode.Both)]
        public string Description
        {
            get { return this.description; }
            set { this.description = value; NotifyPropertyChanged(p => p.Description); }
        }

        private string division;
        [CustomFieldMap("DIVISION", PropertyMode.Both, true)]
        public string Division
        {
            get { return this.division; }
            set { this.division = value; NotifyPropertyChanged(p => p.Division); }
        }

        private string fax;
        [CustomFieldMap("FAX_PHONE", PropertyMode.Both)]
        public string Fax
        {
            get { return this.fax; }
            set { this.fax = value; NotifyPropertyChanged(p => p.Fax); }
        }
        private string faxExtension;
        [CustomFieldMap("FAX_EXTENSION", PropertyMode.Both)]
        public string FaxExtension
        {
            get { return this.faxExtension; }
            set { this.faxExtension = value; NotifyPropertyChanged(p => p.FaxExtension); }
        }

        private string idStatus;
        [CustomFieldMap("ID/STATUS", PropertyMode.Both)]
        public string IdStatus
        {
            get { return this.idStatus; }
            set { this.idStatus = value; NotifyPropertyChanged(p => p.IdStatus); }
        }

        private string industry;
        [CustomFieldMap("INDUSTRY", PropertyMode.Both)]
        public string Industry
        {
            get { return this.industry; }
            set { this.industry = value; NotifyPropertyChanged(p => p.Industry); }
        }

        /// <summary>
        /// Nullable, so an unset flag stays distinct from false.
        /// </summary>
        private bool? isPrivate;
        [CustomFieldMap("PRIVATE", PropertyMode.Both)]
        public bool? IsPrivate
        {
            get { return this.isPrivate; }
            set { this.isPrivate = value; NotifyPropertyChanged(p => p.IsPrivate); }
        }

        /// <summary>
        /// Auto-property: unlike the properties around it, setting it raises no property-changed
        /// notification.
        /// </summary>
        [CustomFieldMap("HAS_DIVISIONS", PropertyMode.Both)]
        public bool? HasDivisions { get; set; }
        [CustomFieldMap("HIERARCHY_LEVEL", PropertyMode.Out)]
        public int? HierarchyLevel { get; set; }
        /// <summary>
        /// Out-only and auto-implemented. Like the Both-mode fields marked with the extra true
        /// argument, it takes a third attribute parameter.
        /// </summary>
        [CustomFieldMap("IMPORT_DATE", PropertyMode.Out, true)]
        public DateTime? ImportDate { get; set; }

        private int? numberOfEmployees;
        [CustomFieldMap("NUMBER_OF_EMPLOYEES", PropertyMode.Both, true)]
        public int? NumberOfEmployees
        {
            get { return this.numberOfEmployees; }
            set { this.numberOfEmployees = value; NotifyPropertyChanged(p => p.NumberOfEmployees); }
        }

        private Guid rootParentID;
        /// <summary>
        /// Carries no field-name mapping, only MappingIgnoreChild, unlike ParentID below, which
        /// maps directly to "ParentID". It still notifies when set.
        /// </summary>
        [MappingIgnoreChild]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid RootParentID
        {
            get { return this.rootParentID; }
            set { this.rootParentID = value; NotifyPropertyChanged(p => p.RootParentID); }
        }


        private Guid parentID;
        /// <summary>
        /// Out-only, yet its setter still raises a notification when code assigns it.
        /// </summary>
        [DirectMapProperty("ParentID", PropertyMode.Out)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ParentID
        {
            get { return this.parentID; }
            set { this.parentID = value; NotifyPropertyChanged(p => p.ParentID); }
        }

        private string phone;
        [CustomFieldMap("PHONE", PropertyMode.Both)]
        public string Phone
        {
            get { return this.phone; }
            set { this.phone = value; NotifyPropertyChanged(p => p.Phone); }
        }

        private string phoneExtension;
        [CustomFieldMap("EXTENSION", PropertyMode.Both)]
        public string PhoneExtension
        {
            get { return this.phoneExtension; }
            set { this.phoneExtension = value; NotifyPropertyChanged(p => p.PhoneExtension); }
        }

        private string referredBy;
        [CustomFieldMap("REFERRED_BY", PropertyMode.Both)]
        public string ReferredBy
        {
            get { return this.referredBy; }
            set { this.referredBy = value; NotifyPropertyChanged(p => p.ReferredBy); }
        }

        private string region;
        [CustomFieldMap("REGION", PropertyMode.Both, true)]
        public string Region
        {
            get { return this.region; }
            set { this.region = value; NotifyPropertyChanged(p => p.Region); }
        }

        /// <summary>
        /// Nullable decimal, so an unknown revenue stays distinct from 0.
        /// </summary>
        private decimal? revenue;
        [CustomFieldMap("REVENUE", PropertyMode.Both, true)]
        public decimal? Revenue
        {
            get { return this.revenue; }
            set { this.revenue = value; NotifyPropertyChanged(p => p.Revenue); }
        }

        [CustomFieldMap("SHIPPING_ADDRESS_1", "Line1", PropertyMode.Both)]
        [CustomFieldMap("SHIPPING_ADDRESS_2", "Line2", PropertyMode.Both)]
        [CustomFieldMap("SHIPPING_ADDRESS_3", "Line3", PropertyMode.Both)]
        [CustomFieldMap("SHIPPING_CITY", "City", PropertyMode.Both)]
        [CustomFieldMap("SHIPPING_STATE", "State", PropertyMode.Both)]
        [CustomFieldMap("SHIPPING_ZIP_CODE", "PostalCode", PropertyMode.Both)]
        [CustomFieldMap("SHIPPING_COUNTRY", "Country", PropertyMode.Both)]
        [CustomFieldMap("SHIPPING_LATITUDE", "Latitude", PropertyMode.Both)]
        [CustomFieldMap("SHIPPING_LONGITUDE", "Longitude", PropertyMode.Both)]
        public Address ShippingAddress { get; set; }

        private string sicCode;
        [CustomFieldMap("SIC_CODE", PropertyMode.Both, true)]
        public string SicCode
        {
            get { return this.sicCode; }
            set { this.sicCode = value; NotifyPropertyChanged(p => p.SicCode); }
        }

        private string territory;
        [CustomFieldMap("TERRITORY", PropertyMode.Both, true)]
        public string Territory
        {
            get { return this.territory; }
            set { this.territory = value; NotifyPropertyChanged(p => p.Territory); }
        }

        private string tickerSymbol;
        [CustomFieldMap("TICKER_SYMBOL", PropertyMode.Both, true)]
        public string TickerSymbol
        {
            get { return this.tickerSymbol; }
            set { this.tickerSymbol = value; NotifyPropertyChanged(p => p.TickerSymbol); }
        }

        private string tollFreePhone;
        [CustomFieldMap("TOLL_FREE_PHONE", PropertyMode.Both)]
        public string TollFreePhone
        {
            get { return this.tollFreePhone; }
            set { this.tollFreePhone = value; NotifyPropertyChanged(p => p.TollFreePhone); }
        }

        private string tollFreeExtension;
        [CustomFieldMap("TOLL_FREE_EXTENSION", PropertyMode.Both)]
        public string TollFreeExtension
        {
            get { return this.tollFreeExtension; }
            set { this.tollFreeExtension = value; NotifyPropertyChanged(p => p.TollFreeExtension); }
        }

        private string website;
        [CustomFieldMap("WEB_SITE", PropertyMode.Both)]
        public string Website
        {
            get { return this.website; }
            set { this.website = value; NotifyPropertyChanged(p => p.Website); }
        }
        /// <summary>
        /// Direct-mapped and Out-only like ID, but it has no JsonConverter attribute, so it goes
        /// through the serializer's default Guid handling. As an auto-property it raises no
        /// notification.
        /// </summary>
        [DirectMapProperty("RecordManagerID", PropertyMode.Out)]
        public Guid RecordManagerID { get; set; }
    }
}
