/*
 * Supplies the contract editor's nine hiding rules. Each HidingRule pairs a target FieldId with a
 * Condition that reads another field of the same edit view. Three source fields drive all of them:
 * the contract type (9309da39...), the duration type (25518986...) and a boolean flag
 * (85d068db...). Each Condition is a closure over editView, so it reads the field's value at the
 * moment it is invoked, not once when GetHidingRules runs. Each call builds a new array, so
 * separate calls share no rule objects.
 */
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.Views.DefaultEditor.HidingRules
{
    class ContractHidingRule : BaseHidingRule
    {
        /// <summary>
        /// Several rules share a Name and differ only in Oid and FieldId, so Name alone does not
        /// identify a rule.
        /// </summary>
        public override HidingRule[] GetHidingRules(IEditView editView)
        {
            return new[] {
                new HidingRule {
                    Name = "IfNotOwnContract",
                    Oid = "83794bde-9292-49ba-b9ab-aaf57d7ec00f",
                    ClearFieldOnHiding = true,
                    FieldId = "3cfc8e67-df80-4ad9-977f-6a3f972cb5ce",// Beschaffer
                    Restriction = new Restriction{
                        Condition = () => {
                            // The null-conditional access and `as string` turn a missing field or
                            // a non-string value into null.
                            string contractType = editView.GetEditViewField("9309da39-20fc-4851-ab67-2cbb1558be21")?.Value as string;
                            // When no type is set (null), the condition is false; any other value
                            // than "1" makes it true, e.g. "3" gives true and "1" gives false.
                            return contractType != null && contractType != "1";
                        }
                    }
                }, new HidingRule {
                    Name = "IfNotAgencyContract",
                    FieldId = "2c4a454a-ffba-4644-826e-e38c6faf33d0",// MieterID
                    Oid = "7a2e4e8c-afa5-470e-870f-780f05b632df",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () => {
                            // This rule reads the same source field but excludes "3" instead of
                            // "1". For any non-null type, at least one of these two conditions is
                            // true: "1" gives false/true, "3" gives true/false and "2" gives
                            // true/true. Null gives false for both.
                            string contractType = editView.GetEditViewField("9309da39-20fc-4851-ab67-2cbb1558be21")?.Value as string;
                            return contractType != null && contractType != "3";
                        }
                    }
                },new HidingRule {
                    Name = "IfUnlimitedDuration",
                    Oid = "844bc65c-65ff-494e-ac57-bd6cc56a5704",
                    FieldId = "f0b2e708-72ba-4642-8552-196c43cbaac3",// Kündigungstermin
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () => {
                            // The four IfUnlimitedDuration rules each read field 25518986...
                            // afresh when invoked.
                            string timeType = editView.GetEditViewField("25518986-d073-439d-a206-6ab9fdc8bc30")?.Value as string;
                            // Only the exact string "2" makes this true; null and every other
                            // value give false.
                            return timeType != null && timeType == "2";
                        }
                    }
                },new HidingRule {
                    Name = "IfUnlimitedDuration",
                    Oid = "804547e3-6921-45e4-ab66-bdd7e571379a",
                    FieldId = "262d5dbf-dde6-4669-a459-a3e5c9d25c69",// Kündigungsdatum
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () => {
                            // This is the same check as the rule above, so the four duration rules
                            // always give the same result.
                            string timeType = editView.GetEditViewField("25518986-d073-439d-a206-6ab9fdc8bc30")?.Value as string;
                            return timeType != null && timeType == "2";
                        }
                    }
                },new HidingRule {
                    Name = "IfUnlimitedDuration",
                     Oid = "2138e863-a51c-4f41-8964-bd42815068a5",
                    FieldId = "21c63b75-1b83-42e7-b695-078b82844fbc",// Vertragsende
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () => {
                            string timeType = editView.GetEditViewField("25518986-d073-439d-a206-6ab9fdc8bc30")?.Value as string;
                            return timeType != null && timeType == "2";
                        }
                    }
                },new HidingRule {
                    Name = "IfUnlimitedDuration",
                     Oid = "65aa7a0e-beb1-4c82-a0ca-83db7645d50a",
                    FieldId = "99b0ba0a-06c1-43cc-91bf-f0400f43e2d6",// Vertragsbeginn
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () => {
                            string timeType = editView.GetEditViewField("25518986-d073-439d-a206-6ab9fdc8bc30")?.Value as string;
                            return timeType != null && timeType == "2";
                        }
                    }
                },new HidingRule {
                    Name = "IfAutoTransactionCreation",
                    Oid = "5f9d6958-f39b-460e-abd1-ea8d6991750f",
                    FieldId = "6040c8e6-2b1c-4e36-92a0-28301b999b1c",// Transaktionstyp
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () => {
                            // `as bool?` unboxes only a bool value. Null, a missing field or any
                            // other type falls back to false via ??, so the condition is true only
                            // when the flag holds true.
                            bool autoTransactionForContract = (editView.GetEditViewField("85d068db-2c2a-452e-978e-9c0c2d8977ae")?.Value as bool?) ?? false;
                            return autoTransactionForContract;
                        }
                    }
                },new HidingRule {
                    Name = "IfAutoTransactionCreation",
                     Oid = "512dda4b-baec-406e-909d-d05b29e10c0a",
                    FieldId = "090289a8-3634-4765-a476-f24bf058d470", // Betrag
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () => {
                            // This reads the same flag as the Transaktionstyp rule, so all three
                            // IfAutoTransactionCreation rules switch together.
                            bool autoTransactionForContract = (editView.GetEditViewField("85d068db-2c2a-452e-978e-9c0c2d8977ae")?.Value as bool?) ?? false;
                            return autoTransactionForContract;
                        }
                    }
                },new HidingRule {
                    Name = "IfAutoTransactionCreation",
                    Oid = "6b7f9465-9450-4602-b633-b32978475bce",
                    FieldId = "d9c6bfd3-03d6-40f7-9ccd-6e8a134d54cf",// Kostenstelle
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () => {
                            bool autoTransactionForContract = (editView.GetEditViewField("85d068db-2c2a-452e-978e-9c0c2d8977ae")?.Value as bool?) ?? false;
                            return autoTransactionForContract;
                        }
                    }
                }

            };
        }
    }
}
