namespace act.web.api.models.MetaData.Schema
{
    /// <summary>
    /// Settings for a calculated field.
    /// </summary>
    public class FieldBehavior
    {
        public CalculatedFieldTypes FieldType { get; set; }
        public string Fields { get; set; }
        public string Formula { get; set; }
    }
}
