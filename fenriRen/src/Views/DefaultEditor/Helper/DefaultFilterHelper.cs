/*
 * Holds predefined record filters per module and turns one into a ViewFilter that stores the
 * filter in serialized form. GetDefaultFilters hands out the static array for a module.
 * ConvertDefaultFilterToViewFilter wraps one entry with the caller's navigation category and
 * object identifiers, and marks it active when its id matches the one passed in.
 */
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Views.DefaultEditor.Helper
{
    static class DefaultFilterHelper
    {
        /// <summary>
        /// Built once, when the class is first used, and shared by every caller, so any change to
        /// the array or its entries is seen everywhere. The task filter pairs each field id with
        /// the operator and value at the same index: IsCurrentEmployee with an empty value, then
        /// Equals with "True".
        /// </summary>
        static readonly DefaultFilterInfo[] TaskFilters =
        {
            new DefaultFilterInfo
            {
                FilterName = "Meine Offen",
                DefaultFilterId = "85D8664C-2D86-4561-AEE4-11BDEC56E1DB",
                RecordFilter = ConnectionHelper.GetFilters( new [] { "f24270b9-701e-444e-aad5-eba172ce366e", "8aef988e-50fb-41ce-a3e9-ea061cfa93e2"},
                new []{ FilterComparisonOperator.IsCurrentEmployee, FilterComparisonOperator.Equals}, new []{"", "True"})
            }
        };

        public static ViewFilter ConvertDefaultFilterToViewFilter(DefaultFilterInfo filterInfo, string navigationCategoryOid, string objectOid, string currentDefaultFilterId = null)
        {
            var filter = new ViewFilter
            {
                DefaultFilterId = filterInfo.DefaultFilterId,
                Name = filterInfo.FilterName,
                NavigationCategoryItemOid = navigationCategoryOid,
                ObjectOid = objectOid,
                IsActive = currentDefaultFilterId == filterInfo.DefaultFilterId,
                Data = SerializationHelper.SerializeObject(typeof(RecordFilter), filterInfo.RecordFilter)
            };
            return filter;
        }

        public static DefaultFilterInfo[] GetDefaultFilters(Module module)
        {
            switch (module)
            {
                case Module.Task:
                    return TaskFilters;
                // Only Task has defaults, and other modules get null rather than an empty array.
                default:
                    return null;
            }
        }
    }

    class DefaultFilterInfo
    {
        public string FilterName;
        public string DefaultFilterId;
        public RecordFilter RecordFilter;
    }
}
