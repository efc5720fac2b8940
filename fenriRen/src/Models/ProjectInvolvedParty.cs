namespace fenriRen.Models
{
    /// <summary>
    /// Party of a project; Address is a display text of number and name, AddressId the record.
    /// </summary>
    public class ProjectInvolvedParty : BaseItem
    {
        public string Address { get; set; }
        public string AddressId { get; set; }
    }
}
