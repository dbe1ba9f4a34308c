/*
 * Models a contact record for the web API, extending ModelWithCustomFields<Contact> and binding
 * each property to a field of the SDK contact entity through mapping attributes. Most settable
 * properties store into a private backing field and then call NotifyPropertyChanged with a lambda
 * naming a property, while plain auto-properties skip that call. The five name parts feed
 * FullName, which returns an explicitly set name or else composes one from them, and IsSetNamePart
 * reports whether any part is present. Business and home addresses are nested Address objects, and
 * each of their sub-properties maps to its own field.
 */
using System;
using System.Linq;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework;
using Newtonsoft.Json;

namespace act.web.api.models.Contacts
{
    /// <summary>
    /// Binds the model to the SDK contact entity under the Contacts name with the Business record
    /// type. EmbeddedContact carries the same binding.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Contacts.Contact), "Contacts", RecordType.Business)]
    public class Contact : ModelWithCustomFields<Contact>
    {
        /// <summary>
        /// Backing fields for the notifying properties. fullName holds only an explicitly assigned
        /// name; the composed name is built on each read and never stored here.
        /// </summary>
        private string idStatus;
        private string company;
        private string department;
        private Guid? companyID;
        private string namePrefix;
        private string firstName;
        private string middleName;
        private string lastName;
        private string nameSuffix;
        private string fullName;
        /// <summary>
        /// isFavorite is a plain bool, so a fresh contact reads false. isPrivate and the numeric
        /// fields are nullable and read null until assigned.
        /// </summary>
        private bool isFavorite;
        private bool? isPrivate;
        private string lastResults;
        private decimal? latitude;
        private decimal? longitude;
        private string messengerID;
        private string referredBy;
        private string salutation;
        private string jobTitle;
        private int? amaScore;
        private string emailAddress;
        private string personalEmailAddress;
        private string website;
        private string birthday;
        private string businessPhone;
        private string businessExtension;
        private int? businessCountryCode;
        private string businessMaskFormat;
        private string mobilePhone;
        private string mobileExtension;
        private int? mobileCountryCode;
        private string mobileMaskFormat;
        private string faxPhone;
        private string faxExtension;
        private int? faxCountryCode;
        private string faxMaskFormat;
        private string homePhone;
        private string homeExtension;
        private int? homeCountryCode;
        private string homeMaskFormat;
        private string alternatePhone;
        private string alternateExtension;
        private int? alternateCountryCode;
        private string alternateMaskFormat;
        private string pagerPhone;
        private string pagerExtension;
        private int? pagerCountryCode;
        private string pagerMaskFormat;
        private string quickbooksId;
        private string nylasContactId;

        /// <summary>
        /// Creates both addresses up front so a fresh contact never has null nested addresses, and
        /// their sub-properties can be filled one field at a time. The address setters are plain,
        /// so assigning null later is still possible and raises no notification.
        /// </summary>
        public Contact()
        {
            HomeAddress = new Address();
            BusinessAddress = new Address();
        }

