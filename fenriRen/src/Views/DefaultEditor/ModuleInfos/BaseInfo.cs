/*
 * Abstract contract every module definition implements to expose its ModuleInfo.
 */
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    internal abstract class BaseInfo
    {
        public abstract ModuleInfo ModuleInfo { get; }
    }
}
