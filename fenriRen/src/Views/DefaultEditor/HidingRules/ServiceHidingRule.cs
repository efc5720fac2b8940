/*
 * Builds the hiding rules for a service edit view. Each HidingRule pairs a target FieldId with a
 * Restriction whose Condition lambda captures the editView and calls one of the private predicates
 * below. Each predicate reads another field through GetEditViewField and checks its Value. Most
 * compare it with a string code; some only test for null, and one for a zero TimeSpan. A predicate
 * returns true when the target field should be hidden. Because the lambdas capture editView rather
 * than values, the predicates run each time Condition is invoked and see the values current then,
 * not those at GetHidingRules time. Several predicates read fields that other rules here target,
 * so the rules are chained through field values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.Views.DefaultEditor.HidingRules
{
    /// <summary>
    /// Has no fields of its own. All state comes from the IEditView handed to GetHidingRules and
    /// captured by the rule lambdas.
    /// </summary>
    class ServiceHidingRule : BaseHidingRule
    {
        /// <summary>
        /// Builds a new list on every call, so the conditions in each returned array are bound to
        /// the editView passed in that time. Name usually repeats the predicate through nameof, but
        /// a few rules carry a Name other than the predicate their Condition calls: the
        /// TimeBillingNotInList rule, the inline switch rule and the journey time and fixed-rate
        /// rules.
        /// </summary>
        public override HidingRule[] GetHidingRules(IEditView editView)
        {
            // The rules are added in the order they are meant to appear in the returned array.
            // Nothing here sorts or removes duplicates.
            IList<HidingRule> rules = new List<HidingRule>();

            // IfInternal rules hide their field only when the service field holds exactly the
            // string "5". A missing field or a non-string value leaves the field shown.
            rules.Add(
                new HidingRule
                {
                    Name = nameof(IfInternal),
                    Oid ="902b3ca6-02f3-4e84-8e66-dbe30e2f0b0c",
                    Disalbed = false,
                    ClearFieldOnHiding = true,
                    FieldId = "e2c6a93a-21bf-4378-a7cb-cb54d28cb674",
                    Restriction = new Restriction
                    {
                        Condition = () => IfInternal(editView)
                    }
                });

            rules.Add(
               new HidingRule
               {
                   Name = nameof(IfInternal),
                   Oid = "da39b6b9-825b-4439-94f7-8dce5845908d",
                   Disalbed = false,
                   ClearFieldOnHiding = true,
                   FieldId = "afe2941b-163f-4fc4-8b39-d8bf0fad6a23",
                   Restriction = new Restriction
                   {
                       Condition = () => IfInternal(editView)
                   }
               });

            // This rule uses the same condition as the two IfInternal rules above, but
            // ClearFieldOnHiding is false here instead of true.
            rules.Add(
               new HidingRule
               {
                   Name = nameof(IfInternal),
                   Oid = "aab33db4-aaed-4f78-84fb-8c3d0470b477",
                   Disalbed = false,
                   ClearFieldOnHiding = false,
                   FieldId = "692c4290-d581-4c2e-9476-4bcfab005881",
                   Restriction = new Restriction
                   {
                       Condition = () => IfInternal(editView)
                   }
               });

            // This rule is named IfNotTimeBilling but calls TimeBillingNotInList, whose switch
            // matches IfNotTimeBilling case for case. Its FieldId is also the target of the
            // IfNotTimeBilling rule in the NotTimeBilling region. That rule sets
            // ClearFieldOnHiding to true where this one sets it to false.
            rules.Add(
               new HidingRule
               {
                   Name = nameof(IfNotTimeBilling),
                   Oid = "3214d06a-4098-423d-8893-db413c7f1468",
                   Disalbed = false,
                   ClearFieldOnHiding = false,
                   FieldId = "e843863d-ea5f-48b3-9853-dd639209f936",
                   Restriction = new Restriction
                   {
                       Condition = () => TimeBillingNotInList(editView)
                   }
               });

            // Hides its field when the time-correction field is null or holds a zero TimeSpan. Any
            // other non-null value keeps the field shown.
            rules.Add(
               new HidingRule
               {
                   Name = nameof(IfNoTimeCorrection),
                   Oid = "0c358567-70be-41c5-b60d-ffc9fbe42de1",
                   Disalbed = false,
                   ClearFieldOnHiding = true,
                   FieldId = "2b9011af-e20c-470b-a0c6-3588f463bc1d",
                   Restriction = new Restriction
                   {
                       Condition = () => IfNoTimeCorrection(editView)
                   }
               });


            // The four IfNotOnSite rules here hide their fields for every service value except the
            // string "2", including a null or non-string value.
            rules.Add(
               new HidingRule
               {
                   Name = nameof(IfNotOnSite),
                   Oid = "da0ecf1c-17c1-4bb7-898f-944104688d62",
                   Disalbed = false,
                   ClearFieldOnHiding = true,
                   FieldId = "5618224b-7211-40e8-b035-a92d33f43a12",
                   Restriction = new Restriction
                   {
                       Condition = () => IfNotOnSite(editView)
                   }
               });

            rules.Add(
               new HidingRule
               {
                   Name = nameof(IfNotOnSite),
                   Oid = "0de458d8-09b6-4c54-a461-f197fe8cfccf",
                   Disalbed = false,
                   ClearFieldOnHiding = true,
                   FieldId = "cf5e0bf6-09f5-45b1-bd81-89d5003608bd",
                   Restriction = new Restriction
                   {
                       Condition = () => IfNotOnSite(editView)
                   }
               });

            rules.Add(
               new HidingRule
               {
                   Name = nameof(IfNotOnSite),
                   Oid = "98937630-9487-40b2-8cdd-4a23ed459feb",
                   Disalbed = false,
                   ClearFieldOnHiding = true,
                   FieldId = "9cd443a1-f0b2-4e5f-9879-2c49a9dd2e70",
                   Restriction = new Restriction
                   {
                       Condition = () => IfNotOnSite(editView)
                   }
               });

            rules.Add(
               new HidingRule
               {
                   Name = nameof(IfNotOnSite),
                   Oid = "054eaaf6-f93b-4def-8149-a9d0ce2d94e2",
                   Disalbed = false,
                   ClearFieldOnHiding = true,
                   FieldId = "8878bffb-6107-4a12-9be9-42ebc57f1391",
                   Restriction = new Restriction
                   {
                       Condition = () => IfNotOnSite(editView)
                   }
               });

            // IfNoTicketAssigned
            
            rules.Add(
               new HidingRule
               {
                   Name = nameof(IfNoTicketAssigned),
                   Oid = "28ef7b43-986e-42ba-9124-a839b0d975ba",
                   Disalbed = false,
                   ClearFieldOnHiding = true,
                   FieldId = "c8a07f9d-eb73-4da4-986a-cefe810579f2",
                   Restriction = new Restriction
                   {
                       Condition = () => IfNoTicketAssigned(editView)
                   }
               });

            // This rule and the IfNoTicketAssigned rules around it hide their fields while the
            // ticket field's Value is null. Any non-null value, of any type, shows them again.
            // Every rule in this group sets ClearFieldOnHiding to true.
            rules.Add(
              new HidingRule
              {
                  Name = nameof(IfNoTicketAssigned),
                  Oid = "eb9ab500-a557-4ec5-b208-cecdb7753e95",
                  Disalbed = false,
                  ClearFieldOnHiding = true,
                  FieldId = "970ff6c8-1fc3-4cb3-af9a-36f21218d7e8",
                  Restriction = new Restriction
                  {
                      Condition = () => IfNoTicketAssigned(editView)
                  }
              });

            rules.Add(
             new HidingRule
             {
                 Name = nameof(IfNoTicketAssigned),
                 Oid = "5a319261-d26c-415c-be35-6b635b5a30bf",
                 Disalbed = false,
                 ClearFieldOnHiding = true,
                 FieldId = "e9145e7c-7357-4790-a4c3-66b0b00be51f",
                 Restriction = new Restriction
                 {
                     Condition = () => IfNoTicketAssigned(editView)
                 }
             });

            rules.Add(
            new HidingRule
            {
                Name = nameof(IfNoTicketAssigned),
                Oid = "8c3e4f83-0515-45fe-9500-a51e7256c51b",
                Disalbed = false,
                ClearFieldOnHiding = true,
                FieldId = "e3f93b11-901e-454f-9dd3-0c68b4e70ba6",
                Restriction = new Restriction
                {
                    Condition = () => IfNoTicketAssigned(editView)
                }
            });

            rules.Add(
            new HidingRule
            {
                Name = nameof(IfNoTicketAssigned),
                Oid = "5e1a12dd-9a16-4b43-9b2a-48e003a08d0b",
                Disalbed = false,
                ClearFieldOnHiding = true,
                FieldId = "eadffd5f-505e-4f94-a555-2df471f7e853",
                Restriction = new Restriction
                {
                    Condition = () => IfNoTicketAssigned(editView)
                }
            });

            rules.Add(
            new HidingRule
            {
                Name = nameof(IfNoTicketAssigned),
                Oid = "4110c0fe-9738-47ba-a458-38089babffa7",
                Disalbed = false,
                ClearFieldOnHiding = true,
                FieldId = "0b09afd6-c32b-43d8-8be6-a48bb29e9b5f",
                Restriction = new Restriction
                {
                    Condition = () => IfNoTicketAssigned(editView)
                }
            });

            rules.Add(
           new HidingRule
           {
               Name = nameof(IfNoTicketAssigned),
               Oid = "a2224205-a57b-4ef0-acf5-d841151e6014",
               Disalbed = false,
               ClearFieldOnHiding = true,
               FieldId = "3e8c03c4-ec95-4454-8912-72e116cc5acb",
               Restriction = new Restriction
               {
                   Condition = () => IfNoTicketAssigned(editView)
               }
           });

            rules.Add(
            new HidingRule
            {
                Name = nameof(IfNoTicketAssigned),
                Oid = "c5bed6b4-a97c-4ba1-865c-b5f66bb8fbeb",
                Disalbed = false,
                ClearFieldOnHiding = true,
                FieldId = "23b6fdc4-a377-4b11-b369-84532a7f06c0",
                Restriction = new Restriction
                {
                    Condition = () => IfNoTicketAssigned(editView)
                }
            });

            rules.Add(
            new HidingRule
            {
                Name = nameof(IfNoTicketAssigned),
                Oid = "33ca0e64-3241-4f04-9df4-15855dd1964f",
                Disalbed = false,
                ClearFieldOnHiding = true,
                FieldId = "8618d18b-7e71-4896-abdc-ca1bf528c2cb",
                Restriction = new Restriction
                {
                    Condition = () => IfNoTicketAssigned(editView)
                }
            });

            rules.Add(
           new HidingRule
           {
               Name = nameof(IfNoTicketAssigned),
               Oid = "431377cc-2213-41e2-8ceb-96bfaa0cbee9",
               Disalbed = false,
               ClearFieldOnHiding = true,
               FieldId = "3558e6f8-20f4-43ac-a30b-637ecc69b1ca",
               Restriction = new Restriction
               {
                   Condition = () => IfNoTicketAssigned(editView)
               }
           });

            // IfCommentOrInternal rules hide their field when the service field is "4", "5" or
            // "6", so they cover a wider set of codes than IfInternal.
            rules.Add(
               new HidingRule
               {
                   Oid = "e06b54cc-e42e-4ebb-8e72-9b037b0f7d2f",
                   Name = nameof(IfCommentOrInternal),
                   Disalbed = false,
                   ClearFieldOnHiding = true,
                   FieldId = "e80c70ef-2715-4635-8319-d4638bb6e32f",
                   Restriction = new Restriction
                   {
                       Condition = () => IfCommentOrInternal(editView)
                   }
               });

            // IfNoContractSpecified reads this rule's target field. For service codes "4", "5" and
            // "6", this rule hides the same field whose null value drives the contract rule
            // further down.
            rules.Add(
               new HidingRule
               {
                   Oid = "64c65378-feaf-4622-9de7-298952bdf283",
                   Name = nameof(IfCommentOrInternal),
                   Disalbed = false,
                   ClearFieldOnHiding = true,
                   FieldId = "a3970e65-2d44-4091-97cd-2b4d32b5bda7",
                   Restriction = new Restriction
                   {
                       Condition = () => IfCommentOrInternal(editView)
                   }
               });

            // This rule is named IfInternal, but its inline condition returns true for "5" or "6".
            // That puts it between IfInternal, which takes only "5", and IfCommentOrInternal,
            // which takes "4" to "6".
            rules.Add(
              new HidingRule
              {
                  Oid = "656bb3f3-7b9e-4b11-92dd-a4fd96c65103",
                  Name = nameof(IfInternal),
                  Disalbed = false,
                  ClearFieldOnHiding = true,
                  FieldId = "8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3",
                  Restriction = new Restriction
                  {
                      Condition = () =>
                      {
                          // The as string cast yields null when the field is missing or its Value
                          // is not a string. A null switch value matches no case, so the lambda
                          // then returns false and the field stays shown.
                          string serviceId = (editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc")?.Value as string);
                          switch (serviceId)
                          {
                              case "5":
                              return true;

                              case "6":
                              return true;
                          }

                          return false;
                      }
                  }
              });

            // Targets the same FieldId as the IfNoContractSpecified rule that follows. That one
            // field therefore has two rules, one keyed on the service code and one on the contract
            // field being null.
            rules.Add(
              new HidingRule
              {
                  Oid = "aafc9a6c-26a5-4b7e-8dde-3c3e6331ff90",
                  Name = nameof(IfCommentOrInternal),
                  Disalbed = false,
                  ClearFieldOnHiding = true,
                  FieldId = "d0bd0bb5-6cb9-4b65-8ceb-247e7424436d",
                  Restriction = new Restriction
                  {
                      Condition = () => IfCommentOrInternal(editView)
                  }
              });

            //IfNoContractSpecified

            rules.Add(
              new HidingRule
              {
                  Name = nameof(IfNoContractSpecified),
                  Oid = "8811f9e7-81f5-4a87-97d0-abc81eac4121",
                  Disalbed = false,
                  ClearFieldOnHiding = true,
                  FieldId = "d0bd0bb5-6cb9-4b65-8ceb-247e7424436d",
                  Restriction = new Restriction
                  {
                      Condition = () => IfNoContractSpecified(editView)
                  }
              });

            // Reads the same field it targets, so the field counts as hidden while its own Value
            // is null. ClearFieldOnHiding is false for this rule.
            rules.Add(
              new HidingRule
              {
                  Name = nameof(IfNoContractQuotaSpecified),
                  Oid = "ae65861b-2e33-488c-af5d-94dcbf2d3988",
                  Disalbed = false,
                  ClearFieldOnHiding = false,
                  FieldId = "d56f6920-537c-4070-96d0-ab2dc0f9d0cc",
                  Restriction = new Restriction
                  {
                      Condition = () => IfNoContractQuotaSpecified(editView)
                  }
              });

            // These two IfInternal rules again hide only for the service code "5" and ask for
            // their fields to be cleared.
            rules.Add(
              new HidingRule
              {
                  Oid = "59131c86-11c3-4765-827e-2d2e21d07386",
                  Name = nameof(IfInternal),
                  Disalbed = false,
                  ClearFieldOnHiding = true,
                  FieldId = "ae06ab7f-1613-4d7f-8efa-1162c36ba87a",
                  Restriction = new Restriction
                  {
                      Condition = () => IfInternal(editView)
                  }
              });

            rules.Add(
              new HidingRule
              {
                  Oid = "af692107-5a95-416d-a7fa-d1df6468687b",
                  Name = nameof(IfInternal),
                  Disalbed = false,
                  ClearFieldOnHiding = true,
                  FieldId = "83560fc9-e30f-48aa-9a2b-0802a1b8c083",
                  Restriction = new Restriction
                  {
                      Condition = () => IfInternal(editView)
                  }
              });

            // Targets the billing field read by TimeBillingNotInList, IfNotTimeBilling,
            // IfNotBillableTimeCorrection and IfNotFixedRateBilling. With ClearFieldOnHiding
            // false, this rule does not itself ask for that billing value to be cleared when the
            // service code is "4", "5" or "6".
            rules.Add(
              new HidingRule
              {
                  Oid = "18907a38-a3bf-4384-ab75-6862706c91f0",
                  Name = nameof(IfCommentOrInternal),
                  Disalbed = false,
                  ClearFieldOnHiding = false,
                  FieldId = "093bfbbf-d04f-4d76-8017-3a4bdb117c1a",
                  Restriction = new Restriction
                  {
                      Condition = () => IfCommentOrInternal(editView)
                  }
              });

            // The three IfNotBillableTimeCorrection rules keep their fields shown only while the
            // billing field holds "2". The billing code "1" hides them, even though
            // IfNotTimeBilling treats "1" as shown.
            rules.Add(
                new HidingRule
                {
                    Name = nameof(IfNotBillableTimeCorrection),
                    Oid = "15bb2add-c246-4fe0-b5df-c67e40664678",
                    Disalbed = false,
                    ClearFieldOnHiding = true,
                    FieldId = "56020474-be18-45d2-baa0-8c16e27080ca",
                    Restriction = new Restriction
                    {
                        Condition = () => IfNotBillableTimeCorrection(editView)
                    }
                });

            rules.Add(
                new HidingRule
                {
                    Name = nameof(IfNotBillableTimeCorrection),
                    Oid = "c7d9a1d2-dad2-4113-9bd7-5dd411b86b38",
                    Disalbed = false,
                    ClearFieldOnHiding = true,
                    FieldId = "db8236cc-da53-44c2-881a-a64b0624d054",
                    Restriction = new Restriction
                    {
                        Condition = () => IfNotBillableTimeCorrection(editView)
                    }
                });

            rules.Add(
                new HidingRule
                {
                    Name = nameof(IfNotBillableTimeCorrection),
                    Oid = "eadb3d27-38ce-4baf-8ee8-c9e4ae7b8f9d",
                    Disalbed = false,
                    ClearFieldOnHiding = true,
                    FieldId = "ec4fc9a0-8fb1-4fc0-9a51-634372b86389",
                    Restriction = new Restriction
                    {
                        Condition = () => IfNotBillableTimeCorrection(editView)
                    }
                });

            // This is another IfCommentOrInternal rule that leaves ClearFieldOnHiding false, like
            // the one targeting the billing field above.
            rules.Add(
              new HidingRule
              {
                  Oid = "dd1afa5b-4550-464f-8f29-59dd7a0b0fa8",
                  Name = nameof(IfCommentOrInternal),
                  Disalbed = false,
                  ClearFieldOnHiding = false,
                  FieldId = "217ff8ba-2bd4-4c6b-be2a-af6077e27102",
                  Restriction = new Restriction
                  {
                      Condition = () => IfCommentOrInternal(editView)
                  }
              });



            //NotTimeBilling ...
            #region NotTimeBilling

            rules.Add(
              new HidingRule
              {
                  Name = nameof(IfNotTimeBilling),
                  Oid = "dd7c2782-2802-42b9-a7a8-31b828f5eb35",
                  Disalbed = false,
                  ClearFieldOnHiding = true,
                  FieldId = "e843863d-ea5f-48b3-9853-dd639209f936",
                  Restriction = new Restriction
                  {
                      Condition = () => IfNotTimeBilling(editView)
                  }
              });

            // IfNotFixedRateBilling rules hide their fields unless the billing field holds the
            // string "3".
            rules.Add(
             new HidingRule
             {
                 Name = nameof(IfNotFixedRateBilling),
                 Oid = "38527067-7ca6-425f-904a-1286dba3262c",
                 Disalbed = false,
                 ClearFieldOnHiding = true,
                 FieldId = "8add4024-f446-4d64-9a0a-eae7d3153873",
                 Restriction = new Restriction
                 {
                     Condition = () => IfNotFixedRateBilling(editView)
                 }
             });

            // Repeats the rule above with the same Oid, FieldId and condition, so the returned
            // array holds this rule twice.
            rules.Add(
             new HidingRule
             {
                 Name = nameof(IfNotFixedRateBilling),
                 Oid = "38527067-7ca6-425f-904a-1286dba3262c",
                 Disalbed = false,
                 ClearFieldOnHiding = true,
                 FieldId = "8add4024-f446-4d64-9a0a-eae7d3153873",
                 Restriction = new Restriction
                 {
                     Condition = () => IfNotFixedRateBilling(editView)
                 }
             });

            // A third fixed-rate rule with its own Oid and FieldId, also shown only for billing
            // code "3".
            rules.Add(
             new HidingRule
             {
                 Name = nameof(IfNotFixedRateBilling),
                 Oid = "65f8e435-05c5-45ca-8251-ea893d371323",
                 Disalbed = false,
                 ClearFieldOnHiding = true,
                 FieldId = "42afcfc2-e139-4aaf-abf8-b1724807f8f2",
                 Restriction = new Restriction
                 {
                     Condition = () => IfNotFixedRateBilling(editView)
                 }
             });

            #endregion NotTimeBilling

            // RemoteAccess
            #region RemoteAccess
            rules.Add(
                new HidingRule
                {
                    Oid = "dd67a33f-cbdd-4c6f-b39c-b276f18ae46f",
                    Name = nameof(IfNotRemoteAccess),
                    Disalbed = false,
                    ClearFieldOnHiding = true,
                    FieldId = "6ecb2950-a4fe-4b70-80e5-d30cb7c6c49d",
                    Restriction = new Restriction
                    {
                        Condition = () => IfNotRemoteAccess(editView)
                    }
                });
            #endregion RemoteAccess

            #region IfNotOnSite
            // Targets the journey field that IfNotJourneyBilling and the three journey billing
            // predicates read. So when the service code is not "2", the journey rules that follow
            // depend on a field that this rule hides with ClearFieldOnHiding true.
            rules.Add(
                new HidingRule
                {
                    Oid = "510c60fb-7af9-4f34-9de3-f58d0e78bd5e",
                    Name = nameof(IfNotOnSite),
                    Disalbed = false,
                    ClearFieldOnHiding = true,
                    FieldId = "dbedb4a1-2a70-4169-9283-76d7a979a29e",
                    Restriction = new Restriction
                    {
                        Condition = () => IfNotOnSite(editView)
                    }
                });
            #endregion IfNotOnSite

            //Journey

            #region Journey

            rules.Add(
                new HidingRule
                {
                    Oid = "2610090e-18b1-4e8e-8b5f-9acb775341f5",
                    Name = nameof(IfNotJourneyBilling),
                    Disalbed = false,
                    ClearFieldOnHiding = true,
                    FieldId = "29e1f09c-aec0-497b-8a6b-c2a8bc01aa0d",
                    Restriction = new Restriction
                    {
                        Condition = () => IfNotJourneyBilling(editView)
                    }
                });

            //Journey -- TimeBilling
            rules.Add(
               new HidingRule
               {
                   Oid = "8ee898c7-a93b-4be7-8a9b-e0a8b8bbd1df",
                   Name = nameof(IfNotTimeBilling),
                   Disalbed = false,
                   ClearFieldOnHiding = true,
                   FieldId = "a1b6ef71-f00e-4824-9b5e-20d7af27355b",
                   Restriction = new Restriction
                   {
                       Condition = () => IfNotJourneyTimeBilling(editView)
                   }
               });

            //Journey ---- RouteBilling

            rules.Add(
                new HidingRule
                {
                    Oid = "618b34de-0a85-44f2-a563-43951a1c5e67",
                    Name = nameof(IfNotRouteBilling),
                    Disalbed = false,
                    ClearFieldOnHiding = true,
                    FieldId = "7a32863a-0270-45fa-b432-34c0a2f27e81",
                    Restriction = new Restriction
                    {
                        Condition = () => IfNotRouteBilling(editView)
                    }
                });


            //Jounrey --- FIxedRate

            rules.Add(
                new HidingRule
                {
                    Oid = "e7347c7b-40de-4b3e-a46a-1fd8cc9277f8",
                    Name = nameof(IfNotFixedRateBilling),
                    Disalbed = false,
                    ClearFieldOnHiding = true,
                    FieldId = "58d6f1d0-6107-4774-abc8-a40e4a5ee31b",
                    Restriction = new Restriction
                    {
                        Condition = () => IfNotJourneyFixedRateBilling(editView)
                    }
                });

            #endregion Journey

            // ToArray returns the rules in the order they were added. This includes the repeated
            // fixed-rate entry and the two rules that share the contract FieldId.
            return rules.ToArray();
        }

        /// <summary>
        /// Example: Value "5" gives true. Value "6" gives false, unlike the inline rule and
        /// IfCommentOrInternal. A boxed integer 5 also gives false, because as string turns it into
        /// null.
        /// </summary>
        private bool IfInternal(IEditView editView)
        {
            string serviceId = (editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc")?.Value as string);
            return serviceId == "5";
        }

        /// <summary>
        /// Returns false only for the strings "1" and "2". Every other value gives true, including
        /// null, a missing field and a non-string Value. For example, "3" gives true and "2" gives
        /// false.
        /// </summary>
        private bool TimeBillingNotInList(IEditView editView)
        {
            string serviceId = (editView.GetEditViewField("093bfbbf-d04f-4d76-8017-3a4bdb117c1a")?.Value as string);

            switch (serviceId)
            {
                case "1":
                    return false;

                case "2":
                    return false;

            }

            return true;
        }

        /// <summary>
        /// Hides when there is no correction time at all or when it is exactly zero. A non-TimeSpan
        /// value counts as a correction and keeps the field shown.
        /// </summary>
        private bool IfNoTimeCorrection(IEditView editView)
        {
            // The field is looked up once here for the null test and again below for the value
            // itself. Both lookups go through the same null-conditional access.
            if (editView.GetEditViewField("64bd3d1a-e3c0-4aa0-b86e-7ccef8eb076c")?.Value == null)
            {
                return true;
            } else
            {
                object time = editView.GetEditViewField("64bd3d1a-e3c0-4aa0-b86e-7ccef8eb076c")?.Value;

                // A non-null Value that is not a TimeSpan, such as a string, skips this branch and
                // ends at the final false. For example, the string "00:00" keeps the field shown.
                if (time is TimeSpan)
                {
                    TimeSpan timeSpan = (TimeSpan)time;
                    // Compares with new TimeSpan(0), which is TimeSpan.Zero. A negative span is
                    // not equal to it, so it also returns false.
                    if (timeSpan == new TimeSpan(0))
                    {
                        return true;
                    }
                } 
            }

            return false;
        }

        /// <summary>
        /// Only the string "2" returns false. Null, a missing field or any other code returns true,
        /// so by default the on-site fields are hidden.
        /// </summary>
        private bool IfNotOnSite(IEditView editView)
        {
            string serviceId = (editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc")?.Value as string);
            if (serviceId == "2")
                return false;

            return true;
        }

        /// <summary>
        /// Any non-null Value counts as an assigned ticket, even an empty string or zero. Only null
        /// or a missing field returns true.
        /// </summary>
        private bool IfNoTicketAssigned(IEditView editView)
        {
            if (editView.GetEditViewField("7f640aa1-b3db-42a1-88e2-965ae239b38f")?.Value != null)
                return false;
            return true;
        }

        /// <summary>
        /// Example: "4", "5" and "6" return true. "1" to "3", null and non-string values fall
        /// through and return false, which keeps the field shown.
        /// </summary>
        private bool IfCommentOrInternal(IEditView editView)
        {
            string serviceId = (editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc")?.Value as string);
            switch (serviceId)
            {
                case "4":
                    return true;

                case "5":
                    return true;

                case "6":
                    return true;
            }

            return false;

        }

        /// <summary>
        /// Reads the field targeted by an IfCommentOrInternal rule. Only a null Value or a missing
        /// field hides the contract-dependent field.
        /// </summary>
        private bool IfNoContractSpecified(IEditView editView)
        {
            if (editView.GetEditViewField("a3970e65-2d44-4091-97cd-2b4d32b5bda7")?.Value != null)
                return false;
            return true;
        }

        /// <summary>
        /// The same null test as IfNoContractSpecified, applied to the quota field that its own
        /// rule also targets.
        /// </summary>
        private bool IfNoContractQuotaSpecified(IEditView editView)
        {
            if (editView.GetEditViewField("d56f6920-537c-4070-96d0-ab2dc0f9d0cc")?.Value != null)
                return false;
            return true;
        }

        /// <summary>
        /// Unlike IfNotTimeBilling, the billing code "1" makes this return true, so only "2" keeps
        /// these fields shown.
        /// </summary>
        private bool IfNotBillableTimeCorrection(IEditView editView)
        {
            string serviceId = (editView.GetEditViewField("093bfbbf-d04f-4d76-8017-3a4bdb117c1a")?.Value as string);
            if (serviceId == "2")
                return false;
            return true;
        }

        /// <summary>
        /// The same switch as TimeBillingNotInList: "1" and "2" return false, and anything else,
        /// including null, returns true.
        /// </summary>
        private bool IfNotTimeBilling(IEditView editView)
        {
            string serviceId = (editView.GetEditViewField("093bfbbf-d04f-4d76-8017-3a4bdb117c1a")?.Value as string);
            switch (serviceId)
            {
                case "1":
                    return false;

                case "2":
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Only the billing code "3" returns false. All other codes, null and non-string values
        /// return true.
        /// </summary>
        private bool IfNotFixedRateBilling(IEditView editView)
        {
            string serviceId = (editView.GetEditViewField("093bfbbf-d04f-4d76-8017-3a4bdb117c1a")?.Value as string);

            if (serviceId == "3")
                return false;
            return true;
        }

        /// <summary>
        /// Reads the service field, not the billing field. Only the service code "3" keeps the
        /// remote-access field shown.
        /// </summary>
        private bool IfNotRemoteAccess(IEditView editView)
        {
            string serviceId = (editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc")?.Value as string);
            if (serviceId == "3")
                return false;
            return true;
        }


        /// <summary>
        /// Tests only whether the journey field is non-null, of any type. The three predicates
        /// below also require it to be a string with a specific code.
        /// </summary>
        private bool IfNotJourneyBilling(IEditView editView)
        {
            if (editView.GetEditViewField("dbedb4a1-2a70-4169-9283-76d7a979a29e")?.Value != null)
                return false;
            return true;
        }

        /// <summary>
        /// Shown for journey codes "2" and "3". For example, "1" or "4" returns true and hides the
        /// field.
        /// </summary>
        private bool IfNotJourneyTimeBilling(IEditView editView)
        {
            string serviceId = (editView.GetEditViewField("dbedb4a1-2a70-4169-9283-76d7a979a29e")?.Value as string);
            switch (serviceId)
            {
                case "2":
                    return false;

                case "3":
                    return false;
            }

            return true;
            
        }


        /// <summary>
        /// Shown for journey codes "1" and "3", so "3" shows both the route field and the journey
        /// time field.
        /// </summary>
        private bool IfNotRouteBilling(IEditView editView)
        {
            string serviceId = (editView.GetEditViewField("dbedb4a1-2a70-4169-9283-76d7a979a29e")?.Value as string);
            switch (serviceId)
            {
                case "1":
                    return false;

                case "3":
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Only "4" shows the fixed-rate journey field. A null journey value makes all three
        /// journey billing predicates return true, and IfNotJourneyBilling returns true as well.
        /// </summary>
        private bool IfNotJourneyFixedRateBilling(IEditView editView)
        {
            string serviceId = (editView.GetEditViewField("dbedb4a1-2a70-4169-9283-76d7a979a29e")?.Value as string);

            if (serviceId == "4")
                return false;

            return true;
        }
    }
}
