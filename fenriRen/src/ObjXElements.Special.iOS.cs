/*
 * Declares IEditInstance, whose one method, SetInstance, takes an int instance id.
 */
namespace fenriRen
{
    public interface IEditInstance
    {
        void SetInstance(int instanceId);
    }
}
