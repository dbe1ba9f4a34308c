using Act.SDK.Mapping;
using Act.SDK.Mapping.Converters;

namespace act.web.api.models.Utilities
{
    /// <summary>
    /// Base for models that carry a detail format alongside delta tracking; the format is visible
    /// only to derived types.
    /// </summary>
    public abstract class BaseTransformation<T> : DeltaBase<T>
    {
        protected DetailFormats Transform { get; set; }
    }
}
