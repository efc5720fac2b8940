namespace fenriRen.Views.DefaultEditor.ModuleModels
{
    /// <summary>
    /// Complete form layout for one record definition.
    /// </summary>
    public class ModuleInfo
    {
        //(Record) Definition object ID responsible for DefaultEditor
        public string ObjectId;

        /// <summary>
        /// Groups appear in array order.
        /// </summary>
        public ModuleGroupInfo[] ModuleGroupInfos;
    }
}
