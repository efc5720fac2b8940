namespace fenriRen.Classes
{
    /// <summary>
    /// Extra data handed to a record editor beside the record id; subclasses carry what one
    /// module needs.
    /// </summary>
    public class BaseRecordParameter
    {
    }
}
