/*
 * Holds list display preferences for each navigation item in two forms. LayoutSetting is a row
 * type mapped by sqlite-net attributes, with a generated integer key and one column per setting.
 * LayoutSettingList exposes a fixed set of LayoutSetting instances built in code. Each built-in
 * instance is identified by its NavigationCategoryItemOid string and fills in only the default
 * sort field, the sort direction and the archive filter, plus a text-row flag on a few entries,
 * while every other property keeps its type default. The built-in list is created once, when
 * LayoutSettingList is first touched, and the same list and objects are handed to every reader.
 */
using System.Collections.Generic;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using SQLite;

namespace fenriRen.Views.MenuViews
{
    /// <summary>
    /// Row type for the sqlite-net table that keeps one set of list options per navigation key.
    /// sqlite-net turns each public property with a getter and setter into a column, so adding,
    /// renaming or retyping a property here changes the stored schema. Unset string properties are
    /// stored as NULL, and booleans are stored as integers.
    /// </summary>
    public class LayoutSetting
    {
        /// <summary>
        /// Integer key that SQLite generates when a row is inserted. No built-in default sets it,
        /// so each default carries 0 here until a store assigns a value. NavigationCategoryItemOid
        /// has no index or unique attribute, so nothing at the database level stops two rows from
        /// holding the same key string.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        //field identifying a LayoutSetting object
        public string NavigationCategoryItemOid { get; set; }

        //setting options per LayoutSetting object
        public string TextRowListViewsFieldOid { get; set; }
        /// <summary>
        /// Second text-row field id, kept as its own column beside TextRowListViewsFieldOid rather
        /// than in a collection. None of the built-in defaults set either of the two, so both start
        /// as null.
        /// </summary>
        public string TextRowListViewsFieldOid2 { get; set; }
        /// <summary>
        /// Only the three built-in entries keyed on 207e9b6e-42e6-41be-994b-d5acc39d2e6f set this
        /// to true: the bare id, its :my variant and its :today variant. Every other default leaves
        /// it false.
        /// </summary>
        public bool DefaultShowTextRow { get; set; }
        /// <summary>
        /// No built-in entry sets this, so it is false in every default. It is stored independently
        /// of DefaultShowTextRow, so the two can be true at the same time.
        /// </summary>
        public bool DefaultShowTextRow2 { get; set; }
        /// <summary>
        /// In the built-in list this is either a single GUID string or, in the entry whose field
        /// name is SpecificationName, two GUID strings joined by a dot, so code reading it cannot
        /// assume one fixed GUID shape. Many keys share one field id; for example
        /// 6d7e8389-f242-4b29-a234-117e49ba48e2 appears under many keys, each time with the name
        /// Number.
        /// </summary>
        public string DefaultSortingFieldOid { get; set; }
        /// <summary>
        /// Kept as a separate string from DefaultSortingFieldOid, with nothing in the type tying
        /// the two together. Changing one in a default without the other leaves them out of step.
        /// In the built-in list, 01607460-5b5b-4d5f-ac92-6c39665c14cd is always paired with
        /// VoucherDate, and 62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0 is always paired with
        /// TransferTime.
        /// </summary>
        public string DefaultSortingFieldName { get; set; }
        /// <summary>
        /// Every built-in entry sets this explicitly. Descending is used for each VoucherDate and
        /// TransferTime entry and for some Number entries, such as the key
        /// 8d9265c2-6078-49ea-9c4d-b03f004abf72. Every other entry is ascending.
        /// </summary>
        public SortingDirection DefaultSortingDirection { get; set; }
        /// <summary>
        /// Every built-in entry sets this to OnlyCurrent. A new entry added to the list without
        /// this assignment would get the enum's zero value, which need not be OnlyCurrent.
        /// </summary>
        public ArchiveFilterType2 DefaultArchiveFilterType { get; set; }
        /// <summary>
        /// List view field options held in one string column. Its inner format is not defined by
        /// this type. No built-in entry sets it, so every default starts with null here, and code
        /// reading it has to allow for that.
        /// </summary>
        public string ListViewFieldSettings { get; set; }
        /// <summary>
        /// No built-in entry sets this, so it is false in every default.
        /// </summary>
        public bool IsFullscreen { get; set; }
        /// <summary>
        /// Integer filter id, which is 0 in every built-in default. It sits beside
        /// CurrentDefaultFilterId, which is a string, so the two are separate columns of different
        /// types, and writing one leaves the other unchanged.
        /// </summary>
        public int CurrentFilterId { get; set; }
        /// <summary>
        /// String filter id that no built-in default sets, so it starts as null in each of them.
        /// Code comparing it against another id has to allow for null.
        /// </summary>
        public string CurrentDefaultFilterId { get; set; }
    }

