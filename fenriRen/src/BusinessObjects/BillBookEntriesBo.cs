/*
 * Gathers the string keys and code-to-label lookups for bill book entries in one stateless static
 * class. The constants are GUID-formatted strings that serve as field keys. Keys for related
 * names, numbers and colours are built by appending "." and a second GUID to the matching id key,
 * so each one starts with that id key. The five methods each take a numeric code held as a string
 * and return a German display label or a colour. Any other input, null included, falls back to an
 * empty string or white. No method calls another, and no call order is needed.
 */
namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Holds only compile-time constants and pure switch lookups, so callers can use it from any
    /// thread without setup.
    /// </summary>
    internal static class BillBookEntriesBo
    {
        /// <summary>
        /// ObjectId and Id are separate keys with different values, so code that reads the entry's
        /// own id must use Id, not ObjectId.
        /// </summary>
        public const string ObjectId                          = "c417f230-9c8f-4180-b960-356a60ce95cc";
        public const string AddressBankConnectionId           = "39e3b8ea-2930-4b2f-b4e5-63c8bb519328";
        /// <summary>
        /// Because this is a const built from two literals, the compiler joins it into a single
        /// literal: AddressBankConnectionId, then ".", then the second GUID. Changing
        /// AddressBankConnectionId therefore changes this key as well.
        /// </summary>
        public const string AddressBankConnectionName         = AddressBankConnectionId+".5ef56c81-b19e-4514-96a8-7118ed0edadc";
        public const string AmountSplitting                   = "395498e2-2d48-45fb-8387-c01a1cb708cb";
        public const string Archived                          = "358cbf1b-d3d3-42a0-bce0-176e19b656cd";
        public const string BillingAddressId                  = "c5eb3a5d-30eb-4dfd-bc62-dd6a61eeb49d";
        /// <summary>
        /// The GUID after the dot is the same one EmployeeInChargeName uses. The two keys differ
        /// only in their leading id part, so never compare just the suffix to tell them apart.
        /// </summary>
        public const string BillingAddressName                = BillingAddressId+".5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string BillType                          = "6e04e36e-8e05-4fba-b519-67e78d67ff4a";
        public const string CashDiscountableAmount            = "c1290dd1-a47c-48b1-a422-2a43dde67d09";
        public const string CashDiscountAmount1               = "c3219a02-44dc-4f09-9343-cb1d932327d7";
        public const string CashDiscountAmount2               = "8020e2ab-2baa-4c2d-879c-09d09e787107";
        public const string CashDiscountDate1                 = "299b573e-36aa-4b6e-ac32-f1b73ae50021";
        public const string CashDiscountDate2                 = "7987dcaa-671d-4f38-b7c9-f3981bc19d7d";
        public const string CashDiscountDays1                 = "5b59b30e-911d-4ec8-973c-c87399c01b17";
        public const string CashDiscountDays2                 = "41244f5b-0131-4eb7-a6c7-095ba23871eb";
        public const string CashDiscountRate1                 = "a1373e26-ed89-4534-bca8-34059fcab23d";
        public const string CashDiscountRate2                 = "671ff402-2e79-4c28-aba0-f89176c40212";
        public const string CashRegisterId                    = "52b88424-ee5d-4ba0-8cb6-fc5c8e101053";
        public const string CashRegisterName                  = CashRegisterId+".5ea38e21-dc59-4549-a571-224419c4a1af";
        public const string CashTransferApproval              = "bd2b9379-9e9a-44d1-b343-2f987b93b133";
        public const string CompensatedAmount                 = "f1a9475a-cb38-4dea-8a6b-436e1ea80999";
        public const string CostCentreId                      = "66c30f67-9952-42ca-8e30-c6b14dc030e1";
        public const string CostCentreName                    = CostCentreId+".75ba6380-325b-4db7-a904-313f4cf10708";
        public const string CreatedOn                         = "c7c29e5e-cb1a-4fae-9577-fc48ded74cef";
        public const string CreatingContractId                = "56430f61-6309-490e-a1d8-b4ee0305d791";
        public const string CreatingTransactionId             = "c2a948b4-8d8d-463d-b599-a209debef5d2";
        public const string CreationKind                      = "3ab3eb8f-fb07-4f98-be30-9ae005108f66";
        public const string DelayInterestAmount               = "76ae14f3-b7f3-4f15-a6ec-7c1422dffda6";
        public const string DeliveredToAccounting             = "e64f59bd-5045-4e5b-9193-94787fc12254";
        public const string DepositAmount                     = "0185746e-dcc5-4aeb-be89-4397607541aa";
        public const string DepositMaturityDate               = "e5cc8a8a-b959-46f6-9dd9-5b55d90837b4";
        public const string Dunning                           = "ddbb027f-5b94-4d12-a9c4-4e512b8683c1";
        public const string DunningAddressContactId           = "1c0206e0-8916-4d20-9d13-d28090a66587";
        public const string DunningAddressId                  = "9d753944-14d9-4113-888f-218355fa89d4";
        public const string DunningAddressLocationId          = "ae665a8d-d968-4b72-9f40-0c4f44e62a43";
        public const string DunningContactPerson              = "cdb20c52-dafc-4fd5-8221-de2a26d93490";
        public const string DunningCountry                    = "d19e1fb7-5004-40ab-ba41-7a77aa2d9b1f";
        public const string DunningDaysToLevel1               = "72ae04aa-903e-4d34-81d9-f930a10f4a68";
        public const string DunningDaysToLevel2               = "53552595-1e60-4b96-ace9-a0eb32612416";
        public const string DunningDaysToLevel3               = "60435afd-4726-4010-8b8d-ced2f8a388da";
        public const string DunningDaysToLevel4               = "1487d4b7-c2d9-4a06-b7de-803e184b4b04";
        public const string DunningDaysToLevel5               = "f4bfd71c-c573-4338-b102-b5c79367ad48";
        public const string DunningLetterSalutation           = "6f117625-5870-404d-b92a-bc89003d637f";
        public const string DunningLevel                      = "49160116-fdd1-41db-bf95-fad3976be0a2";
        public const string DunningName1                      = "82b0323f-34e1-420e-bfa4-44693c6874cb";
        public const string DunningName2                      = "bce86756-5bd5-4f1f-978d-0f5b5ad07b23";
        public const string DunningPostalCodeAndCity          = "b87c1377-4fb1-4248-956c-51d44426edd7";
        public const string DunningShortSalutation            = "314e15c2-5912-410f-a879-9915455e3ffa";
        public const string DunningStreet                     = "273ed8de-ac24-4c9a-a605-fdf9509d6755";
        public const string EmployeeInChargeId                = "3186952e-9769-4bc5-84d6-8b2238086c86";
        /// <summary>
        /// Built with the same suffix as BillingAddressName. This keeps it distinct only through
        /// the EmployeeInChargeId prefix.
        /// </summary>
        public const string EmployeeInChargeName              = EmployeeInChargeId+".5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string FilingDate                        = "f2b7cfc0-61dd-4c4e-85be-b97c0a28faa5";
        public const string FineAmount                        = "449acd01-d5be-4de1-8246-1f52e3a54c8d";
        public const string GrossAmount                       = "64018e8f-3496-48fa-b42a-ec63fae3c1ee";
        public const string GrossBookingAmount                = "9ecf7843-b854-46c0-8117-1078405d3c65";
        /// <summary>
        /// Key for the entry's own identifier. Unlike the compound keys, it has no dotted suffix.
        /// </summary>
        public const string Id                                = "f18bd63c-1f7a-43e9-ad16-00af7d29fd9e";
        public const string InstantClearing                   = "8daab244-c16e-4e09-90fa-4030b55974fb";
        public const string LastDunningDate                   = "2cfef05b-5c62-486f-a7ad-e1cf28bb83f0";
        public const string LastModifiedByUserId              = "603a2d50-4dc0-4450-83ad-78fbaeead538";
        public const string LastModifiedOn                    = "c7658939-75a0-41bc-a6f1-f0520eddc4fd";
        public const string MaturityDate                      = "a5293b4f-a5c3-491e-a780-f61355bba054";
        public const string MaturityDays                      = "6e78db95-0556-4d59-8e66-db8b612b34b1";
        public const string Name                              = "4f4182ad-851b-4349-909d-b813bc13992b";
        public const string NetAmount                         = "d67db6f6-f537-4512-a6d5-bf17b363f3c1";
        public const string NetBookingAmount                  = "43cef13f-6739-4bca-b367-30811be69194";
        public const string NextDunningDate                   = "a98f9067-e65e-40ee-ab96-62959bec54bd";
        public const string Notes                             = "2ac32842-c938-4ca6-a6e6-098706effb97";
        public const string Number                            = "0162f37e-2041-4948-8276-dbeba0f8f321";
        public const string OpenAmount                        = "77769eb6-a5b7-46c2-9c36-15ccc366ac24";
        public const string OpenBookingAmount                 = "2c975153-46d8-4bc2-a48e-91c3e97ed959";
        public const string OrderNumber                       = "acf45bd6-6a14-466a-a36d-034d6fa40fc0";
        public const string OwnBankConnectionId               = "a893ad40-87d3-4833-9137-eac77c4f4e7b";
        public const string OwnBankConnectionName             = OwnBankConnectionId+".deb18952-54a8-4743-af05-119aa66bb8bc";
        public const string PaidAmount                        = "e2ea114a-558a-451c-9390-149f7bb90cc2";
        public const string PaymentDate                       = "dfacc60e-3440-45e0-89c8-4da8fea85fad";
        public const string PaymentKind                       = "3db7fec7-ebfa-482a-a29d-f16e82cbdb6b";
        public const string PaymentStatus                     = "163b8280-8936-4178-9ca4-4a2be6d1d160";
        public const string PaymentTermId                     = "1360c4a6-c430-4653-a6a8-8862734b4a10";
        public const string PaymentTermName                   = PaymentTermId+".2f66eedf-7687-4ef5-8324-11939ee39b99";
        public const string PersonalAccountId                 = "1f20001a-f2dd-4a5b-84cc-a42ed27c0e6c";
        public const string ProcessingNumberId                = "6e2d5553-5c4f-439c-bc8e-93a13252161e";
        /// <summary>
        /// Although its name lacks "Name", this key is built the same way as the other related
        /// keys, with ProcessingNumberId as the prefix. It is not an independent GUID like
        /// VoucherNumber or Number.
        /// </summary>
        public const string ProcessingNumber                  = ProcessingNumberId+".e48d8e4b-0cfa-4c9c-ba0b-ce2b40edd5f6";
        public const string ProfitAndLossAccountId            = "de800561-83d4-4544-b0d1-b3a0cf144f35";
        public const string ProfitAndLossAccountName          = ProfitAndLossAccountId+".5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
        public const string ProjectId                         = "b3f96885-eaf9-40e4-b77d-684da5dfd87b";
        public const string ProjectName                       = ProjectId+".ae40d51c-30ad-4823-bb7e-0c523e115816";
        public const string StatusId                          = "0a1240bc-8c6a-43af-b847-a4e37354316a";
        /// <summary>
        /// StatusName and StatusColor share the StatusId prefix and differ only after the dot, so
        /// both resolve relative to the same status reference.
        /// </summary>
        public const string StatusName                        = StatusId+".a26b84be-c207-4ae1-a032-5114a24ad801";
        public const string StatusColor                       = StatusId+".4824b902-db4d-4669-9d63-ef5925deab79";
        public const string TaxCategory                       = "e0b4cd22-fb17-4258-9e5a-3f604625a237";
        public const string TaxPercentage                     = "1ead1afe-8545-4530-8886-b9bd718ca21a";
        public const string TaxRateId                         = "33e4a8d7-21b2-46d8-a714-058989bd9aed";
        public const string TaxRateName                       = TaxRateId+".b9670812-656a-4f5f-b735-682e24e6c434";
        public const string VATID                             = "e0e60b78-a713-408b-8f99-0fb5cabe5bf5";
        public const string VoucherDate                       = "01607460-5b5b-4d5f-ac92-6c39665c14cd";
        public const string VoucherDocumentId                 = "7b34f5cf-af6b-4c8e-b119-785db34b340d";
        public const string VoucherDocumentName               = VoucherDocumentId+".2fcac857-6747-498c-8fdc-367b7f8f4839";
        public const string VoucherNumber                     = "bd7adecb-cffb-4135-b456-affdd28bbbea";

        /// <summary>
        /// Maps a payment status code to its German label: "1" is open, "2" is partially paid and
        /// "3" is paid. A C# switch on a string sends null to default without throwing, so null,
        /// "", "0", " 1" or "01" all give string.Empty. Matching is exact and ordinal: "1" matches,
        /// but "1.0" does not.
        /// </summary>
        public static string GetPaymentStatusName(string paymentStatus)
        {
            switch (paymentStatus)
            {
                case "1":
                    return "Offen";

                case "2":
                    return "Teilweise bezahlt";

                case "3":
                    return "Bezahlt";

                // The empty string lets callers bind the result directly to a label without a null
                // check. It also means an unknown code shows as blank, not as the raw code.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Uses the same status codes as GetPaymentStatusName, so a code and its label always pick
        /// matching cases. For example, "2" gives the label "Teilweise bezahlt" and the colour
        /// RGB(235, 243, 78). The two switches must be updated together when a status code is
        /// added.
        /// </summary>
        public static Xamarin.Forms.Color GetPaymentStatusColor(string paymentStatus)
        {
            switch (paymentStatus)
            {
                case "1":
                    // Open entries get full white from FromRgb(255, 255, 255). This looks the same
                    // as the default case, so an open entry cannot be told apart by colour from an
                    // unknown or null status.
                    return Xamarin.Forms.Color.FromRgb(255, 255, 255);

                case "2":
                    return Xamarin.Forms.Color.FromRgb(235, 243, 78);

                case "3":
                    // Paid entries use RGB(115, 185, 117). Xamarin.Forms.Color.FromRgb with int
                    // arguments takes each channel in the 0 to 255 range.
                    return Xamarin.Forms.Color.FromRgb(115, 185, 117);

                default:
                    // Returns the predefined white rather than building a new colour. Any status
                    // outside "1" to "3" falls back to the same appearance as open.
                    return Xamarin.Forms.Color.White;
            }
        }

        /// <summary>
        /// Maps a payment kind code to its German label. "1" is cash, "2" bank transfer, "3" direct
        /// debit, "4" credit card and "5" EC card. Any other value, including null, returns
        /// string.Empty.
        /// </summary>
        public static string GetPaymentKindName(string paymentKind)
        {
            switch (paymentKind)
            {
                case "1":
                    return "Bar";

                case "2":
                    return "Überweisung";

                case "3":
                    return "Lastschrift";

                case "4":
                    return "Kreditkarte";

                case "5":
                    return "EC-Karte";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Maps a tax category code to its German label. "1" is domestic, "2" EU with a VAT ID, "3"
        /// EU without a VAT ID, "4" other foreign and "5" reverse charge. Unknown or null codes
        /// give string.Empty. There is no matching colour lookup for this field.
        /// </summary>
        public static string GetTaxCategoryName(string taxCategory)
        {
            switch (taxCategory)
            {
                case "1":
                    return "Inland";

                case "2":
                    return "EU mit USt.-ID";

                case "3":
                    return "EU ohne USt.-ID";

                case "4":
                    return "Sonstiges Ausland";

                case "5":
                    return "Steuerschuldumkehr";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Dunning level codes are offset by one from the level number they show. "1" means no
        /// dunning, and "2" through "6" show levels 1 through 5. For example, "4" returns "Stufe
        /// 3". Code that compares a level code with one of the DunningDaysToLevel keys must
        /// subtract one first: code "3" belongs to DunningDaysToLevel2.
        /// </summary>
        public static string GetDunningLevelName(string dunningLevel)
        {
            switch (dunningLevel)
            {
                case "1":
                    // Code "1" stands for the "none" state, not for level 1. A code meaning no
                    // dunning therefore still produces a non-empty label.
                    return "Keine";

                case "2":
                    return "Stufe 1";

                case "3":
                    return "Stufe 2";

                case "4":
                    return "Stufe 3";

                case "5":
                    return "Stufe 4";

                case "6":
                    return "Stufe 5";

                // Codes outside "1" to "6", such as "0" or "7", and null all give string.Empty.
                // They are not clamped to the nearest level.
                default:
                    return string.Empty;
            }
        }
    }
}
