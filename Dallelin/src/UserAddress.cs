using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// The user's invoice address. TaxNumber is needed only for companies.
    /// </summary>
    [DataContract]
    public class UserAddress
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "zip_code")]
        public string ZipCode { get; set; }

        [DataMember(Name = "city")]
        public string City { get; set; }

        [DataMember(Name = "address")]
        public string Address { get; set; }

        [DataMember(Name = "country_code")]
        public string CountryCode { get; set; }

        [DataMember(Name = "tax_number")]
        public string TaxNumber { get; set; }

        [DataMember(Name = "invoice_type")]
        public InvoiceTypeEnum Type { get; set; }

        /// <summary>
        /// The checks of the invoice data page: every line filled in, a type chosen, and a tax
        /// number for a company.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrWhiteSpace(Name)
                && !string.IsNullOrWhiteSpace(ZipCode)
                && !string.IsNullOrWhiteSpace(City)
                && !string.IsNullOrWhiteSpace(Address)
                && Type != InvoiceTypeEnum.None
                && (Type != InvoiceTypeEnum.Company || !string.IsNullOrWhiteSpace(TaxNumber));
        }
    }
}
