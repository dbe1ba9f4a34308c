/*
 * Abstract DeltaBase subclass that gives derived models a protected DetailFormats Transform; its
 * protected constructor does nothing.
 */
using Act.SDK.Mapping;
using Act.SDK.Mapping.Converters;

namespace act.web.api.models.Utilities
{
    public abstract class BaseTransformation<T> : DeltaBase<T>
    {
        protected DetailFormats Transform { get; set; }

        protected BaseTransformation()
        {
        }
    }
}
