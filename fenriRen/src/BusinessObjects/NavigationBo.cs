namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Predefined navigation IDs.
    /// </summary>
    /// <remarks>There are certain navigation lists in the system according to the user roles.</remarks>
    public static class NavigationBo
    {
        #region Constants

        // Geschäftspartner
        /// <summary>
        /// Business partner.
        /// </summary>
        public const string BusinessPartners = "584e66c5-ede9-41f0-89a5-89ef4bfcf190";

        /// <summary>
        /// Business partner.
        /// </summary>
        public const string AllAddresses = "dff66b85-ab50-4d72-8056-e40ab6548d2c";

        /// <summary>
        /// Business partner.
        /// </summary>
        public const string AddressCommunication = "614920c8-292c-4786-bec6-f45419e4dfa1";

        /// <summary>
        /// Contact person.
        /// </summary>
        public const string AllContacts = "fc12ce59-4c55-46ef-ab00-7695aa3c5022";

        /// <summary>
        /// Business partner.
        /// </summary>
        public const string AddressLocation = "fc12ce59-4c55-46ef-ab00-7695aa3c5022:632e4bf0-7781-4d92-a9d2-fbb3c8715d0f";

        // Kalendar
        /// <summary>
        /// Calendar.
        /// </summary>
        public const string AppointmentCalendar = "4dfa8066-56bf-4dac-8bad-d74d1dc55ce2";

        /// <summary>
        /// Calendar appointments.
        /// </summary>
        public const string Appointments = "8d9265c2-6078-49ea-9c4d-b03f004abf72";

        /// <summary>
        /// Calendar tasks.
        /// </summary>
        public const string Tasks = "1b3aa74a-c434-4738-a7e8-6e11504d403b";

        /// <summary>
        /// Calendar tasks my.
        /// </summary>
        public const string TasksMy = "1b3aa74a-c434-4738-a7e8-6e11504d403b:my";

        /// <summary>
        /// Calendar tasks open.
        /// </summary>
        public const string TasksOpen = "1b3aa74a-c434-4738-a7e8-6e11504d403b:open";

        // Contacts notes
        /// <summary>
        /// Contact notes.
        /// </summary>
        public const string ContactNotes = "9891eae9-1fde-48a1-a2b8-87469ff742b4";

        /// <summary>
        /// Contact notes today.
        /// </summary>
        public const string ContactNotesToday = "9891eae9-1fde-48a1-a2b8-87469ff742b4:today";

        /// <summary>
        /// Contact notes my.
        /// </summary>
        public const string ContactNotesMy = "9891eae9-1fde-48a1-a2b8-87469ff742b4:my";

        // sales opportunities
        /// <summary>
        /// Sales opportunity.
        /// </summary>
        public const string SalesOpportunities = "ce7a488b-6b13-4c13-b919-512473441304";

        // EMails
        /// <summary>
        /// EMail CENTER.
        /// </summary>
        public const string EMailCentre = "4e925859-c2ae-4a8f-b615-413a8adc6ed0";

        /// <summary>
        /// EMails.
        /// </summary>
        public const string EMails = "b4fe9f0a-333f-4d3f-b031-206e227b2e4e";

        /// <summary>
        /// Passwords.
        /// </summary>
        public const string Passwords = "61255f5b-3eb8-44d8-b78e-7e1c117c9669";

        //Verträge
        /// <summary>
        /// Contracts.
        /// </summary>
        public const string Contracts = "dffa0359-e864-4978-accf-232808dcc4d8";

        // Projekte
        /// <summary>
        /// Projects.
        /// </summary>
        public const string Projects = "9f80b0d3-f08a-46bf-853e-4a43a8ca8c55";

        /// <summary>
        /// Project phases.
        /// </summary>
        public const string ProjectPhases = "2858a269-ee1e-4f88-8ed3-a39bc2936fbe";

        /// <summary>
        /// Project involved party.
        /// </summary>
        public const string ProjectInvolvedParty = "2c5772e3-b6e9-4444-b360-f428c588a464";

        /// <summary>
        /// Project images.
        /// </summary>
        public const string ProjectImages = "99e42f85-6455-42d4-b6b7-4e645e4bdf99";

        // Dokumente
        /// <summary>
        /// Documents list.
        /// </summary>
        public const string DocumentsList = "0a284638-78f5-43d9-8574-8bedbeff4937";

        // Tickets
        /// <summary>
        /// Tickets.
        /// </summary>
        public const string Tickets = "6cb19abb-a100-4b97-8632-410cf090bc31";

        /// <summary>
        /// Ticket attachments.
        /// </summary>
        public const string TicketAttachments = "c8cafa81-f90b-4139-b2ca-0e9d665b1e5b";

        /// <summary>
        /// Tickets start today.
        /// </summary>
        public const string TicketsStartToday = "6cb19abb-a100-4b97-8632-410cf090bc31:today";

        /// <summary>
        /// Tickets open.
        /// </summary>
        public const string TicketsOpen = "6cb19abb-a100-4b97-8632-410cf090bc31:open";

        /// <summary>
        /// Ticket timers.
        /// </summary>
        public const string TicketTimers = "2d0bf6fd-88b5-49ee-a0df-efda5cfd771e";

        // Dienste
        /// <summary>
        /// Services.
        /// </summary>
        public const string Services = "207e9b6e-42e6-41be-994b-d5acc39d2e6f";

        /// <summary>
        /// Services with date today.
        /// </summary>
        public const string ServicesToday = "207e9b6e-42e6-41be-994b-d5acc39d2e6f:today";

        /// <summary>
        /// Services with a date today and assigned to me.
        /// </summary>
        public const string ServicesMy = "207e9b6e-42e6-41be-994b-d5acc39d2e6f:my";

        // IT-Inventory
        /// <summary>
        /// ItInventory.
        /// </summary>
        public const string ItInventory = "386ed7d9-075e-485d-9a51-d6c35464c3f4";

        /// <summary>
        /// ItInventory.
        /// </summary>
        public const string ItInventorySpecifications = "f37b1703-8f68-4ce8-9af8-af0cadc3870d";

        // Mitarbeiter
        /// <summary>
        /// Employees.
        /// </summary>
        public const string Employees = "c3c441ee-8b6a-4f13-8ed9-37f0cf5317ce";

        /// <summary>
        /// Applicants.
        /// </summary>
        public const string Applicants = "bd03ec08-5b2c-4048-8e12-c2c8825b57f5";

        /// <summary>
        /// Absences.
        /// </summary>
        public const string Absence = "835f1932-4cf0-4100-8593-b98dec1ccd1f";

        /// <summary>
        /// AbsenceScheduler.
        /// </summary>
        public const string AbsenceScheduler = "6ed4a69b-6c9b-4e3a-b406-bd129ccdaff5";

        /// <summary>
        /// User specific overview for a selected year.
        /// </summary>
        public const string YearAccountsOverviewModule = "3cda05f8-24f1-44d2-8a67-6e7b10e1c6d2";

        /// <summary>
        /// Customers.
        /// </summary>
        public const string Customers = "647f4f3f-47e7-4789-b521-815cfa3840d3";

        /// <summary>
        /// Representantives.
        /// </summary>
        public const string Representantives = "f9842781-82e7-4a4d-9f44-64ca1c81cc5c";

        /// <summary>
        /// Artikel.
        /// </summary>
        public const string Articles = "6e1b532d-eca8-4282-91cc-7353d8fec4ee";

        /// <summary>
        /// Customer quotes.
        /// </summary>
        public const string CustomerQuotes = "913606ae-bb3b-4303-888c-3cae217b5a87";

        /// <summary>
        /// Customer orders.
        /// </summary>
        public const string CustomerOrders = "a7a358d7-2f27-4dc4-9a84-33a7d212f985";

        /// <summary>
        /// Customer packing slips.
        /// </summary>
        public const string CustomerPackingSlips = "374f46fe-9e9e-4207-a6f9-90aa69165f6d";

        /// <summary>
        /// Customer delivery notes.
        /// </summary>
        public const string CustomerDeliveryNotes = "62817e36-ee0b-4fca-b688-44cf31058f40";

        /// <summary>
        /// Customer invoices.
        /// </summary>
        public const string CustomerInvoices = "b7789ea7-756e-4caf-af5e-e4081205c44a";

        /// <summary>
        /// Customer retractions.
        /// </summary>
        public const string CustomerRetractions = "452447f0-5725-4ad6-b6ca-b0d981591bf3";

        /// <summary>
        /// Customer credit slips.
        /// </summary>
        public const string CustomerCreditSlips = "f02ffb84-5a19-40fb-96ba-b6cd8530b1fb";

        /// <summary>
        /// All transactions.
        /// </summary>
        public const string AllTransactions = "e5026ca8-c494-4aa3-a1c1-5440c1f1910b";

        /// <summary>
        /// Transaction positions.
        /// </summary>
        public const string TransactionPositions = "7b0ee18e-f666-4179-86db-d5dd16ab5bec";

        /// <summary>
        /// Supplier.
        /// </summary>
        public const string Suppliers = "938b7606-3fa5-422a-ba73-f687cf82aff6";

        /// <summary>
        /// Supplier inquiry.
        /// </summary>
        public const string SupplierInquiries = "d9b0c413-6b7d-4681-9d29-c97a64d56826";

        /// <summary>
        /// Supplier order.
        /// </summary>
        public const string SupplierOrders = "e4bd9b0c-a977-4e46-b4cb-cd420fd6b0db";

        /// <summary>
        /// Supplier goods receipt.
        /// </summary>
        public const string SupplierGoodsReceipts = "b09e5cbe-3827-48d7-bec2-1c05f0d0d5a7";

        /// <summary>
        /// Supplier invoices.
        /// </summary>
        public const string SupplierInvoices = "4d7e3407-8b8c-401e-8cce-c82ff873c8bd";

        /// <summary>
        /// Supplier refunds.
        /// </summary>
        public const string SupplierRefunds = "ea3eec3c-26bb-4b1a-b869-b514af3fbd96";

        /// <summary>
        /// Supplier credit slips.
        /// </summary>
        public const string SupplierCreditSlips = "e2f2862e-519f-455e-b4b4-1b8f9f8f65eb";

        /// <summary>
        /// Bill overview.
        /// </summary>
        public const string BillOverview = "5d8fd2d8-fc73-4abb-9c44-1fd93216a09a";

        /// <summary>
        /// Outgoing bills.
        /// </summary>
        public const string OutgoingBills = "f252fa26-681f-4657-af35-6e517d4fee79";

        /// <summary>
        /// Incoming bills.
        /// </summary>
        public const string IncomingBills = "7fb608b0-2f9c-4a45-860e-d6523fabf48e";

        /// <summary>
        /// Open claims.
        /// </summary>
        public const string OpenPositionsClaims = "807413fa-f72a-47fb-82ec-0a4df7f2ee4d";

        /// <summary>
        /// Open liabilities.
        /// </summary>
        public const string OpenPositionsLiabilities = "0730b34d-d60a-4aa9-92e5-b2cf8d0fb290";

        /// <summary>
        /// Dunnings.
        /// </summary>
        public const string Dunnings = "9501ce43-002a-4789-a403-1b32908a0378";

        /// <summary>
        /// BillBook entries/payments.
        /// </summary>
        public const string BillBookEntriesPayments = "af4cce46-bbf9-4405-b8fa-f63682175332";

        /// <summary>
        /// Webshop orders.
        /// </summary>
        public const string WebshopOrders = "57f5a21e-f8f6-4dae-9095-954fafc56823";

        /// <summary>
        /// TimeTracking entries.
        /// </summary>
        public const string TimeTrackingEntries = "6611773d-108f-440f-b901-503fa68f17ed";

        /// <summary>
        /// Service/Goods detail.
        /// </summary>
        public const string ServiceGoodsDetail = "050b4591-e2ec-4732-af42-68595a207df8";

        #endregion
    }
}
