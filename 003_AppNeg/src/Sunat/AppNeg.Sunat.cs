/*
 * Plain data classes that Newtonsoft.Json maps to and from a JSON document whose keys are prefixed
 * element names such as "cbc:Description" and "cac:TaxScheme". JsonRoot sits at the top, holding
 * identity and file fields next to a DocumentBody, and the other classes nest through their
 * properties: a tax total holds subtotals, a subtotal holds a category, and a category holds a
 * scheme. Each leaf value is an object with its content under "_text" and, where the class has
 * them, its attributes under an "_attributes" object. The classes have only getters and setters,
 * with no checks or computed values, so whatever the serializer reads is stored as is.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace AppNeg.Sunat
{
    /// <summary>
    /// Top-level object pairing a persona id, token and file name with the document content. Its
    /// properties carry no JsonProperty attribute, so under default serializer settings their keys
    /// are the property names as written, such as "PersonaId". The nested classes instead use
    /// prefixed keys.
    /// </summary>
    public class JsonRoot
    {
        /// <summary>
        /// Reference-type backing fields start null, so a JsonRoot built without setting them
        /// serializes each member as a JSON null under default settings.
        /// </summary>
        private string personaIdField;

        private string personaTokenField;

        private string fileNameField;

        private DocumentBody documentBodyField;

        /// <remarks/>
        public string PersonaId
        {
            get
            {
                return this.personaIdField;
            }
            set
            {
                this.personaIdField = value;
            }
        }

        /// <remarks/>
        public string PersonaToken
        {
            get
            {
                return this.personaTokenField;
            }
            set
            {
                this.personaTokenField = value;
            }
        }

        /// <remarks/>
        public string FileName
        {
            get
            {
                return this.fileNameField;
            }
            set
            {
                this.fileNameField = value;
            }
        }

        /// <remarks/>
        public DocumentBody DocumentBody
        {
            get
            {
                return this.documentBodyField;
            }
            set
            {
                this.documentBodyField = value;
            }
        }
    }    
    /// <summary>
    /// Wraps one "cbc:Description" entry. The setter stores the given reference as is, so changes
    /// made later to that Description object show through this Item.
    /// </summary>
    public class Item
    {
        private Description descriptionField;

        /// <remarks/>
        [JsonProperty("cbc:Description")]
        public Description Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }
    /// <summary>
    /// Groups three document-level money amounts. Each is its own class with the same shape: a
    /// "_text" decimal and an "_attributes" object that uses LineExtensionAmountAttributes for the
    /// currency. Because the classes are distinct types, a LineExtensionAmount instance cannot be
    /// assigned to the PayableAmount property even though their JSON looks identical.
    /// </summary>
    public class LegalMonetaryTotal
    {
        private LineExtensionAmount lineExtensionAmountField;

        private TaxInclusiveAmount taxInclusiveAmountField;

        private PayableAmount payableAmountField;

        /// <remarks/>
        [JsonProperty("cbc:LineExtensionAmount")]
        public LineExtensionAmount LineExtensionAmount
        {
            get
            {
                return this.lineExtensionAmountField;
            }
            set
            {
                this.lineExtensionAmountField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("cbc:TaxInclusiveAmount")]
        public TaxInclusiveAmount TaxInclusiveAmount
        {
            get
            {
                return this.taxInclusiveAmountField;
            }
            set
            {
                this.taxInclusiveAmountField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("cbc:PayableAmount")]
        public PayableAmount PayableAmount
        {
            get
            {
                return this.payableAmountField;
            }
            set
            {
                this.payableAmountField = value;
            }
        }
    }      
    /// <summary>
    /// Holds only text content under "_text". Newtonsoft ignores unknown members by default, so any
    /// "_attributes" key on this element in the JSON is dropped when reading.
    /// </summary>
    public class Line
    {
        private string anyField;

        /// <remarks/>
        [JsonProperty("_text")]
        public string _text
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
    /// <summary>
    /// Money value paired with its currency attribute. The amount is a decimal, so a JSON entry
    /// without "_text" leaves it at 0 rather than null, and an unset instance still writes "_text":
    /// 0. Newtonsoft writes decimals in invariant culture with a decimal point and keeps their
    /// scale, so 120.50m is written as 120.50 and 120m as 120.0.
    /// </summary>
    public class LineExtensionAmount
    {
        private LineExtensionAmountAttributes attributesField;

        private decimal anyField;

        /// <remarks/>
        [JsonProperty("_attributes")]
        public LineExtensionAmountAttributes _attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("_text")]
        public decimal _text
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
    /// <summary>
    /// Attribute object for the amount classes. CurrencyID has no JsonProperty, so under default
    /// settings its key is "CurrencyID". PayableAmount, PriceAmount and TaxInclusiveAmount use this
    /// same class, so a change here alters all four amount shapes at once.
    /// </summary>
    public class LineExtensionAmountAttributes
    {
        private string currencyIDField;

        /// <remarks/>
        public string CurrencyID
        {
            get
            {
                return this.currencyIDField;
            }
            set
            {
                this.currencyIDField = value;
            }
        }
    }
    /// <summary>
    /// Text note whose "_text" string is paired with an "_attributes" object. Either member stays
    /// null when its key is absent from the JSON being read.
    /// </summary>
    public class Note
    {
        private string anyField;

        private NoteAttributes attributesField;

        /// <remarks/>
        [JsonProperty("_text")]
        public string _text
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("_attributes")]
        public NoteAttributes _attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }
    }
    /// <summary>
    /// LanguageLocaleID is written under that exact key by default, because no JsonProperty renames
    /// it.
    /// </summary>
    public class NoteAttributes
    {
        private string languageLocaleIDField;

        /// <remarks/>
        public string LanguageLocaleID
        {
            get
            {
                return this.languageLocaleIDField;
            }
            set
            {
                this.languageLocaleIDField = value;
            }
        }
    }
    /// <summary>
    /// Nests an identification and a legal entity under "cac:" keys. Both stay null unless set, and
    /// a null member is written as a JSON null rather than left out, unless the serializer is set
    /// to ignore nulls.
    /// </summary>
    public class Party
    {
        private PartyIdentification partyIdentificationField;

        private PartyLegalEntity partyLegalEntityField;

        /// <remarks/>
        [JsonProperty("cac:PartyIdentification")]
        public PartyIdentification PartyIdentification
        {
            get
            {
                return this.partyIdentificationField;
            }
            set
            {
                this.partyIdentificationField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("cac:PartyLegalEntity")]
        public PartyLegalEntity PartyLegalEntity
        {
            get
            {
                return this.partyLegalEntityField;
            }
            set
            {
                this.partyLegalEntityField = value;
            }
        }
    }
    /// <summary>
    /// Carries a single CbcID under "cbc:ID". TaxScheme.Id uses the same key and the same type.
    /// </summary>
    public class PartyIdentification
    {
        private CbcID cbcIDField;

        /// <remarks/>
        [JsonProperty("cbc:ID")]
        public CbcID CbcID
        {
            get
            {
                return this.cbcIDField;
            }
            set
            {
                this.cbcIDField = value;
            }
        }
    }
    /// <summary>
    /// Combines the name text with an address object. Reaching the name string takes
    /// RegistrationName then _text, and either step can be null after reading incomplete JSON.
    /// </summary>
    public class PartyLegalEntity
    {
        private RegistrationName registrationNameField;

        private RegistrationAddress registrationAddressField;

        /// <remarks/>
        [JsonProperty("cbc:RegistrationName")]
        public RegistrationName RegistrationName
        {
            get
            {
                return this.registrationNameField;
            }
            set
            {
                this.registrationNameField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("cac:RegistrationAddress")]
        public RegistrationAddress RegistrationAddress
        {
            get
            {
                return this.registrationAddressField;
            }
            set
            {
                this.registrationAddressField = value;
            }
        }
    }
    /// <summary>
    /// Same two-member shape as LineExtensionAmount, sharing its attribute class. The decimal
    /// defaults to 0 when "_text" is missing.
    /// </summary>
    public class PayableAmount
    {
        private LineExtensionAmountAttributes attributesField;

        private decimal anyField;

        /// <remarks/>
        [JsonProperty("_attributes")]
        public LineExtensionAmountAttributes _attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("_text")]
        public decimal _text
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
    /// <summary>
    /// Holds one PriceAmount. Getting to the number means following Price, then PriceAmount, then
    /// _text, and each object step can be null after reading. Dereferencing a null step throws
    /// NullReferenceException, so callers check each level first.
    /// </summary>
    public class Price
    {
        private PriceAmount priceAmountField;

        /// <remarks/>
        [JsonProperty("cbc:PriceAmount")]
        public PriceAmount PriceAmount
        {
            get
            {
                return this.priceAmountField;
            }
            set
            {
                this.priceAmountField = value;
            }
        }
    }
    /// <summary>
    /// Unit price value with its currency attribute, using the same decimal rules as the other
    /// amount classes: written with a decimal point, and 0 when unset.
    /// </summary>
    public class PriceAmount
    {
        private LineExtensionAmountAttributes attributesField;

        private decimal anyField;

        /// <remarks/>
        [JsonProperty("_attributes")]
        public LineExtensionAmountAttributes _attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("_text")]
        public decimal _text
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
    /// <summary>
    /// Code kept as a string, so a text value keeps any leading zeros that a numeric type would
    /// drop.
    /// </summary>
    public class PriceTypeCode
    {
        private string anyField;

        /// <remarks/>
        [JsonProperty("_text")]
        public string _text
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
    /// <summary>
    /// Wraps a single AlternativeConditionPrice object, not a list. Reading JSON that holds an
    /// array under "cac:AlternativeConditionPrice" therefore fails with a serialization exception
    /// instead of filling the property.
    /// </summary>
    public class PricingReference
    {
        private AlternativeConditionPrice alternativeConditionPriceField;

        /// <remarks/>
        [JsonProperty("cac:AlternativeConditionPrice")]
        public AlternativeConditionPrice AlternativeConditionPrice
        {
            get
            {
                return this.alternativeConditionPriceField;
            }
            set
            {
                this.alternativeConditionPriceField = value;
            }
        }
    }
    /// <summary>
    /// Address made of a type code and an address line, each under its own prefixed key. Both stay
    /// null when absent.
    /// </summary>
    public class RegistrationAddress
    {
        private AddressTypeCode addressTypeCodeField;

        private AddressLine addressLineField;

        /// <remarks/>
        [JsonProperty("cbc:AddressTypeCode")]
        public AddressTypeCode AddressTypeCode
        {
            get
            {
                return this.addressTypeCodeField;
            }
            set
            {
                this.addressTypeCodeField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("cac:AddressLine")]
        public AddressLine AddressLine
        {
            get
            {
                return this.addressLineField;
            }
            set
            {
                this.addressLineField = value;
            }
        }
    }
    /// <summary>
    /// Registered name held as plain text under "_text", with no attribute object.
    /// </summary>
    public class RegistrationName
    {
        private string anyField;

        /// <remarks/>
        [JsonProperty("_text")]
        public string _text
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
    /// <summary>
    /// Tax money value. It uses TaxAmountAttributes rather than LineExtensionAmountAttributes, but
    /// both expose only CurrencyID, so the JSON looks the same. TaxSubtotal and TaxTotal both use
    /// this class for their "cbc:TaxAmount" key.
    /// </summary>
    public class TaxAmount
    {
        private TaxAmountAttributes attributesField;

        private decimal anyField;

        /// <remarks/>
        [JsonProperty("_attributes")]
        public TaxAmountAttributes _attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("_text")]
        public decimal _text
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
    /// <summary>
    /// Currency attribute object for TaxAmount and TaxableAmount. Under default settings its key is
    /// "CurrencyID".
    /// </summary>
    public class TaxAmountAttributes
    {
        private string currencyIDField;

        /// <remarks/>
        public string CurrencyID
        {
            get
            {
                return this.currencyIDField;
            }
            set
            {
                this.currencyIDField = value;
            }
        }
    }
    /// <summary>
    /// Groups a rate, an exemption reason code and a scheme. Percent and TaxExemptionReasonCode are
    /// both typed CbcID, so their JSON shape follows that class and not a bare number or string.
    /// </summary>
    public class TaxCategory
    {
        private CbcID percentField;

        private CbcID taxExemptionReasonCodeField;

        private TaxScheme taxSchemeField;

        /// <remarks/>
        [JsonProperty("cbc:Percent")]
        public CbcID Percent
        {
            get
            {
                return this.percentField;
            }
            set
            {
                this.percentField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("cbc:TaxExemptionReasonCode")]
        public CbcID TaxExemptionReasonCode
        {
            get
            {
                return this.taxExemptionReasonCodeField;
            }
            set
            {
                this.taxExemptionReasonCodeField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("cac:TaxScheme")]
        public TaxScheme TaxScheme
        {
            get
            {
                return this.taxSchemeField;
            }
            set
            {
                this.taxSchemeField = value;
            }
        }
    }
    public class TaxInclusiveAmount
    {
        private LineExtensionAmountAttributes attributesField;

        private decimal anyField;

        /// <remarks/>
        [JsonProperty("_attributes")]
        public LineExtensionAmountAttributes _attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("_text")]
        public decimal _text
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
    /// <summary>
    /// Three CbcID members stored under "cbc:ID", "cbc:Name" and "cbc:TaxTypeCode". Each stays null
    /// when its key is absent.
    /// </summary>
    public class TaxScheme
    {
        private CbcID idField;

        private CbcID nameField;

        private CbcID taxTypeCodeField;

        /// <remarks/>
        [JsonProperty("cbc:ID")]
        public CbcID Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("cbc:Name")]
        public CbcID Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("cbc:TaxTypeCode")]
        public CbcID TaxTypeCode
        {
            get
            {
                return this.taxTypeCodeField;
            }
            set
            {
                this.taxTypeCodeField = value;
            }
        }
    }
    /// <summary>
    /// One tax breakdown: a taxable base, the tax on it and its category. Nothing here derives one
    /// value from another. For a base of 100 at 18 percent, the caller must set TaxAmount._text to
    /// 18 itself, and serialization writes whatever values were set.
    /// </summary>
    public class TaxSubtotal
    {
        private TaxableAmount taxableAmountField;

        private TaxAmount taxAmountField;

        private TaxCategory taxCategoryField;

        /// <remarks/>
        [JsonProperty("cbc:TaxableAmount")]
        public TaxableAmount TaxableAmount
        {
            get
            {
                return this.taxableAmountField;
            }
            set
            {
                this.taxableAmountField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("cbc:TaxAmount")]
        public TaxAmount TaxAmount
        {
            get
            {
                return this.taxAmountField;
            }
            set
            {
                this.taxAmountField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("cac:TaxCategory")]
        public TaxCategory TaxCategory
        {
            get
            {
                return this.taxCategoryField;
            }
            set
            {
                this.taxCategoryField = value;
            }
        }
    }
    /// <summary>
    /// Overall tax plus its list of subtotals. TaxAmount is not computed from the list: with
    /// subtotals of 18 and 0, the caller sets the total to 18. When reading, "cac:TaxSubtotal" must
    /// be a JSON array, because a single object under that key makes deserialization fail. A list
    /// that was never set is written as null.
    /// </summary>
    public class TaxTotal
    {
        private TaxAmount taxAmountField;

        private List<TaxSubtotal> taxSubtotalField;

        /// <remarks/>
        [JsonProperty("cbc:TaxAmount")]
        public TaxAmount TaxAmount
        {
            get
            {
                return this.taxAmountField;
            }
            set
            {
                this.taxAmountField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("cac:TaxSubtotal")]
        public List<TaxSubtotal> TaxSubtotal
        {
            get
            {
                return this.taxSubtotalField;
            }
            set
            {
                this.taxSubtotalField = value;
            }
        }
    }
    /// <summary>
    /// Base amount that a subtotal's tax applies to. It is a decimal with a currency attribute, and
    /// 0 when "_text" is absent.
    /// </summary>
    public class TaxableAmount
    {
        private TaxAmountAttributes attributesField;

        private decimal anyField;

        /// <remarks/>
        [JsonProperty("_attributes")]
        public TaxAmountAttributes _attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }

        /// <remarks/>
        [JsonProperty("_text")]
        public decimal _text
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
    /// <summary>
    /// Version text held under "_text" only. It stays null when the key is missing from the JSON.
    /// </summary>
    public class UBLVersionID
    {
        private string anyField;

        /// <remarks/>
        [JsonProperty("_text")]
        public string _text
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
}
