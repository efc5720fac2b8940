namespace fenriRen.Models
{
    /// <summary>
    /// Project picture; Image holds the picture as the server sends it (text).
    /// </summary>
    public class ProjectImage : BaseItem
    {
        public string Image { get; set; }
    }
}
