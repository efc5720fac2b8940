/*
 * Public field GUIDs for a ticket checklist: bookkeeping fields, the CustomerId it belongs to, and
 * its name and notes. Unlike most classes here it declares no ObjectId constant, so it offers only
 * field keys.
 */
namespace fenriRen.BusinessObjects
{
    public static class TicketCheckListsBo
    {
        public const string AccessPermissionIds = "bec02df9-0b05-4a99-9a60-09825819145b";
        public const string Archived = "23811b01-7906-4609-9a67-2b5e07baf5fa";
        public const string ClientId = "31b586cc-2f6c-4243-b331-4e529fbec4a8";
        public const string CreatedByUserId = "d0677ca9-13f3-4b61-9d57-269bf8b19ac5";
        public const string CreatedOn = "bd3774aa-3aed-40fa-9050-f73ca3cbc5a1";
        public const string CustomerId = "2ff32cba-7c9a-47ba-a3e8-97b8059dbcea";
        public const string Id = "7da5539a-fb39-4a3b-a650-b46475171744";
        public const string LastModifiedByUserId = "dae97afb-8ac5-43e5-9d0f-2505e494ec5c";
        public const string LastModifiedOn = "cbb7e81d-7922-4a34-a687-a18fd247ad16";
        public const string Name = "d5eb5fd2-808b-4d2e-8d13-52a83eaa2cf8";
        public const string Notes = "3aae11ad-1cfb-42a4-9005-4ab539acc6b8";
    }
}