    //this object is the default list of LayoutSetting objects
    public static class LayoutSettingList
    {
        

        /// <summary>
        /// Built once by the static initializer when LayoutSettingList is first used. readonly only
        /// stops the field from being pointed at a different list. The List itself and each
        /// LayoutSetting in it remain mutable and are shared by every caller, so adding, removing
        /// or editing an entry changes what every later reader sees for the rest of the process.
        /// Entries keep the order written here, which is not sorted by key. No two entries share a
        /// NavigationCategoryItemOid, so a search on the full key string finds at most one entry.
        /// </summary>
        public static readonly List<LayoutSetting> GetDefaultLayoutSettings = new List<LayoutSetting>() {

            new LayoutSetting() {
                // Every entry follows this shape: the key, DefaultSortingFieldOid,
                // DefaultSortingFieldName, DefaultSortingDirection and DefaultArchiveFilterType,
                // listed in varying order, which does not affect the result. Keys take three
                // forms: a bare GUID, a GUID followed by a colon and a word (:open, :my or
                // :today), or two GUIDs joined by a colon. Each form is a distinct string with its
                // own entry. For example, 1b3aa74a-c434-4738-a7e8-6e11504d403b and its :open and
                // :my variants each repeat the same sort settings, so matching on the bare GUID
                // alone would not find the variants.
                NavigationCategoryItemOid = "584e66c5-ede9-41f0-89a5-89ef4bfcf190",
                DefaultSortingFieldOid = "27136ac1-bed9-41ab-b483-50a2f232c5d5",
                DefaultSortingFieldName = "Number",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,

            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "614920c8-292c-4786-bec6-f45419e4dfa1",
                DefaultSortingFieldOid = "879fc916-3ef3-4699-9ad4-6a7c98f62165",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Data",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "dff66b85-ab50-4d72-8056-e40ab6548d2c",
                DefaultSortingFieldOid = "27136ac1-bed9-41ab-b483-50a2f232c5d5",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "fc12ce59-4c55-46ef-ab00-7695aa3c5022",
                DefaultSortingFieldOid = "390e7cd0-3976-4017-acc6-48998c249ca9",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Name",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "fc12ce59-4c55-46ef-ab00-7695aa3c5022:632e4bf0-7781-4d92-a9d2-fbb3c8715d0f",
                DefaultSortingFieldOid = "9b0ff1b6-1caf-460e-83db-867d945e595d",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Name",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "8d9265c2-6078-49ea-9c4d-b03f004abf72",
                DefaultSortingFieldOid = "19691271-d048-45db-81dd-5ff1f2933fb0",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "1b3aa74a-c434-4738-a7e8-6e11504d403b",
                DefaultSortingFieldOid = "6ffac770-8d1d-4b0e-93ad-92614a532bc2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "1b3aa74a-c434-4738-a7e8-6e11504d403b:open",
                DefaultSortingFieldOid = "6ffac770-8d1d-4b0e-93ad-92614a532bc2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "1b3aa74a-c434-4738-a7e8-6e11504d403b:my",
                DefaultSortingFieldOid = "6ffac770-8d1d-4b0e-93ad-92614a532bc2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "9891eae9-1fde-48a1-a2b8-87469ff742b4",
                DefaultSortingFieldOid = "161857f6-d44b-4bc8-9ee0-72d789ea9946",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "9891eae9-1fde-48a1-a2b8-87469ff742b4:my",
                DefaultSortingFieldOid = "161857f6-d44b-4bc8-9ee0-72d789ea9946",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "9891eae9-1fde-48a1-a2b8-87469ff742b4:today",
                DefaultSortingFieldOid = "161857f6-d44b-4bc8-9ee0-72d789ea9946",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "ce7a488b-6b13-4c13-b919-512473441304",
                DefaultSortingFieldOid = "6cc899fd-ff00-4ad0-8377-76a6302fe8c9",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "b4fe9f0a-333f-4d3f-b031-206e227b2e4e",
                DefaultSortingFieldOid = "62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "TransferTime",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "4e925859-c2ae-4a8f-b615-413a8adc6ed0",
                DefaultSortingFieldOid = "62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "TransferTime",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "61255f5b-3eb8-44d8-b78e-7e1c117c9669",
                DefaultSortingFieldOid = "876c13b3-70ff-49b2-aa1c-3a48b35a6eb7",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "dffa0359-e864-4978-accf-232808dcc4d8",
                DefaultSortingFieldOid = "263343a6-30ce-4ef7-bf14-ac7dd4cd47dd",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "9f80b0d3-f08a-46bf-853e-4a43a8ca8c55",
                DefaultSortingFieldOid = "094418ad-9d64-42f0-8d7d-90be7f37e327",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "2858a269-ee1e-4f88-8ed3-a39bc2936fbe",
                DefaultSortingFieldOid = "cd9ff3a7-ca9a-4956-95d8-59999d353ad4",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Name",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "2c5772e3-b6e9-4444-b360-f428c588a464",
                DefaultSortingFieldOid = "5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Name",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "0a284638-78f5-43d9-8574-8bedbeff4937",
                DefaultSortingFieldOid = "cb355399-c053-4d3e-83d0-fe81f4b3aa78",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "6cb19abb-a100-4b97-8632-410cf090bc31:today",
                DefaultSortingFieldOid = "f4e5be88-c195-48b2-beb0-89baaec77a2d",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "6cb19abb-a100-4b97-8632-410cf090bc31:open",
                DefaultSortingFieldOid = "f4e5be88-c195-48b2-beb0-89baaec77a2d",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "c8cafa81-f90b-4139-b2ca-0e9d665b1e5b",
                DefaultSortingFieldOid = "86a8cea4-59b7-4cdc-805b-37e8f8e09367",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Name",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "6cb19abb-a100-4b97-8632-410cf090bc31",
                DefaultSortingFieldOid = "f4e5be88-c195-48b2-beb0-89baaec77a2d",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "207e9b6e-42e6-41be-994b-d5acc39d2e6f",
                DefaultSortingFieldOid = "8b072f7d-447f-464e-bcd0-228783ef847e",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultShowTextRow = true,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "207e9b6e-42e6-41be-994b-d5acc39d2e6f:my",
                DefaultSortingFieldOid = "8b072f7d-447f-464e-bcd0-228783ef847e",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultShowTextRow = true,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "207e9b6e-42e6-41be-994b-d5acc39d2e6f:today",
                DefaultSortingFieldOid = "8b072f7d-447f-464e-bcd0-228783ef847e",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultShowTextRow = true,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "386ed7d9-075e-485d-9a51-d6c35464c3f4",
                DefaultSortingFieldOid = "a3eaf370-b872-4752-89a3-77011b9d6494",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "f37b1703-8f68-4ce8-9af8-af0cadc3870d",
                DefaultSortingFieldOid = "98789fe0-3a36-4c55-89be-313fcd3e0b97.1aa70abe-c469-4d6b-a27e-6f5fdaf3238c",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "SpecificationName",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "c3c441ee-8b6a-4f13-8ed9-37f0cf5317ce",
                DefaultSortingFieldOid = "27136ac1-bed9-41ab-b483-50a2f232c5d5",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "bd03ec08-5b2c-4048-8e12-c2c8825b57f5",
                DefaultSortingFieldOid = "27136ac1-bed9-41ab-b483-50a2f232c5d5",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "835f1932-4cf0-4100-8593-b98dec1ccd1f",
                DefaultSortingFieldOid = "75ac0c15-75cb-413b-8bdc-b2719889ba0f",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "647f4f3f-47e7-4789-b521-815cfa3840d3",
                DefaultSortingFieldOid = "27136ac1-bed9-41ab-b483-50a2f232c5d5",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "f9842781-82e7-4a4d-9f44-64ca1c81cc5c",
                DefaultSortingFieldOid = "27136ac1-bed9-41ab-b483-50a2f232c5d5",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "6e1b532d-eca8-4282-91cc-7353d8fec4ee",
                DefaultSortingFieldOid = "6050efec-cd58-476f-be07-74ec991ac489",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "913606ae-bb3b-4303-888c-3cae217b5a87",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "a7a358d7-2f27-4dc4-9a84-33a7d212f985",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "374f46fe-9e9e-4207-a6f9-90aa69165f6d",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "62817e36-ee0b-4fca-b688-44cf31058f40",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "b7789ea7-756e-4caf-af5e-e4081205c44a",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "452447f0-5725-4ad6-b6ca-b0d981591bf3",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "f02ffb84-5a19-40fb-96ba-b6cd8530b1fb",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "e5026ca8-c494-4aa3-a1c1-5440c1f1910b",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "7b0ee18e-f666-4179-86db-d5dd16ab5bec",
                DefaultSortingFieldOid = "67d4aa13-4907-4017-9bfa-fe0595d0de4e",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Position",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "938b7606-3fa5-422a-ba73-f687cf82aff6",
                DefaultSortingFieldOid = "27136ac1-bed9-41ab-b483-50a2f232c5d5",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "d9b0c413-6b7d-4681-9d29-c97a64d56826",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "e4bd9b0c-a977-4e46-b4cb-cd420fd6b0db",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "b09e5cbe-3827-48d7-bec2-1c05f0d0d5a7",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "4d7e3407-8b8c-401e-8cce-c82ff873c8bd",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "ea3eec3c-26bb-4b1a-b869-b514af3fbd96",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "e2f2862e-519f-455e-b4b4-1b8f9f8f65eb",
                DefaultSortingFieldOid = "6d7e8389-f242-4b29-a234-117e49ba48e2",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "5d8fd2d8-fc73-4abb-9c44-1fd93216a09a",
                DefaultSortingFieldOid = "01607460-5b5b-4d5f-ac92-6c39665c14cd",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "VoucherDate",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "f252fa26-681f-4657-af35-6e517d4fee79",
                DefaultSortingFieldOid = "01607460-5b5b-4d5f-ac92-6c39665c14cd",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "VoucherDate",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "7fb608b0-2f9c-4a45-860e-d6523fabf48e",
                DefaultSortingFieldOid = "01607460-5b5b-4d5f-ac92-6c39665c14cd",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "VoucherDate",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "807413fa-f72a-47fb-82ec-0a4df7f2ee4d",
                DefaultSortingFieldOid = "01607460-5b5b-4d5f-ac92-6c39665c14cd",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "VoucherDate",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "0730b34d-d60a-4aa9-92e5-b2cf8d0fb290",
                DefaultSortingFieldOid = "01607460-5b5b-4d5f-ac92-6c39665c14cd",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "VoucherDate",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "9501ce43-002a-4789-a403-1b32908a0378",
                DefaultSortingFieldOid = "01607460-5b5b-4d5f-ac92-6c39665c14cd",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "VoucherDate",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "af4cce46-bbf9-4405-b8fa-f63682175332",
                DefaultSortingFieldOid = "442d5963-d0aa-45a7-a315-0f021b50d71e",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Date",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "57f5a21e-f8f6-4dae-9095-954fafc56823",
                DefaultSortingFieldOid = "16e44a0b-1db6-4420-ba30-1b38f0df1d9b",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "6611773d-108f-440f-b901-503fa68f17ed",
                DefaultSortingFieldOid = "a8f33745-924f-4f91-a972-5ec50a18acbd",
                DefaultSortingDirection = SortingDirection.Descending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Number",
            },

            new LayoutSetting() {
                NavigationCategoryItemOid = "050b4591-e2ec-4732-af42-68595a207df8",
                DefaultSortingFieldOid = "4c615731-8336-4f85-a9f6-40a6fa6dc4d1",
                DefaultSortingDirection = SortingDirection.Ascending,
                DefaultArchiveFilterType = ArchiveFilterType2.OnlyCurrent,
                DefaultSortingFieldName = "Position"
            },
        };


    }

    
}
