namespace fenriRen.Models
{
    /// <summary>
    /// Adds nothing to BaseItem; the loading model fills only Name.
    /// </summary>
    public class ShippingMethod : BaseItem
    {
    }
}
