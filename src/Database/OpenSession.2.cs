using System;

namespace act.web.api.models.Database
{
    /// <summary>
    /// One user's open sessions, counted per computer.
    /// </summary>
    public class OpenSession
    {
        public Guid UserId { get; set; }

        public string UserName { get; set; }

        public string ComputerName { get; set; }

        public int OpenConnections { get; set; }
    }
}
