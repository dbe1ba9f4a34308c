using Act.SDK.Mapping.Attributes;

namespace act.web.api.models.MetaData.TypeCodes
{
    /// <summary>
    /// A plain name and integer value pair.
    /// </summary>
    public class EnumTypes
    {
        public string Name { get; set; }
        public int Value { get; set; }
    }
}
