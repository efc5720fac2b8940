/*
 * Groups a client's id, name and number with its list of Location records from the web-service
 * models.
 */
using System.Collections.Generic;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Models
{
    public class ClientLocations
    {
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string ClientNumber { get; set; }
        public List<Location> Locations { get; set; }
    }
}
