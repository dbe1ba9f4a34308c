/*
 * Checks that a new column's Type sets the field data type with the same name.
 */
using act.web.api.models.MetaData.Schema;
using Act.Framework.Database;
using Xunit;
using static act.web.api.models.Tests.Request;

namespace act.web.api.models.Tests
{
    public class MetaDataTests
    {
        [Fact]
        public void NewColumnTypeSetsTheSameNamedDataType()
        {
            var column = Read<NewColumn>("{'Name':'Hobby','Type':'Email','Length':64}");
            Assert.Equal(FieldDataType.Email, column.DataType);
            // DataType is not written to JSON.
            Assert.Null(Write(column)["DataType"]);

            column.Type = FieldDataTypes.Address;
            // Address has no same-named data type, so DataType keeps its value. On a new column
            // that value is the first enum member, YesNo.
            Assert.Equal(FieldDataType.Email, column.DataType);
            Assert.Equal(FieldDataType.YesNo, new NewColumn { Type = FieldDataTypes.Address }.DataType);
        }
    }
}
