/*
 * Named setting that holds an untyped object value and an admin flag; ToString returns Name, which
 * is null if unset.
 */
namespace act.web.api.models.Users
{
    public class Preference
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public object Value { get; set; }
        public bool IsAdmin { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
