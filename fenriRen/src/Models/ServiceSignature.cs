namespace fenriRen.Models
{
    /// <summary>
    /// What the signature page is opened with; SignatureImage is the picture as Base64 text.
    /// </summary>
    public class ServiceSignature
    {
        public string SignatureImage { get; set; }
        public string SignaturePerson { get; set; }
        public string CustomerId { get; set; }
    }
}
