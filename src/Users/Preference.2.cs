namespace act.web.api.models.Users
{
    public class Preference
    {
        /// <summary>
        /// Returns Name so a preference reads by name in lists and logs.
        /// </summary>
        public override string ToString() => Name;

        public string Id { get; set; }
        public string Name { get; set; }
        public object Value { get; set; }
        public bool IsAdmin { get; set; }
    }
}
