/*
 * Relation kinds, implicitly numbered 0 to 3, with Company as the default.
 */
namespace act.web.api.models.Opportunities
{
	public enum RelationType
	{
		Company,
		Contact,
        Group,
        Product
	}
}
