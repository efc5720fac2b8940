/*
 * A sqlite-net row for a named instance: IP address and port (both strings), client and location
 * by id and name, and a user name.
 */
using SQLite;

namespace fenriRen.Models
{
    public class Instance
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Name { get; set; }
        public string IpAddress { get; set; }
        public string Port { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string LocationId { get; set; }
        public string LocationName { get; set; }
        public string Username { get; set; }
    }
}
