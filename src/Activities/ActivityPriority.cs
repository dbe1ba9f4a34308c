/*
 * Plain lookup record describing one activity priority by id, name and state.
 */
namespace act.web.api.models.Activities
{
    public class ActivityPriority
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }
    }
}
