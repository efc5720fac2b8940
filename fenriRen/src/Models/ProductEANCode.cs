namespace fenriRen.Models
{
    /// <summary>
    /// EAN code row; it carries the article it belongs to, not the code itself.
    /// </summary>
    public class ProductEANCode
    {
        public string ProductId { get; set; }
        public string ProductName { get; set; }
        public string ProductNumber { get; set; }
    }
}
