/*
 * Builds the app's whole navigation menu as one static tree: MajorNavigationCategory entries, some
 * holding MinorNavigationCategory groups, whose Items are NavigationCategoryItem entries. The tree
 * comes from a single static field initializer, so every ConnectionHelper filter, the stored
 * preference and the app version it uses are evaluated once, when the type is first touched, and
 * kept for the rest of the process. Some major entries carry no minor groups and are set only
 * through property initializers, while the others nest groups whose items may carry one or more
 * filters. Each entry also stores its own Position number, separate from its place in the list.
 */
using fenriRen.Helper;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.XForms.TabView;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace fenriRen.Views.MenuViews
{
    /// <summary>
    /// Static and, with no access modifier, internal to the assembly; it holds no methods, only the
    /// shared list below, so nothing in this class can rebuild or refresh the menu once it exists.
    /// </summary>
    static class NavigationCategories
    {
        #region Definition navigation categories
        /// <summary>
        /// Despite its name this is a field, not a method, so every read returns the same List
        /// instance built once at type initialization. readonly only stops the field from being
        /// reassigned; the list itself stays mutable, so a caller that adds, removes or reorders
        /// entries changes the menu for every other reader. Because ConnectionHelper,
        /// PreferenceHelper and VersionHelper run inside this initializer, an exception from any of
        /// them surfaces as a TypeInitializationException on the first access to
        /// NavigationCategories, and each later access fails the same way.
        /// </summary>
        public static readonly List<MajorNavigationCategory> GetNavigationCategories = new List<MajorNavigationCategory>()
        {
            #region Kachelmenü
            new MajorNavigationCategory()
            {
                // Entries built with the parameterless constructor set Name, Position, Caption,
                // IconImageSource and Oid directly and leave MinorNavigationCategories unset; the
                // five-argument constructor used further down receives values of the same kinds in
                // this same order. Position values are not contiguous: the major entries run 1 to
                // 12 and then jump to 15 through 18. The Info entry's Caption appends
                // VersionHelper.CurrentAppVersion inside parentheses; if that version is null, the
                // ?. yields null and string concatenation treats it as empty, giving
                // "Versionshistorie ()".
                Name = "TileMenu",
                Position = 1,
                Caption = "Kachel-Menü",
                IconImageSource = "tileCategory.png",
                Oid = "x0xtileMenux0x"
            },
            #endregion

            #region Favoriten
            new MajorNavigationCategory()
            {
                Name = "Favorites",
                Position = 2,
                Caption = "Favoriten",
                IconImageSource = "favoriteCategory.png",
                Oid = "2f7b6434-5b0f-40d4-b11c-0f5fc2e13acf"
            },
            #endregion

            #region CRM
            new MajorNavigationCategory("CRM", 3, "CRM", "crmCategory.png", "74df4196-084c-4ce8-8aaf-36a426d106ab")
            {
                MinorNavigationCategories = new MinorNavigationCategory[]
                {
                    #region Adressen
                    new MinorNavigationCategory("Addresses", 2, "Adressen", "b21c6a9f-329e-48fd-a51b-38727b0265ee")
                    {
                        // Each NavigationCategoryItem receives a name, a position, two identifier
                        // strings, a German caption, an icon file and, for some items, a trailing
                        // filter. BusinessPartners and AllAddresses share their third argument, so
                        // only the fourth argument and the filter on BusinessPartners tell them
                        // apart. That same third argument reappears for Employees, Applicants,
                        // Customers, Representantives and Suppliers, so changing it here alone
                        // leaves those other menus pointing at the old value.
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("BusinessPartners", 1, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "584e66c5-ede9-41f0-89a5-89ef4bfcf190", "Geschäftspartner", "businessPartner_white.png",
                                ConnectionHelper.GetFilter("49433e4c-6ef9-408e-8b08-da2a6de511ab", FilterComparisonOperator.Equals, "6")),
                            new NavigationCategoryItem("AllAddresses", 2, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "dff66b85-ab50-4d72-8056-e40ab6548d2c", "Alle Adressen", "allAddresses_white.png"),
                            new NavigationCategoryItem("AllContacts", 3, "302ea54b-9286-4972-bc89-9821fdd70a1f", "fc12ce59-4c55-46ef-ab00-7695aa3c5022", "Alle Kontakte", "allContacts_white.png")
                        }
                    },
                    #endregion

                    #region Tätigkeiten
                    new MinorNavigationCategory("Activities", 4, "Tätigkeiten", "ce6d7902-466e-413a-b3ca-4653f1e27eb6")
                    {
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("AppointmentCalendar", 1, "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae", "4dfa8066-56bf-4dac-8bad-d74d1dc55ce2", "Kalender", "appointmentCalendar_white.png"),
                            new NavigationCategoryItem("Appointments", 2, "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae", "8d9265c2-6078-49ea-9c4d-b03f004abf72", "Termine", "appointments_white.png"),
                            new NavigationCategoryItem("Tasks", 3, "09d57755-b6b5-4d39-9532-b9e75072a39a", "1b3aa74a-c434-4738-a7e8-6e11504d403b", "Aufgaben", "task_white.png"),
                            new NavigationCategoryItem("ContactNotes", 4, "f09634a5-b8da-43e9-9461-268144a1c45c", "9891eae9-1fde-48a1-a2b8-87469ff742b4", "Kontaktnotizen", "contactNotes_white.png")
                        }
                    },
                    #endregion

                    #region Marketing
                    new MinorNavigationCategory("Marketing", 6, "Marketing", "e4ec3bf8-3e07-4361-8b1d-be2fd7abf9cb")
                    {
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("SalesOpportunities", 1, "1f7a4347-3bc3-4917-8ee7-065fc641c7a4", "ce7a488b-6b13-4c13-b919-512473441304", "Verkaufschancen", "salesOpportunity_white.png")
                        }
                    }
                    #endregion
                }
            },
            #endregion

            #region Kommunikation
            new MajorNavigationCategory("Communication", 4, "Kommunikation", "communicationCategory.png", "7d2a7f7e-7b58-43f8-a4c6-bf38b8485768")
            {
                MinorNavigationCategories = new MinorNavigationCategory[]
                {
                    #region E-Mail
                    new MinorNavigationCategory("EMail", 1, "E-Mail", "96909d97-d4f8-49f1-a3cb-b31aa0c19566")
                    {
                        // Both E-Mail items share their third argument and pass no filter, so they
                        // differ only in name, fourth argument, caption and icon. Communication
                        // holds just this one minor group; the trailing comma after it is allowed
                        // by C# array initializers and adds no element.
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("EMailCentre", 1, "e79c8ad2-25fd-43b6-bc34-b9180fe394ad", "4e925859-c2ae-4a8f-b615-413a8adc6ed0", "E-Mail-Zentrale", "emailCentre_white.png"),
                            new NavigationCategoryItem("EMails", 2, "e79c8ad2-25fd-43b6-bc34-b9180fe394ad", "b4fe9f0a-333f-4d3f-b031-206e227b2e4e", "E-Mails", "emails_white.png")
                        }
                    },
                    #endregion
                }
            },
            #endregion

            #region Organisation
            new MajorNavigationCategory("Organisation", 5, "Organisation", "organizationCategory.png", "e9d5b14-e943-46cb-aec8-2f5125bf0870")
            {
                MinorNavigationCategories = new MinorNavigationCategory[]
                {
                    #region Verwaltung
                    new MinorNavigationCategory("Administration", 1, "Verwaltung", "f2789d47-7203-44d9-9d43-994b57718ad9")
                    {
                        // Position values are stored as given and never renumbered, so the two
                        // Administration items keep 1 and 3 with no item at 2. Neither item passes
                        // a filter, and the Organisation entry has only this one minor group.
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("Passwords", 1, "0a99b7e8-c29f-4d7a-b992-8f5f0c6131b0", "61255f5b-3eb8-44d8-b78e-7e1c117c9669", "Passwörter", "passwords_white.png"),
                            new NavigationCategoryItem("Contracts", 3, "aae3fdc0-78eb-46ca-827a-0dfab20f88ff", "dffa0359-e864-4978-accf-232808dcc4d8", "Verträge", "contracts_white.png")
                        }
                    },
                    #endregion
                }
            },
            #endregion

            #region PROJEKTE
            new MajorNavigationCategory("Projects", 6, "Projekte", "projectsCategory.png", "1f885e8a-fd15-4fc1-a556-633f78630857")
            {
                MinorNavigationCategories = new MinorNavigationCategory[]
                {
                    new MinorNavigationCategory("Projects", 1, "Projekte", "fc4ccb10-e563-4a9f-b24d-ea97e7935a7b")
                    {
                        // The Projects major entry, its single minor group and its single item all
                        // reuse the name "Projects", so Name is not unique across levels and a
                        // search by Name alone can match at each of the three levels.
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("Projects", 1, "893b6e28-cb59-47be-8f68-0a22b65d3d95", "9f80b0d3-f08a-46bf-853e-4a43a8ca8c55", "Projekte", "projects_white.png")
                        }
                    }
                }
            },
            #endregion

            #region Dokumente
            new MajorNavigationCategory("Documents", 7, "Dokumente", "documentsCategory.png", "c3606982-47f9-481e-9ec7-7c2ea88a708d")
            {
                MinorNavigationCategories = new MinorNavigationCategory[]
                {
                    new MinorNavigationCategory("Documents", 1, "Dokumente", "ae662811-e3c4-4e95-85fb-b8b6e07267c0")
                    {
                        // The only Documents item has Position 2 and a filter comparing one field
                        // with Equals against "1"; as in every GetFilter call here, the value is
                        // passed as a string even when it looks numeric, and the call runs once
                        // during type initialization.
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("DocumentsList", 2, "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f", "0a284638-78f5-43d9-8574-8bedbeff4937", "Dokumentenliste", "documentList_white.png",
                                ConnectionHelper.GetFilter("47ad3fe1-e25b-42a7-88f4-7290cc25f21c", FilterComparisonOperator.Equals, "1"))
                        }
                    }
                }
            },
            #endregion

            #region TICKETS
            new MajorNavigationCategory("Tickets", 8, "Tickets", "ticketsCategory.png", "8fc5b530-3468-475c-849a-556c266feb11")
            {
                MinorNavigationCategories = new MinorNavigationCategory[]
                {
                    new MinorNavigationCategory("Ticktes", 1, "Tickets", "56dcbb4e-3fb3-4c40-9b1f-2c769963bafb")
                    {
                        // None of the items in the three Tickets groups pass a filter. The
                        // Inventory group's only item keeps Position 5 although it is alone in its
                        // group, so Position values are not indexes into Items.
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("Ticktes", 1, "e6f0428d-dcf4-4c96-b346-463909158711", "6cb19abb-a100-4b97-8632-410cf090bc31", "Tickets", "tickets_white.png"),
                            new NavigationCategoryItem("TicketTimers", 2, "e858ddfa-8b54-4b4b-82c5-bd0a475edb89", "2d0bf6fd-88b5-49ee-a0df-efda5cfd771e", "Ticket-Stoppuhren", "ticketTimers_white.png")
                        }
                    },
                    new MinorNavigationCategory("Services", 2, "Leistungen", "a9dfa1ea-d756-47f6-b580-f6461f918cdc")
                    {
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("Services", 1, "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3", "207e9b6e-42e6-41be-994b-d5acc39d2e6f", "Leistungen", "services_white.png")
                        }
                    },
                    new MinorNavigationCategory("Inventory", 3, "Inventar", "6554c789-f29a-4e6f-b68d-c357826e67c8")
                    {
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("ITInventory", 5, "9c3b3518-baab-4e25-969e-9fc80314e2b8", "386ed7d9-075e-485d-9a51-d6c35464c3f4", "IT-Inventar", "itInventory_white.png")
                        }
                    },
                }
            },
            #endregion

            #region Personal
            new MajorNavigationCategory("Staff", 9, "Personal", "staffCategory.png", "2f0a27c7-6500-441f-99fb-c6f9fbde6341")
            {
                MinorNavigationCategories = new MinorNavigationCategory[]
                {
                    new MinorNavigationCategory("Addresses", 1, "Adressen", "d2f1666b-d10d-43af-8174-3e32b2357276")
                    {
                        // Employees and Applicants use the same third argument and the same filter
                        // field as BusinessPartners in CRM, and differ from it and from each other
                        // only by the compared value: "3" for Employees, "5" for Applicants, "6"
                        // for BusinessPartners.
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("Employees", 1, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "c3c441ee-8b6a-4f13-8ed9-37f0cf5317ce", "Mitarbeiter", "employee_white.png", ConnectionHelper.GetFilter("49433e4c-6ef9-408e-8b08-da2a6de511ab", FilterComparisonOperator.Equals, "3")),
                            new NavigationCategoryItem("Applicants", 2, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "bd03ec08-5b2c-4048-8e12-c2c8825b57f5", "Bewerber", "applicant_white.png", ConnectionHelper.GetFilter("49433e4c-6ef9-408e-8b08-da2a6de511ab", FilterComparisonOperator.Equals, "5"))
                        }
                    },
                    new MinorNavigationCategory("Absence", 2, "Abwesenheiten", "764f5b5c-6272-488c-8d36-e5f218154d44")
                    {
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("Absence", 1, "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272", "835f1932-4cf0-4100-8593-b98dec1ccd1f", "Abwesenheiten", "absence_white.png"),
                            new NavigationCategoryItem("AbsenceScheduler", 2, "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272", "6ed4a69b-6c9b-4e3a-b406-bd129ccdaff5", "Abwesenheitsplaner", "absenceScheduler_white.png")
                        }
                    },
                    new MinorNavigationCategory("TimeTracking", 3, "Zeiterfassung", "6665c53a-837d-4893-aa71-d4ceaaec894f")
                    {
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("TimeTracking", 1, "c33e3275-a2f8-4393-a13a-488d71dcbc20", "6611773d-108f-440f-b901-503fa68f17ed", "Zeiterfassung", "services_white.png")
                            {
                                // TimeTracking assigns LinkedListViewFilter through an object
                                // initializer after the constructor runs, instead of passing a
                                // filter as the last constructor argument like the other filtered
                                // items. The compared value comes from PreferenceHelper.GetValue
                                // with the key "employeeId" and an empty string as second
                                // argument, and it is read once while the static list is built; an
                                // employeeId saved after that point does not reach this filter for
                                // the rest of the process.
                                LinkedListViewFilter = ConnectionHelper.GetFilter("cd7399f3-d288-46a4-ba8b-e2211f8419c4", FilterComparisonOperator.Equals, PreferenceHelper.GetValue("employeeId", ""))
                            }
                        }
                    },
                    new MinorNavigationCategory("YearAccounts", 4, "Jahreskonten", "a47dfc37-b45e-4f1c-bbdc-fe2d8f2aa46a")
                    {
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("YearAccountsOverviewModule", 1, "207b3790-f62b-44f1-a797-c79987532081", "3cda05f8-24f1-44d2-8a67-6e7b10e1c6d2", "Jahreskontenübersicht", "yearAccounts_white.png")
                        }
                    }
                }
            },
            #endregion

            #region Verkauf
            new MajorNavigationCategory("Sales", 10, "Verkauf", "salesCategory.png", "d70ff84f-7ba2-44b8-8477-d2088e80acdc")
            {
                MinorNavigationCategories = new MinorNavigationCategory[]
                {
                    new MinorNavigationCategory("Addresses", 1, "Adressen", "a7a84608-7f9e-422f-a448-530be639f18c")
                    {
                        // Customers and Representantives share their third argument with the other
                        // address items, but each filter targets its own field compared with
                        // Equals to the text "True". In the Transactions group below, every
                        // filtered item filters the same field with a distinct value (2 to 7 and
                        // 14) and AllTransactions passes none; the Purchase transactions use the
                        // same field with 8 to 13, so no value repeats across the two groups.
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("Customers", 1, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "647f4f3f-47e7-4789-b521-815cfa3840d3", "Kunden", "customers_white.png",
                                ConnectionHelper.GetFilter("04fed9d6-e349-48be-9565-8d9161b571c5", FilterComparisonOperator.Equals, "True")),
                            new NavigationCategoryItem("Representantives", 2, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "f9842781-82e7-4a4d-9f44-64ca1c81cc5c", "Vertreter", "representantives_white.png",
                                ConnectionHelper.GetFilter("e205d7ad-44ea-4a97-ad95-4abb89d6d001", FilterComparisonOperator.Equals, "True")),
                        }
                    },
                    new MinorNavigationCategory("Products", 2, "Produkte", "8a7c93c7-792a-4070-9f16-d3b6d11494e3")
                    {
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("Articles", 1, "4c7b25d1-c362-4719-a91b-9282db9a3c85", "6e1b532d-eca8-4282-91cc-7353d8fec4ee", "Artikel", "articles_white.png",
                                ConnectionHelper.GetFilter("3a02fdae-a6ce-424a-9316-2465662ac416", FilterComparisonOperator.Equals, "1")),
                        }
                    },
                    new MinorNavigationCategory("Transactions", 3, "Vorgänge", "76bb019f-5b43-4d20-afde-25b87d5b7ba3")
                    {
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("CustomerQuotes", 1, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "913606ae-bb3b-4303-888c-3cae217b5a87", "Kunden-Angebote", "customerQuotes_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "2")),
                            new NavigationCategoryItem("CustomerOrders", 2, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "a7a358d7-2f27-4dc4-9a84-33a7d212f985", "Kunden-Aufträge", "customerOrders_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "3")),
                            new NavigationCategoryItem("CustomerPackingSlips", 3, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "374f46fe-9e9e-4207-a6f9-90aa69165f6d", "Kunden-Packzettel", "customerPackingSlips_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "14")),
                            new NavigationCategoryItem("CustomerDeliveryNotes", 4, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "62817e36-ee0b-4fca-b688-44cf31058f40", "Kunden-Lieferscheine", "customerDeliveryNotes_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "4")),
                            new NavigationCategoryItem("CustomerInvoices", 5, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "b7789ea7-756e-4caf-af5e-e4081205c44a", "Kunden-Rechnungen", "customerInvoice_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "5")),
                            new NavigationCategoryItem("CustomerRetractions", 6, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "452447f0-5725-4ad6-b6ca-b0d981591bf3", "Kunden-Rücknahmen", "customerRetractions_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "6")),
                            new NavigationCategoryItem("CustomerCreditSlips", 7, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "f02ffb84-5a19-40fb-96ba-b6cd8530b1fb", "Kunden-Gutschriften", "customerCreditSlips_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "7")),
                            new NavigationCategoryItem("AllTransactions", 8, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "e5026ca8-c494-4aa3-a1c1-5440c1f1910b", "Alle Vorgänge", "allTransaction_white.png")
                        }
                    },
                    new MinorNavigationCategory("ECommerce", 5, "E-Commerce", "38dbcdc0-08ee-4e76-81d2-d958daa1e0b3")
                    {
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("WebshopOrders", 1, "7800de5a-9e92-4fb8-9c85-265910da4aad", "57f5a21e-f8f6-4dae-9095-954fafc56823", "Webshop-Aufträge", "webshopOrders_white.png"
                                , ConnectionHelper.GetFilter("6ba36dd6-b719-479b-ba9b-ed3b5928b7b7", FilterComparisonOperator.Equals, "3"))
                        }
                    },
                }
            },
            #endregion

            #region Einkauf
            new MajorNavigationCategory("Purchase", 11, "Einkauf", "purchaseCategory.png", "599e70aa-cc89-46aa-960e-3402c692a0a7")
            {
                MinorNavigationCategories = new MinorNavigationCategory[]
                {
                    new MinorNavigationCategory("Addresses", 1, "Adressen", "2e128c7e-9e3d-4af3-8955-618fa84957cd")
                    {
                        // Suppliers follows the Customers pattern: shared third argument and
                        // Equals "True" on a field of its own. The Transactions group that follows
                        // has Position 3, with no group at 2, and its six items share one third
                        // argument and filter field with the Sales transactions, using values "8"
                        // through "13" in Position order 1 to 6.
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("Suppliers", 1, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "938b7606-3fa5-422a-ba73-f687cf82aff6", "Lieferanten", "staffCategory.png",
                                ConnectionHelper.GetFilter("f507e796-4597-40f0-8287-285d5941c852", FilterComparisonOperator.Equals, "True")),
                        }
                    },
                    new MinorNavigationCategory("Transactions", 3, "Vorgänge", "635271f2-0da4-4c25-bcc7-24fa6295a5ea")
                    {
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("SupplierInquiries", 1, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "d9b0c413-6b7d-4681-9d29-c97a64d56826", "Lieferanten-Anfragen", "supplierInquiries_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "8")),
                            new NavigationCategoryItem("SupplierOrders", 2, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "e4bd9b0c-a977-4e46-b4cb-cd420fd6b0db", "Lieferanten-Bestellungen", "supplierOrders_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "9")),
                            new NavigationCategoryItem("SupplierGoodsReceipts", 3, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "b09e5cbe-3827-48d7-bec2-1c05f0d0d5a7", "Lieferanten-Wareneingänge", "supplierGoodsReceipts_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "10")),
                            new NavigationCategoryItem("SupplierInvoices", 4, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "4d7e3407-8b8c-401e-8cce-c82ff873c8bd", "Lieferanten-Rechnungen", "supplierInvoices_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "11")),
                            new NavigationCategoryItem("SupplierRefunds", 5, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "ea3eec3c-26bb-4b1a-b869-b514af3fbd96", "Lieferanten-Rückgaben", "supplierRefunds_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "12")),
                            new NavigationCategoryItem("SupplierCreditSlips", 6, "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88", "e2f2862e-519f-455e-b4b4-1b8f9f8f65eb", "Lieferanten-Gutschriften", "supplierCreditSlips_white.png",
                                ConnectionHelper.GetFilter("e96c3ab5-cf41-4022-8b02-35ace6d91720", FilterComparisonOperator.Equals, "13")),
                        }
                    },
                }
            },
            #endregion

            #region Finanzen
            new MajorNavigationCategory("Finances", 12, "Finanzen", "finacesCategory.png", "4d7cf90e-e0af-4f23-8573-f6f8dbf102fc")
            {
                MinorNavigationCategories = new MinorNavigationCategory[]
                {
                    new MinorNavigationCategory("BillBook", 1, "Rechnungsbuch", "21096b71-d8b4-4025-aa76-2aaa45404338")
                    {
                        // OutgoingBills and IncomingBills filter one field with IsAnyOf and a
                        // single semicolon-separated string, "1;2" or "3;4". The GetFilters calls
                        // take three arrays aligned by index: element 0 of each gives the IsAnyOf
                        // condition, element 1 the EqualsNot "3" condition, and so on; each shown
                        // call keeps all three arrays the same length. Dunnings adds IsLessThan
                        // against today's date and Equals "True". That date is written as
                        // MM/dd/yyyy under en-US, which fixes the "/" separator whatever the
                        // device culture, and is taken once at type initialization, so it stays
                        // the day the list was built.
                        Items = new NavigationCategoryItem[]
                        {
                            new NavigationCategoryItem("BillOverview", 1, "c417f230-9c8f-4180-b960-356a60ce95cc", "5d8fd2d8-fc73-4abb-9c44-1fd93216a09a", "Rechnungsübersicht", "billOverview_white.png"),
                            new NavigationCategoryItem("OutgoingBills", 2, "c417f230-9c8f-4180-b960-356a60ce95cc", "f252fa26-681f-4657-af35-6e517d4fee79", "Ausgangsrechnungen", "outgoingBills_white.png",
                                ConnectionHelper.GetFilter("6e04e36e-8e05-4fba-b519-67e78d67ff4a", FilterComparisonOperator.IsAnyOf, "1;2")),
                            new NavigationCategoryItem("IncomingBills", 3, "c417f230-9c8f-4180-b960-356a60ce95cc", "7fb608b0-2f9c-4a45-860e-d6523fabf48e", "Eingangsrechnungen", "incomingBills_white.png",
                                ConnectionHelper.GetFilter("6e04e36e-8e05-4fba-b519-67e78d67ff4a", FilterComparisonOperator.IsAnyOf, "3;4")),
                            new NavigationCategoryItem("OpenPositionsClaims", 4, "c417f230-9c8f-4180-b960-356a60ce95cc", "807413fa-f72a-47fb-82ec-0a4df7f2ee4d", "Offene Forderungen", "openPositionsClaims_white.png",
                                ConnectionHelper.GetFilters(
                                        new string[] { "6e04e36e-8e05-4fba-b519-67e78d67ff4a", "163b8280-8936-4178-9ca4-4a2be6d1d160" },
                                        new FilterComparisonOperator[]{ FilterComparisonOperator.IsAnyOf, FilterComparisonOperator.EqualsNot },
                                        new string[] { "1;2", "3" })),
                            new NavigationCategoryItem("OpenPositionsLiabilities", 5, "c417f230-9c8f-4180-b960-356a60ce95cc", "0730b34d-d60a-4aa9-92e5-b2cf8d0fb290", "Offene Verbindlichkeiten", "openPositionsClaims_white.png",
                                ConnectionHelper.GetFilters(
                                        new string[] { "6e04e36e-8e05-4fba-b519-67e78d67ff4a", "163b8280-8936-4178-9ca4-4a2be6d1d160" },
                                        new FilterComparisonOperator[]{ FilterComparisonOperator.IsAnyOf, FilterComparisonOperator.EqualsNot },
                                        new string[] { "3;4", "3" })),
                            new NavigationCategoryItem("Dunnings", 6, "c417f230-9c8f-4180-b960-356a60ce95cc", "9501ce43-002a-4789-a403-1b32908a0378", "Mahnungen", "dunnings_white.png",
                                ConnectionHelper.GetFilters(
                                        new string[] { "6e04e36e-8e05-4fba-b519-67e78d67ff4a", "a5293b4f-a5c3-491e-a780-f61355bba054", "163b8280-8936-4178-9ca4-4a2be6d1d160", "ddbb027f-5b94-4d12-a9c4-4e512b8683c1" },
                                        new FilterComparisonOperator[]{ FilterComparisonOperator.IsAnyOf, FilterComparisonOperator.IsLessThan, FilterComparisonOperator.EqualsNot, FilterComparisonOperator.Equals },
                                        new string[] { "1;2", DateTime.Now.ToString("MM/dd/yyyy", new CultureInfo("en-US")), "3", "True" })),
                        }
                    },
                }
            },
            #endregion

            #region Barcodetool
            new MajorNavigationCategory()
            {
                Name = "ScannTool",
                Position = 15,
                Caption = "Bar-/QR-Code-Tool",
                IconImageSource = "barcode.png",
                Oid = "x0xscannToolx0x"
            },
            #endregion
            #region Info
            new MajorNavigationCategory()
            {
                Name = "Info",
                Position = 16,
                Caption = "Versionshistorie (" + VersionHelper.CurrentAppVersion?.ToString() + ")",
                IconImageSource = "menu_info_white.png",
                Oid = "x0xinfox0x"
            },
            #endregion
            #region Einstellungen
            new MajorNavigationCategory()
            {
                Name = "Settings",
                Position = 17,
                Caption = "Programm",
                IconImageSource = "menu_setting_white.png",
                Oid = "5f06e375-530c-47ac-ac33-0a2f6820a1ba"
            },
            #endregion
            #region Abmelden
            new MajorNavigationCategory()
            {
                Name = "Logout",
                Position = 18,
                Caption = "Abmelden",
                IconImageSource = "menu_logout_white.png",
                Oid = "x0xlogoutx0x"
            }
            #endregion
        };
        #endregion
    }
}
