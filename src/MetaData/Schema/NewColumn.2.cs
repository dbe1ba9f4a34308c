using Act.Framework.Database;
using act.web.api.models.Validations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace act.web.api.models.MetaData.Schema
{
    /// <summary>
    /// A request to add a new database column.
    /// </summary>
    public class NewColumn
    {
        private FieldDataTypes type;

        [Required]
        public string Name { get; set; }
        
        [Required]
        public FieldDataTypes Type
        {
            get => type; 
            set
            {
                type = value;
                // Address has no FieldDataType of the same name, so DataType is left as it was;
                // any other name missing from FieldDataType makes Enum.Parse throw.
                if(type != FieldDataTypes.Address)
                    DataType = (FieldDataType)System.Enum.Parse(typeof(FieldDataType), type.ToString());
            }
        }

        /// <summary>
        /// Not in the JSON; it is only derived from Type.
        /// </summary>
        [JsonIgnore]
        public FieldDataType DataType { get; set; }
        public int? Length { get; set; }
        public int? Precision { get; set; }
        public int? Scale { get; set; }
        public string DefaultValue { get; set; }
        public string FieldFormat { get; set; }
        public bool? IsPrimary { get; set; }
        public bool? IsAllowBlank { get; set; }
        public bool? IsTracked { get; set; }
        public string ChangeEvent { get; set; }
        public string EnterEvent { get; set; }
        public string LeaveEvent { get; set; }
        public AssignPicklist Picklist { get; set; }
        public FieldBehavior Calculated { get; set; }
    }
}
