namespace fenriRen.Models
{
    /// <summary>
    /// Minor article group; MajorGroupId points at its ProductMajorGroup.
    /// </summary>
    public class ProductMinorGroup : BaseItem
    {
        public string MajorGroupId { get; set; }
    }
}
