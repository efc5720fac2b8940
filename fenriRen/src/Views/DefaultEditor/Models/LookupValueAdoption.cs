/*
 * Data for one adoption rule; Restriction and Exceptions can stay null, as the absence table
 * leaves them.
 */
namespace fenriRen.Views.DefaultEditor.Models
{
    public class LookupValueAdoption
    {
        public string Name;
        public string Description;
        public string Oid;
        public LookupExtendedProperties LookupExtendedProperties;
        public Restriction Restriction;
        public DefaultException[] Exceptions;
    }
}