        /// <summary>
        /// Bound OneWay and serialized through EmptyStringGuidConverter. As an auto-property it
        /// raises no change notification when set.
        /// </summary>
        [DirectMapProperty("ID", PropertyMode.OneWay)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        /// <summary>
        /// Shows the setter pattern used throughout. The value is stored in the backing field first
        /// and NotifyPropertyChanged is called after, so anything reading the property in response
        /// sees the new value.
        /// </summary>
        [CustomFieldMap("ID/STATUS", PropertyMode.TwoWay, false)]
        public string IdStatus
        {
            get { return idStatus; }
            set
            {
                idStatus = value;
                this.NotifyPropertyChanged(p => p.IdStatus);
            }
        }

        /// <summary>
        /// Auto-properties such as this have no backing field and no notification call. Their
        /// changes are not reported the way the field-backed properties report theirs.
        /// </summary>
        [CustomFieldMap("IS_USER", PropertyMode.OneWay, false)]
        public bool? IsUser { get; set; }

        /// <summary>
        /// Excluded from JSON and computed on every read, with nothing stored. The
        /// non-short-circuit | evaluates all five whitespace checks and yields true when any part
        /// has a non-blank character. For example, only MiddleName " Lee" gives true, while all
        /// parts null, empty or spaces gives false.
        /// </summary>
        [JsonIgnore]
        public bool IsSetNamePart
        {
            get
            {
                return !string.IsNullOrWhiteSpace(NamePrefix)
                    | !string.IsNullOrWhiteSpace(FirstName)
                    | !string.IsNullOrWhiteSpace(MiddleName)
                    | !string.IsNullOrWhiteSpace(LastName)
                    | !string.IsNullOrWhiteSpace(NameSuffix);
            }
        }

        [CustomFieldMap("COMPANY", PropertyMode.TwoWay, false)]
        public string Company
        {
            get { return company; }
            set
            {
                company = value;
                this.NotifyPropertyChanged(p => p.Company);
            }
        }

        [CustomFieldMap("DEPARTMENT", PropertyMode.TwoWay, false)]
        public string Department
        {
            get { return department; }
            set
            {
                department = value;
                this.NotifyPropertyChanged(p => p.Department);
            }
        }

        /// <summary>
        /// Serialized through the same converter as ID, but it is nullable and its setter reports
        /// the change.
        /// </summary>
        [DirectMapProperty("CompanyID", PropertyMode.OneWay)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid? CompanyID
        {
            get { return companyID; }
            set
            {
                companyID = value;
                this.NotifyPropertyChanged(p => p.CompanyID);
            }
        }

        /// <summary>
        /// A OneWay-bound auto-property, so assigning it raises no notification.
        /// </summary>
        [DirectMapProperty("ContactType", PropertyMode.OneWay)]
        public string ContactType { get; set; }

        /// <summary>
        /// Each name-part setter stores its own field but notifies FullName rather than itself.
        /// This is because FullName's getter composes its value from these parts whenever no
        /// explicit name is stored. A listener waiting on a part's own name gets nothing.
        /// </summary>
        [CustomFieldMap("NAME_PREFIX", PropertyMode.OneWay, false)]
        public string NamePrefix
        {
            get { return namePrefix; }
            set
            {
                namePrefix = value;
                this.NotifyPropertyChanged(p => p.FullName);
            }
        }

        [CustomFieldMap("FIRST_NAME", PropertyMode.OneWay, false)]
        public string FirstName
        {
            get { return firstName; }
            set
            {
                firstName = value;
                this.NotifyPropertyChanged(p => p.FullName);
            }
        }

        [CustomFieldMap("MIDDLE_NAME", PropertyMode.OneWay, false)]
        public string MiddleName
        {
            get { return middleName; }
            set
            {
                middleName = value;
                this.NotifyPropertyChanged(p => p.FullName);
            }
        }

        [CustomFieldMap("LAST_NAME", PropertyMode.OneWay, false)]
        public string LastName
        {
            get { return lastName; }
            set
            {
                lastName = value;
                this.NotifyPropertyChanged(p => p.FullName);
            }
        }

        [CustomFieldMap("NAME_SUFFIX", PropertyMode.OneWay, false)]
        public string NameSuffix
        {
            get { return nameSuffix; }
            set
            {
                nameSuffix = value;
                this.NotifyPropertyChanged(p => p.FullName);
            }
        }

        /// <summary>
        /// Maps to the CONTACT field TwoWay, while the five name parts map OneWay.
        /// </summary>
        [CustomFieldMap("CONTACT", PropertyMode.TwoWay, false)]
        public string FullName
        {
            get
            {
                // A null, empty or all-whitespace stored name falls back to composition. The
                // non-blank parts are joined in prefix, first, middle, last, suffix order with
                // single spaces. For example, NamePrefix "Dr.", FirstName "Ana" and LastName
                // "Ruiz" give "Dr. Ana Ruiz". Parts are filtered but not trimmed, so FirstName "
                // Ana" keeps its leading space in the result.
                if (string.IsNullOrWhiteSpace(fullName))
                {
                    var joined = string.Join(" ", new[] { NamePrefix, FirstName, MiddleName, LastName, NameSuffix }
                        .Where(s => !string.IsNullOrWhiteSpace(s)));
                    // When every part is blank, the join yields an empty string, which is turned
                    // into null. Callers therefore get null rather than "" for a contact with no
                    // name at all.
                    if (!string.IsNullOrEmpty(joined))
                        return joined;
                    return null;
                }
                // A non-blank explicit name wins over the parts and is returned exactly as stored,
                // surrounding spaces included.
                return fullName;
            }
            set
            {
                // Assigning null or whitespace clears the override in effect, so the next read
                // composes from the parts again.
                fullName = value;
                this.NotifyPropertyChanged(p => p.FullName);
            }
        }

        /// <summary>
        /// Non-nullable, so there is no unset state distinct from false.
        /// </summary>
        [CustomFieldMap("IS_FAVORITE", PropertyMode.TwoWay, false)]
        public bool IsFavorite
        {
            get { return isFavorite; }
            set
            {
                isFavorite = value;
                this.NotifyPropertyChanged(p => p.IsFavorite);
            }
        }

        /// <summary>
        /// IsImported and ImportDate are OneWay auto-properties without notification. ImportDate is
        /// typed DateTime? while the later LAST_ values are strings.
        /// </summary>
        [CustomFieldMap("IS_IMPORTED", PropertyMode.OneWay, true)]
        public bool? IsImported { get; set; }

        [CustomFieldMap("IMPORT_DATE", PropertyMode.OneWay, true)]
        public DateTime? ImportDate { get; set; }

        [CustomFieldMap("PRIVATE", PropertyMode.TwoWay, false)]
        public bool? IsPrivate
        {
            get { return isPrivate; }
            set
            {
                isPrivate = value;
                this.NotifyPropertyChanged(p => p.IsPrivate);
            }
        }

        [CustomFieldMap("LAST_RESULTS", PropertyMode.TwoWay, false)]
        public string LastResults
        {
            get { return lastResults; }
            set
            {
                lastResults = value;
                this.NotifyPropertyChanged(p => p.LastResults);
            }
        }

        /// <summary>
        /// This and the following LAST_ and LETTER_DATE values are typed string, so this class does
        /// no date parsing on them.
        /// </summary>
        [CustomFieldMap("LAST_E-MAIL", PropertyMode.OneWay, true)]
        public string LastEmail { get; set; }

        [CustomFieldMap("LAST_ATTEMPT", PropertyMode.OneWay, true)]
        public string LastAttempt { get; set; }

        [CustomFieldMap("LAST_REACH", PropertyMode.OneWay, true)]
        public string LastReach { get; set; }

        [CustomFieldMap("LAST_MEETING", PropertyMode.OneWay, true)]
        public string LastMeeting { get; set; }

        [CustomFieldMap("LETTER_DATE", PropertyMode.OneWay, true)]
        public string LastLetterSent { get; set; }

        /// <summary>
        /// Marked Obsolete, so any use draws a compiler warning. The Latitude and Longitude
        /// sub-properties of BusinessAddress and HomeAddress map separate BUSINESS_ and HOME_
        /// fields, so these top-level values are distinct from those.
        /// </summary>
        [CustomFieldMap("ACT_LATITUDE", PropertyMode.TwoWay, false)]
        [Obsolete]
        public decimal? Latitude
        {
            get { return latitude; }
            set
            {
                latitude = value;
                this.NotifyPropertyChanged(p => p.Latitude);
            }
        }

        [CustomFieldMap("ACT_LONGITUDE", PropertyMode.TwoWay, false)]
        [Obsolete]
        public decimal? Longitude
        {
            get { return longitude; }
            set
            {
                longitude = value;
                this.NotifyPropertyChanged(p => p.Longitude);
            }
        }

        [CustomFieldMap("MESSENGER_ID", PropertyMode.TwoWay, false)]
        public string MessengerID
        {
            get { return messengerID; }
            set
            {
                messengerID = value;
                this.NotifyPropertyChanged(p => p.MessengerID);
            }
        }

        [CustomFieldMap("REFERRED_BY", PropertyMode.TwoWay, false)]
        public string ReferredBy
        {
            get { return referredBy; }
            set
            {
                referredBy = value;
                this.NotifyPropertyChanged(p => p.ReferredBy);
            }
        }

        [CustomFieldMap("SALUTATION", PropertyMode.TwoWay, false)]
        public string Salutation
        {
            get { return salutation; }
            set
            {
                salutation = value;
                this.NotifyPropertyChanged(p => p.Salutation);
            }
        }

        [CustomFieldMap("TITLE", PropertyMode.TwoWay, false)]
        public string JobTitle
        {
            get { return jobTitle; }
            set
            {
                jobTitle = value;
                this.NotifyPropertyChanged(p => p.JobTitle);
            }
        }

        /// <summary>
        /// Nullable, so a contact without a score reads null rather than 0.
        /// </summary>
        [CustomFieldMap("AMA_SCORE", PropertyMode.TwoWay, true)]
        public int? AMAScore
        {
            get { return amaScore; }
            set
            {
                amaScore = value;
                this.NotifyPropertyChanged(p => p.AMAScore);
            }
        }

        /// <summary>
        /// EmbeddedContact maps this same E-MAIL field and uses it as its last display-name
        /// fallback.
        /// </summary>
        [CustomFieldMap("E-MAIL", PropertyMode.TwoWay, false)]
        public string EmailAddress
        {
            get { return emailAddress; }
            set
            {
                emailAddress = value;
                this.NotifyPropertyChanged(p => p.EmailAddress);
            }
        }

        /// <summary>
        /// An alias with no storage of its own: reads and writes pass through PersonalEmailAddress.
        /// A write here therefore reports PersonalEmailAddress as changed. The alias carries
        /// MappingIgnoreChild and no field map, leaving PERSONAL_E-MAIL bound only through
        /// PersonalEmailAddress.
        /// </summary>
        [MappingIgnoreChild]
        public string AltEmailAddress
        {
            get { return PersonalEmailAddress; }
            set { PersonalEmailAddress = value; }
        }

        [CustomFieldMap("PERSONAL_E-MAIL", PropertyMode.TwoWay, false)]
        public string PersonalEmailAddress
        {
            get { return personalEmailAddress; }
            set
            {
                personalEmailAddress = value;
                this.NotifyPropertyChanged(p => p.PersonalEmailAddress);
            }
        }

        [CustomFieldMap("WEB_SITE", PropertyMode.TwoWay, false)]
        public string Website
        {
            get { return website; }
            set
            {
                website = value;
                this.NotifyPropertyChanged(p => p.Website);
            }
        }

        /// <summary>
        /// Held as a string, like the LAST_ values, rather than a date type.
        /// </summary>
        [CustomFieldMap("BIRTH_DATE", PropertyMode.TwoWay, true)]
        public string Birthday
        {
            get { return birthday; }
            set
            {
                birthday = value;
                this.NotifyPropertyChanged(p => p.Birthday);
            }
        }

        /// <summary>
        /// Each attribute pairs an entity field with a named Address sub-property, such as CITY
        /// with City or ZIP_CODE with PostalCode. This lets one nested object carry nine fields.
        /// Reassigning the whole Address raises no notification.
        /// </summary>
        [CustomFieldMap("ADDRESS_1", "Line1", PropertyMode.TwoWay, false)]
        [CustomFieldMap("ADDRESS_2", "Line2", PropertyMode.TwoWay, false)]
        [CustomFieldMap("ADDRESS_3", "Line3", PropertyMode.TwoWay, false)]
        [CustomFieldMap("CITY", "City", PropertyMode.TwoWay, false)]
        [CustomFieldMap("STATE", "State", PropertyMode.TwoWay, false)]
        [CustomFieldMap("ZIP_CODE", "PostalCode", PropertyMode.TwoWay, false)]
        [CustomFieldMap("COUNTRY", "Country", PropertyMode.TwoWay, false)]
        [CustomFieldMap("BUSINESS_LATITUDE", "Latitude", PropertyMode.TwoWay, false)]
        [CustomFieldMap("BUSINESS_LONGITUDE", "Longitude", PropertyMode.TwoWay, false)]
        public Address BusinessAddress { get; set; }

        /// <summary>
        /// Every phone kind (business, mobile, fax, home, alternate, pager) follows one layout.
        /// Number and extension carry field maps. Country code and mask format carry only
        /// MappingIgnoreChild and no field map.
        /// </summary>
        [CustomFieldMap("PHONE", PropertyMode.TwoWay, false)]
        public string BusinessPhone
        {
            get { return businessPhone; }
            set
            {
                businessPhone = value;
                this.NotifyPropertyChanged(p => p.BusinessPhone);
            }
        }

        [CustomFieldMap("EXTENSION", PropertyMode.TwoWay, false)]
        public string BusinessExtension
        {
            get { return businessExtension; }
            set
            {
                businessExtension = value;
                this.NotifyPropertyChanged(p => p.BusinessExtension);
            }
        }

        /// <summary>
        /// Nullable int, so a missing code stays null rather than 0.
        /// </summary>
        [MappingIgnoreChild]
        public int? BusinessCountryCode
        {
            get { return businessCountryCode; }
            set
            {
                businessCountryCode = value;
                this.NotifyPropertyChanged(p => p.BusinessCountryCode);
            }
        }

        /// <summary>
        /// A plain string with no mapped field, held alongside the business number.
        /// </summary>
        [MappingIgnoreChild]
        public string BusinessMaskFormat
        {
            get { return businessMaskFormat; }
            set
            {
                businessMaskFormat = value;
                this.NotifyPropertyChanged(p => p.BusinessMaskFormat);
            }
        }

        [CustomFieldMap("MOBILE_PHONE", PropertyMode.TwoWay, false)]
        public string MobilePhone
        {
            get { return mobilePhone; }
            set
            {
                mobilePhone = value;
                this.NotifyPropertyChanged(p => p.MobilePhone);
            }
        }

        [CustomFieldMap("MOBILE_EXTENSION", PropertyMode.TwoWay, false)]
        public string MobileExtension
        {
            get { return mobileExtension; }
            set
            {
                mobileExtension = value;
                this.NotifyPropertyChanged(p => p.MobileExtension);
            }
        }

        [MappingIgnoreChild]
        public int? MobileCountryCode
        {
            get { return mobileCountryCode; }
            set
            {
                mobileCountryCode = value;
                this.NotifyPropertyChanged(p => p.MobileCountryCode);
            }
        }

        [MappingIgnoreChild]
        public string MobileMaskFormat
        {
            get { return mobileMaskFormat; }
            set
            {
                mobileMaskFormat = value;
                this.NotifyPropertyChanged(p => p.MobileMaskFormat);
            }
        }

        [CustomFieldMap("FAX_PHONE", PropertyMode.TwoWay, false)]
        public string FaxPhone
        {
            get { return faxPhone; }
            set
            {
                faxPhone = value;
                this.NotifyPropertyChanged(p => p.FaxPhone);
            }
        }

        [CustomFieldMap("FAX_EXTENSION", PropertyMode.TwoWay, false)]
        public string FaxExtension
        {
            get { return faxExtension; }
            set
            {
                faxExtension = value;
                this.NotifyPropertyChanged(p => p.FaxExtension);
            }
        }

        [MappingIgnoreChild]
        public int? FaxCountryCode
        {
            get { return faxCountryCode; }
            set
            {
                faxCountryCode = value;
                this.NotifyPropertyChanged(p => p.FaxCountryCode);
            }
        }

        [MappingIgnoreChild]
        public string FaxMaskFormat
        {
            get { return faxMaskFormat; }
            set
            {
                faxMaskFormat = value;
                this.NotifyPropertyChanged(p => p.FaxMaskFormat);
            }
        }

        /// <summary>
        /// Mirrors BusinessAddress sub-property for sub-property, with every field name prefixed
        /// HOME_. The two addresses stay independent objects.
        /// </summary>
        [CustomFieldMap("HOME_ADDRESS_1", "Line1", PropertyMode.TwoWay, false)]
        [CustomFieldMap("HOME_ADDRESS_2", "Line2", PropertyMode.TwoWay, false)]
        [CustomFieldMap("HOME_ADDRESS_3", "Line3", PropertyMode.TwoWay, false)]
        [CustomFieldMap("HOME_CITY", "City", PropertyMode.TwoWay, false)]
        [CustomFieldMap("HOME_STATE", "State", PropertyMode.TwoWay, false)]
        [CustomFieldMap("HOME_ZIP_CODE", "PostalCode", PropertyMode.TwoWay, false)]
        [CustomFieldMap("HOME_COUNTRY", "Country", PropertyMode.TwoWay, false)]
        [CustomFieldMap("HOME_LATITUDE", "Latitude", PropertyMode.TwoWay, false)]
        [CustomFieldMap("HOME_LONGITUDE", "Longitude", PropertyMode.TwoWay, false)]
        public Address HomeAddress { get; set; }

        /// <summary>
        /// The home, alternate and pager groups below repeat the business phone layout unchanged.
        /// </summary>
        [CustomFieldMap("HOME_PHONE", PropertyMode.TwoWay, false)]
        public string HomePhone
        {
            get { return homePhone; }
            set
            {
                homePhone = value;
                this.NotifyPropertyChanged(p => p.HomePhone);
            }
        }

        [CustomFieldMap("HOME_EXTENSION", PropertyMode.TwoWay, false)]
        public string HomeExtension
        {
            get { return homeExtension; }
            set
            {
                homeExtension = value;
                this.NotifyPropertyChanged(p => p.HomeExtension);
            }
        }

        [MappingIgnoreChild]
        public int? HomeCountryCode
        {
            get { return homeCountryCode; }
            set
            {
                homeCountryCode = value;
                this.NotifyPropertyChanged(p => p.HomeCountryCode);
            }
        }

        [MappingIgnoreChild]
        public string HomeMaskFormat
        {
            get { return homeMaskFormat; }
            set
            {
                homeMaskFormat = value;
                this.NotifyPropertyChanged(p => p.HomeMaskFormat);
            }
        }

        [CustomFieldMap("ALTERNATE_PHONE", PropertyMode.TwoWay, false)]
        public string AlternatePhone
        {
            get { return alternatePhone; }
            set
            {
                alternatePhone = value;
                this.NotifyPropertyChanged(p => p.AlternatePhone);
            }
        }

        [CustomFieldMap("ALTERNATE_EXTENSION", PropertyMode.TwoWay, false)]
        public string AlternateExtension
        {
            get { return alternateExtension; }
            set
            {
                alternateExtension = value;
                this.NotifyPropertyChanged(p => p.AlternateExtension);
            }
        }

        [MappingIgnoreChild]
        public int? AlternateCountryCode
        {
            get { return alternateCountryCode; }
            set
            {
                alternateCountryCode = value;
                this.NotifyPropertyChanged(p => p.AlternateCountryCode);
            }
        }

        [MappingIgnoreChild]
        public string AlternateMaskFormat
        {
            get { return alternateMaskFormat; }
            set
            {
                alternateMaskFormat = value;
                this.NotifyPropertyChanged(p => p.AlternateMaskFormat);
            }
        }

        [CustomFieldMap("PAGER_PHONE", PropertyMode.TwoWay, false)]
        public string PagerPhone
        {
            get { return pagerPhone; }
            set
            {
                pagerPhone = value;
                this.NotifyPropertyChanged(p => p.PagerPhone);
            }
        }

        [CustomFieldMap("PAGER_EXTENSION", PropertyMode.TwoWay, false)]
        public string PagerExtension
        {
            get { return pagerExtension; }
            set
            {
                pagerExtension = value;
                this.NotifyPropertyChanged(p => p.PagerExtension);
            }
        }

        [MappingIgnoreChild]
        public int? PagerCountryCode
        {
            get { return pagerCountryCode; }
            set
            {
                pagerCountryCode = value;
                this.NotifyPropertyChanged(p => p.PagerCountryCode);
            }
        }

        [MappingIgnoreChild]
        public string PagerMaskFormat
        {
            get { return pagerMaskFormat; }
            set
            {
                pagerMaskFormat = value;
                this.NotifyPropertyChanged(p => p.PagerMaskFormat);
            }
        }

        /// <summary>
        /// These field names contain spaces, unlike the underscore style elsewhere, and are passed
        /// verbatim. Both properties are OneWay auto-properties.
        /// </summary>
        [CustomFieldMap("AEM Opt Out", PropertyMode.OneWay, true)]
        public bool? AEMOptOut { get; set; }

        [CustomFieldMap("AEM Bounce Back", PropertyMode.OneWay, true)]
        public bool? AEMBounceBack { get; set; }

        /// <summary>
        /// A non-nullable Guid, so an unassigned value reads Guid.Empty rather than null.
        /// </summary>
        [DirectMapProperty("RecordManagerID", PropertyMode.OneWay)]
        public Guid RecordManagerID { get; set; }

        /// <summary>
        /// QuickbooksId and NylasContactId are string identifiers mapped TwoWay. Both notify under
        /// their own names like the other field-backed properties.
        /// </summary>
        [CustomFieldMap("QUICKBOOK_CUSTOMERID", PropertyMode.TwoWay, true)]
        public string QuickbooksId
        {
            get { return quickbooksId; }
            set
            {
                quickbooksId = value;
                this.NotifyPropertyChanged(p => p.QuickbooksId);
            }
        }

        [CustomFieldMap("NYLAS_CONTACTID", PropertyMode.TwoWay, true)]
        public string NylasContactId
        {
            get { return nylasContactId; }
            set
            {
                nylasContactId = value;
                this.NotifyPropertyChanged(p => p.NylasContactId);
            }
        }
    }
}
