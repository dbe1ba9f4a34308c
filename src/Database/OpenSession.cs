/*
 * Describes one user's session on the database: user, computer and number of open connections.
 */
using Newtonsoft.Json;
using System;

namespace act.web.api.models.Database
{
    public class OpenSession
    {
        public Guid UserId { get; set; }

        public string UserName { get; set; }

        public string ComputerName { get; set; }

        public int OpenConnections { get; set; }
    }
}
