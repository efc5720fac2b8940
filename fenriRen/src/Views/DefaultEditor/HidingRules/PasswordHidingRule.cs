/*
 * Defines the password editor's hiding rules. Every rule is keyed on one account-type field
 * (95743a0d...) whose string value decides which credential fields the rule covers. The conditions
 * come in two shapes that differ on null: the if-block rules return true when no account type is
 * set, while the `accountType != null && ...` rules return false. Each Condition is a closure over
 * editView and is evaluated against the field's value at the moment it is invoked.
 * ClearFieldOnHiding is chosen per target field, so rules with the same Name can still differ in
 * it only through their own setting.
 */
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.Views.DefaultEditor.HidingRules
{
    class PasswordHidingRule : BaseHidingRule
    {
        /// <summary>
        /// Each call returns eleven new rules. Repeated names such as IfNotEMailAccount and
        /// IfNotCreditCard give several target fields one identical condition.
        /// </summary>
        public override HidingRule[] GetHidingRules(IEditView editView)
        {
            return new [] {
                new HidingRule {
                    Name = "IfNotWebSiteOrEMailAccount",
                    Oid = "f5a680b0-70fc-45c3-91a1-0b14ddfb7423",// Username
                    FieldId = "912778d7-40fd-4254-945f-146deedacf46",
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () => {
                            // A missing field or a non-string value becomes null here, like an
                            // unset type.
                            var accountType = editView.GetEditViewField("95743a0d-c024-47a8-8836-ff40ff183b80")?.Value as string;
                            // A null type skips the inner test and reaches return true, so an
                            // unset account type makes this condition true.
                            if (accountType != null)
                            {
                                // Only "3" and "4" make the condition false; for example, "2" or
                                // "5" falls through to true.
                                if (accountType == "3" ||
                                    accountType == "4")
                                {
                                    return false;
                                }
                            }
                            return true;
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotGeneralOrWebSiteOrEMailAccount",
                     Oid = "c7b7313f-09b6-4b02-b923-98d689d05262",
                    FieldId = "6e90d46d-4202-49dd-b6c3-68c88fd46af9",// URL,
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () => {
                            // This uses the same null handling as the Username rule: a null type
                            // gives true.
                            var accountType = editView.GetEditViewField("95743a0d-c024-47a8-8836-ff40ff183b80")?.Value as string;
                            if (accountType != null)
                            {
                                // This widens the Username set by "1": the values "1", "3" and "4"
                                // give false, and every other value gives true.
                                if (accountType == "3" ||
                                    accountType == "4" ||
                                    accountType == "1")
                                {
                                    return false;
                                }
                            }
                            return true;
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotRemoteAccess",
                    Oid = "689c6b56-15c7-4734-8978-b3f7d6da7457",
                    FieldId = "df9343f0-127b-4810-831d-8f4130e0018e",// RemoteAccessLink
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () => {
                            // Unlike the if-block rules above, a null type gives false here.
                            string accountType = editView.GetEditViewField("95743a0d-c024-47a8-8836-ff40ff183b80")?.Value as string;
                            // Every non-null value except "5" gives true, e.g. "4" gives true and
                            // "5" gives false.
                            return accountType != null && accountType != "5";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotGeneralOrWebSiteOrEMailAccountOrRemoteAccess",
                     Oid = "05a03349-5899-4527-a3e5-5e06732b4c2c",
                    FieldId = "2e2ca1a2-f548-49af-9b15-d22c02eb352a",// UsernameRemoteAccess,
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () => {
                            // A null type again reaches return true.
                            var accountType = editView.GetEditViewField("95743a0d-c024-47a8-8836-ff40ff183b80")?.Value as string;
                            if (accountType != null)
                            {
                                // The false set is "1", "3", "4" and "5", which is the URL set
                                // plus the remote-access value; "2" gives true.
                                if (accountType == "3" ||
                                    accountType == "4" ||
                                    accountType == "1" ||
                                    accountType == "5")
                                {
                                    return false;
                                }
                            }
                            return true;
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotEMailAccount",
                    Oid = "127d8101-3ea6-4177-92b9-64c74f8b985f",
                    FieldId = "cdc0c785-a6ee-452e-b8b7-c7fdb4ce9226",// EMailAddress
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () => {
                            // This is true for every set type except "4", and null gives false.
                            string accountType = editView.GetEditViewField("95743a0d-c024-47a8-8836-ff40ff183b80")?.Value as string;
                            // The POP3Server and SMTPServer rules repeat this exact check, so all
                            // three email fields always get the same result.
                            return accountType != null && accountType != "4";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotEMailAccount",
                     Oid = "e4fefd4c-d0b9-4730-bc97-7945a28eb0a8",
                    FieldId = "a4cfe40b-9079-459f-9e6a-bfff7c22e316",// POP3Server,
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () => {
                            string accountType = editView.GetEditViewField("95743a0d-c024-47a8-8836-ff40ff183b80")?.Value as string;
                            return accountType != null && accountType != "4";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotEMailAccount",
                    Oid = "405f3161-0e04-4033-ba09-853d353c293f",
                    FieldId = "2d66f3b0-09ee-493d-a16f-a099c9db677e",// SMTPServer,
                    ClearFieldOnHiding = true,
                    Restriction = new Restriction{
                        Condition = () => {
                            string accountType = editView.GetEditViewField("95743a0d-c024-47a8-8836-ff40ff183b80")?.Value as string;
                            return accountType != null && accountType != "4";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotCreditCard",
                    Oid = "baebb3d5-1ef6-4337-9609-2a62350b344c",
                    FieldId = "8e493c9f-9ba8-4067-a713-4b9654994af8",// CVV,
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () => {
                            // Among non-null values, only "2" keeps this false; null is false as
                            // well.
                            string accountType = editView.GetEditViewField("95743a0d-c024-47a8-8836-ff40ff183b80")?.Value as string;
                            // The next three rules share this check, so CVV, ValidThru,
                            // CreditCardIssuer and Provider always get the same result. None of
                            // the four sets ClearFieldOnHiding.
                            return accountType != null && accountType != "2";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotCreditCard",
                     Oid = "a26b74d2-0403-4c6f-826c-6629c4a9d5d8",
                    FieldId = "ac52e5ec-a6f0-4de5-90c4-029b70746d7a",// ValidThru,
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () => {
                            string accountType = editView.GetEditViewField("95743a0d-c024-47a8-8836-ff40ff183b80")?.Value as string;
                            return accountType != null && accountType != "2";
                        }
                    }
                },         
                new HidingRule {
                    Name = "IfNotCreditCard",
                    Oid = "a953c0a8-554c-4489-a0e3-ba52ec8d0839",
                    FieldId = "0dedc2df-7bf5-4a1b-8508-dd2014a6cab7",// CreditCardIssuer,
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () => {
                            string accountType = editView.GetEditViewField("95743a0d-c024-47a8-8836-ff40ff183b80")?.Value as string;
                            return accountType != null && accountType != "2";
                        }
                    }
                },
                new HidingRule {
                    Name = "IfNotCreditCard",
                     Oid = "f95a9edb-f0af-4f5e-a2c4-dc86bb1f7d47",
                    FieldId = "84c4898f-6728-4c09-816c-6dfe4531626f",// Provider,
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction{
                        Condition = () => {
                            string accountType = editView.GetEditViewField("95743a0d-c024-47a8-8836-ff40ff183b80")?.Value as string;
                            return accountType != null && accountType != "2";
                        }
                    }
                },
            };
        }
    }
}
