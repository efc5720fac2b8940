namespace fenriRen.Models
{
    /// <summary>
    /// Quantity unit; QuantityFactor is 0 when the server sends none.
    /// </summary>
    public class QuantityUnit : BaseItem
    {
        public float QuantityFactor { get; set; }
    }
}
