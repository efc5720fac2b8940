/*
 * Builds the list of rules that hide inventory fields depending on the item type held in field
 * b6bee642. Each rule names a field by FieldId and an Oid, says whether the field is cleared when
 * hidden, and carries a Restriction whose Condition returns true when the field should be hidden.
 * Every Condition is a lambda that captures editView, so it reads the type field each time it is
 * called, not when GetHidingRules runs. Hardware rules compare the type with "1" and software
 * rules compare it with "2", so exactly one of the two groups stays visible for those two types.
 */
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.Views.DefaultEditor.HidingRules
{
    /// <summary>
    /// IT inventory fields shown by item type b6bee642: hardware when "1", software when "2".
    /// </summary>
    class ITInventoryHidingRule : BaseHidingRule
    {
        /// <summary>
        /// A new array and new lambdas are built on every call, and no field is read here. The type
        /// value is only looked up later, when the caller invokes a Condition, so a change to the
        /// type field after this call is still seen.
        /// </summary>
        public override HidingRule[] GetHidingRules(IEditView editView)
        {
            // The Oid and FieldId values repeat across entries. Two ScriptFilePath rules exist,
            // one sharing its Oid with DataFolder, so both apply to that field.
            return new [] {
                new HidingRule {
                    // Name values repeat across entries and only group the rules by their test.
                    // "IfNotHardware" always pairs with the "1" comparison, and "IfNotSoftware"
                    // always pairs with "2".
                    Name = "IfNotHardware",
                    Oid = "307d46a4-57df-4fdf-8fe8-e68296abb8fb",
                    FieldId = "02f51737-0473-401d-88da-aec4a875ad33",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // The "?." applies to the field lookup and to its Value. Any type other
                            // than "1", including a missing field or a null Value, hides the field.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "1";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotHardware",
                     Oid = "7d16577e-6700-4c19-8b65-4f0191ab6a5e",
                    FieldId = "c5e6b3a0-a1df-466a-a93c-19a41cddbb18",// ITIAntiCopyProtectionFile,
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // The comparison is on the ToString result, so a numeric 1 also gives
                            // "1" and keeps the field visible. For a type of "2", "2" != "1" is
                            // true and the field is hidden.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "1";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotHardware",
                    Oid = "803ff8c3-7615-43e9-9fc7-6660ae6d7d33",
                    FieldId = "698980cd-7fc7-42e5-a062-38ad4d374935",// Provider
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // The field id is looked up again in every lambda rather than once.
                            // Each Condition therefore stands alone and reflects the current state
                            // of the view.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "1";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotHardware",
                     Oid = "d8c933e5-f07b-4353-a4a2-dfcbd95ea735",
                    FieldId = "9207d2f7-533c-4df4-af59-3e1d388cc18b",// ProviderGUID
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // The condition is the same as the other hardware rules, so Provider
                            // and ProviderGUID are shown and hidden together.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "1";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotHardware",
                    Oid = "3fe0eac1-64c0-446e-b0e6-321316ee3b35",
                    FieldId = "e44a551b-88e2-4c37-8ea8-b08adc0334c0",// IpV6Address
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // ClearFieldOnHiding is true here but false for IpV6Active below, so
                            // the two related fields are handled differently when hidden.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "1";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotHardware",
                    Oid = "25dcde96-c2b7-425c-84da-7b4fafb4364b",
                    FieldId = "5514553a-a024-46fb-80af-c54085801eb6",// IpV6Active
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // With the flag false, whatever value IpV6Active held stays set while
                            // the field is hidden.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "1";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotSoftware",
                    Oid = "98f7ab42-38ad-4327-9abd-ea22ac2b78ae",
                    FieldId = "f0ddb482-8cf8-49fa-95ad-47d9c5193065",// Folder
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // Software-only fields are hidden for any type other than "2".
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "2";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotSoftware",
                     Oid = "46afcb40-8ddd-4933-8b84-811e22a183e4",
                    FieldId = "efdf2d6c-a695-4126-874d-3b2f5a71a522",// FolderPath
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // Folder and FolderPath share the "2" test, so they appear and
                            // disappear together. For a type of "1", "1" != "2" is true and both
                            // are hidden.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "2";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotSoftware",
                     Oid = "ec596d41-4383-4b5b-a191-399544c527e8",
                    FieldId = "3f572497-340e-475e-8754-ef80185a25b7",// ScriptFilePath
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // This is the first of two rules for the same ScriptFilePath field. It
                            // has its own Oid.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "2";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotSoftware",
                     Oid = "9ba5578a-4fc5-4143-80d3-8fbed9bfb7d4",
                    FieldId = "19a6b656-968e-4e27-986a-449d5f272506",// DataFolder
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // A missing type field or a null Value makes the left side null. null
                            // != "2" is true, so DataFolder is hidden until a type is chosen.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "2";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotSoftware",
                    Oid = "9ba5578a-4fc5-4143-80d3-8fbed9bfb7d4",
                    FieldId = "3f572497-340e-475e-8754-ef80185a25b7",// ScriptFilePath
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // Both ScriptFilePath rules use the identical "2" test, so they always
                            // give the same answer for that field.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "2";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotSoftware",
                    Oid = "ec596d41-4383-4b5b-a191-399544c52xxx",
                    FieldId = "c359e94b-d1b5-438a-982e-9aede8ae1753",// Auxilary1
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // As with the other rules, the type is compared after ToString. An
                            // integer 2 gives "2", which keeps Auxilary1 visible, and any other
                            // value hides it.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "2";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotHardware",
                    Oid = "6d2b7636-79ac-493d-8ba1-f27322cc3342",
                    FieldId = "7c314c97-d6f7-479b-a60a-c45e5e98ea28",// LiefernachweisBezeichnung
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // This hardware rule and the two after it set ClearFieldOnHiding to
                            // true, unlike the earlier hardware rules apart from IpV6Address.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "1";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotHardware",
                     Oid = "c8279a7a-bae2-412d-aa6e-88d79421e8b0",
                    FieldId = "8f5a39a1-5d81-4e52-bccf-359f066f80db",// NtpServers
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // NtpServers uses the same "1" test as every other hardware rule, so
                            // switching the type away from "1" hides it along with the rest of
                            // that group.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "1";
                        }
                    }
                },

                new HidingRule {
                    Name = "IfNotHardware",
                    Oid ="f75413f5-6a63-4d7c-8df5-6070bcc6fdc9",
                    FieldId = "db5f7bcf-936d-4d5b-b3b9-5fe5cc204e24",// CertificatesPath
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () =>
                        {
                            // This is the last entry in the array. Any new rule for a
                            // type-dependent field has to copy one of the two condition forms to
                            // stay consistent with the rules above.
                            return editView.GetEditViewField("b6bee642-0ec6-4aae-ba25-d94495cca2cd")?.Value?.ToString() != "1";
                        }
                    }
                }
            };
        }
    }
}
